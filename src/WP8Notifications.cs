using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Scheduler;

namespace WP8ExtraTools
{
  /// <summary>
  /// Schedules and removes reminders and toasts, keeps text files in isolated storage and tells a Release build from a Debug one.
  /// </summary>
  public class WP8Notifications
  {
    /// <summary>
    /// Method to schedule a reminder.
    /// </summary>
    /// <param name="name">Name of the new reminder.</param>
    /// <param name="title">Title to be shown</param>
    /// <param name="content">Content to be shown</param>
    /// <param name="beginTime">Initial time of the reminder.</param>
    /// <param name="expirationTime">Expireation time of the reminder.</param>
    /// <param name="navigationUri">Navigation uri to be launched from the reminder.</param>
    public static void SetReminder(string name, string title, string content, DateTime beginTime, DateTime expirationTime, Uri navigationUri)
    {
      ScheduledActionService.Add(new Reminder(name) { Title = title, Content = content, BeginTime = beginTime, ExpirationTime = expirationTime, NavigationUri = navigationUri });
    }

    /// <summary>
    /// Method to schedule a toast.
    /// </summary>
    /// <param name="agentName">Name of the new toast.</param>
    /// <param name="agentDescription">Internal description of the toast.</param>
    public static void SetToast(string agentName, string agentDescription)
    {
      ScheduledActionService.Add(new PeriodicTask(agentName) { Description = agentDescription });
    }

    /// <summary>
    /// Helper for writing data into isolated storage.
    /// </summary>
    /// <param name="folderName">Name of the folder.</param>
    /// <param name="fileName">Name of the file.</param>
    /// <param name="data">Data to be written.</param>
    public static void WriteToIsolatedStorage(string folderName, string fileName, string data)
    {
      using (var store = IsolatedStorageFile.GetUserStoreForApplication())
      {
        store.CreateDirectory(folderName);
        using (var writer = new StreamWriter(store.CreateFile(Path.Combine(folderName, fileName))))
          writer.Write(data);
      }
    }

    /// <summary>
    /// Helper for reading data from isolated storage.
    /// </summary>
    /// <param name="folderName">Name of the folder.</param>
    /// <param name="fileName">Name of the file.</param>
    /// <returns>The file's text, or null where there is no such file.</returns>
    public static String ReadFromIsolatedStorage(string folderName, string fileName)
    {
      // A missing file gives null, which callers can tell
      // apart from real file text.
      using (var store = IsolatedStorageFile.GetUserStoreForApplication())
      {
        var path = Path.Combine(folderName, fileName);
        if (!store.FileExists(path))
          return null;
        using (var reader = new StreamReader(store.OpenFile(path, FileMode.Open)))
          return reader.ReadToEnd();
      }
    }

    /// <summary>
    /// Remove reminder or toast by specified name.
    /// </summary>
    /// <param name="name">Name of the reminder or toast.</param>
    public static void RemoveAgent(string name)
    {
      if (ScheduledActionService.Find(name) != null)
        ScheduledActionService.Remove(name);
    }

    /// <summary>
    /// Simple utility method that checks whether current module was compiled in Release or Debug mode
    /// </summary>
    /// <returns>true, when app was compiled in Release mode; Otherwise false.</returns>
    public static bool IsReleaseVersion()
    {
      // The flag starts as true and turns false only after the debug-only method below has run, so
      // reading it before that call reports a release build.
      SetIsReleaseToFalseIfDebugMode();
      return isRelease;
    }

    /// <summary>
    /// Calls to this method are compiled in only where the DEBUG symbol is defined at the call
    /// site, so in other builds the flag is never cleared.
    /// </summary>
    [Conditional("DEBUG")]
    static void SetIsReleaseToFalseIfDebugMode()
    {
      // Nothing sets the flag back to true, so once cleared it stays false for the rest of the
      // run.
      isRelease = false;
    }

    // Helper module data
    static bool isRelease = true;
  }
}
