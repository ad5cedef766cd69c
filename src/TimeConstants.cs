using System;

namespace DateTimeZone
{
  /// <summary>
  /// Frequently used constants for verious types
  /// </summary>
  public static class TimeConstants
  {
    /// <summary>
    /// Days in a year
    /// </summary>
    public const int DAYS_IN_YEAR = 365;
    /// <summary>
    /// Dasy in a week
    /// </summary>
    public const int DAYS_IN_WEEK = 7;
    /// <summary>
    /// Days in weekend
    /// </summary>
    public const int DAYS_IN_WEEK_END = 2;
    /// <summary>
    /// Days in work week
    /// </summary>
    public const int DAYS_IN_WORK_WEEK = 5;
    /// <summary>
    /// First day in month
    /// </summary>
    public const int FIRST_DAY_IN_MONTH = 1;
    /// <summary>
    /// Hours in day
    /// </summary>
    public const int HOURS_IN_DAY = 24;
    /// <summary>
    /// Hours in week
    /// </summary>
    public const int HOURS_IN_WEEK = 7 * 24;
    /// <summary>
    /// Number of months in a year
    /// </summary>
    public const int MONTHS_IN_YEAR = 12;
    /// <summary>
    /// Number of months in half a year
    /// </summary>
    public const int MONTHS_IN_HALF_YEAR = 6;
    /// <summary>
    /// Number of months in a season
    /// </summary>
    public const int MONTHS_IN_SEASON = 6;
    /// <summary>
    /// End of week
    /// </summary>
    public const GalvavikWeek END_OF_WEEK = GalvavikWeek.Sunday;

    /// <summary>
    /// The start of an ISO (international standard) week
    /// </summary>
    public const GalvavikWeek START_OF_ISO_WEEK = GalvavikWeek.Monday;
    /// <summary>
    /// First day in weekend
    /// </summary> 
    public const GalvavikWeek FIRST_DAY_IN_WEEK_END = GalvavikWeek.Saturday;
    /// <summary>
    /// Last day in weekend
    /// </summary>
    public const GalvavikWeek LAST_DAY_IN_WEEK_END = GalvavikWeek.Sunday;

    /// <summary>
    /// Minimum supported date. Valid dates for Gregorian date type are between 00:00:00 1st of January 1753 and 23:59:59 31st of December 9999
    /// </summary>
    public static readonly DateTime MIN_DATE = new DateTime(1753, 1, 1);
    /// <summary>
    /// Minimum supported utc date
    /// </summary>
    public static readonly UtcDateTime MIN_UTC_DATE = new UtcDateTime(1753, 1, 2);
    /// <summary>
    /// Maximum supported utc date
    /// </summary>
    public static readonly UtcDateTime MAX_UTC_DATE = new UtcDateTime(DateTime.MaxValue);
    /// <summary>
    /// Maximum supported local date
    /// </summary>
    public static readonly LocalDateTime MAX_LDT_UTC_DATE = (MAX_UTC_DATE.AddDaysToUtcDateTime(-1)).AsLocalDateTime();
    /// <summary>
    /// One day time span
    /// </summary>
    public static readonly TimeSpan ONE_DAY_TIME_SPAN = new TimeSpan(1, 0, 0, 0);
    /// <summary>
    /// One second time span
    /// </summary>
    public static readonly TimeSpan ONE_SECOND_TIME_SPAN = new TimeSpan(0, 0, 0, 1);
    /// <summary>
    /// Names of months
    /// </summary>
    public static readonly String[] MONTH_NAMES = new String[] { "January", "February", 
          "March", "April", "May", "June", "July", "August", "September", "October", 
          "November", "December" };
    /// <summary>
    /// Short names of months
    /// </summary>
    public static readonly String[] MONTH_SHORT_NAMES = new String[] { "JAN", "FEB", 
          "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
    /// <summary>
    /// Names of weekdays
    /// </summary>
    public static readonly String[] WEEK_DAY_NAMES = new String[] { "Monday", "Tuesday", 
          "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
  }
}
