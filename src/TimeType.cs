namespace DateTimeZone
{
  /// <summary>
  /// When displaying time one can display it as 24 hours format (00.00 - 23.45)
  /// or 12 hours format (00.00 - 12.45 AM og PM).
  /// </summary>
  public enum TimeType
  {
    /// <summary>
    /// Use 24 hours format - i.e 00:00 - 23.59
    /// </summary>
    Use24Hours,
    /// <summary>
    /// Use 12 hours format - i.e. 10:20 PM 
    /// </summary>
    UseAmPm
  }
}
