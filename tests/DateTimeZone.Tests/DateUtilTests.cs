/*
 * Checks the DateUtil helpers with xUnit facts and theories, usually once with a plain DateTime
 * and again, where an overload exists, with a CET LocalDateTime. Two private helpers build CET
 * values on a whole hour and turn zoned results into text that carries the zone name and a "
 * (DST)" marker, so one string checks zone, date, time and daylight-saving state together. The
 * expected values cluster around the 2007 CET changes on March 25 and October 28, ISO weeks that
 * cross a year end, and invalid input that must throw.
 */
using System;
using System.Globalization;
using Xunit;

namespace DateTimeZone.Tests
{
  public class DateUtilTests
  {
    /// <summary>
    /// Uses the invariant culture so the expected strings hold on any machine; as the expected
    /// values show, a zoned result prints as zone name, date and time, plus " (DST)" in summer
    /// time.
    /// </summary>
    private static string Text(LocalDateTime time)
    {
      return time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Minutes and seconds are always zero and the hour defaults to midnight, so any nonzero hour
    /// in a result comes from the method under test keeping the time of day.
    /// </summary>
    private static LocalDateTime Cet(int year, int month, int day, int hour = 0)
    {
      return new LocalDateTime(year, month, day, hour, 0, 0, TimeZones.CET);
    }

    [Fact]
    public void NamesAndNumbersOfMonthsAndWeekdays()
    {
      // Month numbers are 1-based: 1 names January, and index 11 of the three-letter upper-case
      // list is DEC.
      Assert.Equal("January", DateUtil.GetMonthName(1));
      Assert.Equal(3, DateUtil.GetMonthNumber(GalvavikMonths.March));
      Assert.Equal(12, DateUtil.GetMonthNumber("December"));
      Assert.Equal(12, DateUtil.Get3LetterUpperCaseMonthNames().Count);
      Assert.Equal("DEC", DateUtil.Get3LetterUpperCaseMonthNames()[11]);
      // GetGalvavikWeekDay and GetDayOfWeek convert between GalvavikWeek and System.DayOfWeek;
      // GetDayOfWeek also takes the English day name.
      Assert.Equal(GalvavikWeek.Sunday, DateUtil.GetGalvavikWeekDay(DayOfWeek.Sunday));
      Assert.Equal(DayOfWeek.Monday, DateUtil.GetDayOfWeek(GalvavikWeek.Monday));
      Assert.Equal(DayOfWeek.Sunday, DateUtil.GetDayOfWeek("Sunday"));
      // DayInWeek numbers Monday 1 through Saturday 6, and the next test pins Sunday at 0 for both
      // enums, so it follows DayOfWeek numbering rather than ISO's 7.
      Assert.Equal(6, DateUtil.DayInWeek(GalvavikWeek.Saturday));
      Assert.Equal(1, DateUtil.DayInWeek(DayOfWeek.Monday));
      // DaysToNext counts forward to the next occurrence: Wednesday to Friday is 2, Wednesday to
      // Monday wraps round the week to 5, and the same day gives a full 7, never 0.
      Assert.Equal(2, DateUtil.DaysToNext(GalvavikWeek.Wednesday, GalvavikWeek.Friday));
      Assert.Equal(5, DateUtil.DaysToNext(GalvavikWeek.Wednesday, GalvavikWeek.Monday));
      Assert.Equal(7, DateUtil.DaysToNext(GalvavikWeek.Monday, GalvavikWeek.Monday));
      // DaysToPrevious counts backward the same way: Monday back to Friday is 3, and the same day
      // again is 7.
      Assert.Equal(1, DateUtil.DaysToPrevious(GalvavikWeek.Friday, GalvavikWeek.Thursday));
      Assert.Equal(3, DateUtil.DaysToPrevious(GalvavikWeek.Monday, GalvavikWeek.Friday));
      Assert.Equal(7, DateUtil.DaysToPrevious(GalvavikWeek.Monday, GalvavikWeek.Monday));
      // Ties the constants together: the days from the first weekend day to the start of the ISO
      // week must equal the length of the weekend.
      Assert.Equal(TimeConstants.DAYS_IN_WEEK_END,
                   DateUtil.DaysToNext(TimeConstants.FIRST_DAY_IN_WEEK_END, TimeConstants.START_OF_ISO_WEEK));
    }

    [Fact]
    public void SundayIsDayZeroAndEndsTheWeekend()
    {
      Assert.Equal(0, DateUtil.DayInWeek(GalvavikWeek.Sunday));
      Assert.Equal(0, DateUtil.DayInWeek(DayOfWeek.Sunday));
      Assert.Equal(GalvavikWeek.Sunday, TimeConstants.LAST_DAY_IN_WEEK_END);
    }

    [Fact]
    public void NameAndWeekdayErrors()
    {
      // Month 13 raises ArgumentException, while the name and weekday lookups below raise
      // DateTimeZoneException.
      Assert.Throws<ArgumentException>(() => DateUtil.GetMonthName(13));
      // Name lookups are case-sensitive: lower-case "january" and "sunday" are refused.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetMonthNumber("january"));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetDayOfWeek("sunday"));
      // Values cast from outside the usual range, DayOfWeek 9 and GalvavikWeek 0, are refused
      // rather than mapped.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetGalvavikWeekDay((DayOfWeek)9));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetDayOfWeek((GalvavikWeek)0));
    }

    /// <summary>
    /// Tests the first and last month of each quarter, so an off-by-one at any border fails a row:
    /// month 3 is still quarter 1 and month 4 opens quarter 2.
    /// </summary>
    [Theory]
    [InlineData(1, 1)]
    [InlineData(3, 1)]
    [InlineData(4, 2)]
    [InlineData(6, 2)]
    [InlineData(7, 3)]
    [InlineData(9, 3)]
    [InlineData(10, 4)]
    [InlineData(12, 4)]
    public void QuarterBordersFallOnTheRightMonths(int month, int quarter)
    {
      Assert.Equal(quarter, DateUtil.GetQuarter(month));
      Assert.Equal(quarter, DateUtil.GetQuarter(new DateTime(2007, month, 1)));
      Assert.Equal(quarter, DateUtil.GetQuarter(Cet(2007, month, 1)));
      // The start month is (quarter - 1) * 3 + 1; quarter 3 gives 7, July.
      Assert.Equal((quarter - 1) * 3 + 1, DateUtil.GetStartMonthForQuarter(quarter));
    }

    [Fact]
    public void QuarterErrors()
    {
      // Month 13 and quarter 5 lie outside the year and must throw.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetQuarter(13));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetStartMonthForQuarter(5));
    }

    [Fact]
    public void QuartersSeasonsAndHalfYears()
    {
      DateTime may = new DateTime(2007, 5, 20, 13, 0, 0);
      // The summer season runs from April 1 through September 30 inclusive; March 31 and October 1
      // both fall outside it.
      Assert.True(DateUtil.IsSummerSeason(new DateTime(2007, 4, 1)));
      Assert.True(DateUtil.IsSummerSeason(new DateTime(2007, 9, 30)));
      Assert.False(DateUtil.IsSummerSeason(new DateTime(2007, 3, 31)));
      Assert.False(DateUtil.IsSummerSeason(new DateTime(2007, 10, 1)));

      Assert.Equal(new DateTime(2007, 4, 1), DateUtil.GetStartOfQuarter(may));
      // The zoned start of quarter stays in CET at midnight on April 1, which is already summer
      // time, so the text carries (DST).
      Assert.Equal("CET 2007-04-01 00:00 (DST)", Text(DateUtil.GetStartOfQuarter(Cet(2007, 5, 20, 13))));
      // A February date belongs to the winter season that began the previous October, so the start
      // falls in 2006.
      Assert.Equal(new DateTime(2006, 10, 1), DateUtil.GetStartOfSeason(new DateTime(2007, 2, 10)));
      Assert.Equal(new DateTime(2007, 4, 1), DateUtil.GetStartOfSeason(may));
      Assert.Equal(new DateTime(2007, 10, 1), DateUtil.GetStartOfSeason(new DateTime(2007, 11, 10)));
      Assert.Equal(new DateTime(2007, 7, 1), DateUtil.GetStartOfHalfYear(new DateTime(2007, 8, 5)));
      // January 1 is winter time, so the marker drops even though May 20 was in summer time.
      Assert.Equal("CET 2007-01-01 00:00", Text(DateUtil.GetStartOfHalfYear(Cet(2007, 5, 20))));
      // The quarter after the one holding November starts in the next year.
      Assert.Equal(new DateTime(2008, 1, 1), DateUtil.GetStartOfNextQuarter(new DateTime(2007, 11, 30)));
      Assert.Equal("CET 2008-01-01 00:00", Text(DateUtil.GetStartOfNextQuarter(Cet(2007, 11, 30))));
      Assert.Equal(new DateTime(2007, 10, 1), DateUtil.GetStartOfNextSeason(may));
      Assert.Equal(new DateTime(2007, 4, 1), DateUtil.GetStartOfNextSeason(new DateTime(2007, 2, 10)));
    }

    /// <summary>
    /// Each row fixes what startPeriod does to Sunday May 20, 2007 13:00: -1 gives the start of the
    /// previous period, 0 the current one, 1 the next, and 2 gives midnight of May 20 for every
    /// kind of period. For weeks, 0 is Monday May 14 and -1 and 1 are the Mondays a week either
    /// side; for seasons, -1 reaches back to the winter season of October 2006.
    /// </summary>
    [Theory]
    [InlineData(-1, "2007-01-01", "2006-10-01", "2006-07-01", "2007-04-01", "2006-01-01", "2007-05-07")]
    [InlineData(0, "2007-04-01", "2007-04-01", "2007-01-01", "2007-05-01", "2007-01-01", "2007-05-14")]
    [InlineData(1, "2007-07-01", "2007-10-01", "2007-07-01", "2007-06-01", "2008-01-01", "2007-05-21")]
    [InlineData(2, "2007-05-20", "2007-05-20", "2007-05-20", "2007-05-20", "2007-05-20", "2007-05-20")]
    public void StartPeriodShiftsOrKeepsThePeriod(int startPeriod, string quarter, string season, string halfYear,
                                                  string month, string year, string week)
    {
      DateTime date = new DateTime(2007, 5, 20, 13, 0, 0);
      Func<string, DateTime> day = text => DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);
      Assert.Equal(day(quarter), DateUtil.GetStartOfQuarter(startPeriod, date));
      // The zoned overloads must give the same wall-clock value as the DateTime ones once
      // GetDateTime drops the zone.
      Assert.Equal(day(quarter), DateUtil.GetStartOfQuarter(startPeriod, new LocalDateTime(date, TimeZones.CET)).GetDateTime());
      Assert.Equal(day(season), DateUtil.GetStartOfSeason(startPeriod, date));
      Assert.Equal(day(halfYear), DateUtil.GetStartOfHalfYear(startPeriod, date));
      Assert.Equal(day(halfYear), DateUtil.GetStartOfHalfYear(startPeriod, new LocalDateTime(date, TimeZones.CET)).GetDateTime());
      Assert.Equal(day(month), DateUtil.GetStartOfMonth(startPeriod, date));
      Assert.Equal(day(month), DateUtil.GetStartOfMonth(startPeriod, new LocalDateTime(date, TimeZones.CET)).GetDateTime());
      Assert.Equal(day(year), DateUtil.GetStartOfYear(startPeriod, date));
      Assert.Equal(day(year), DateUtil.GetStartOfYear(startPeriod, new LocalDateTime(date, TimeZones.CET)).GetDateTime());
      Assert.Equal(day(week), DateUtil.GetStartOfWeek(startPeriod, date));
      Assert.Equal(day(week), DateUtil.GetStartOfWeek(startPeriod, new LocalDateTime(date, TimeZones.CET)).GetDateTime());
    }

    [Fact]
    public void IsoWeeksAndWeekends()
    {
      // ISO weeks belong to the year holding their Thursday: Monday Dec 29, 2003 and Monday Dec
      // 31, 2007 are week 1 of the following year, and Sunday Jan 2, 2005 is still week 53 of
      // 2004.
      Assert.Equal(1, DateUtil.GetWeek(new DateTime(2003, 12, 29)));
      Assert.Equal(1, DateUtil.GetWeek(new DateTime(2007, 12, 31)));
      Assert.Equal(53, DateUtil.GetWeek(new DateTime(2005, 1, 2)));
      Assert.Equal(10, DateUtil.GetWeek(Cet(2007, 3, 8)));
      // GetMondayInWeek(week, year) reverses that: week 1 of 2004 starts in 2003, and 2004 has a
      // week 53 starting Dec 27.
      Assert.Equal(new DateTime(2003, 12, 29), DateUtil.GetMondayInWeek(1, 2004));
      Assert.Equal(new DateTime(2004, 12, 27), DateUtil.GetMondayInWeek(53, 2004));
      Assert.Equal("CET 2007-03-05 00:00", Text(DateUtil.GetMondayInWeek(10, 2007, TimeZones.CET)));
      // The single-date form moves back to Monday but keeps the time of day: Sunday March 11 15:00
      // gives Monday March 5 15:00, so Sunday closes the week.
      Assert.Equal(new DateTime(2007, 3, 5, 15, 0, 0), DateUtil.GetMondayInWeek(new DateTime(2007, 3, 11, 15, 0, 0)));
      Assert.Equal("CET 2007-03-05 15:00", Text(DateUtil.GetMondayInWeek(Cet(2007, 3, 8, 15))));
      // January 1, 1999 was a Friday, so that year's first ISO week starts Monday January 4.
      Assert.Equal(new DateTime(1999, 1, 4), DateUtil.GetStartOfFirstWeekInYear(1999));
      Assert.Equal("CET 2003-12-29 00:00", Text(DateUtil.GetStartOfFirstWeekInYear(2004, TimeZones.CET)));
      Assert.Equal(new DateTime(2007, 3, 12), DateUtil.GetStartOfNextWeek(new DateTime(2007, 3, 5, 10, 0, 0)));
      Assert.Equal("CET 2007-03-12 00:00", Text(DateUtil.GetStartOfNextWeek(Cet(2007, 3, 11, 10))));
      // GetStartOfWeekEnd gives Saturday midnight of the same week both from a Wednesday and from
      // the Sunday after it; a Sunday does not jump ahead to the next Saturday.
      Assert.Equal(new DateTime(2007, 3, 10), DateUtil.GetStartOfWeekEnd(new DateTime(2007, 3, 7, 10, 0, 0)));
      Assert.Equal(new DateTime(2007, 3, 10), DateUtil.GetStartOfWeekEnd(new DateTime(2007, 3, 11)));
      Assert.Equal("CET 2007-03-10 00:00", Text(DateUtil.GetStartOfWeekEnd(Cet(2007, 3, 10, 10))));
      Assert.True(DateUtil.IsWeekend(Cet(2007, 3, 10)));
      Assert.True(DateUtil.IsWeekend(Cet(2007, 3, 11)));
      Assert.False(DateUtil.IsWeekend(Cet(2007, 3, 9)));
    }

    [Fact]
    public void WeekThatTheYearDoesNotHaveThrows()
    {
      // 2007 has only 52 ISO weeks, so week 53 throws, as does week 0.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetMondayInWeek(53, 2007));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetMondayInWeek(0, 2007));
    }

    [Fact]
    public void DayMonthAndYearStarts()
    {
      Assert.Equal("CET 2007-03-01 00:00", Text(DateUtil.GetStartOfMonth(Cet(2007, 3, 31, 15))));
      // The start of the next day is at midnight; the zoned form lands on March 25 00:00, before
      // that night's gap, so no DST marker.
      Assert.Equal(new DateTime(2007, 3, 25), DateUtil.StartOfNextDay(new DateTime(2007, 3, 24, 15, 0, 0)));
      Assert.Equal("CET 2007-03-25 00:00", Text(DateUtil.StartOfNextDay(Cet(2007, 3, 24, 15))));
      // The end of the day is its last millisecond, 23:59:59.999, and the zoned form keeps the
      // same wall-clock value.
      Assert.Equal(new DateTime(2007, 3, 24, 23, 59, 59, 999), DateUtil.EndOfDay(new DateTime(2007, 3, 24, 10, 0, 0)));
      Assert.Equal(new DateTime(2007, 3, 24, 23, 59, 59, 999), DateUtil.EndOfDay(Cet(2007, 3, 24, 10)).GetDateTime());
      // The middle of the month is the 15th at midnight, February included.
      Assert.Equal(new DateTime(2007, 2, 15), DateUtil.GetMiddleOfMonth(new DateTime(2007, 2, 3, 10, 0, 0)));
      Assert.Equal("CET 2007-02-15 00:00", Text(DateUtil.GetMiddleOfMonth(Cet(2007, 2, 3, 10))));
    }

    [Fact]
    public void Workdays()
    {
      // Friday March 9, 2007 moves past the weekend to Monday the 12th, while Thursday simply
      // moves to Friday.
      Assert.Equal(new DateTime(2007, 3, 12), DateUtil.IncreaseWorkDayByOne(new DateTime(2007, 3, 9)));
      Assert.Equal(new DateTime(2007, 3, 9), DateUtil.IncreaseWorkDayByOne(new DateTime(2007, 3, 8)));
      Assert.Equal("CET 2007-03-12 00:00", Text(DateUtil.IncreaseWorkDayByOne(Cet(2007, 3, 9))));
      // Backwards, both Monday and Sunday give the Friday before, and Thursday gives Wednesday.
      Assert.Equal(new DateTime(2007, 3, 9), DateUtil.DecreaseWorkDayByOne(new DateTime(2007, 3, 12)));
      Assert.Equal(new DateTime(2007, 3, 9), DateUtil.DecreaseWorkDayByOne(new DateTime(2007, 3, 11)));
      Assert.Equal(new DateTime(2007, 3, 7), DateUtil.DecreaseWorkDayByOne(new DateTime(2007, 3, 8)));
      Assert.Equal("CET 2007-03-09 00:00", Text(DateUtil.DecreaseWorkDayByOne(Cet(2007, 3, 12))));
      // With 0, a Saturday moves forward to Monday; with 1, Thursday 14:00 moves to Friday at
      // midnight, so the time of day is dropped.
      Assert.Equal(new DateTime(2007, 3, 12), DateUtil.FindFirstValidWeekDay(0, new DateTime(2007, 3, 10)));
      Assert.Equal(new DateTime(2007, 3, 9), DateUtil.FindFirstValidWeekDay(1, new DateTime(2007, 3, 8, 14, 0, 0)));
      Assert.Equal("CET 2007-03-12 00:00", Text(DateUtil.FindFirstValidWeekDay(1, Cet(2007, 3, 9))));
    }

    [Fact]
    public void WeekdayOccurrencesAndDstDays()
    {
      // March 2007 starts on a Thursday, so its Sundays are the 4th, 11th, 18th and 25th: the
      // second is 11 and the last 25.
      Assert.Equal(11, DateUtil.FindDayInMonth(2007, 3, DayOfWeek.Sunday, 2));
      Assert.Equal(11, DateUtil.FindDayInMonth(2007, 3, DayOfWeek.Sunday, DayOccurrenceInMonth.Second));
      Assert.Equal(25, DateUtil.FindDayInMonth(2007, 3, DayOfWeek.Sunday, DayOccurrenceInMonth.Last));
      // February 2007 ends on Wednesday the 28th, so the last Wednesday is the month's last day.
      Assert.Equal(28, DateUtil.FindLastOccurrenceOfDayInMonth(2007, 2, DayOfWeek.Wednesday));
      Assert.Equal(new DateTime(2007, 3, 25), DateUtil.GetLastSundayInMarch(2007));
      Assert.Equal(new DateTime(2007, 10, 28), DateUtil.GetLastSundayInOctober(2007));
      // The DateTime form returns the next last Sunday of March or October: from January it is
      // March 25, from noon on March 25 it moves on to October 28, and from November it reaches
      // March 30, 2008.
      Assert.Equal(new DateTime(2007, 3, 25), DateUtil.GetNextNon24HourDay(new DateTime(2007, 1, 15)));
      Assert.Equal(new DateTime(2007, 10, 28), DateUtil.GetNextNon24HourDay(new DateTime(2007, 3, 25, 12, 0, 0)));
      Assert.Equal(new DateTime(2008, 3, 30), DateUtil.GetNextNon24HourDay(new DateTime(2007, 11, 1)));

      LocalDateTime result;
      // The out form returns the change instant as CET wall-clock time, 03:00 on October 28, and
      // for UTC, which has no summer time, returns false with a null result.
      Assert.True(DateUtil.GetNextNon24HourDay(Cet(2007, 7, 1), out result));
      Assert.Equal(new DateTime(2007, 10, 28, 3, 0, 0), result.GetDateTime());
      Assert.False(DateUtil.GetNextNon24HourDay(new LocalDateTime(2007, 7, 1, TimeZones.UTC), out result));
      Assert.True(result.IsNull);
      Assert.Throws<DateTimeZoneException>(() => DateUtil.FindLastOccurrenceOfDayInMonth(2007, 13, DayOfWeek.Sunday));
    }

    [Fact]
    public void NextNon24HourDayIsTheNextDstBorder()
    {
      LocalDateTime result;
      DateUtil.GetNextNon24HourDay(Cet(2007, 1, 15), out result);
      // A spring change yields 02:00, the start of the skipped hour, where the autumn change above
      // yields 03:00; from a Sydney date in November the next change is the end of southern summer
      // time on April 6, 2008 at 03:00.
      Assert.Equal(new DateTime(2007, 3, 25, 2, 0, 0), result.GetDateTime());
      DateUtil.GetNextNon24HourDay(Cet(2007, 11, 15), out result);
      Assert.Equal(new DateTime(2008, 3, 30, 2, 0, 0), result.GetDateTime());
      DateUtil.GetNextNon24HourDay(new LocalDateTime(2007, 11, 15, TimeZones.Australia__Sydney), out result);
      Assert.Equal(new DateTime(2008, 4, 6, 3, 0, 0), result.GetDateTime());
    }

    /// <summary>
    /// Occurrence depends only on the day number in bands of seven: 1 to 7 is First, 8 to 14
    /// Second, 15 to 21 Third, 22 to 28 Fourth, and 29 on is Last.
    /// </summary>
    [Theory]
    [InlineData(1, DayOccurrenceInMonth.First)]
    [InlineData(7, DayOccurrenceInMonth.First)]
    [InlineData(8, DayOccurrenceInMonth.Second)]
    [InlineData(15, DayOccurrenceInMonth.Third)]
    [InlineData(28, DayOccurrenceInMonth.Fourth)]
    [InlineData(29, DayOccurrenceInMonth.Last)]
    [InlineData(31, DayOccurrenceInMonth.Last)]
    public void DayOccurrenceBands(int day, DayOccurrenceInMonth occurrence)
    {
      Assert.Equal(occurrence, DateUtil.FindDayOccurrenceInMonth(2007, 3, day));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(32)]
    public void DayOccurrenceOutsideTheMonthThrows(int day)
    {
      // Day 0 and day 32 lie outside March and must throw.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.FindDayOccurrenceInMonth(2007, 3, day));
    }

    [Fact]
    public void LengthsAndUnits()
    {
      // GetHours counts elapsed hours, so the spring day in CET has 23 and the autumn day 25,
      // against 24 on an ordinary day.
      Assert.Equal(23, DateUtil.GetHours(Cet(2007, 3, 25), Cet(2007, 3, 26)));
      Assert.Equal(25, DateUtil.GetHours(Cet(2007, 10, 28), Cet(2007, 10, 29)));
      Assert.Equal(24, DateUtil.GetHours(Cet(2007, 10, 29), Cet(2007, 10, 30)));
      Assert.Equal(23, DateUtil.GetHoursInLocalTimeZonePeriod(Cet(2007, 3, 25), Cet(2007, 3, 26)));
      // A part hour is counted as a whole one: one minute gives 1 hour and 01:30 gives 2.
      Assert.Equal(1, DateUtil.GetHours(new UtcDateTime(2007, 1, 1), new UtcDateTime(2007, 1, 1, 0, 1, 0)));
      Assert.Equal(2, DateUtil.GetHoursInLocalTimeZonePeriod(new DateTime(2007, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                                                             new DateTime(2007, 1, 1, 1, 30, 0, DateTimeKind.Utc)));
      // March 1 00:00 to March 3 23:00 counts 2 days, so the part day at the end is not counted; a
      // CET start with a UTC end throws NotImplementedException.
      Assert.Equal(2, DateUtil.GetNumberOfDaysInPeriod(Cet(2007, 3, 1), Cet(2007, 3, 3, 23)));
      Assert.Throws<NotImplementedException>(() => DateUtil.GetNumberOfDaysInPeriod(Cet(2007, 3, 1), new LocalDateTime(2007, 3, 3, TimeZones.UTC)));
      // The later date comes first. Only the month fields count: February 1 minus January 31 is 1
      // month though a day apart, and March 2008 minus January 15, 2007 is 12 + 2 = 14.
      Assert.Equal(1, DateUtil.GetNumberOfMonthsBetweenDates(new DateTime(2007, 2, 1), new DateTime(2007, 1, 31)));
      Assert.Equal(14, DateUtil.GetNumberOfMonthsBetweenDates(new DateTime(2008, 3, 1), new DateTime(2007, 1, 15)));
      Assert.Equal(2, DateUtil.GetNumberOfMonthsBetweenDates(Cet(2007, 3, 15, 12), Cet(2007, 1, 15, 12)));
      // Years compare only the year field: January 1, 2008 minus December 31, 2007 is 1.
      Assert.Equal(1, DateUtil.GetNumberOfYearsBetweenDates(new DateTime(2008, 1, 1), new DateTime(2007, 12, 31)));
      Assert.Equal(1, DateUtil.GetNumberOfYearsBetweenDates(Cet(2008, 6, 1), Cet(2007, 6, 1)));

      // DayFraction holds a day count as a double: 1.5 days is 1 day 12 hours, and 0.25 is 6
      // hours.
      Assert.Equal(new TimeSpan(1, 12, 0, 0), new DayFraction(1.5).GetTimeSpan());
      Assert.Equal(TimeSpan.FromHours(6), new DayFraction(0.25).GetTimeSpan());
      Assert.Equal(1.5, (new DayFraction(1) + 0.5).Days);
      Assert.True(new DayFraction(0.5) < new DayFraction(0.75));

      int hours, minutes, seconds, milliseconds;
      // 1.265625 hours is 1 hour, then 0.265625 × 60 = 15.9375 minutes, 0.9375 × 60 = 56.25
      // seconds and 0.25 × 1000 = 250 ms; the value is exact in binary, so no rounding creeps in.
      DateUtil.GetMinutesSecondsMillisecsFromDoubleHours(1.265625, out hours, out minutes, out seconds, out milliseconds);
      Assert.Equal(new[] { 1, 15, 56, 250 }, new[] { hours, minutes, seconds, milliseconds });
      // The minutes part is 0.75 × 60 = 45, and the whole hours, 2, come back through the out
      // parameter.
      Assert.Equal(45.0, DateUtil.GetMinutesFromHours(2.75, out hours));
      Assert.Equal(2, hours);
    }

    [Fact]
    public void MonthsAndYearsBetweenDatesInTheWrongOrderThrow()
    {
      // Passing the earlier date first throws for months and for years.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetNumberOfMonthsBetweenDates(new DateTime(2007, 1, 1), new DateTime(2007, 2, 1)));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetNumberOfMonthsBetweenDates(Cet(2007, 1, 1), Cet(2007, 2, 1)));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetNumberOfYearsBetweenDates(new DateTime(2006, 1, 1), new DateTime(2007, 1, 1)));
    }

    /// <summary>
    /// Calendar units map to whole days in the expected values: a quarter to 90, a season to 181
    /// and a year to 365.
    /// </summary>
    [Theory]
    [InlineData(TimeUnits.Milliseconds, 500, 0.5)]
    [InlineData(TimeUnits.Seconds, 90, 90)]
    [InlineData(TimeUnits.Minutes, 1.5, 90)]
    [InlineData(TimeUnits.Hours, 1.5, 5400)]
    [InlineData(TimeUnits.Days, 1.5, 129600)]
    [InlineData(TimeUnits.Week, 2, 1209600)]
    [InlineData(TimeUnits.Month, 1.5, 31 * 86400)]
    [InlineData(TimeUnits.Quarter, 1, 90 * 86400)]
    [InlineData(TimeUnits.Season, 1, 181 * 86400)]
    [InlineData(TimeUnits.Year, 1, 365 * 86400)]
    public void TimeSpanOfEachUnit(TimeUnits unit, double value, double totalSeconds)
    {
      Assert.Equal(totalSeconds, DateUtil.GetTimeSpan(unit, value).TotalSeconds);
    }

    /// <summary>
    /// The minutes become a quarter-hour fraction added to the hour: 7 minutes adds nothing, 8 adds
    /// 0.25 and 52 a full hour. They are added even for a negative hour, so -3 with 30 gives -2.5.
    /// </summary>
    [Theory]
    [InlineData(5, 0, 5.0)]
    [InlineData(5, 7, 5.0)]
    [InlineData(5, 8, 5.25)]
    [InlineData(5, 30, 5.5)]
    [InlineData(5, 45, 5.75)]
    [InlineData(5, 52, 6.0)]
    [InlineData(-3, 30, -2.5)]
    public void UtcOffsetsRoundToQuarterHours(int hours, int minutes, double offset)
    {
      Assert.Equal(offset, DateUtil.ConvertUtcTimeOffsetToDouble(hours, minutes));
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(61)]
    public void UtcOffsetMinutesOutOfRangeThrow(int minutes)
    {
      // -1 and 61 lie outside the accepted minute range and throw.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.ConvertUtcTimeOffsetToDouble(1, minutes));
    }

    [Fact]
    public void Periods()
    {
      DateTime day1 = new DateTime(2007, 1, 1), day2 = new DateTime(2007, 1, 2), day3 = new DateTime(2007, 1, 3), day4 = new DateTime(2007, 1, 4);
      // The third value is tested against the first two, and a value equal to the end counts as
      // inside.
      Assert.True(DateUtil.IsBetween(day1, day3, day3));
      Assert.False(DateUtil.IsBetween(day1, day2, day3));
      // Zoned values compare as instants: 23:00 UTC on December 31 is midnight CET on January 1,
      // the start of the period, and it counts as inside.
      Assert.True(DateUtil.IsBetween(Cet(2007, 1, 1), Cet(2007, 1, 2), new LocalDateTime(2006, 12, 31, 23, 0, 0, TimeZones.UTC)));
      Assert.True(DateUtil.ArePeriodsOverlapping(day1, day3, day2, day4));
      // Periods that only touch at day 2 do not overlap.
      Assert.False(DateUtil.ArePeriodsOverlapping(day1, day2, day2, day3));
      Assert.True(DateUtil.ArePeriodsOverlapping(Cet(2007, 1, 1), Cet(2007, 1, 3), Cet(2007, 1, 2), Cet(2007, 1, 4)));
      Assert.False(DateUtil.ArePeriodsOverlapping(new UtcDateTime(2007, 1, 1), new UtcDateTime(2007, 1, 2),
                                                  new UtcDateTime(2007, 1, 2), new UtcDateTime(2007, 1, 3)));
      // The factor is the share of the first period covered by the second: 00:00-10:00 against
      // 05:00-20:00 shares 5 of 10 hours, 0.5, and a first period wholly inside the second gives
      // 1.0.
      Assert.Equal(0.5, DateUtil.GetPeriodOverlappingFactor(new UtcDateTime(2007, 1, 1), new UtcDateTime(2007, 1, 1, 10, 0, 0),
                                                            new UtcDateTime(2007, 1, 1, 5, 0, 0), new UtcDateTime(2007, 1, 1, 20, 0, 0)));
      Assert.Equal(1.0, DateUtil.GetPeriodOverlappingFactor(new UtcDateTime(2007, 1, 1, 6, 0, 0), new UtcDateTime(2007, 1, 1, 10, 0, 0),
                                                            new UtcDateTime(2007, 1, 1, 5, 0, 0), new UtcDateTime(2007, 1, 1, 20, 0, 0)));
      Assert.Equal(day1, DateUtil.Min(day1, day2));
      Assert.Equal(day2, DateUtil.Max(day1, day2));
      Assert.Equal("UTC 2007-01-01 00:00", Text(DateUtil.Min(new UtcDateTime(2007, 1, 1), new UtcDateTime(2007, 1, 2)).AsLocalDateTime()));
      Assert.Equal("UTC 2007-01-02 00:00", Text(DateUtil.Max(new UtcDateTime(2007, 1, 1), new UtcDateTime(2007, 1, 2)).AsLocalDateTime()));
      // Min and Max compare instants and return the winning value in its own zone: CET midnight is
      // 23:00 UTC, earlier than UTC midnight yet later than 22:00 UTC.
      Assert.Equal("CET 2007-01-01 00:00", Text(DateUtil.Min(Cet(2007, 1, 1), new LocalDateTime(2007, 1, 1, TimeZones.UTC))));
      Assert.Equal("CET 2007-01-01 00:00", Text(DateUtil.Max(Cet(2007, 1, 1), new LocalDateTime(2006, 12, 31, 22, 0, 0, TimeZones.UTC))));
      Assert.Equal(day2, DateUtil.DateTimeAverage(day1, day3));
      // In summer CET 00:00 and 02:00 on July 1 are 22:00 and 00:00 UTC, so the midpoint is 23:00
      // UTC on June 30.
      Assert.Equal("UTC 2007-06-30 23:00", Text(DateUtil.DateTimeAverage(Cet(2007, 7, 1), Cet(2007, 7, 1, 2), TimeZones.UTC)));
    }

    [Fact]
    public void AverageIsGivenInTheResultZone()
    {
      // The same midpoint shown in CET reads 01:00 in summer time.
      Assert.Equal("CET 2007-07-01 01:00 (DST)", Text(DateUtil.DateTimeAverage(Cet(2007, 7, 1), Cet(2007, 7, 1, 2), TimeZones.CET)));
    }

    [Fact]
    public void AddsSpansByUnit()
    {
      LocalDateTime beforeGap = new LocalDateTime(2007, 3, 25, 1, 30, 0, TimeZones.CET);
      // Hour steps add elapsed time, so 01:30 plus 2 hours skips the missing hour and shows 04:30;
      // day, month and year steps keep the 01:30 wall clock, and only the marker follows the date,
      // as March 25, 2008 is still winter time.
      Assert.Equal("CET 2007-03-25 04:30 (DST)", Text(DateUtil.AddAgnosticTimeSpanToLocalDateTime(beforeGap, DateTimePropertyType.Hour, 2)));
      Assert.Equal("CET 2007-03-26 01:30 (DST)", Text(DateUtil.AddAgnosticTimeSpanToLocalDateTime(beforeGap, DateTimePropertyType.Day, 1)));
      Assert.Equal("CET 2007-04-25 01:30 (DST)", Text(DateUtil.AddAgnosticTimeSpanToLocalDateTime(beforeGap, DateTimePropertyType.Month, 1)));
      Assert.Equal("CET 2008-03-25 01:30", Text(DateUtil.AddAgnosticTimeSpanToLocalDateTime(beforeGap, DateTimePropertyType.Year, 1)));
      // Minute steps are refused here.
      Assert.Throws<DateTimeZoneException>(() => DateUtil.AddAgnosticTimeSpanToLocalDateTime(beforeGap, DateTimePropertyType.Minute, 1));

      // Both go through UTC and come back in the machine's zone.
      DateTime utc = new DateTime(2007, 3, 24, 12, 0, 0, DateTimeKind.Utc);
      // Building the expected values with the framework's own conversion keeps the test
      // independent of the machine's zone.
      Assert.Equal(utc.AddHours(2).ToLocalTime(), DateUtil.AddHoursToDateTime(utc, 2));
      Assert.Equal(utc.AddDays(1).ToLocalTime(), DateUtil.AddDaysToDateTime(utc, 1));
    }

    /// <summary>
    /// The rows include an early Easter, March 23, 2008, and a late one, April 24, 2011; the zoned
    /// form must give the same calendar day.
    /// </summary>
    [Theory]
    [InlineData(2007, 4, 8)]
    [InlineData(2008, 3, 23)]
    [InlineData(2011, 4, 24)]
    [InlineData(2019, 4, 21)]
    public void EasterSunday(int year, int month, int day)
    {
      Assert.Equal(new DateTime(year, month, day), DateUtil.GetEasterSunday(year));
      Assert.Equal(new DateTime(year, month, day), DateUtil.GetEasterSunday(year, TimeZones.CET).GetDateTime());
    }

    [Fact]
    public void TradingCalendars()
    {
      // With the earlier date first the count is 0 rather than an exception, and a 12-hour gap
      // with the later date first yields 1/730 rather than 0.
      Assert.Equal(0, DateUtil.GetNumberOfCoalMonthsBetweenDates(Cet(2007, 1, 27), Cet(2007, 4, 28)));
      Assert.Equal(1d / 730, DateUtil.GetNumberOfCoalMonthsBetweenDates(Cet(2007, 1, 27, 12), Cet(2007, 1, 27)));
      // Block month 1 starts in week 1, month 4 in week 14 and month 12 in week 48; month 13
      // throws.
      Assert.Equal(1, DateUtil.GetBlockMonthWeekStart(1));
      Assert.Equal(14, DateUtil.GetBlockMonthWeekStart(4));
      Assert.Equal(48, DateUtil.GetBlockMonthWeekStart(12));
      Assert.Throws<DateTimeZoneException>(() => DateUtil.GetBlockMonthWeekStart(13));
      // Monday April 2, 2007 is in block month 4, while Friday March 30 is still in 3.
      Assert.Equal(4, DateUtil.GetBlockMonthNumber(new DateTime(2007, 4, 2)));
      Assert.Equal(3, DateUtil.GetBlockMonthNumber(new DateTime(2007, 3, 30)));
      Assert.Equal(2007, DateUtil.GetBlockYear(new DateTime(2007, 6, 1)));
    }

    [Fact]
    public void BlockMonthsAndYearsAtYearEnds()
    {
      // Block months and years follow ISO weeks across year ends: Dec 29, 2003 is block month 1 of
      // 2004, and Jan 2, 2005 is block month 12 of 2004.
      Assert.Equal(1, DateUtil.GetBlockMonthNumber(new DateTime(2003, 12, 29)));
      Assert.Equal(12, DateUtil.GetBlockMonthNumber(new DateTime(2005, 1, 2)));
      Assert.Equal(2004, DateUtil.GetBlockYear(new DateTime(2003, 12, 29)));
      Assert.Equal(2004, DateUtil.GetBlockYear(new DateTime(2005, 1, 2)));
    }

    [Fact]
    public void CoalMonthsAreCountedInTheZoneOfTheDates()
    {
      // Saturday January 27 to Saturday April 28 gives exactly 3, and one week more, to May 5,
      // adds a quarter; the values are compared to nine decimal places.
      Assert.Equal(3.0, DateUtil.GetNumberOfCoalMonthsBetweenDates(Cet(2007, 4, 28), Cet(2007, 1, 27)), 9);
      Assert.Equal(3.25, DateUtil.GetNumberOfCoalMonthsBetweenDates(Cet(2007, 5, 5), Cet(2007, 1, 27)), 9);
    }
  }
}
