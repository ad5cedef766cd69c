using System;

namespace DateTimeZone
{
  /// <summary>
  /// Annual daylight savings boundary dates - i.e. when the yearly dst starts and ends
  /// </summary>
  public struct DstBoundary
  {
    /// <summary>
    /// Year in which DST starts and ends
    /// </summary>
    public int Year;
    /// <summary>
    /// DST Start date
    /// </summary>
    public DateTime DstStart;
    /// <summary>
    /// DST end date
    /// </summary>
    public DateTime DstEnd;

    /// <summary>
    /// Constructor;
    /// </summary>
    /// <param name="year">Year</param>
    /// <param name="dstStart">DST start date</param>
    /// <param name="dstEnd">DST end date</param>
    public DstBoundary(int year, DateTime dstStart, DateTime dstEnd)
    {
      // A plain value holder. The enumerator caches one per calendar year, keyed by Year.
      Year = year;
      DstStart = dstStart;
      DstEnd = dstEnd;
    }
  }
}
