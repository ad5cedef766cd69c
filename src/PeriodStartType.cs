namespace DateTimeZone
{
  /// <summary>
  /// Defines how a peroiod start point is defined
  /// </summary>
  public enum PeriodStartType
  {
    /// <summary xml:lang="da-DK">
    /// Calendar start: Januar 1st 1990, TimeSpan = -1 Year 
    /// </summary> 
    Previous = -1,
    /// <summary xml:lang="da-DK">
    /// Calendar start: Januar 1st 2007
    /// </summary>
    Current = 0,
    /// <summary xml:lang="da-DK">
    /// Current: Januar 1st 2008, TimeSpan = +1 Years
    /// </summary>
    Next = 1,
    /// <summary xml:lang="da-DK">
    /// Rest of period kind: Period type Year, Value = +7.4, Will give January 1 2007, 
    /// (the value is truncated to "+7" as Year is an integral, non-fractal value).
    /// </summary>
    RestOfPeriodKind = 2,
    /// <summary xml:lang="da-DK">
    /// Start of period ind: As rest I period type is Year it's truncated to last year of current period
    /// (December) and then "Start of period kind" is called which will always result in first day of period.
    /// E.g. October 2007 (start of Q1)
    /// </summary>
    StartOfPeriodKind = 3,
    /// <summary xml:lang="da-DK">
    /// Previous: Jan 1 2007 - 7 days = Dec 25 2006
    /// </summary>
    RollPrevious = 4,
    /// <summary xml:lang="da-DK">
    /// Current: Januar 1st 2007
    /// </summary>
    RollCurrent = 5,
    /// <summary xml:lang="da-DK">
    /// Next: Januar 1st 2007
    /// </summary>
    RollNext = 6,
    /// <summary xml:lang="da-DK">
    /// Rest of month + 7: Jan 1 2007 + 6 days = Jan 7 2007
    /// </summary>
    RollRestOfPeriodKind = 7,
  }
}
