/*
 * Checks the text parsers: a day-month-year string with an English month name, and clock times
 * read into Time and written back in 24-hour or AM/PM form. Malformed input must raise
 * DateTimeZoneException with a message that names the rejected text.
 */
using System;
using Xunit;

namespace DateTimeZone.Tests
{
  public class ParseTests
  {
    [Fact]
    public void ParsesDateAndTimeTextAndShowsTheTimeInBothForms()
    {
      Assert.Equal(new DateTime(2007, 1, 5), DateUtil.ParseHyphenSeparatedDateString("5-January-2007"));

      Time time = DateUtil.ParseTimeString("14:30");
      Assert.Equal(14, time.Hour);
      Assert.Equal(30, time.Minute);
      Assert.Equal("14:30", time.ToString(TimeType.Use24Hours));
      Assert.Equal("2:30 PM", time.ToString(TimeType.UseAmPm));
      // The AM/PM text parses back to a Time equal to the original.
      Assert.Equal(time, Time.Parse(time.ToString(TimeType.UseAmPm)));
    }

    [Theory]
    [InlineData("0:05", "12:05 AM", "00:05")]
    [InlineData("12:00", "12:00 PM", "12:00")]
    [InlineData("9:07:45", "9:07 AM", "09:07")]
    public void TwelveHourFormKeepsMidnightAndNoonApart(string text, string amPm, string twentyFour)
    {
      // Seconds are accepted but dropped on output; hour 0 shows as 12 AM and hour 12 as 12 PM,
      // while the default ToString is the zero-padded 24-hour form.
      Time time = Time.Parse(text);
      Assert.Equal(amPm, time.ToString(TimeType.UseAmPm));
      Assert.Equal(twentyFour, time.ToString());
      Assert.Equal(time.Hour, Time.Parse(amPm).Hour);
    }

    /// <summary>
    /// Rejected: empty text, non-digits, hour 24, minute 60, a 24-hour hour given with PM, hour 0
    /// given with AM, and a trailing newline.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("ab:cd")]
    [InlineData("24:00")]
    [InlineData("12:60")]
    [InlineData("13:00 PM")]
    [InlineData("0:30 AM")]
    [InlineData("14:30\n")]
    public void MalformedTimeThrowsNamingTheText(string text)
    {
      var error = Assert.Throws<DateTimeZoneException>(() => DateUtil.ParseTimeString(text));
      // The message must end with the input text itself.
      Assert.EndsWith(text, error.Message);
    }

    [Fact]
    public void UnknownMonthNameThrows()
    {
      var error = Assert.Throws<DateTimeZoneException>(() => DateUtil.ParseHyphenSeparatedDateString("5-Janvier-2007"));
      Assert.Contains("Janvier", error.Message);
    }
  }
}
