/*
 * Checks DateTimeEnumerator and LocalDateTimeEnumerator by calling MoveNext until it returns false
 * and collecting each Current value. One helper gathers plain DateTime values, and the other
 * prints zoned values with their zone and DST marker. The LoopOperator, compared against the end
 * value, decides where the enumeration stops, and the step unit decides how each value is
 * advanced. The zoned cases cross both 2007 CET changes and a Sydney one, where hour and minute
 * steps must skip or repeat wall-clock times.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace DateTimeZone.Tests
{
  public class EnumeratorTests
  {
    private static List<DateTime> Dates(DateTime from, LoopOperator op, DateTime until, DateTimePropertyType step)
    {
      var enumerator = new DateTimeEnumerator(from, op, until, step);
      var dates = new List<DateTime>();
      while (enumerator.MoveNext())
        dates.Add(enumerator.Current);
      return dates;
    }

    private static List<string> Times(LocalDateTime from, LocalDateTime until, DateTimePropertyType step)
    {
      var enumerator = new LocalDateTimeEnumerator(from, LoopOperator.LtEq, until, step);
      var times = new List<string>();
      while (enumerator.MoveNext())
        times.Add(enumerator.Current.ToString("MM-dd HH:mm", CultureInfo.InvariantCulture));
      return times;
    }

    [Fact]
    public void EnumeratesPlainDatesByEachUnit()
    {
      DateTime start = new DateTime(2007, 1, 31, 10, 58, 0);
      // Minute steps roll over the hour, 58, 59, 0, and Lt stops before the end value.
      Assert.Equal(new[] { 58, 59, 0 },
                   Dates(start, LoopOperator.Lt, start.AddMinutes(3), DateTimePropertyType.Minute).Select(d => d.Minute));
      Assert.Equal(new[] { 10, 11, 12 },
                   Dates(start, LoopOperator.LtEq, start.AddHours(2), DateTimePropertyType.Hour).Select(d => d.Hour));
      Assert.Equal(new[] { 31, 1, 2 },
                   Dates(start, LoopOperator.LtEq, start.AddDays(2), DateTimePropertyType.Day).Select(d => d.Day));
      // Month steps from January 31 clamp to February 28 and carry on from there, giving March 28
      // rather than March 31.
      Assert.Equal(new[] { new DateTime(2007, 1, 31, 10, 58, 0), new DateTime(2007, 2, 28, 10, 58, 0), new DateTime(2007, 3, 28, 10, 58, 0) },
                   Dates(start, LoopOperator.LtEq, new DateTime(2007, 3, 31), DateTimePropertyType.Month));
      Assert.Equal(new[] { 2007, 2008 },
                   Dates(start, LoopOperator.LtEq, start.AddYears(1), DateTimePropertyType.Year).Select(d => d.Year));

      // Reset goes back to before the first value, so after exhausting the enumerator the next
      // MoveNext yields the start again.
      var enumerator = new DateTimeEnumerator(start, LoopOperator.LtEq, start.AddDays(1), DateTimePropertyType.Day);
      while (enumerator.MoveNext()) { }
      enumerator.Reset();
      Assert.True(enumerator.MoveNext());
      Assert.Equal(start, enumerator.Current);
    }

    [Theory]
    [InlineData(LoopOperator.Lt, 2)]
    [InlineData(LoopOperator.LtEq, 3)]
    [InlineData(LoopOperator.Eq, 0)]
    [InlineData(LoopOperator.GrEq, 0)]
    [InlineData(LoopOperator.Gr, 0)]
    public void LoopOperatorDecidesWhereTheEnumerationStops(LoopOperator op, int count)
    {
      // From Jan 1 to Jan 3 in days, Lt yields 2 values and LtEq 3; Eq, GrEq and Gr yield none
      // here, as the start already lies before the end.
      Assert.Equal(count, Dates(new DateTime(2007, 1, 1), op, new DateTime(2007, 1, 3), DateTimePropertyType.Day).Count);
    }

    [Fact]
    public void EqualOperatorYieldsOnlyAStartThatIsTheEnd()
    {
      // Eq yields one value when the start equals the end.
      Assert.Single(Dates(new DateTime(2007, 1, 3), LoopOperator.Eq, new DateTime(2007, 1, 3), DateTimePropertyType.Day));
    }

    [Fact]
    public void EnumeratesZonedHoursAcrossBothDstChanges()
    {
      // Hour steps skip 02:00 on March 25 and show 02:00 twice on October 28, first in summer time
      // and then in winter time.
      Assert.Equal(new[] { "CET 03-25 00:00", "CET 03-25 01:00", "CET 03-25 03:00 (DST)", "CET 03-25 04:00 (DST)" },
                   Times(new LocalDateTime(2007, 3, 25, 0, 0, 0, TimeZones.CET),
                         new LocalDateTime(2007, 3, 25, 4, 0, 0, TimeZones.CET), DateTimePropertyType.Hour));
      Assert.Equal(new[] { "CET 10-28 00:00 (DST)", "CET 10-28 01:00 (DST)", "CET 10-28 02:00 (DST)",
                           "CET 10-28 02:00", "CET 10-28 03:00", "CET 10-28 04:00" },
                   Times(new LocalDateTime(2007, 10, 28, 0, 0, 0, TimeZones.CET),
                         new LocalDateTime(2007, 10, 28, 4, 0, 0, TimeZones.CET), DateTimePropertyType.Hour));

      // The third MoveNext lands on 03:00, the first value after the skipped hour, which is
      // flagged as a DST change and reported as summer time.
      var enumerator = new DateTimeEnumerator(new LocalDateTime(2007, 3, 25, 0, 0, 0, TimeZones.CET), LoopOperator.LtEq,
                                              new LocalDateTime(2007, 3, 25, 4, 0, 0, TimeZones.CET), DateTimePropertyType.Hour);
      enumerator.MoveNext();
      enumerator.MoveNext();
      Assert.False(enumerator.AtDstChange);
      enumerator.MoveNext();
      Assert.True(enumerator.AtDstChange);
      Assert.Equal(new DateTime(2007, 3, 25, 3, 0, 0), enumerator.Current);
      Assert.True(enumerator.IsDst());
    }

    [Fact]
    public void MinuteStepsRepeatTheHourAtTheEndOfDst()
    {
      // Summer-time 02:57 to winter-time 03:01 gives 3 summer minutes, then the repeated
      // 02:00-02:59 hour of 60 minutes, then 03:00 and 03:01, 65 in all.
      List<string> times = Times(new LocalDateTime(2007, 10, 28, 2, 57, 0, TimeZones.CET, true),
                                 new LocalDateTime(2007, 10, 28, 3, 1, 0, TimeZones.CET, false), DateTimePropertyType.Minute);
      Assert.Equal(new[] { "CET 10-28 02:57 (DST)", "CET 10-28 02:58 (DST)", "CET 10-28 02:59 (DST)",
                           "CET 10-28 02:00", "CET 10-28 02:01" }, times.Take(5));
      Assert.Equal(65, times.Count);
      Assert.Equal("CET 10-28 03:01", times.Last());
    }

    [Fact]
    public void DayStepsInASouthernZoneFollowItsDstEnd()
    {
      // Day steps keep midnight, and the marker drops on April 5, 2010, once Sydney's summer time
      // has ended.
      Assert.Equal(new[] { "Australia/Sydney 04-03 00:00 (DST)", "Australia/Sydney 04-04 00:00 (DST)", "Australia/Sydney 04-05 00:00" },
                   Times(new LocalDateTime(2010, 4, 3, 0, 0, 0, TimeZones.Australia__Sydney),
                         new LocalDateTime(2010, 4, 5, 0, 0, 0, TimeZones.Australia__Sydney), DateTimePropertyType.Day));
    }
  }
}
