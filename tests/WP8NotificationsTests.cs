using System;
using Microsoft.Phone.Scheduler;
using WP8ExtraTools;
using Xunit;

public class WP8NotificationsTests
{
  [Fact]
  public void IsReleaseVersionTellsHowItWasBuilt()
  {
#if DEBUG
    Assert.False(WP8Notifications.IsReleaseVersion());
#else
    Assert.True(WP8Notifications.IsReleaseVersion());
#endif
  }

  [Fact]
  public void SetReminderSchedulesAReminder()
  {
    var begin = DateTime.Now;
    var uri = new Uri("/Main.xaml", UriKind.Relative);
    WP8Notifications.SetReminder("reminder", "Title", "Content", begin, begin.AddDays(1), uri);
    var r = (Reminder)ScheduledActionService.Find("reminder");
    Assert.Equal(("Title", "Content", begin, begin.AddDays(1), uri), (r.Title, r.Content, r.BeginTime, r.ExpirationTime, r.NavigationUri));
  }

  [Fact]
  public void SetToastSchedulesAnAgent()
  {
    WP8Notifications.SetToast("toast", "Shows toasts");
    Assert.Equal("Shows toasts", ((PeriodicTask)ScheduledActionService.Find("toast")).Description);
  }

  [Fact]
  public void RemoveAgentRemovesOnlyAScheduledOne()
  {
    WP8Notifications.SetToast("kept", "");
    WP8Notifications.SetToast("gone", "");
    WP8Notifications.RemoveAgent("gone");
    WP8Notifications.RemoveAgent("never");
    Assert.Null(ScheduledActionService.Find("gone"));
    Assert.NotNull(ScheduledActionService.Find("kept"));
  }

  [Fact]
  public void IsolatedStorageReadsBackTheLastTextWritten()
  {
    WP8Notifications.WriteToIsolatedStorage("tests", "a.txt", "first");
    Assert.Equal("first", WP8Notifications.ReadFromIsolatedStorage("tests", "a.txt"));
    WP8Notifications.WriteToIsolatedStorage("tests", "a.txt", "2");
    Assert.Equal("2", WP8Notifications.ReadFromIsolatedStorage("tests", "a.txt"));
    Assert.Null(WP8Notifications.ReadFromIsolatedStorage("tests", "never.txt"));
  }
}
