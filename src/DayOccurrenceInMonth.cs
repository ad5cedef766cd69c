using System;

namespace DateTimeZone
{
  /// <summary>
  /// The occurrence of a day of week in a month.
  /// 
  /// Can be first occurrence within month, second, third, fourth or last occurence within month.
  /// 
  /// E.g. "The first Sunday" is the earliest possible Sunday in a month, where "Last Sunday" is the 
  /// last Sunday within a month. 
  /// </summary>
  [Serializable]
  public enum DayOccurrenceInMonth
  {
    /// <summary>
    /// First occurence of day (typically a weekday) within a month
    /// </summary>
    First = 1,

    /// <summary>
    /// The second occurrence of day (typically a weekday) within a month
    /// </summary>
    Second = 2,
    
    /// <summary>
    /// The third occurrence of day (typically a weekday) within a month
    /// </summary>
    Third = 3,

    /// <summary>
    /// The fourth occurrence of day (typically a weekday) within a month
    /// </summary>
    Fourth = 4,

    /// <summary>
    /// Last occurrence of day (typically a weekday) within a month
    /// </summary>
    Last = 99
  }
}
