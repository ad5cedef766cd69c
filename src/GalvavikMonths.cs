using System;

namespace DateTimeZone
{
  /// <summary>
  /// Values for tha Month enum
  /// </summary>
  [Serializable]
  public enum GalvavikMonths
  {
    /// <summary>
    /// January
    /// </summary>
    January = 0,
    /// <summary>
    /// February
    /// </summary>
    February,
    /// <summary>
    /// March
    /// </summary>
    March,
    /// <summary>
    /// April
    /// </summary>
    April,
    /// <summary>
    /// May
    /// </summary>
    May,
    /// <summary>
    /// June
    /// </summary>
    June,
    /// <summary>
    /// July
    /// </summary>
    July,
    /// <summary>
    /// August
    /// </summary>
    August,
    /// <summary>
    /// September
    /// </summary>
    September,
    /// <summary>
    /// October
    /// </summary>
    October,
    /// <summary>
    /// November
    /// </summary>
    November,
    /// <summary>
    /// December
    /// </summary>
    December
  }
}
