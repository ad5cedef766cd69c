using System;

namespace DateTimeZone
{
  /// <summary>
  /// Type of datetime property
  /// </summary>
  [Serializable]
  public enum DateTimePropertyType
  {
    /// <summary>
    /// Hour based datetime
    /// </summary>
    Hour,
    /// <summary>
    /// Day based datetime
    /// </summary>
    Day,
    /// <summary>
    /// Month based datetime
    /// </summary>
    Month,
    /// <summary>
    /// Year based datetime
    /// </summary>
    Year,
    /// <summary>
    /// Minute based datetime
    /// </summary>
    Minute
  }
}
