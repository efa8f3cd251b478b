// Stand-in for the GoogleAnalyticsV3 plug-in: it prints each hit instead of sending it.
using System;

public class GoogleAnalyticsV3
{
    public static GoogleAnalyticsV3 instance;

    public virtual void StartSession()
    {
        Console.WriteLine("analytics session start");
    }

    public virtual void LogScreen(string title)
    {
        Console.WriteLine("analytics screen " + title);
    }

    /// <summary>The category is not printed; the hit is shown by its action and label.</summary>
    public virtual void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Console.WriteLine("analytics event " + eventAction + "/" + eventLabel + " " + value);
    }
}
