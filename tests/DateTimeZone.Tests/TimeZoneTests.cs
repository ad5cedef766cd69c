/*
 * Covers the zone table and the rules behind it: lookup by ID or by offset, mapping Windows-style
 * zone names to default Etc zones, DST borders in local time and UTC for a northern and a southern
 * zone, and offsets that are not whole hours. PrintValues, which writes a zone back out as a C#
 * field declaration, is checked for its field order and its field names.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace DateTimeZone.Tests
{
  public class TimeZoneTests
  {
    [Fact]
    public void LooksZonesUp()
    {
      Assert.Equal(TimeZones.Europe__Oslo, TimeZoneUtil.GetTimeZone("Europe/Oslo"));
      // The full table holds more than 400 zones; GetTimeZones(hours, minutes) returns a map keyed
      // by zone ID, and an offset of -13:00 matches none.
      Assert.True(TimeZoneUtil.GetAllTimeZones().Count > 400);
      Assert.True(TimeZoneUtil.GetTimeZones(5, 30).ContainsKey("Asia/Calcutta"));
      Assert.Empty(TimeZoneUtil.GetTimeZones(-13, 0));
      Assert.Equal(TimeZones.CET, TimeZoneUtil.GetDefaultTimeZone("W. Europe Standard Time", 1, 0));
      // A Windows name plus its offset selects an Etc zone; an offset of -5 gives "Etc/GMT+5",
      // with the sign flipped in the ID.
      Assert.Equal("Etc/GMT+5", TimeZoneUtil.GetDefaultTimeZoneId("Eastern Standard Time", -5, 0));
      Assert.Equal(TimeZones.Etc__GMT__8, TimeZones.America__Los_Angeles.DefaultTimeZone);
      Assert.True(TimeZones.CET != TimeZones.MET);
      Assert.False(TimeZones.CET.Equals(TimeZones.MET));
    }

    [Fact]
    public void RelatedZoneHasTheSameOffset()
    {
      // Offset is in hours as a double, as the -2.0 and 14.0 show.
      Assert.Equal(-2.0, TimeZones.Atlantic__South_Georgia.DefaultTimeZone.Offset);
      Assert.Equal(14.0, TimeZones.Pacific__Kiritimati.DefaultTimeZone.Offset);
    }

    [Fact]
    public void LookupErrors()
    {
      Assert.Throws<KeyNotFoundException>(() => TimeZoneUtil.GetTimeZone("Nowhere/Town"));
      // An unknown ID throws KeyNotFoundException, while a Windows name with no default for its
      // offset throws DateTimeZoneException.
      Assert.Throws<DateTimeZoneException>(() => TimeZoneUtil.GetDefaultTimeZone("India Standard Time", 5, 30));
    }

    [Fact]
    public void DaylightSavingRulesOfANorthernZone()
    {
      TimeZone cet = TimeZones.CET;
      Assert.True(cet.HasDST);
      Assert.False(TimeZones.Asia__Tokyo.HasDST);
      // The borders are local wall times: DST starts at 02:00 standard time and ends at 03:00
      // daylight time. In UTC both are 01:00, found by subtracting 1 and 2 hours respectively.
      Assert.Equal(new DateTime(2007, 3, 25, 2, 0, 0), cet.GetDSTStart(2007));
      Assert.Equal(new DateTime(2007, 10, 28, 3, 0, 0), cet.GetDSTEnd(2007));
      Assert.Equal(new DateTime(2007, 10, 28, 3, 0, 0), TimeZoneUtil.GetDSTEnd(2007, cet));
      Assert.Equal(new DateTime(2007, 3, 25, 2, 0, 0), TimeZoneUtil.GetSummerDstBorderTime(2007, cet));
      Assert.Equal(new DateTime(2007, 10, 28, 3, 0, 0), TimeZoneUtil.GetWinterDstBorderTime(2007, cet));
      Assert.Equal(new DateTime(2007, 3, 25, 1, 0, 0), TimeZoneUtil.GetSummerDstBorderTimeInUtc(2007, cet));
      Assert.Equal(new DateTime(2007, 10, 28, 1, 0, 0), TimeZoneUtil.GetWinterDstBorderTimeInUtc(2007, cet));

      // The start moment is standard time, the end moment still daylight time.
      Assert.False(cet.IsDST(new DateTime(2007, 3, 25, 2, 0, 0)));
      Assert.True(cet.IsDST(new DateTime(2007, 7, 1)));
      Assert.True(cet.IsDST(new DateTime(2007, 10, 28, 3, 0, 0)));
      Assert.False(cet.IsDST(new DateTime(2007, 12, 1)));
      Assert.False(TimeZoneUtil.IsDST(new DateTime(2007, 3, 25, 2, 0, 0), cet));
      Assert.True(TimeZoneUtil.IsDST(new DateTime(2007, 7, 1), cet));
      Assert.False(TimeZoneUtil.IsDST(new DateTime(2007, 12, 1), cet));
      Assert.False(TimeZoneUtil.IsDST(new DateTime(2007, 7, 1), TimeZones.Asia__Tokyo));
    }

    [Fact]
    public void DaylightSavingRulesOfASouthernZone()
    {
      TimeZone sydney = TimeZones.Australia__Sydney;
      // South of the equator, the winter border (DST ends) falls in April, before the summer
      // border in October. In UTC, 03:00 at an offset of 11 hours and 02:00 at an offset of 10
      // hours both land on 16:00 of the previous day.
      Assert.Equal(new DateTime(2010, 4, 4, 3, 0, 0), TimeZoneUtil.GetWinterDstBorderTime(2010, sydney));
      Assert.Equal(new DateTime(2010, 10, 3, 2, 0, 0), TimeZoneUtil.GetSummerDstBorderTime(2010, sydney));
      Assert.Equal(new DateTime(2010, 10, 2, 16, 0, 0), TimeZoneUtil.GetSummerDstBorderTimeInUtc(2010, sydney));
      Assert.Equal(new DateTime(2010, 4, 3, 16, 0, 0), TimeZoneUtil.GetWinterDstBorderTimeInUtc(2010, sydney));

      // Daylight time wraps the year end, so January and December are DST and July is not.
      Assert.True(TimeZoneUtil.IsDST(new DateTime(2010, 1, 15, 12, 0, 0), sydney));
      Assert.False(TimeZoneUtil.IsDST(new DateTime(2010, 7, 15), sydney));
      Assert.True(TimeZoneUtil.IsDST(new DateTime(2010, 12, 15), sydney));
      Assert.True(sydney.IsDST(new DateTime(2010, 1, 15)));
      Assert.False(sydney.IsDST(new DateTime(2010, 7, 15)));
      Assert.True(sydney.IsDST(new DateTime(2010, 12, 15)));

      var summer = new LocalDateTime(2010, 1, 15, 12, 0, 0, sydney);
      Assert.True(summer.IsDST);
      Assert.Equal(new DateTime(2010, 1, 15, 1, 0, 0), summer.ConvertToUTC().GetDateTime());
      // Midnight of a Sydney summer day is still daylight time.
      Assert.True(summer.Date.IsDST);
    }

    [Fact]
    public void NegativeHalfHourOffsetsHaveNegativeMinutes()
    {
      // Both parts of a negative offset carry the sign: -3 hours and -30 minutes make -3.5 hours.
      Assert.Equal(-3, TimeZones.America__St_Johns.HourOffset);
      Assert.Equal(-30, TimeZones.America__St_Johns.MinuteOffset);
      Assert.Equal(-30, TimeZones.Pacific__Marquesas.MinuteOffset);
      Assert.Equal(30, TimeZones.Asia__Calcutta.MinuteOffset);
      Assert.Equal(45, TimeZones.Asia__Katmandu.MinuteOffset);
    }

    [Fact]
    public void WritesAZoneRowAsCSharp()
    {
      // The order is offset, ID, an empty string, the default zone ID, then the start rule
      // (occurrence, weekday, month, hour, minute), the end rule in the same order, and a final
      // bool.
      Assert.Equal("public static readonly TimeZone CET = new TimeZone(1,\"CET\",\"\",\"Etc/GMT-1\"," +
                   "DayOccurrenceInMonth.Last,DayOfWeek.Sunday,3,2,0," +
                   "DayOccurrenceInMonth.Last,DayOfWeek.Sunday,10,3,0,true);",
                   TimeZones.CET.PrintValues());
    }

    [Fact]
    public void PrintedFieldNameReplacesTheSign()
    {
      // The '/' and the sign in an ID become runs of underscores, with different runs for plus and
      // minus, so Etc/GMT+1 and Etc/GMT-1 get distinct field names.
      Assert.StartsWith("public static readonly TimeZone Etc__GMT__8 = ", TimeZones.Etc__GMT__8.PrintValues());
      Assert.StartsWith("public static readonly TimeZone Etc__GMT___1 = ", TimeZones.Etc__GMT___1.PrintValues());
    }

    [Fact]
    public void ZonesWithoutDaylightSavingKeepStandardTime()
    {
      // Phoenix has no DST even in July, so it converts at a flat 7 hours, reaching 19:00 UTC.
      var phoenix = new LocalDateTime(2010, 7, 15, 12, 0, 0, TimeZones.America__Phoenix);
      Assert.False(phoenix.IsDST);
      Assert.Equal(new DateTime(2010, 7, 15, 19, 0, 0), phoenix.ConvertToUTC().GetDateTime());

      var gmt = new LocalDateTime(2007, 1, 1, 0, 0, 0, TimeZones.Etc__GMT);
      Assert.False(gmt.IsDST);
      Assert.Equal(new DateTime(2007, 1, 2), gmt.AddDays(1).GetDateTime());
      Assert.Equal(TimeZones.Etc__GMT, TimeZoneUtil.GetDefaultTimeZone("GMT", 0, 0));
    }
  }
}
