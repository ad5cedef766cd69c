using System;
using System.Collections;
using System.Collections.Generic;

namespace DateTimeZone
{
  /// <summary>
  /// Time zone aware datetime enumerator
  /// </summary>
  public class LocalDateTimeEnumerator : DateTimeEnumerator, IEnumerator<LocalDateTime>
  {
    /// <summary>
    /// Creates a time zone aware enumerator
    /// </summary>
    /// <param name="from">First date</param>
    /// <param name="op">Operator comparing the current date with the until date</param>
    /// <param name="until">Date the enumeration runs to</param>
    /// <param name="propertyType">Unit to step by</param>
    public LocalDateTimeEnumerator(LocalDateTime from, LoopOperator op, LocalDateTime until, DateTimePropertyType propertyType)
      : base(from, op, until, propertyType)
    {
    }
    
    /// <summary>
    /// Get current local date and time of the enumeration
    /// </summary>
    public new LocalDateTime Current
    {
      get
      {
        return GetAsLocalDateTime();
      }
    }
    /// <summary>
    /// The non-generic Current also returns a boxed LocalDateTime, not the base class's DateTime.
    /// </summary>
    object IEnumerator.Current
    {
      get
      {
        return GetAsLocalDateTime();
      }
    }

    private LocalDateTime GetAsLocalDateTime()
    {
      // If a minute or hour enumerator then don't update isSummerTime flag
      bool isSummerTime;
      // In the repeated hour after DST ends, the wall time alone cannot tell summer from winter.
      // So hour and minute steps trust the flag kept while stepping. Coarser steps recompute it,
      // which also overwrites the base flag.
      if (DateTimePropertyType.Minute == PropertyType || DateTimePropertyType.Hour == PropertyType)
      { 
        isSummerTime = isCurrentInSummerTime;
      }
      else
      {
        isSummerTime = IsDst();    
      }  
      
      return new LocalDateTime(base.Current, this.TimeZone, isSummerTime);
    }
  }
}
