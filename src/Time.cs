using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DateTimeZone
{
  /// <summary>
  /// A time of day: hour, minute and second, shown in the 24-hour or the 12-hour form of
  /// <see cref="TimeType"/>.
  /// </summary>
  [Serializable]
  public struct Time
  {
    /// <summary>
    /// "H:mm", "H:mm:ss", and either with " AM" or " PM" behind it.
    /// </summary>
    private static readonly Regex pattern =
      new Regex("^([0-9]{1,2}):([0-9]{2})(?::([0-9]{2}))?(?: (AM|PM))?\\z", RegexOptions.CultureInvariant);

    private readonly int hour;
    private readonly int minute;
    private readonly int second;

    private Time(int hour, int minute, int second)
    {
      this.hour = hour;
      this.minute = minute;
      this.second = second;
    }

    /// <summary>
    /// Hour of the day, 0 to 23
    /// </summary>
    public int Hour
    {
      get { return hour; }
    }

    /// <summary>
    /// Minute of the hour, 0 to 59
    /// </summary>
    public int Minute
    {
      get { return minute; }
    }

    /// <summary>
    /// Second of the minute, 0 to 59
    /// </summary>
    public int Second
    {
      get { return second; }
    }

    /// <summary>
    /// Parses "H:mm", "H:mm:ss" or the 12-hour form "h:mm AM" / "h:mm PM".
    /// </summary>
    /// <param name="text">The time as text</param>
    /// <returns>The parsed time</returns>
    public static Time Parse(string text)
    {
      Match match = (text == null) ? Match.Empty : pattern.Match(text);
      if (match.Success)
      {
        int hour = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        int minute = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
        int second = match.Groups[3].Success ? int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) : 0;
        bool validHour = hour < 24;
        if (match.Groups[4].Success)
        {
          // 12 AM is midnight and 12 PM is noon.
          validHour = (hour >= 1) && (hour <= 12);
          hour = (hour % 12) + (match.Groups[4].Value == "PM" ? 12 : 0);
        }
        if (validHour && (minute < 60) && (second < 60))
          return new Time(hour, minute, second);
      }
      throw new DateTimeZoneException("Unrecognizeable time, could not parse: " + text);
    }

    /// <summary>
    /// The 24-hour form, for example "14:05"
    /// </summary>
    public override string ToString()
    {
      return ToString(TimeType.Use24Hours);
    }

    /// <summary>
    /// Shows the time as "14:05" (<see cref="TimeType.Use24Hours"/>) or "2:05 PM"
    /// (<see cref="TimeType.UseAmPm"/>).
    /// </summary>
    public string ToString(TimeType timeType)
    {
      if (timeType == TimeType.UseAmPm)
        return string.Format(CultureInfo.InvariantCulture, "{0}:{1:00} {2}",
                             (hour + 11) % 12 + 1, minute, (hour < 12) ? "AM" : "PM");
      return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", hour, minute);
    }
  }
}
