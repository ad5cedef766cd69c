using System;

namespace DateTimeZone
{
  /// <summary>
  /// Time units. Use it when you need to define a period that spans over multiple time entities
  /// like "Next 4 years including current" (4 years) or "Rest of quarter"
  /// </summary>
  [Serializable]
  public enum TimeUnits
  {
    /// <summary>
    /// Use year as time entity
    /// </summary>
    Year,
    /// <summary>
    /// Use season as time entity
    /// </summary>
    Season,
    /// <summary>
    /// Use quarters as time entity
    /// </summary>
    Quarter,
    /// <summary>
    /// Use months as time entity
    /// </summary>
    Month,
    /// <summary>
    /// Use weeks as time entity
    /// </summary>
    Week,
    /// <summary>
    /// Use days as time entity
    /// </summary>
    Days,
    /// <summary>
    /// Use hours as time entityt
    /// </summary>
    Hours,
    /// <summary>
    /// Use minutes as time entityt
    /// </summary>
    Minutes,
    /// <summary>
    /// Use seconds as time entityt
    /// </summary>
    Seconds,
    /// <summary>
    /// Use milliseconds as time entity
    /// </summary>
    Milliseconds
  }
}
