/*
 * Schedules a reminder and a periodic task through the helpers, reads each back by name, removes
 * the reminder, then writes text to isolated storage and reads it back.
 */
#:project ../src/WP8Notifications.csproj
using Microsoft.Phone.Scheduler;
using WP8ExtraTools;

Console.WriteLine(WP8Notifications.IsReleaseVersion());
WP8Notifications.SetReminder("bonus", "Daily bonus", "Come back", DateTime.Now.AddHours(1), DateTime.Now.AddDays(1), new Uri("/Main.xaml", UriKind.Relative));
WP8Notifications.SetToast("toasts", "Shows the game's toasts");
Console.WriteLine(((Reminder)ScheduledActionService.Find("bonus")).Title);
Console.WriteLine(((PeriodicTask)ScheduledActionService.Find("toasts")).Description);
WP8Notifications.RemoveAgent("bonus");
// Find gives null for a name that is not scheduled, so this prints True once the removal has
// worked.
Console.WriteLine(ScheduledActionService.Find("bonus") == null);
WP8Notifications.WriteToIsolatedStorage("saves", "progress.txt", "level 3");
Console.WriteLine(WP8Notifications.ReadFromIsolatedStorage("saves", "progress.txt"));
