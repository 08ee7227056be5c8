// Stand-in for the phone's scheduler service (Microsoft.Phone.Scheduler), which only a phone has:
// it keeps the scheduled actions in memory by name.
using System;
using System.Collections.Generic;

namespace Microsoft.Phone.Scheduler
{
  public abstract class ScheduledAction
  {
    protected ScheduledAction(string name) { Name = name; }
    public string Name { get; }
  }

  public class Reminder : ScheduledAction
  {
    public Reminder(string name) : base(name) { }
    public string Title { get; set; }
    public string Content { get; set; }
    public DateTime BeginTime { get; set; }
    public DateTime ExpirationTime { get; set; }
    public Uri NavigationUri { get; set; }
  }

  public class PeriodicTask : ScheduledAction
  {
    public PeriodicTask(string name) : base(name) { }
    public string Description { get; set; }
  }

  public static class ScheduledActionService
  {
    /// <summary>
    /// Entries last only as long as the process, whereas the phone keeps scheduled actions after
    /// the app closes.
    /// </summary>
    static readonly Dictionary<string, ScheduledAction> actions = new Dictionary<string, ScheduledAction>();

    public static void Add(ScheduledAction action) => actions.Add(action.Name, action);

    public static ScheduledAction Find(string name) => actions.TryGetValue(name, out var action) ? action : null;

    public static void Remove(string name)
    {
      if (!actions.Remove(name))
        throw new InvalidOperationException(name + " is not scheduled");
    }
  }
}
