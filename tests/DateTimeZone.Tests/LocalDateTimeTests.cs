/*
 * Exercises LocalDateTime, a wall-clock time paired with a zone and a daylight-saving flag,
 * through construction, conversion, arithmetic, ordering and display. Most checks render results
 * through Text, so one expected string pins the zone ID, the wall clock and the DST marker at
 * once. The CET transitions of 2007 (March 25 at 02:00 and October 28 at 03:00) are used to probe
 * the skipped hour and the repeated hour. Machine-zone checks compare only against the machine's
 * own clock, so they hold whatever zone the tests run in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace DateTimeZone.Tests
{
  public class LocalDateTimeTests
  {
    /// <summary>
    /// The invariant culture keeps the expected strings the same on every machine; as those strings
    /// show, LocalDateTime.ToString puts the zone ID in front and " (DST)" behind when the flag is
    /// set.
    /// </summary>
    private static string Text(LocalDateTime time)
    {
      return time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
    }

    [Fact]
    public void MakesZonedAndMachineZoneTimes()
    {
      // The constructor without a flag derives IsDST from the zone's rules, so July in CET comes
      // out as daylight time with a UTC offset of 2 hours, and January as standard time with 1
      // hour.
      var summer = new LocalDateTime(2007, 7, 10, 14, 5, 30, TimeZones.CET);
      Assert.Equal(new[] { 2007, 7, 10, 14, 5, 30 },
                   new[] { summer.Year, summer.Month, summer.Day, summer.Hour, summer.Minute, summer.Second });
      Assert.True(summer.IsDST);
      Assert.Equal(2.0, summer.GetUtcOffset());
      Assert.Equal(1.0, new LocalDateTime(2007, 1, 10, TimeZones.CET).GetUtcOffset());
      // A trailing bool overrides the derived flag, here forcing standard time on a July date.
      Assert.False(new LocalDateTime(2007, 7, 10, TimeZones.CET, false).IsDST);
      // Null is a sentinel value recognised through IsNull; an ordinary value reports false.
      Assert.True(LocalDateTime.Null.IsNull);
      Assert.False(summer.IsNull);

      // Machine-zone values keep the wall clock they are given, whatever the machine's zone.
      var machine = new LocalDateTime(2007, 1, 1);
      Assert.Equal(new DateTime(2007, 1, 1), machine.GetDateTime());
      Assert.StartsWith(machine.TimeZone.CanonicalID + " ", machine.ToString());
      Assert.Equal(new DateTime(2007, 1, 2), machine.AddDays(1).GetDateTime());
      // Two clock reads can never be made equal, so Now is checked with a one-minute tolerance.
      Assert.True(Math.Abs((LocalDateTime.Now.GetDateTime() - DateTime.Now).TotalMinutes) < 1);
      Assert.Equal(TimeSpan.Zero, LocalDateTime.Today.TimeOfDay);
      // An OLE Automation double round-trips to the same wall clock; without a zone it lands in
      // the machine zone, and with CET the same wall clock is tagged CET.
      Assert.Equal(new DateTime(2007, 1, 1, 12, 0, 0), LocalDateTime.FromOADate(new DateTime(2007, 1, 1, 12, 0, 0).ToOADate()).GetDateTime());
      Assert.Equal("CET 2007-01-01 12:00", Text(LocalDateTime.FromOADate(new DateTime(2007, 1, 1, 12, 0, 0).ToOADate(), TimeZones.CET)));
    }

    [Fact]
    public void ConvertsBetweenZonesAndToUtc()
    {
      var summer = new LocalDateTime(2007, 7, 10, 14, 5, 0, TimeZones.CET);
      // 14:05 CEST is 12:05 UTC; New York is 4 hours behind UTC in July and keeps its own DST
      // flag, giving 08:05 (DST). Tokyo, 9 hours ahead with no DST, gives 21:05 with no marker.
      Assert.Equal("America/New_York 2007-07-10 08:05 (DST)", Text(summer.ConvertTo(TimeZones.America__New_York)));
      Assert.Equal("Asia/Tokyo 2007-07-10 21:05", Text(LocalDateTime.ConvertTo(summer, TimeZones.Asia__Tokyo)));
      // Three routes to UTC: the first two yield a wall clock of 12:05, the third a LocalDateTime
      // tagged with the UTC zone.
      Assert.Equal(new DateTime(2007, 7, 10, 12, 5, 0), summer.ConvertToUTC().GetDateTime());
      Assert.Equal(new DateTime(2007, 7, 10, 12, 5, 0), summer.ToUniversalTime().GetDateTime());
      Assert.Equal("UTC 2007-07-10 12:05", Text(summer.LocalDateTimeConvertedToUTC()));

      var utc = new UtcDateTime(2007, 7, 10, 12, 5, 0);
      // A UtcDateTime reaches CET the same way by three calls, each giving the daylight-time wall
      // clock.
      Assert.Equal("CET 2007-07-10 14:05 (DST)", Text(LocalDateTime.ConvertTo(utc, TimeZones.CET)));
      Assert.Equal("CET 2007-07-10 14:05 (DST)", Text(utc.ToLocalDateTime(TimeZones.CET)));
      Assert.Equal("CET 2007-07-10 14:05 (DST)", Text(utc.ConvertTo(TimeZones.CET)));
      DateTime instant = new DateTime(2007, 7, 10, 12, 5, 0, DateTimeKind.Utc);
      // A DateTime of Kind Utc and its ToLocalTime form name the same instant, so both convert to
      // the same CET time; ConvertTo therefore goes by Kind rather than by the raw wall clock.
      Assert.Equal("CET 2007-07-10 14:05 (DST)", Text(LocalDateTime.ConvertTo(instant, TimeZones.CET)));
      Assert.Equal("CET 2007-07-10 14:05 (DST)", Text(LocalDateTime.ConvertTo(instant.ToLocalTime(), TimeZones.CET)));
      // 12:00 CET with the DST flag set subtracts 2 hours, giving 10:00 UTC.
      Assert.Equal(new DateTime(2007, 7, 10, 10, 0, 0),
                   DateUtil.ConvertTimeZoneDateTimeToUtc(new DateTime(2007, 7, 10, 12, 0, 0), TimeZones.CET, true));

      // The repeated hour of the fall-back night: the same wall clock, one hour apart in UTC.
      Assert.Equal("CET 2007-10-28 02:30 (DST)", Text(new UtcDateTime(2007, 10, 28, 0, 30, 0).ConvertTo(TimeZones.CET)));
      // 00:30 UTC and 01:30 UTC both show as 02:30 in CET on the fall-back night; only the DST
      // flag tells them apart.
      Assert.Equal("CET 2007-10-28 02:30", Text(new UtcDateTime(2007, 10, 28, 1, 30, 0).ConvertTo(TimeZones.CET)));
      Assert.Equal("CET 2007-10-28 02:30", Text(LocalDateTime.ConvertTo(new DateTime(2007, 10, 28, 1, 30, 0, DateTimeKind.Utc), TimeZones.CET)));
      // Forcing the flag to false picks the second 02:30, which is 01:30 UTC rather than 00:30.
      Assert.Equal(new DateTime(2007, 10, 28, 1, 30, 0),
                   new LocalDateTime(2007, 10, 28, 2, 30, 0, TimeZones.CET, false).ConvertToUTC().GetDateTime());
    }

    [Fact]
    public void ConvertingAnUnspecifiedDateTimeThrows()
    {
      // A DateTime of Kind Unspecified carries no instant, so converting it throws instead of
      // guessing a zone.
      Assert.Throws<LocalTimeZoneException>(() => LocalDateTime.ConvertTo(new DateTime(2007, 1, 1), TimeZones.CET));
    }

    [Fact]
    public void ArithmeticAcrossDst()
    {
      // 01:30 is half an hour before the clocks jump from 02:00 to 03:00.
      var beforeGap = new LocalDateTime(2007, 3, 25, 1, 30, 0, TimeZones.CET);
      // Hour steps count elapsed time: 01:30 CET is 00:30 UTC, plus 2 hours is 02:30 UTC, which is
      // 04:30 CEST rather than 03:30.
      LocalDateTime afterGap = beforeGap.AddHours(2);
      Assert.Equal("CET 2007-03-25 04:30 (DST)", Text(afterGap));
      // 45 minutes from 00:30 UTC is 01:15 UTC, shown as 03:15 CEST; the 02:xx wall times are
      // never produced.
      Assert.Equal("CET 2007-03-25 03:15 (DST)", Text(beforeGap.AddMinutes(45)));
      // Thirty minutes given as seconds, milliseconds or ticks lands exactly on 03:00, the first
      // daylight minute.
      Assert.Equal("CET 2007-03-25 03:00 (DST)", Text(beforeGap.AddSeconds(1800)));
      Assert.Equal("CET 2007-03-25 03:00 (DST)", Text(beforeGap.AddMilliseconds(1800000)));
      Assert.Equal("CET 2007-03-25 03:00 (DST)", Text(beforeGap.AddTicks(TimeSpan.FromMinutes(30).Ticks)));
      Assert.Equal("CET 2007-03-25 04:30 (DST)", Text(beforeGap.AddTimeSpan(TimeSpan.FromHours(2))));
      Assert.Equal("CET 2007-03-25 04:30 (DST)", Text(beforeGap.Add(TimeSpan.FromHours(2))));
      Assert.Equal("CET 2007-03-25 04:30 (DST)", Text(beforeGap + TimeSpan.FromHours(2)));
      // Subtracting elapsed time undoes the step and drops the DST flag again.
      Assert.Equal("CET 2007-03-25 01:30", Text(afterGap - TimeSpan.FromHours(2)));
      Assert.Equal("CET 2007-03-25 01:30", Text(afterGap.Subtract(TimeSpan.FromHours(2))));
      // Differences are elapsed time: 2 hours, although the wall clocks are 3 hours apart. The
      // other side's zone does not change the result.
      Assert.Equal(TimeSpan.FromHours(2), afterGap.Subtract(beforeGap));
      Assert.Equal(TimeSpan.FromHours(2), afterGap.Subtract(beforeGap.ConvertTo(TimeZones.America__New_York)));
      Assert.Equal(TimeSpan.FromHours(2), afterGap - beforeGap);
      Assert.Equal(TimeSpan.FromHours(2), LocalDateTime.GetTimeSpan(beforeGap, afterGap));

      // Whole days, months and years keep the wall clock.
      Assert.Equal("CET 2007-03-26 01:30 (DST)", Text(beforeGap.AddDays(1)));
      Assert.Equal("CET 2007-04-25 01:30 (DST)", Text(beforeGap.AddMonths(1)));
      Assert.Equal("CET 2008-03-25 01:30", Text(beforeGap.AddYears(1)));

      // From the daylight 02:30 on the fall night, one elapsed hour reaches the repeated 02:30 in
      // standard time.
      Assert.Equal("CET 2007-10-28 02:30", Text(new LocalDateTime(2007, 10, 28, 2, 30, 0, TimeZones.CET, true).AddHours(1)));
      // Date truncates to midnight and re-derives the flag: midnight on March 25 is still standard
      // time, and midnight on October 28 is still daylight time.
      Assert.Equal("CET 2007-03-25 00:00", Text(afterGap.Date));
      Assert.Equal("CET 2007-10-28 00:00 (DST)", Text(new LocalDateTime(2007, 10, 28, 14, 0, 0, TimeZones.CET).Date));
    }

    [Fact]
    public void WholeDaysMonthsAndYearsKeepMidnight()
    {
      // Whole-day steps from a winter midnight stay on midnight.
      var midnight = new LocalDateTime(2007, 1, 10, 0, 0, 0, TimeZones.CET);
      Assert.Equal("CET 2007-01-11 00:00", Text(midnight.AddDays(1)));
      Assert.Equal("CET 2007-02-10 00:00", Text(midnight.AddMonths(1)));
      Assert.Equal("CET 2008-01-10 00:00", Text(midnight.AddYears(1)));
    }

    [Fact]
    public void ZonesWithoutDstAddMonthsYearsAndDayFractions()
    {
      // In zones without DST, month and year steps simply move the calendar at 12:00.
      var utcNoon = new LocalDateTime(2007, 1, 10, 12, 0, 0, TimeZones.UTC);
      Assert.Equal("UTC 2007-02-10 12:00", Text(utcNoon.AddMonths(1)));
      Assert.Equal("UTC 2008-01-10 12:00", Text(utcNoon.AddYears(1)));
      Assert.Equal("Asia/Tokyo 2007-02-10 12:00", Text(new LocalDateTime(2007, 1, 10, 12, 0, 0, TimeZones.Asia__Tokyo).AddMonths(1)));
      // Fractional days are elapsed time: 0.5 day from noon is the next midnight, and 1.25 days
      // (30 hours) reaches 18:00 on the next day.
      Assert.Equal("UTC 2007-01-11 00:00", Text(utcNoon.AddDays(0.5)));
      Assert.Equal("UTC 2007-01-11 18:00", Text(utcNoon.AddDays(1.25)));
    }

    [Fact]
    public void SouthernZonesKeepDstInDayAndMonthSteps()
    {
      // Sydney's daylight time spans the turn of the year, so a January day step keeps both 12:00
      // and the flag; converting at an offset of 11 hours gives 01:00 UTC.
      LocalDateTime nextDay = new LocalDateTime(2010, 1, 15, 12, 0, 0, TimeZones.Australia__Sydney, true).AddDays(1);
      Assert.Equal("Australia/Sydney 2010-01-16 12:00 (DST)", Text(nextDay));
      Assert.Equal(new DateTime(2010, 1, 16, 1, 0, 0), nextDay.ConvertToUTC().GetDateTime());
      // November and December are both daylight months in Sydney, so the month step keeps the
      // flag.
      Assert.Equal("Australia/Sydney 2010-12-15 12:00 (DST)",
                   Text(new LocalDateTime(2010, 11, 15, 12, 0, 0, TimeZones.Australia__Sydney, true).AddMonths(1)));
    }

    [Fact]
    public void MachineAndFileTimesStartFromTheUtcInstant()
    {
      var summer = new LocalDateTime(2007, 7, 10, 14, 5, 0, TimeZones.CET);
      DateTime instant = new DateTime(2007, 7, 10, 12, 5, 0, DateTimeKind.Utc);
      // ToLocalTime starts from the UTC instant 12:05 and goes to the machine zone; comparing with
      // TimeZoneInfo keeps the check true on any machine.
      Assert.Equal(TimeZoneInfo.ConvertTimeFromUtc(instant, TimeZoneInfo.Local), summer.ToLocalTime().GetDateTime());
      Assert.Equal(instant, DateTime.FromFileTimeUtc(summer.ToFileTimeUtc()));
      // ToFileTime, decoded as UTC, gives the same instant as ToFileTimeUtc, so it is not shifted
      // by the machine zone.
      Assert.Equal(instant, DateTime.FromFileTimeUtc(summer.ToFileTime()));
    }

    [Fact]
    public void OrdersZonedTimes()
    {
      // The two 02:30 values of the fall-back night; the daylight one is the earlier instant.
      var firstPass = new LocalDateTime(2007, 10, 28, 2, 30, 0, TimeZones.CET, true);
      var secondPass = new LocalDateTime(2007, 10, 28, 2, 30, 0, TimeZones.CET, false);
      Assert.True(firstPass < secondPass);
      Assert.True(firstPass <= secondPass);
      Assert.True(secondPass > firstPass);
      Assert.True(secondPass >= firstPass);
      Assert.True(firstPass != secondPass);
      // CompareTo orders by instant and returns exactly -1 here.
      Assert.Equal(-1, firstPass.CompareTo(secondPass));
      Assert.True(LocalDateTime.Min(firstPass, secondPass).IsDST);
      Assert.False(LocalDateTime.Max(firstPass, secondPass).IsDST);

      // 20:30 in New York on the evening before is 00:30 UTC, the same instant as the daylight
      // 02:30 CET.
      var newYork = new LocalDateTime(2007, 10, 27, 20, 30, 0, TimeZones.America__New_York);
      // Equality, CompareTo and HashSet lookup all treat values in different zones as equal when
      // they name the same instant.
      Assert.True(firstPass == newYork);
      Assert.True(firstPass.Equals(newYork));
      Assert.Equal(0, firstPass.CompareTo(newYork));
      Assert.Contains(newYork, new HashSet<LocalDateTime> { firstPass });
    }

    [Fact]
    public void ComparesWithUtcAndCetValues()
    {
      // CompareTo(object) works across LocalDateTime, UtcDateTime and CetDateTime in every
      // direction, returning exactly 1 or -1.
      var later = new LocalDateTime(2010, 1, 1, 0, 0, 0, TimeZones.CET);
      Assert.Equal(1, later.CompareTo((object)new UtcDateTime(2000, 1, 1)));
      Assert.Equal(1, later.CompareTo((object)new CetDateTime(2000, 1, 1)));
      Assert.Equal(1, new UtcDateTime(2010, 1, 1).CompareTo((object)new LocalDateTime(2000, 1, 1, 0, 0, 0, TimeZones.CET)));
      Assert.Equal(1, new UtcDateTime(2010, 1, 1).CompareTo((object)new CetDateTime(2000, 1, 1)));
      Assert.Equal(1, new CetDateTime(2010, 1, 1).CompareTo((object)new UtcDateTime(2000, 1, 1)));
      Assert.Equal(1, new CetDateTime(2010, 1, 1).CompareTo((object)new LocalDateTime(2000, 1, 1, 0, 0, 0, TimeZones.CET)));
      Assert.Equal(-1, later.CompareTo((object)new UtcDateTime(2020, 1, 1)));
    }

    [Fact]
    public void ShowsZonedTimes()
    {
      var summer = new LocalDateTime(2007, 7, 10, 14, 5, 0, TimeZones.CET);
      DateTime wall = new DateTime(2007, 7, 10, 14, 5, 0);
      Assert.Equal("CET 2007-07-10 14:05 (DST)", Text(summer));
      Assert.Equal("CET 2007-01-10 14:05", Text(new LocalDateTime(2007, 1, 10, 14, 5, 0, TimeZones.CET)));
      // Each display form formats the CET wall clock as DateTime would, then wraps it with "CET "
      // and " (DST)"; the OLE Automation string gets no DST marker.
      Assert.Equal("CET " + wall + " (DST)", summer.ToString());
      Assert.Equal("CET " + wall.ToString(CultureInfo.InvariantCulture) + " (DST)", summer.ToString(CultureInfo.InvariantCulture));
      Assert.Equal("CET " + wall.ToString("d") + " (DST)", summer.ToString("d"));
      Assert.Equal("CET " + wall.ToShortDateString() + " (DST)", summer.ToShortDateString());
      Assert.Equal("CET " + wall.ToLongDateString() + " (DST)", summer.ToLongDateString());
      Assert.Equal("CET " + wall.ToShortTimeString() + " (DST)", summer.ToShortTimeString());
      Assert.Equal("CET " + wall.ToLongTimeString() + " (DST)", summer.ToLongTimeString());
      Assert.Equal("CET " + wall.ToOADate(), summer.ToOleAutomationDateString());
      // ToOADate and ToSqlDateTime return the wall clock itself, not the UTC instant.
      Assert.Equal(wall.ToOADate(), summer.ToOADate());
      Assert.Equal(wall, summer.ToSqlDateTime().Value);
    }
  }
}
