using System;
using System.Collections;
using System.Collections.Generic;

namespace DateTimeZone
{
  /// <summary>
  /// A helper class that makes it possible to enumerate dates. E.g. to get all dates from Jan 1 2007-Dec 31 2007 for each day, 
  /// or for each month of the year.
  /// </summary>
  public class DateTimeEnumerator : IEnumerator<DateTime>
  {
    /// <summary>
    /// The date from
    /// </summary>
    public readonly DateTime From;
    /// <summary>
    /// The date until
    /// </summary>
    public readonly DateTime Until;
    /// <summary>
    /// The loop operator
    /// </summary>
    private readonly LoopOperator op;
    /// <summary>
    /// The unit the enumerator steps by
    /// </summary>
    public readonly DateTimePropertyType PropertyType;
    /// <summary>
    /// Whether the enumeration takes the time zone and its DST changes into account
    /// </summary>
    public readonly bool IsTimeZoneAware;
    /// <summary>
    /// The time zone the calendar date is defined as 
    /// </summary>
    public readonly TimeZone TimeZone;

    /// <summary>
    /// DateTime.MinValue marks "not started". If From is itself DateTime.MinValue, every MoveNext
    /// resets to From and the enumerator never advances.
    /// </summary>
    private DateTime current = DateTime.MinValue;
    /// <summary>
    /// Filled lazily, one entry per calendar year reached. It is never cleared, which holds because
    /// TimeZone is readonly.
    /// </summary>
    private Dictionary<int, DstBoundary> dstBordersPerYear = new Dictionary<int, DstBoundary>();
    /// <summary>
    /// Internal flag that indicates whether current date time is in summer time or not
    /// </summary>
    protected bool isCurrentInSummerTime;
    /// <summary>
    /// Creates an enumerator that is not time zone aware
    /// </summary>
    /// <param name="from">First date</param>
    /// <param name="op">Operator comparing the current date with the until date</param>
    /// <param name="until">Date the enumeration runs to</param>
    /// <param name="propertyType">Unit to step by</param>
    public DateTimeEnumerator(DateTime from, LoopOperator op, DateTime until, DateTimePropertyType propertyType)
    {
      this.From = from;
      this.op = op;
      this.Until = until;
      this.PropertyType = propertyType;
      this.IsTimeZoneAware = false;
      this.TimeZone = DateTimeZone.TimeZone.Null;
    }
    /// <summary>
    /// Creates a time zone aware enumerator
    /// </summary>
    /// <param name="from">First date</param>
    /// <param name="op">Operator comparing the current date with the until date</param>
    /// <param name="until">Date the enumeration runs to</param>
    /// <param name="propertyType">Unit to step by</param>
    public DateTimeEnumerator(LocalDateTime from, LoopOperator op, LocalDateTime until, DateTimePropertyType propertyType)
    {
      this.From = from.GetDateTime();
      this.Until = until.GetDateTime();
      this.op = op;
      this.PropertyType = propertyType;
      this.IsTimeZoneAware = true;
      // Seeded from the start value. After this it changes only when an hour or minute step
      // crosses a DST border, or when IsDst() is called.
      isCurrentInSummerTime = from.IsDST;
      this.TimeZone = from.TimeZone;
    }

    /// <summary>
    /// Not needed for this function
    /// </summary>
    public void Dispose()
    { 
      
    }

    /// <summary>
    /// Advance enumerator to next element in series
    /// </summary>
    /// <returns>True if more elements in series</returns>
    public bool MoveNext()
    {
      if (current == DateTime.MinValue)
      {
        current = From;
      }
      else
      {
        if (DateTimePropertyType.Minute == PropertyType)
        {
          AddMinutes();          
        }
        else if (DateTimePropertyType.Hour == PropertyType)
        {
          AddHours();
        }
        else if (DateTimePropertyType.Day == PropertyType)
        {
          // Day, month and year steps use plain DateTime arithmetic even when time zone aware.
          // AddMonths clamps the day: Jan 31 gives Feb 28 (29 in a leap year), then Mar 28.
          current = current.AddDays(1);
        }
        else if (DateTimePropertyType.Month == PropertyType)
        {
          current = current.AddMonths(1);
        }
        else if (DateTimePropertyType.Year == PropertyType)
        {
          current = current.AddYears(1);
        }
      }

      // Tested after every step, including the first. With Eq the enumeration ends at the first
      // value not equal to Until. With Gr or GrEq and From before Until, it yields nothing.
      if (LoopOperator.Lt == op)
      {
        return current < Until;
      }
      else if (LoopOperator.LtEq == op)
      {
        return current <= Until;
      }
      else if (LoopOperator.Eq == op)
      {
        return current == Until;
      }
      else if (LoopOperator.GrEq == op)
      {
        return current >= Until;
      }
      else if (LoopOperator.Gr == op)
      {
        return current > Until;
      }
      else
      {
        throw new DateTimeEnumeratorException("Illegal EnumerationOperator used while enumerating time: " + op);
      }
    }
    
    private void AddHours()
    {
      if (IsTimeZoneAware)
      {
        DstBoundary dstBorders = GetDstBorders();

        // AtDstChange is updated only on time zone aware hour and minute steps. Otherwise it keeps
        // its last value.
        AtDstChange = IsCloseToDstChange(dstBorders);
        if (AtDstChange)
        {
          // Near a border the step is done in UTC, so it adds real elapsed time and the local wall
          // clock may skip or repeat. current must be updated before UpdateDstFlag, which reads
          // it.
          DateTime inUtc = DateUtil.ConvertTimeZoneDateTimeToUtc(current, this.TimeZone, isCurrentInSummerTime); 
          inUtc = inUtc.AddHours(1);
          current = ConvertIntermediateUtcTimeBackToLocalTime(inUtc);
          UpdateDstFlag(inUtc);
        }
        else
        {
          current = current.AddHours(1);
        }
      }
      else
      {
        current = current.AddHours(1);
      }
    }
    private void AddMinutes()
    {
      if (IsTimeZoneAware)
      {
        DstBoundary dstBorders = GetDstBorders();

        AtDstChange = IsCloseToDstChange(dstBorders);
        if (AtDstChange)
        {
          DateTime inUtc = DateUtil.ConvertTimeZoneDateTimeToUtc(current, this.TimeZone, isCurrentInSummerTime);
          inUtc = inUtc.AddMinutes(1);
          current = ConvertIntermediateUtcTimeBackToLocalTime(inUtc);
          UpdateDstFlag(inUtc);
        }
        else
        {
          current = current.AddMinutes(1);
        }
      }
      else
      {
        current = current.AddMinutes(1);
      }
    }

    /// <summary>
    /// Update Daylight savings time flag for current time
    /// </summary>
    /// <param name="utc">UTC correspondence of current</param>
    protected void UpdateDstFlag(DateTime utc)
    {
      if (this.TimeZone.HasDST)
      {
        double timeZoneOffset = this.TimeZone.Offset;
        // The local minus UTC difference exceeds the standard offset only in summer. For example,
        // offset 1 with a 2 hour difference marks summer time. Only the Hours and Minutes parts
        // are used.
        TimeSpan daylightSavings = current - utc;
        double currentOffset = DateUtil.ConvertUtcTimeOffsetToDouble(daylightSavings.Hours, 
                                                                     daylightSavings.Minutes);
        isCurrentInSummerTime = currentOffset > timeZoneOffset;
      }
    }

    private bool IsCloseToDstChange(DstBoundary dstBorders)
    {
      // A cheap same-date test against either border comes first. Only on a border date is the
      // exact instant checked.
      bool mightBeCloseToChange = (dstBorders.DstStart.Month == current.Month && dstBorders.DstStart.Day == current.Day)
                                  || (dstBorders.DstEnd.Month == current.Month && dstBorders.DstEnd.Day == current.Day);

      if (DateTimePropertyType.Hour == PropertyType && mightBeCloseToChange)
      {
        mightBeCloseToChange = (dstBorders.DstStart == current.AddHours(1))
                               || (dstBorders.DstEnd == current.AddHours(1));
      }
      else if (DateTimePropertyType.Minute == PropertyType && mightBeCloseToChange)
      {
        // For minutes, both borders are matched one minute ahead of current.
        mightBeCloseToChange = (dstBorders.DstStart == current.AddMinutes(1))
                               || (dstBorders.DstEnd == current.AddMinutes(1));        
      }

      return mightBeCloseToChange;
    }

  
    private DstBoundary GetDstBorders()
    {
      DstBoundary dstBorders;
      // Keyed by the year of current, so a range crossing years computes each year's borders once.
      if (!dstBordersPerYear.TryGetValue(current.Year, out dstBorders))
      {
        DateTime dstStart = TimeZoneUtil.GetSummerDstBorderTime(current.Year, this.TimeZone);
        DateTime dstEnd = TimeZoneUtil.GetWinterDstBorderTime(current.Year, this.TimeZone);
        dstBorders = new DstBoundary(current.Year, dstStart, dstEnd);
        dstBordersPerYear.Add(current.Year, dstBorders);        
      }
      return dstBorders;
    }

    private DateTime ConvertIntermediateUtcTimeBackToLocalTime(DateTime time)
    {
      DateTime localTime;
      // The UTC conversion must return Utc or Local kind. Local kind goes through the machine's
      // own zone via ToUniversalTime.
      if (DateTimeKind.Utc == time.Kind)
      {
        localTime = DateUtil.TimeZoneAdjustDateTime(time, TimeZones.UTC, false, this.TimeZone);
      }
      else if (DateTimeKind.Local == time.Kind)
      {
        time = time.ToUniversalTime();
        localTime = DateUtil.TimeZoneAdjustDateTime(time, TimeZones.UTC, false, this.TimeZone);
      }
      else
      {
        throw new LocalTimeZoneException("Unable to convert System.DateTime instance as the DateTimeKind is unspecified.");
      }
      return localTime;
    }

    /// <summary>
    /// Indicates whether the enumerator is at a dst change (start or end of DST)
    /// </summary>
    public bool AtDstChange { get; private set; }
    
    /// <summary>
    /// Reset the enumerator to begin new enumeration
    /// </summary>
    public void Reset()
    {
      // Only the position is reset. isCurrentInSummerTime and AtDstChange keep their values.
      current = DateTime.MinValue;
    }

    /// <summary>
    /// Get current date and time of the enumeration
    /// </summary>
    public virtual DateTime Current
    {
      get
      {
        return current;
      }
    }

    /// <summary>
    /// Generates a boolean indicating whether the enumerator is in summer time or not
    /// </summary>
    /// <returns>True if the current date time is in summer time</returns>
    public bool IsDst()
    {
      // Recomputed from the zone rules, and this overwrites the flag the stepping maintains.
      isCurrentInSummerTime = TimeZoneUtil.IsDST(current, this.TimeZone);
      return isCurrentInSummerTime;
    }

    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }
  }
}
