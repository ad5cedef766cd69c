/*
 * Tests two fixed-zone wrappers: UtcDateTime, which holds UTC values, and CetDateTime, which holds
 * wall-clock times in the CET zone. Each is built from parts, from a DateTime or from a
 * LocalDateTime, then stepped, compared and formatted. The CET checks reuse the March DST jump so
 * that elapsed-time steps and wall-clock steps can be told apart.
 */
using System;
using System.Globalization;
using Xunit;

namespace DateTimeZone.Tests
{
  public class UtcCetTests
  {
    private const string Format = "yyyy-MM-dd HH:mm";

    /// <summary>
    /// UtcDateTime formatting adds the "UTC " prefix on its own.
    /// </summary>
    private static string Text(UtcDateTime time)
    {
      return time.ToString(Format, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// CetDateTime output carries no zone or DST marker, so this helper adds the marker from
    /// IsDaylightSavingTime.
    /// </summary>
    private static string Text(CetDateTime time)
    {
      return time.ToString(Format, CultureInfo.InvariantCulture) + (time.IsDaylightSavingTime() ? " (DST)" : "");
    }

    [Fact]
    public void UtcValues()
    {
      var utc = new UtcDateTime(2007, 3, 25, 0, 30, 0);
      Assert.Equal("UTC 2007-03-25 00:30", Text(utc));
      Assert.Equal(DateTimeKind.Utc, utc.GetDateTime().Kind);
      Assert.Equal("UTC 2007-03-25 00:00", Text(new UtcDateTime(2007, 3, 25)));
      Assert.Equal("UTC 2007-03-25 00:30", Text(new UtcDateTime(new DateTime(2007, 3, 25, 0, 30, 0, DateTimeKind.Utc))));
      // 01:30 CET in March is standard time, one hour ahead of UTC, giving 00:30.
      Assert.Equal("UTC 2007-03-25 00:30", Text(new UtcDateTime(new LocalDateTime(2007, 3, 25, 1, 30, 0, TimeZones.CET))));
      var machineLocal = new DateTime(2007, 7, 10, 12, 0, 0, DateTimeKind.Local);
      // A DateTime of Kind Local is converted through the machine zone, matching
      // DateTime.ToUniversalTime.
      Assert.Equal(machineLocal.ToUniversalTime(), new UtcDateTime(machineLocal).GetDateTime());

      // UTC has no DST, so every step is plain calendar or clock arithmetic.
      Assert.Equal("UTC 2007-03-25 02:30", Text(utc.AddHours(2)));
      Assert.Equal("UTC 2007-03-25 01:00", Text(utc.AddMinutes(30)));
      Assert.Equal("UTC 2007-03-25 01:00", Text(utc.AddSeconds(1800)));
      Assert.Equal("UTC 2007-03-25 01:00", Text(utc.AddMilliseconds(1800000)));
      Assert.Equal("UTC 2007-03-25 01:00", Text(utc.AddTicks(TimeSpan.FromMinutes(30).Ticks)));
      Assert.Equal("UTC 2007-03-25 01:00", Text(utc.Add(TimeSpan.FromMinutes(30))));
      Assert.Equal("UTC 2007-03-26 00:30", Text(utc.AddDays(1)));
      Assert.Equal("UTC 2007-04-25 00:30", Text(utc.AddMonths(1)));
      Assert.Equal("UTC 2008-03-25 00:30", Text(utc.AddYears(1)));
      Assert.Equal("UTC 2007-03-24 23:30", Text(utc.Subtract(TimeSpan.FromHours(1))));
      Assert.Equal(TimeSpan.FromHours(2), utc.AddHours(2).Subtract(utc));
      Assert.Equal("UTC 2007-03-25 00:00", Text(utc.Date));

      Assert.True(utc.CompareTo(utc.AddHours(1)) < 0);
      Assert.True(utc == new UtcDateTime(2007, 3, 25, 0, 30, 0));
      Assert.True(utc != utc.AddHours(1));
      Assert.True(utc.Equals(new UtcDateTime(2007, 3, 25, 0, 30, 0)));
      Assert.True(UtcDateTime.Null.IsNull);
      Assert.False(utc.IsNull);
    }

    [Fact]
    public void CetValues()
    {
      // The New York time converts by its instant, arriving at 01:30 CET.
      var cet = new CetDateTime(new LocalDateTime(2007, 3, 24, 20, 30, 0, TimeZones.America__New_York));
      Assert.Equal("2007-03-25 01:30", Text(cet));
      Assert.Equal(TimeZones.CET, cet.TimeZone);
      // A DateTime without a zone is taken as a CET wall clock; July makes it daylight time.
      Assert.Equal("2007-07-10 14:05 (DST)", Text(new CetDateTime(new DateTime(2007, 7, 10, 14, 5, 0))));
      Assert.Equal("2007-03-25 00:00", Text(new CetDateTime(2007, 3, 25)));

      // As with LocalDateTime, hour-based steps count elapsed time across the jump: 01:30 plus 2
      // hours is 04:30, and plus 60 minutes is 03:30.
      CetDateTime later = cet.AddHours(2);
      Assert.Equal("2007-03-25 04:30 (DST)", Text(later));
      Assert.Equal("2007-03-25 03:30 (DST)", Text(cet.AddMinutes(60)));
      Assert.Equal("2007-03-25 03:00 (DST)", Text(cet.AddSeconds(1800)));
      Assert.Equal("2007-03-25 03:00 (DST)", Text(cet.AddMilliseconds(1800000)));
      Assert.Equal("2007-03-25 03:00 (DST)", Text(cet.AddTicks(TimeSpan.FromMinutes(30).Ticks)));
      Assert.Equal("2007-03-25 03:00 (DST)", Text(cet.Add(TimeSpan.FromMinutes(30))));
      // Day, month and year steps keep the 01:30 wall clock and re-derive the DST marker.
      Assert.Equal("2007-03-26 01:30 (DST)", Text(cet.AddDays(1)));
      Assert.Equal("2007-04-25 01:30 (DST)", Text(cet.AddMonths(1)));
      Assert.Equal("2008-03-25 01:30", Text(cet.AddYears(1)));
      Assert.Equal(TimeSpan.FromHours(2), later.Subtract(cet));
      Assert.Equal("2007-03-25 01:30", Text(later.Subtract(TimeSpan.FromHours(2))));
      // 04:30 CEST is 02:30 UTC.
      Assert.Equal(new DateTime(2007, 3, 25, 2, 30, 0), later.ConvertToUTC().GetDateTime());
      Assert.Equal("2007-03-25 00:00", Text(later.Date));

      Assert.True(cet.CompareTo(later) < 0);
      Assert.True(cet.Equals(new CetDateTime(2007, 3, 25, 1, 30, 0)));
      Assert.False(cet.Equals(later));
      // ToString is the plain DateTime text of the wall clock, with no zone prefix.
      Assert.Equal(cet.GetDateTime().ToString(), cet.ToString());
    }

    [Fact]
    public void CetSubtractsElapsedTimeAndCountsFileTimeFromUtc()
    {
      // With no transition in between, subtracting an hour moves the wall clock back one hour in
      // winter and in summer alike.
      Assert.Equal("2007-01-10 11:00", Text(new CetDateTime(2007, 1, 10, 12, 0, 0).Subtract(TimeSpan.FromHours(1))));
      Assert.Equal("2007-07-10 11:00 (DST)", Text(new CetDateTime(2007, 7, 10, 12, 0, 0).Subtract(TimeSpan.FromHours(1))));
      // File time counts from the UTC instant: 14:05 CEST becomes 12:05 UTC.
      Assert.Equal(new DateTime(2007, 7, 10, 12, 5, 0),
                   DateTime.FromFileTimeUtc(new CetDateTime(2007, 7, 10, 14, 5, 0).ToFileTimeUtc()));
    }
  }
}
