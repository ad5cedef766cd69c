using System;
using System.Globalization;
using Xunit;

namespace DateTimeZone.Tests
{
  public class LocalDateTimeTests
  {
    private static string Text(LocalDateTime time)
    {
      return time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
    }

    [Fact]
    public void MakesZonedAndMachineZoneTimes()
    {
      var summer = new LocalDateTime(2007, 7, 10, 14, 5, 30, TimeZones.CET);
      Assert.Equal(new[] { 2007, 7, 10, 14, 5, 30 },
                   new[] { summer.Year, summer.Month, summer.Day, summer.Hour, summer.Minute, summer.Second });
      Assert.True(summer.IsDST);
      Assert.Equal(2.0, summer.GetUtcOffset());
      Assert.Equal(1.0, new LocalDateTime(2007, 1, 10, TimeZones.CET).GetUtcOffset());
      Assert.False(new LocalDateTime(2007, 7, 10, TimeZones.CET, false).IsDST);
      Assert.True(LocalDateTime.Null.IsNull);
      Assert.False(summer.IsNull);

      // Machine-zone values keep the wall clock they are given, whatever the machine's zone.
      var machine = new LocalDateTime(2007, 1, 1);
      Assert.Equal(new DateTime(2007, 1, 1), machine.GetDateTime());
      Assert.StartsWith(machine.TimeZone.CanonicalID + " ", machine.ToString());
      Assert.Equal(new DateTime(2007, 1, 2), machine.AddDays(1).GetDateTime());
      Assert.True(Math.Abs((LocalDateTime.Now.GetDateTime() - DateTime.Now).TotalMinutes) < 1);
      Assert.Equal(TimeSpan.Zero, LocalDateTime.Today.TimeOfDay);
      Assert.Equal(new DateTime(2007, 1, 1, 12, 0, 0), LocalDateTime.FromOADate(new DateTime(2007, 1, 1, 12, 0, 0).ToOADate()).GetDateTime());
      Assert.Equal("CET 2007-01-01 12:00", Text(LocalDateTime.FromOADate(new DateTime(2007, 1, 1, 12, 0, 0).ToOADate(), TimeZones.CET)));
    }
  }
}
