using System;
using System.Collections.Generic;
using System.Globalization;

namespace DateTimeZone
{
  /// <summary></summary>
  [Serializable]
  public static class DateUtil
  {
    /// <summary></summary>
    public const string UNKNOWN_SYSTEM_DAY_OF_WEEK = "Unknown System.DayOfWeek provided to method GetGalvavikWeekDay: [{0}]";

    /// <summary></summary>
    public static string GetMonthName(int month)
    {
      if (month <= 0 ||
        month > TimeConstants.MONTHS_IN_YEAR)
      {
        throw new ArgumentException("Month number out of range, must be between 1 and 12. Current value is: " + month);
      }
      // MONTH_NAMES is indexed from 0, so month 1 reads element 0.
      return TimeConstants.MONTH_NAMES[month - 1];
    }

    /// <summary>
    ///   Will return an <see cref="IList{String}" /> of 12 <see cref="String" /> each representing a month name in upper
    ///   case and shortened to 3 letters.
    /// </summary>
    /// <returns>The 3 letter upper case month names.</returns>
    public static IList<string> Get3LetterUpperCaseMonthNames()
    {
      // Returns the shared constant list itself, so callers see the same instance on every call.
      return TimeConstants.MONTH_SHORT_NAMES;
    }

    /// <summary>
    ///   <para>Converts a <see cref="GalvavikMonths" /> enumeration value into its according numeric month value.</para>
    /// </summary>
    /// <param name="month">The month as GalvavikMonths enumeration demanded.</param>
    /// <returns>The number corresponding to the month given.</returns>
    public static int GetMonthNumber(GalvavikMonths month)
    {
      // Assumes GalvavikMonths counts from 0 for January, so the enum's first value maps to month
      // 1.
      return (int) month + 1;
    }

    /// <summary>
    ///   <para>Get's the month number for month defined as <see cref="string" />.</para>
    /// </summary>
    /// <param name="month">The name of the month as <see cref="string" />.</param>
    /// <returns>An <see cref="int" />, this corresponds with the <see cref="System.DateTime" /> and <see cref="LocalDateTime" /> month.</returns>
    public static int GetMonthNumber(string month)
    {
      var months = new List<string>(TimeConstants.MONTH_NAMES);
      // The match is exact and case-sensitive against MONTH_NAMES; IndexOf gives -1 when nothing
      // matches.
      var index = months.IndexOf(month);
      if (index >= 0 && index < TimeConstants.MONTHS_IN_YEAR)
      {
        return index + 1;
      }
      throw new DateTimeZoneException("Unrecognizeable month, could not match month: " + month);
    }

    /// <summary>
    ///   <para>
    ///     Returns the number of the quarter to which the given date corresponds, for example January the 1. 2007 will
    ///     return 1.
    ///   </para>
    /// </summary>
    /// <param name="date"><see cref="LocalDateTime" /> to determine the quarter number of.</param>
    /// <returns>
    ///   An <see cref="int" /> corresponding with the quarter of <see cref="LocalDateTime.Month" />.
    /// </returns>
    public static int GetQuarter(LocalDateTime date)
    {
      return GetQuarter(date.Month);
    }

    /// <summary>
    ///   <para>
    ///     Returns the number of the quarter to which the given date corresponds, for example January the 1. 2007 will
    ///     return 1.
    ///   </para>
    /// </summary>
    /// <param name="date"><see cref="DateTime" /> to determine the quarter number of.</param>
    /// <returns>
    ///   An <see cref="int" /> corresponding with the quarter of <see cref="System.DateTime.Month" />.
    /// </returns>
    public static int GetQuarter(DateTime date)
    {
      return GetQuarter(date.Month);
    }

    /// <summary>
    ///   <para>
    ///     Returns the number of the quarter to which the given date corresponds, for example January the 1. 2007 will
    ///     return 1.
    ///   </para>
    /// </summary>
    /// <param name="month"><see cref="int" /> to determine which quarter belongs.</param>
    /// <returns>An <see cref="int" /> corresponding with the month.</returns>
    public static int GetQuarter(int month)
    {
      // Quarters come from month/4 against fixed limits: month 3 gives 0.75 (Q1), 4 gives 1.0
      // (Q2), 6 gives 1.5 (Q2), 7 gives 1.75 (Q3), 9 gives 2.25 (Q3), 10 gives 2.5 (Q4) and 12
      // gives 3.0 (Q4). Changing a limit moves a whole month to another quarter.
      double d = (month/4d);
      // Zero and negative months also fall under this first limit, so they return 1 and do not
      // throw.
      if (d <= 0.75) return 1;
      if (d <= 1.5) return 2;
      if (d <= 2.25) return 3;
      if (d <= 3) return 4;
      // Only months above 12 get here, since 13/4 = 3.25 is past the last limit.
      throw new DateTimeZoneException("Illegal divident excpetion for months and quartals.");
    }

    /// <summary>
    ///   <para>
    ///     Returns the beginn month to which the given quarter corresponds, for example quarter 3. 2007 will return 7.
    ///   </para>
    /// </summary>
    /// <param name="quarter"><see cref="int" /> to represent which quarter belongs.</param>
    /// <returns>An <see cref="int" /> corresponding with the month.</returns>
    public static int GetStartMonthForQuarter(int quarter)
    {
      if (quarter == 1) return 1;
      if (quarter == 2) return 4;
      if (quarter == 3) return 7;
      if (quarter == 4) return 10;

      throw new DateTimeZoneException("Quarter def is out of range: " + quarter);
    }

    /// <summary>
    ///   <para>Returns true if the given date <see cref="DateTime" /> belongs to the summer season otherwise false.</para>
    /// </summary>
    /// <param name="date">The date <see cref="DateTime" /> to test.</param>
    /// <returns>True if the date belongs to the summer season.</returns>
    public static bool IsSummerSeason(DateTime date)
    {
      switch (date.Month)
      {
        case 4:
        case 5:
        case 6:
        case 7:
        case 8:
        case 9:
          return true;
      }
      return false;
    }

    /// <summary>
    ///   <para>
    ///     Returns the number of the week that this date corresponds with. For Example
    ///     the 1.1.2007 will return 1 as it is in week one.
    ///   </para>
    /// </summary>
    /// <param name="date">
    ///   The <see cref="LocalDateTime" /> to get the week number for.
    ///   <para>
    ///     For the Gregorian Calendar it matches ISO 8601 that is used by .Net's <see cref="CultureInfo" />
    ///     implementation.
    ///   </para>
    /// </param>
    /// <returns>An <see cref="int" />, which is the week number of the given date.</returns>
    public static int GetWeek(LocalDateTime date)
    {
      return GetWeek(date.GetDateTime());
    }

    /// <summary>
    ///   <para>
    ///     Returns the number of the week that this date corresponds with. For Example
    ///     the 1.1.2007 will return 1 as it is in week one.
    ///   </para>
    /// </summary>
    /// <param name="date">
    ///   The <see cref="DateTime" /> to get the week number for.
    ///   <para>
    ///     For the Gregorian Calendar it matches ISO 8601 that is used by .Net's <see cref="CultureInfo" />
    ///     implementation.
    ///   </para>
    /// </param>
    /// <returns>An <see cref="int" />, which is the week number of the given date.</returns>
    public static int GetWeek(DateTime date)
    {
      // For January of the next year get the start of first week for the next year and compare it
      DateTime nextYear = GetStartOfFirstWeekInYear(date.Year + 1);
      // In late December a date can already belong to week 1 of the next year. For example
      // 29.12.2003 is the first Monday of the 2004 week-year, so it returns 1 rather than a week
      // number of 2003.
      if (nextYear <= date)
        return 1;

        // Find the Calendar Instance since that class provides us with the method GetWeeOfYear
      CalendarWeekRule weekRule = CalendarWeekRule.FirstFourDayWeek;

      var gc = new GregorianCalendar();

      // FirstFourDayWeek with Monday as first day matches the rule used by
      // GetStartOfFirstWeekInYear. The two must agree or the check above and this result will
      // conflict.
      return gc.GetWeekOfYear(date, weekRule, DayOfWeek.Monday);
    }

    /// <summary>
    ///   <para>Get the first Monday for a give week number in the year indicated.</para>
    /// </summary>
    /// <param name="weekNumber">Chosen week by GALVAVIK it's internal week number rule.</param>
    /// <param name="year">Chosen year.</param>
    /// <param name="timeZone"><see cref="TimeZone" /> used by the <see cref="LocalDateTime" /> to be returned.</param>
    /// <returns>
    ///   The <see cref="LocalDateTime" /> that is the first Monday for the week for the given year, in LocalTime with
    ///   time to 00:00:00 0m.sec. The resulting date and time will be Monday at 00:00:00 00msec.
    /// </returns>
    public static LocalDateTime GetMondayInWeek(int weekNumber, int year, TimeZone timeZone)
    {
      DateTime mondayInWeek = GetMondayInWeek(weekNumber, year);

      return new LocalDateTime(mondayInWeek, timeZone);
    }

    /// <summary>
    ///   <para>Get the first Monday for a give week number in the year indicated.</para>
    /// </summary>
    /// <param name="weekNumber">Chosen week by GALVAVIK it's internal week number rule.</param>
    /// <param name="year">Chosen year.</param>
    /// <returns>
    ///   The <see cref="DateTime" /> that is the first Monday of the week for the given year, in LocalTime with time to
    ///   00:00:00 0m.sec. The resulting date and time will be Monday at 00:00:00 00msec.
    /// </returns>
    public static DateTime GetMondayInWeek(int weekNumber, int year)
    {
      DateTime newDate = GetStartOfFirstWeekInYear(year);
      // Week n starts (n - 1) * 7 days after the first Monday, so week 10 is 63 days after it.
      DateTime returnValue = newDate.AddDays((weekNumber - 1)*TimeConstants.DAYS_IN_WEEK);

      // The round trip through GetWeek rejects week numbers the year does not have, such as 53 in
      // a 52-week year, and also 0 or negative numbers.
      if (GetWeek(returnValue) == weekNumber)
      {
        return returnValue;
      }
      throw new DateTimeZoneException("There is no week " + weekNumber + " in year " + year);
    }

    /// <summary>
    ///   <para>Get's the first first day of the week for the week in which the specified date falls.</para>
    /// </summary>
    public static LocalDateTime GetMondayInWeek(LocalDateTime day)
    {
      return new LocalDateTime(GetMondayInWeek(day.GetDateTime()), day.TimeZone);
    }

    /// <summary>
    ///   <para>Get's the first first day of the week for the week in which the specified date falls.</para>
    /// </summary>
    public static DateTime GetMondayInWeek(DateTime day)
    {
      // Walks back at most six days. The time of day is kept, unlike GetStartOfWeek, which drops
      // it.
      while (day.DayOfWeek != DayOfWeek.Monday)
      {
        day = day.AddDays(-1);
      }

      return day;
    }

    /// <summary>
    ///   <para>
    ///     Returns the first day of the first week in the year. The returned day is always a Monday. A few examples
    ///     below:
    ///   </para>
    ///   <para>1.1.1997 -&gt; 30.12.1996, 1.1.1998 -&gt; 29.12.1997, 1.1.1999 -&gt; 04.01.1999, 1.1.2000 -&gt; 03.01.2000</para>
    ///   <para>1.1.2001 -&gt; 01.01.2001, 1.1.2002 -&gt; 31.12.2001 |1.1.2003 -&gt; 30.12.2002, 1.1.2004 -&gt; 29.12.2003.</para>
    /// </summary>
    /// <param name="year">Year to get first day of first week from.</param>
    /// <param name="timeZone">The <see cref="TimeZone" /> to create the <see cref="LocalDateTime" /> with.</param>
    /// <returns>The start of the first week in year.</returns>
    public static LocalDateTime GetStartOfFirstWeekInYear(int year, TimeZone timeZone)
    {
      DateTime startDateTime = GetStartOfFirstWeekInYear(year);

      return new LocalDateTime(startDateTime, timeZone);
    }

    /// <summary>
    ///   <para>
    ///     Returns the first day of the first week in the year. The returned day is always a Monday. A few examples
    ///     below:
    ///   </para>
    ///   <para>1.1.1997 -&gt; 30.12.1996, 1.1.1998 -&gt; 29.12.1997, 1.1.1999 -&gt; 04.01.1999, 1.1.2000 -&gt; 03.01.2000</para>
    ///   <para>1.1.2001 -&gt; 01.01.2001, 1.1.2002 -&gt; 31.12.2001 |1.1.2003 -&gt; 30.12.2002, 1.1.2004 -&gt; 29.12.2003.</para>
    /// </summary>
    /// <param name="year">Year to get first day of first week from.</param>
    /// <returns>The start of the first week in year.</returns>
    public static DateTime GetStartOfFirstWeekInYear(int year)
    {
      // Week 1 is the week that holds the first Thursday. A year starting on Monday to Thursday
      // pulls its Monday back into December; one starting on Friday to Sunday pushes it forward
      // into January.
      var newDate = new DateTime(year, 1, 1);

      if (newDate.DayOfWeek == DayOfWeek.Friday)
      {
        newDate = newDate.AddDays(3);
      }
      else if (newDate.DayOfWeek == DayOfWeek.Saturday)
      {
        newDate = newDate.AddDays(2);
      }
      else if (newDate.DayOfWeek == DayOfWeek.Sunday)
      {
        newDate = newDate.AddDays(1);
      }
      else
      {
        // DayOfWeek runs Sunday=0 to Saturday=6, so Monday to Thursday step back (value - 1) days.
        // For example 1.1.2004 is a Thursday (4), so it steps back 3 days to 29.12.2003.
        newDate = newDate.AddDays(-((int) newDate.DayOfWeek - 1));
      }

      return newDate;
    }

    /// <summary>
    ///   <para>
    ///     Return's the number of hours between two <see cref="DateTime" /> instances, both converted to universal time
    ///     before the difference is taken.
    ///   </para>
    /// </summary>
    /// <param name="from">The first date to get it's period from the second to.</param>
    /// <param name="next">The second date to close the period.</param>
    /// <returns>The number of hours from <paramref name="from" /> to <paramref name="next" />.</returns>
    public static int GetHoursInLocalTimeZonePeriod(DateTime from, DateTime next)
    {
      // Both values go through ToUniversalTime, so DateTime values of Kind Local or Unspecified
      // are read in the machine's zone. Ceiling rounds part hours up: 90 minutes gives 2, while
      // -90 minutes gives -1.
      return (int) Math.Ceiling(next.ToUniversalTime().Subtract(from.ToUniversalTime()).TotalHours);
    }

    /// <summary>
    ///   <para>
    ///     An alias for the static method <see cref="DateUtil.GetHours(LocalDateTime,LocalDateTime)" />. Return's the
    ///     number of hours between two LocalDateTime (DateTime) instances also takes into consideration if there are DST
    ///     differences between the two values.
    ///   </para>
    ///   <para>
    ///     This value behaves differently depending on if the time zone is in the spring or fall. Use it the opposite way
    ///     GetHourseInLocalTimeZonPeriod will return a different number back.
    ///   </para>
    /// </summary>
    /// <param name="from">The first date to get it's period from the second to.</param>
    /// <param name="next">The second date to close the period.</param>
    /// <returns>
    ///   The number of hours from
    ///   <param name="from" />
    ///   to
    ///   <param name="next" />
    ///   .
    /// </returns>
    public static int GetHoursInLocalTimeZonePeriod(LocalDateTime from, LocalDateTime next)
    {
      return GetHours(from, next);
    }

    /// <summary>
    ///   <para>An alias for the static method <see cref="DateUtil.GetHours" />.</para>
    ///   <para>
    ///     Return's the number of hours between two LocalDateTime (DateTime) instances also takes into consideration if
    ///     there are DST
    ///     differences between the two values.
    ///   </para>
    ///   <para>
    ///     This value behaves differently depending on if the time zone is in the spring or fall. Use it the opposite way
    ///     GetHourseInLocalTimeZonPeriod will return a different number back.
    ///   </para>
    /// </summary>
    /// <param name="from">The first date to get it's period from the second to.</param>
    /// <param name="next">The second date to close the period.</param>
    /// <returns>
    ///   The number of hours from
    ///   <param name="from" />
    ///   to
    ///   <param name="next" />
    ///   .
    /// </returns>
    public static int GetHours(LocalDateTime from, LocalDateTime next)
    {
      DateTime utcNextDateTime = next.ConvertToUTC().GetDateTime();
      // Both ends are moved to UTC first, so a DST change between them shows up in the count; a
      // spring-forward night yields 23 hours per day, a fall-back night 25.
      return (int) Math.Ceiling(utcNextDateTime.Subtract(from.ConvertToUTC().GetDateTime()).TotalHours);
    }

    /// <summary>
    ///   <para>
    ///     An alias for the static method <see cref="DateUtil.GetHours" />. Return's the number of hours between two
    ///     <see
    ///       cref="UtcDateTime" />
    ///     value instances, which includes days.
    ///   </para>
    /// </summary>
    /// <param name="from">The first date to get it's period from the second to.</param>
    /// <param name="next">The second date to close the period.</param>
    /// <returns>
    ///   The number of hours from
    ///   <param name="from" />
    ///   to
    ///   <param name="next" />
    ///   .
    /// </returns>
    public static int GetHours(UtcDateTime from, UtcDateTime next)
    {
      // Ceiling rounds any part hour up, so one minute already counts as one hour.
      return (int) Math.Ceiling(next.GetDateTime().Subtract(from.GetDateTime()).TotalHours);
    }

    /// <summary>
    ///   <para>Returns the number of days in the period between a and b</para>
    /// </summary>
    /// <param name="from"><see cref="LocalDateTime" /> representing the period start.</param>
    /// <param name="next"><see cref="LocalDateTime" /> representing the period end.</param>
    /// <returns>An <see cref="int" /> representing the number of days between from and to inclusive.</returns>
    public static int GetNumberOfDaysInPeriod(LocalDateTime from, LocalDateTime next)
    {
      // Both dates must share one time zone, because the difference below is taken on the local
      // wall-clock values with no UTC step.
      if (from.TimeZone != next.TimeZone)
        throw new NotImplementedException(
          "GetNumberOfDaysInPeriod() does not support input dates with different time zones yet.");

      DateTime nextDate = next.GetDateTime();
      DateTime fromDate = from.GetDateTime();

      var fromToTimeSpan = nextDate.Subtract(fromDate);
      // The cast truncates, so 1 day and 23 hours counts as 1 day and a negative span rounds
      // toward zero.
      double days = fromToTimeSpan.TotalDays;

      // for this calculation to work it needs to be in TimeZone.UTC since we cannot currently
      // create DateTime from CompleteTimeZoneDefinition I simply cast
      return (int) days;
    }

    /// <summary>
    ///   <para>Returns the earlier of two dates.</para>
    /// </summary>
    /// <param name="date1"></param>
    /// <param name="date2"></param>
    /// <returns></returns>
    public static LocalDateTime Min(LocalDateTime date1, LocalDateTime date2)
    {
      if (date1 < date2)
      {
        return date1;
      }
      return date2;
    }

    /// <summary>
    ///   <para>Returns the earlier of two dates.</para>
    /// </summary>
    /// <param name="date1"></param>
    /// <param name="date2"></param>
    /// <returns></returns>
    public static DateTime Min(DateTime date1, DateTime date2)
    {
      if (date1 < date2)
      {
        return date1;
      }
      return date2;
    }

    /// <summary>
    ///   <para>Returns the later of two dates.</para>
    /// </summary>
    /// <param name="date1"></param>
    /// <param name="date2"></param>
    /// <returns></returns>
    public static LocalDateTime Max(LocalDateTime date1, LocalDateTime date2)
    {
      if (date1 > date2)
      {
        return date1;
      }
      return date2;
    }

    /// <summary>
    ///   <para>Returns the later of two dates.</para>
    /// </summary>
    /// <param name="date1"></param>
    /// <param name="date2"></param>
    /// <returns></returns>
    public static DateTime Max(DateTime date1, DateTime date2)
    {
      if (date1 > date2)
      {
        return date1;
      }
      return date2;
    }

    /// <summary>
    ///   <para>
    ///     Returns the next date <see cref="LocalDateTime" /> where the date must not have a 24 hour range. This could
    ///     also be changed to be <i>The next month in a time zone where does not have the same range and if DST is used.</i>
    ///   </para>
    /// </summary>
    /// <param name="date"><see cref="LocalDateTime" /> to get the next date which where the range is not 24 hours.</param>
    /// <param name="result"><see cref="LocalDateTime" /> where the date has not a regular 24 hour range.</param>
    /// <returns>Will return true if such a date could be detected otherwise false.</returns>
    public static bool GetNextNon24HourDay(LocalDateTime date, out LocalDateTime result)
    {
      TimeZone timeZone = date.TimeZone;
      bool hasDST = timeZone.HasDST;

      if (hasDST)
      {
        // The next border after the date: the end while in DST, else the start. A border that
        // already passed this year is taken from the next year.
        if (date.IsDST)
        {
          DateTime summerEnd = timeZone.GetDSTEnd(date.Year);
          if (date.GetDateTime() < summerEnd)
          {
            result = new LocalDateTime(summerEnd, date.TimeZone);
          }
          else
          {
            result = new LocalDateTime(timeZone.GetDSTEnd(date.Year + 1), date.TimeZone);
          }
        }
        else
        {
          DateTime summerStart = timeZone.GetDSTStart(date.Year);
          if (date.GetDateTime() < summerStart)
          {
            result = new LocalDateTime(summerStart, date.TimeZone);
          }
          else
          {
            result = new LocalDateTime(timeZone.GetDSTStart(date.Year + 1), date.TimeZone);
          }
        }
      }
      else
      {
        result = LocalDateTime.Null;
      }

      return hasDST;
    }

    /// <summary>
    ///   <para>
    ///     Returns the next date <see cref="DateTime" /> where the date must not have a 24 hour range. This could also be
    ///     changed to be <i>The next month in a time zone where does not have the same range and if DST is used.</i>
    ///   </para>
    /// </summary>
    /// <param name="date"><see cref="DateTime" /> to get the next date which where the range is not 24 hours.</param>
    /// <returns>Will return <see cref="DateTime" /> where the date has not a regular 24 hour range.</returns>
    public static DateTime GetNextNon24HourDay(DateTime date)
    {
      // Uses the fixed last-Sunday-in-March and last-Sunday-in-October dates with no time zone.
      // The comparison is against midnight of that Sunday, so any time later on that day moves on
      // to the next change date.
      if (date.Month < 3 ||
        ((date.Month == 3
        && date < GetLastSundayInMarch(date.Year))))
      {
        return GetLastSundayInMarch(date.Year);
      }

      if (date.Month < 10 ||
        ((date.Month == 10
        && date < GetLastSundayInOctober(date.Year))))
      {
        return GetLastSundayInOctober(date.Year);
      }

      // Past the October change, the next change is March of the following year.
      return GetLastSundayInMarch(date.Year + 1);
    }

    /// <summary>
    ///   <para>
    ///     Will get the last sunday in October ofr DST switching of a provided year.
    ///   </para>
    /// </summary>
    /// <param name="year">The year to get the last sunday in October for.</param>
    /// <returns>
    ///   A <see cref="DateTime" /> value with the last sunday in October in the year provided.
    /// </returns>
    public static DateTime GetLastSundayInOctober(int year)
    {
      // Start at 31 October and walk back; at most six steps are needed.
      DateTime date = new DateTime(year, 10, 31);

      while (date.DayOfWeek != DayOfWeek.Sunday)
      {
        date = date.AddDays(-1);
      }
      return date;
    }

    /// <summary>
    ///   <para>
    ///     Will get the last sunday in March for DST switching of a provided year.
    ///   </para>
    /// </summary>
    /// <param name="year">The year to get the last sunday in March for.</param>
    /// <returns>
    ///   A <see cref="DateTime" /> value with the last sunday in March in the year given.
    /// </returns>
    public static DateTime GetLastSundayInMarch(int year)
    {
      // Start at 31 March and walk back; at most six steps are needed.
      DateTime date = new DateTime(year, 3, 31);

      while (date.DayOfWeek != DayOfWeek.Sunday)
      {
        date = date.AddDays(-1);
      }
      return date;
    }

    /// <summary>
    ///   <para>Indicates whether the actualDate is of one the dates <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="from">The starting <see cref="LocalDateTime" />.</param>
    /// <param name="to">The <see cref="LocalDateTime" /> which is the end range</param>
    /// <param name="actualDate">The <see cref="LocalDateTime" /> which is the date to test.</param>
    /// <returns>true if the given actualDate is between from and to otherwise false.</returns>
    public static bool IsBetween(LocalDateTime from, LocalDateTime to, LocalDateTime actualDate)
    {
      // Both ends are inclusive.
      return (actualDate >= from) &&
        actualDate <= to;
    }

    /// <summary>
    ///   <para>Indicates whether the actualDate is of one the dates <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="from">The starting <see cref="DateTime" />.</param>
    /// <param name="to">The <see cref="DateTime" /> which is the end range</param>
    /// <param name="actualDate">The <see cref="DateTime" /> which is the date to test.</param>
    /// <returns>true if the given actualDate is between from and to otherwise false.</returns>
    public static bool IsBetween(DateTime from, DateTime to, DateTime actualDate)
    {
      // Both ends are inclusive, and DateTime comparison uses ticks only, ignoring Kind.
      return 
        (actualDate >= from) &&
        actualDate <= to;
    }

    /// <summary>
    ///   <para>
    ///     Will determine whether the two provided periods overlap by intersect from start to end of each period. If
    ///     neither of the two <see cref="UtcDateTime" /> instances provided have the same range false is returned.
    ///   </para>
    ///   <para>The valies are normalized with <see cref="UtcDateTime.AsLocalDateTime" /> before comparison.</para>
    /// </summary>
    /// <param name="period1Start">
    ///   The <see cref="UtcDateTime" /> representing the first period inclusively, start from
    ///   which overlapping is compared.
    /// </param>
    /// <param name="period1End">
    ///   The <see cref="UtcDateTime" /> representing the first period inclusively, stop to
    ///   which overlapping is compared.
    /// </param>
    /// <param name="period2Start">
    ///   The <see cref="UtcDateTime" /> representing the second period inclusively, start to compare from
    /// </param>
    /// <param name="period2End">
    ///   The <see cref="UtcDateTime" /> representing the second period inclusively, stop to compare from.
    /// </param>
    /// <returns>True is returned if the the test found overlapping otherwise false.</returns>
    public static bool ArePeriodsOverlapping(UtcDateTime period1Start,
      UtcDateTime period1End,
      UtcDateTime period2Start,
      UtcDateTime period2End)
    {
      // The UTC values are turned into local values first, then compared with the half-open rule
      // of the LocalDateTime overload.
      return ArePeriodsOverlapping(period1Start.AsLocalDateTime(), period1End.AsLocalDateTime(),
        period2Start.AsLocalDateTime(), period2End.AsLocalDateTime());
    }

    /// <summary>
    ///   <para>
    ///     Will determine whether the two provided periods overlap by intersect from start to end of each period. If
    ///     neither of the two <see cref="LocalDateTime" /> instances provided have the same range false is returned.
    ///   </para>
    /// </summary>
    /// <param name="period1Start">
    ///   The <see cref="LocalDateTime" /> representing the first period inclusively, start
    ///   from which overlapping is compared.
    /// </param>
    /// <param name="period1End">
    ///   The <see cref="LocalDateTime" /> representing the first period inclusively, stop
    ///   to which overlapping is compared.
    /// </param>
    /// <param name="period2Start">
    ///   The <see cref="LocalDateTime" /> representing the second period inclusively, start to compare
    ///   from
    /// </param>
    /// <param name="period2End">
    ///   The <see cref="LocalDateTime" /> representing the second period inclusively, stop to compare
    ///   from.
    /// </param>
    /// <returns>True is returned if the the test found overlapping otherwise false.</returns>
    public static bool ArePeriodsOverlapping(LocalDateTime period1Start,
      LocalDateTime period1End,
      LocalDateTime period2Start,
      LocalDateTime period2End)
    {
      // Each start is inclusive and each end exclusive, so periods that only touch (one ends
      // exactly when the other starts) do not overlap. Periods with equal starts count as
      // overlapping when that start lies before the other's end.
      bool start = (period1Start >= period2Start) &&
        period1Start < period2End;
      bool end = (period2Start >= period1Start) &&
        period2Start < period1End;

      return start || end;
    }

    /// <summary>
    ///   <para>
    ///     Will determine whether the two provided periods overlap by intersect from start to end of each period. If
    ///     neither of the two <see cref="DateTime" /> instances provided have the same range false is returned.
    ///   </para>
    /// </summary>
    /// <param name="period1Start">
    ///   The <see cref="DateTime" /> representing the first period inclusively, start from
    ///   which overlapping is compared.
    /// </param>
    /// <param name="period1End">
    ///   The <see cref="DateTime" /> representing the first period inclusively, stop to
    ///   which overlapping is compared.
    /// </param>
    /// <param name="period2Start">
    ///   The <see cref="DateTime" /> representing the second period inclusively, start to compare from
    /// </param>
    /// <param name="period2End">
    ///   The <see cref="DateTime" /> representing the second period inclusively, stop to compare from.
    /// </param>
    /// <returns>True is returned if the the test found overlapping otherwise false.</returns>
    public static bool ArePeriodsOverlapping(DateTime period1Start,
      DateTime period1End,
      DateTime period2Start,
      DateTime period2End)
    {
      // Same half-open test as the LocalDateTime overload: inclusive start, exclusive end.
      bool start = (period1Start >= period2Start) &&
        period1Start < period2End;
      bool end = (period2Start >= period1Start) &&
        period2Start < period1End;

      return start || end;
    }

    /// <summary>
    ///   <para>Returns a new day offset by one from the provided <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="day">Day to determine workday from.</param>
    /// <returns>A <see cref="LocalDateTime" /> with the date one day offset or 3 days if FRI, SAT or SUN.</returns>
    public static LocalDateTime IncreaseWorkDayByOne(LocalDateTime day)
    {
      return new LocalDateTime(IncreaseWorkDayByOne(day.GetDateTime()), day.TimeZone);
    }

    /// <summary>
    ///   <para>Returns a new day offset by one from the provided <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="day">Day to determine workday from.</param>
    /// <returns>A <see cref="DateTime" /> with the date one day offset or 3 days if FRI, SAT or SUN.</returns>
    public static DateTime IncreaseWorkDayByOne(DateTime day)
    {
      DayOfWeek dayOfTheWeek = day.DayOfWeek;

      if (DayOfWeek.Friday == dayOfTheWeek)
      {
        return day.AddDays(3);
      }
      if (DayOfWeek.Saturday == dayOfTheWeek)
      {
        return day.AddDays(3);
      }
      if (DayOfWeek.Sunday == dayOfTheWeek)
      {
        return day.AddDays(2);
      }

      // Monday to Thursday just move to the next day.
      return day.AddDays(1);
    }

    /// <summary>
    ///   <para>Returns a new day offset by minus one from the provided <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="day">Day to determine work back from.</param>
    /// <returns>A <see cref="LocalDateTime" /> with the date minus one day or minus 3 days if SUN or MON.</returns>
    public static LocalDateTime DecreaseWorkDayByOne(LocalDateTime day)
    {
      return new LocalDateTime(DecreaseWorkDayByOne(day.GetDateTime()), day.TimeZone);
    }

    /// <summary>
    ///   <para>Returns a new day offset by minus one from the provided <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="day">Day to determine work back from.</param>
    /// <returns>A <see cref="DateTime" /> with the date minus one day or minus 3 days if SUN or MON.</returns>
    public static DateTime DecreaseWorkDayByOne(DateTime day)
    {
      switch (day.DayOfWeek)
      {
        case DayOfWeek.Sunday:
          // Sunday steps back to Friday and Monday steps back to the previous Friday. Saturday
          // takes the default branch and also lands on Friday.
          return day.AddDays(-2);
        case DayOfWeek.Monday:
          return day.AddDays(-3);
        default:
          return day.AddDays(-1);
      }
    }

    /// <summary>
    ///   <para>Returns a new <see cref="TimeSpan"/> with the values provided by the TimeUnit demanded.</para>
    /// </summary>
    /// <returns>A <see cref="TimeSpan"/> where the value is set with accordance to the <see cref="TimeUnits"/>.</returns>
    public static TimeSpan GetTimeSpan(TimeUnits timeUnit, double value)
    {
      // Milliseconds
      DateTime dateTime = TimeConstants.MIN_DATE;

      if ((TimeUnits.Milliseconds == timeUnit))
      {
        dateTime = dateTime.AddMilliseconds(value);
      }
        // Seconds
      else if ((TimeUnits.Seconds == timeUnit))
      {
        dateTime = dateTime.AddSeconds(value);
      }
        // Minutes
      else if ((TimeUnits.Minutes == timeUnit))
      {
        dateTime = dateTime.AddMinutes(value);
      }
        // Hours
      else if ((TimeUnits.Hours == timeUnit))
      {
        dateTime = dateTime.AddHours(value);
      }
        // Days
      else if ((TimeUnits.Days == timeUnit))
      {
        dateTime = dateTime.AddDays(value);
      }
        // Weeks
      else if ((TimeUnits.Week == timeUnit))
      {
        dateTime = dateTime.AddDays(value*TimeConstants.DAYS_IN_WEEK);
      }
        // Months
      else if ((TimeUnits.Month == timeUnit))
      {
        // Month-based units take an int, so fractions are truncated: 1.5 months adds one month and
        // 0.5 quarter adds one month ((int)1.5).
        dateTime = dateTime.AddMonths((int) value);
      }
        // Quarters
      else if ((TimeUnits.Quarter == timeUnit))
      {
        dateTime = dateTime.AddMonths((int) (3*value));
      }
        // Half years; a year is devided into twelve months hence devding by two is same as 6
      else if ((TimeUnits.Season == timeUnit))
      {
        // TimeUnits.Season is treated as six months.
        dateTime = dateTime.AddMonths((int) (TimeConstants.MONTHS_IN_SEASON*value));
      }
        // Year
      else if ((TimeUnits.Year == timeUnit))
      {
        dateTime = dateTime.AddYears((int) value);
      }

      // A unit matched by none of the branches leaves dateTime at MIN_DATE and returns a zero
      // span.
      return dateTime.Subtract(TimeConstants.MIN_DATE);
    }

    /// <summary>
    ///   <para>Returns the day number for a given occurrence in a given month.</para>
    /// </summary>
    /// <param name="year">Year in the specified calendar.</param>
    /// <param name="month">Month in the year in the specified calendar.</param>
    /// <param name="dayOfWeek">Day of the week to return.</param>
    /// <param name="occurrence">Occurence of day x in month.</param>
    /// <returns>The numeric day in month for the given occurance of the y day in the month.</returns>
    public static int FindDayInMonth(int year, int month, DayOfWeek dayOfWeek, DayOccurrenceInMonth occurrence)
    {
      if (occurrence == DayOccurrenceInMonth.Last)
      {
        return FindLastOccurrenceOfDayInMonth(year, month, dayOfWeek);
      }

      // The enum value is used as the occurrence count directly, so First, Second and so on must
      // keep the values 1, 2, and so on.
      return FindDayInMonth(year, month, dayOfWeek, (int) occurrence);
    }

    /// <summary>
    ///   <para>Returns the day number for a given occurance in a given month.</para>
    /// </summary>
    /// <param name="year">Year in the specified calendar.</param>
    /// <param name="month">Month in the year in the specified calendar.</param>
    /// <param name="dayOfWeek">Day of the week to return.</param>
    /// <param name="occurrence">Occurence of day x in month.</param>
    /// <returns>The numeric day in month for the given occurance of the y day in the month.</returns>
    public static int FindDayInMonth(int year, int month, DayOfWeek dayOfWeek, int occurrence)
    {
      DayOfWeek startDayOfWeek = new DateTime(year, month, 1).DayOfWeek;
      // Offset is how many days after the 1st the wanted weekday first falls. For example, a month
      // starting on Wednesday (3) and a wanted Monday (1) gives -2 + 7 = 5, so day 6 is the first
      // Monday and day 13 the second.
      int offset = (int) dayOfWeek - (int) startDayOfWeek;

      if (0 > offset)
        offset += TimeConstants.DAYS_IN_WEEK;

      // This corresponds to the first day in the year that the offset was applied to
      int day = TimeConstants.FIRST_DAY_IN_MONTH;

      // Now add the ofsset and also find how many days to add to get to the next week nr
      day = day + (offset + (occurrence - 1)*TimeConstants.DAYS_IN_WEEK);

      // The day is not checked against the length of the month, so a fifth occurrence can give a
      // number past its last day.
      return day;
    }

    /// <summary>
    ///   <para>Find the last occurrence of a day in a month.</para>
    /// </summary>
    public static int FindLastOccurrenceOfDayInMonth(int year, int month, DayOfWeek dayOfWeek)
    {
      DateTime newDate;

      try
      {
        // Invalid year or month values surface here as DateTimeZoneException, with the original
        // exception kept as inner exception.
        newDate = new DateTime(year, month, 1);
      }
      catch (Exception ex)
      {
        throw new DateTimeZoneException(
          "Arguments year:" + year + ", month:" + month + ", DayOfWeek:" + dayOfWeek +
            " cannot produce a DateTime instance, possibly no Summer/Winter DST change defined. ", ex);
      }
      // The first of the next month minus one day gives the month's last day, whatever its length
      // or leap year.
      newDate = newDate.AddMonths(1);
      newDate = newDate.AddDays(-1);

      DayOfWeek dayOfMonth = newDate.DayOfWeek;

      if (dayOfWeek == dayOfMonth)
        return newDate.Day;

      while (dayOfMonth != dayOfWeek)
      {
        newDate = newDate.AddDays(-1);

        dayOfMonth = newDate.DayOfWeek;
      }

      return newDate.Day;
    }

    /// <summary>
    ///   <para>
    ///     Will return the <see cref="DayOccurrenceInMonth" /> for the provided dayInMonth.
    ///   </para>
    /// </summary>
    /// <param name="year">The year to which the month &amp; day beolong.</param>
    /// <param name="month">The month to which the day belongs.</param>
    /// <param name="dayInMonth">The day number to calculate for.</param>
    /// <returns>The month occurrence for the day provided as a <see cref="DayOccurrenceInMonth" />.</returns>
    public static DayOccurrenceInMonth FindDayOccurrenceInMonth(int year, int month, int dayInMonth)
    {
      // Only the day number decides the band. Year and month are not read, and a day of 31 is
      // accepted even in a 30-day month.
      if (!(dayInMonth > 0))
        throw new DateTimeZoneException("DayInMonth values cannot be negative, legal values range from 1 to 31.");

      if ((dayInMonth > 0) && (dayInMonth <= 7))
        return DayOccurrenceInMonth.First;

      if ((dayInMonth > 7) && (dayInMonth <= 14))
        return DayOccurrenceInMonth.Second;

      if ((dayInMonth > 14) && (dayInMonth <= 21))
        return DayOccurrenceInMonth.Third;

      if ((dayInMonth > 21) && (dayInMonth <= 28))
        return DayOccurrenceInMonth.Fourth;

      // Days 29 to 31 are reported as Last, not as a fifth occurrence.
      if ((dayInMonth > 28) && (dayInMonth <= 31))
        return DayOccurrenceInMonth.Last;

      throw new DateTimeZoneException("DayInMonth values cannot be above 31, legal values range from 1 to 31.");
    }

    /// <summary>
    ///   <para>
    ///     Will return the week day number provided, be it
    ///     <see cref="GalvavikWeek.Sunday"/> will return 0, <see cref="GalvavikWeek.Monday"/> 1, etc, ranging to
    ///     <see cref="GalvavikWeek.Saturday"/> 6.
    ///   </para>
    /// </summary>
    /// <param name="day">
    ///   A <see cref="GalvavikWeek" /> value identifying a day in the week. where
    ///   <see cref="GalvavikWeek.Sunday" /> represents the number 0, while the rest of the days are given an sequential number
    ///   to up to
    ///   <see cref="GalvavikWeek.Saturday" />
    ///   as 6.
    /// </param>
    /// <returns>
    ///   The week day number as an <see cref="int" />.
    /// </returns>
    public static int DayInWeek(GalvavikWeek day)
    {
      // GalvavikWeek numbers Sunday 7, which wraps to 0.
      return (int) day % TimeConstants.DAYS_IN_WEEK;
    }

    /// <summary>
    ///   <para>
    ///     Returns the <see cref="DateUtil.DayInWeek(GalvavikWeek)" /> number corresponding with the given weekday name as a
    ///     <see
    ///       cref="DayOfWeek" />.
    ///   </para>
    /// </summary>
    /// <param name="day">
    ///   A <see cref="DayOfWeek" /> value identifying a day in the week. where
    ///   <see cref="GalvavikWeek.Sunday" /> represents the number 0, while the rest of the days are given an sequential number
    ///   to up to
    ///   <see cref="GalvavikWeek.Saturday" />
    ///   as 6.
    /// </param>
    /// <returns>
    ///   An <see cref="int" />, representing the number corresponding to a day in the week. The range of values
    ///   correspond to the values described in method
    ///   <see cref="DateUtil.DayInWeek(GalvavikWeek)" />.
    /// </returns>
    public static int DayInWeek(DayOfWeek day)
    {
      // Goes through GalvavikWeek so the number follows its values, where Sunday is 0 per
      // DayInWeek.
      return DayInWeek(GetGalvavikWeekDay(day));
    }

    /// <summary>
    ///   <para>Returns the <see cref="GalvavikWeek" /> that corresponds to the given <see cref="DayOfWeek" />.</para>
    /// </summary>
    /// <param name="day">
    ///   The name of the weekday, which corresponds to the provided <see cref="DayOfWeek" />.
    /// </param>
    /// <returns></returns>
    /// <exception cref="DateTimeZoneException">
    ///   If an unknown value is provided for the <see cref="DayOfWeek" />, although such
    ///   circumstances are very unlikely.
    /// </exception>
    public static GalvavikWeek GetGalvavikWeekDay(DayOfWeek day)
    {
      if (day == DayOfWeek.Monday)
        return GalvavikWeek.Monday;
      if (day == DayOfWeek.Tuesday)
        return GalvavikWeek.Tuesday;
      if (day == DayOfWeek.Wednesday)
        return GalvavikWeek.Wednesday;
      if (day == DayOfWeek.Thursday)
        return GalvavikWeek.Thursday;
      if (day == DayOfWeek.Friday)
        return GalvavikWeek.Friday;
      if (day == DayOfWeek.Saturday)
        return GalvavikWeek.Saturday;
      if (day == DayOfWeek.Sunday)
        return GalvavikWeek.Sunday;

      throw new DateTimeZoneException(string.Format(UNKNOWN_SYSTEM_DAY_OF_WEEK, day));
    }

    /// <summary>
    ///   <para>Returns the <see cref="DayOfWeek" /> that corresponds to the given <see cref="GalvavikWeek" />.</para>
    /// </summary>
    /// <param name="day">
    ///   The name of the weekday, which corresponds to the provided <see cref="GalvavikWeek" />.
    /// </param>
    /// <returns>
    ///   A DayOfWeek <see cref="DayOfWeek" />.
    /// </returns>
    /// <exception cref="DateTimeZoneException">
    ///   If an unknown value is provided for the <see cref="GalvavikWeek" />, although such
    ///   circumstances are very unlikely.
    /// </exception>
    public static DayOfWeek GetDayOfWeek(GalvavikWeek day)
    {
      if (day == GalvavikWeek.Monday)
        return DayOfWeek.Monday;
      if (day == GalvavikWeek.Tuesday)
        return DayOfWeek.Tuesday;
      if (day == GalvavikWeek.Wednesday)
        return DayOfWeek.Wednesday;
      if (day == GalvavikWeek.Thursday)
        return DayOfWeek.Thursday;
      if (day == GalvavikWeek.Friday)
        return DayOfWeek.Friday;
      if (day == GalvavikWeek.Saturday)
        return DayOfWeek.Saturday;
      if (day == GalvavikWeek.Sunday)
        return DayOfWeek.Sunday;

      throw new DateTimeZoneException(string.Format(UNKNOWN_SYSTEM_DAY_OF_WEEK, day));
    }

    /// <summary>
    ///   <para>Returns the <see cref="DayOfWeek" /> that corresponds to the given <see cref="string" />.</para>
    /// </summary>
    /// <param name="dayOfWeek">
    ///   The name of the week, which corresponds to the provided <see cref="GalvavikWeek" />.
    /// </param>
    /// <returns>
    ///   A DayOfWeek <see cref="DayOfWeek" />.
    /// </returns>
    /// <exception cref="DateTimeZoneException">
    ///   if the <see cref="string" /> value,
    ///   <br />
    ///   described as the parameter <paramref name="dayOfWeek" />, could not be found.
    /// </exception>
    public static DayOfWeek GetDayOfWeek(string dayOfWeek)
    {
      // The match is exact and case-sensitive. IndexOf gives -1 for no match, which becomes 0 here
      // and falls through to the exception. Index 1 maps to Monday, so WEEK_DAY_NAMES is read as a
      // Monday-first list.
      int index = new List<string>(TimeConstants.WEEK_DAY_NAMES).IndexOf(dayOfWeek) + 1;

      if (index == 1)
        return DayOfWeek.Monday;
      if (index == 2)
        return DayOfWeek.Tuesday;
      if (index == 3)
        return DayOfWeek.Wednesday;
      if (index == 4)
        return DayOfWeek.Thursday;
      if (index == 5)
        return DayOfWeek.Friday;
      if (index == 6)
        return DayOfWeek.Saturday;
      if (index == 7)
        return DayOfWeek.Sunday;

      throw new DateTimeZoneException("Unrecognizable day of week argument, could not be matched to any week day: " +
        dayOfWeek);
    }

    /// <summary>
    ///   <para>
    ///     An <see cref="string" /> value to indicate that an unknown <see cref="GalvavikWeek" /> has been provided. The
    ///     value has two possible replacement indicators <c>{0}</c> and <c>{1}</c>
    ///   </para>
    ///   This is used by the method
    ///   <see cref="DateUtil.DaysToNext(GalvavikWeek, GalvavikWeek)" />
    ///   and
    ///   <see cref="DateUtil.DaysToPrevious(GalvavikWeek, GalvavikWeek)" />
    ///   where <c>{0}</c> is the value used for
    ///   the current day (supplied as the first argument), while <c>{1}</c> is the value used for
    ///   the other day (supplied as the second argument).
    /// </summary>
    public static string UnknownGalvavikWeekDay = "Invalid enum value provided. Current: [{0}] || Next: [{1}]";

    /// <summary>
    ///   <para>
    ///     Will calculate the days from the current <see cref="GalvavikWeek" /> demanded and the <see cref="GalvavikWeek" />
    ///     indicating when the next day is.
    ///   </para>
    /// </summary>
    /// <param name="current">
    ///   A <see cref="GalvavikWeek" /> value containing the information about the CURRENT
    ///   day.
    /// </param>
    /// <param name="next">
    ///   A <see cref="GalvavikWeek" /> value containing the information about the next day.
    /// </param>
    /// <returns>
    ///   An <see cref="int" /> representing the number of days until the next day occurs in the calendar. Example;
    ///   If the current day is WEDNESDAY and we want to know how long
    ///   until next monday arrives then MONDAY is supplied as
    ///   <paramref name="next" />
    ///   , while the CURRENT day is indicated by
    ///   <paramref name="current" />
    ///   , which is a
    ///   <see cref="GalvavikWeek.Wednesday" />
    ///   hence only 5 days are retured.
    ///   <example>
    ///     If you want the number of days until next friday and are currently at wednesday then set the arguments to:
    ///     <br />
    ///     <c>
    ///       DateUtil.DaysToNext(GalvavikWeek.Wednesday, GalvavikWeek.Friday)
    ///     </c>
    ///   </example>
    ///   which returns 2.
    /// </returns>
    public static int DaysToNext(GalvavikWeek current, GalvavikWeek next)
    {
      // Forward distance in days. For example Wednesday (3) to Friday (5) gives 2, and Wednesday
      // to Monday gives 1 - 3 + 7 = 5.
      if (current < next) return ((int) next - (int) current);
      if (current > next)
      {
        return ((int) next - (int) current) + TimeConstants.DAYS_IN_WEEK;
      }
      if (current == next)
      {
        // The same day gives a full week, never 0, so callers always move forward.
        return TimeConstants.DAYS_IN_WEEK;
      }
      throw new DateTimeZoneException(string.Format(UnknownGalvavikWeekDay, current, next));
    }

    /// <summary>
    ///   <para>
    ///     Will calculate the days from the current
    ///     <see cref="GalvavikWeek" />
    ///     demanded and the <see cref="GalvavikWeek" />
    ///     indicating when the previous day was.
    ///   </para>
    /// </summary>
    /// <param name="current">
    ///   A <see cref="GalvavikWeek" /> value containing the information about the
    ///   CURRENT day.
    /// </param>
    /// <param name="previous">
    ///   A <see cref="GalvavikWeek" /> value containing the information about the
    ///   previous day.
    /// </param>
    /// <returns>
    ///   An <see cref="int" /> representing the number of days until the previous day occured in the
    ///   calendar.
    ///   Example: If the current day is FRIDAY and we want to know how long
    ///   since previous thursday occured then THURSDAY is supplied as
    ///   <paramref name="previous" />, while the current day is indicated by <paramref name="current" />,
    ///   which is a
    ///   <see cref="GalvavikWeek.Friday" />
    ///   hence only one day has occured.
    /// </returns>
    public static int DaysToPrevious(GalvavikWeek current, GalvavikWeek previous)
    {
      // Backward distance in days. For example Friday (5) back to Thursday (4) gives 1, and Monday
      // (1) back to Friday (5) gives 7 - 4 = 3. The same day gives 7.
      if (current < previous) return TimeConstants.DAYS_IN_WEEK - ((int) previous - (int) current);
      if (current > previous) return (int) current - (int) previous;
      if (current == previous) return TimeConstants.DAYS_IN_WEEK;

      throw new DateTimeZoneException(string.Format(UnknownGalvavikWeekDay, current, previous));
    }

    /// <summary>
    ///   <para>
    ///     Returns the start of the coming day, indicated by supplying the <see cref="DateTime" /> instance get the date
    ///     value (day in month). Hence if the
    ///     second day of january is supplied then the third is returned, and
    ///     <example>
    ///       (<br />
    ///       <c>
    ///         DateTime value = DateUtil.StartOfNextDay(DateTime.Now);
    ///         <br />
    ///         Console.Out.WriteLine(value);
    ///       </c>
    ///     </example>
    ///   </para>
    /// </summary>
    /// <param name="day">
    ///   A supplied <see cref="DateTime" /> value that indicates which day to
    ///   increase by one.
    /// </param>
    /// <returns>
    ///   A new <see cref="DateTime" /> instance with the date or day in month
    ///   increased by one from the supplied date.
    /// </returns>
    public static LocalDateTime StartOfNextDay(LocalDateTime day)
    {
      // Midnight of the following day in the same zone, whatever the time of day of the input.
      return day.AddDaysToLocalDateTime(1).Date;
    }

    /// <summary>
    ///   <para>
    ///     Returns the start of the coming day, indicated by supplying the <see cref="DateTime" /> instance get the date
    ///     value (day in month). Hence if the
    ///     second day of january is supplied then the third is returned, and
    ///     <example>
    ///       (<br />
    ///       <c>
    ///         DateTime value = DateUtil.StartOfNextDay(DateTime.Now);
    ///         <br />
    ///         Console.Out.WriteLine(value);
    ///       </c>
    ///     </example>
    ///   </para>
    /// </summary>
    /// <param name="day">
    ///   A supplied <see cref="DateTime" /> value that indicates which day to
    ///   increase by one.
    /// </param>
    /// <returns>
    ///   A new <see cref="DateTime" /> instance with the date or day in month
    ///   increased by one from the supplied date.
    /// </returns>
    public static DateTime StartOfNextDay(DateTime day)
    {
      // Time of day is dropped. Kind is kept by AddDays and Date.
      return day.AddDays(1).Date;
    }

    /// <summary>
    ///   <para>
    ///     Will return the date split in the middle of the supplied dates. Hence if two dates are supplied their
    ///     combined average will be the returned date.
    ///   </para>
    ///   The two dates are joined with minutes as lowest value. The resulting joined date is a <see cref="UtcDateTime" />.
    /// </summary>
    /// <param name="date1"><see cref="LocalDateTime" /> containing the first date.</param>
    /// <param name="date2"><see cref="LocalDateTime" /> containing the second date.</param>
    /// <param name="resultTimeZone"><see cref="TimeZone" /> containing the TimeZone the resulting date should be in.</param>
    /// <returns>
    ///   A new <see cref="LocalDateTime" /> with the calculated date from
    ///   <paramref name="date1" />
    ///   and
    ///   <paramref name="date2" /> averaged to be in the exact middle of the two <see cref="LocalDateTime" />'s.
    /// </returns>
    /// <remarks>
    ///   <para>
    ///     Some times when using this method the inside values of the resulting <see cref="LocalDateTime" /> is not completly
    ///     sanitized.
    ///   </para>
    /// </remarks>
    public static LocalDateTime DateTimeAverage(LocalDateTime date1, LocalDateTime date2, TimeZone resultTimeZone)
    {
      // Both inputs go to UTC first, so dates from different zones or sides of a DST change
      // average on real elapsed time.
      var utcDateTime = new UtcDateTime(DateTimeAverage(date1.ConvertToUTC().GetDateTime(), date2.ConvertToUTC().GetDateTime()));

      return utcDateTime.ToLocalDateTime(resultTimeZone);
    }

    /// <summary>
    ///   <para>
    ///     Will return the date split in the middle of the supplied dates. Hence if two dates are supplied their
    ///     combined average will be the returned date.
    ///   </para>
    ///   The two dates are joined with minutes as lowest value. The resulting joined date is a <see cref="UtcDateTime" />.
    /// </summary>
    /// <param name="date1"><see cref="DateTime" /> containing the first date.</param>
    /// <param name="date2"><see cref="DateTime" /> containing the second date.</param>
    /// <returns>
    ///   A new <see cref="DateTime" /> with the calculated date from
    ///   <paramref name="date1" />
    ///   and
    ///   <paramref name="date2" /> averaged to be in the exact middle of the two <see cref="DateTime" />'s.
    /// </returns>
    /// <remarks>
    ///   <para>
    ///     Some times when using this method the inside values of the resulting <see cref="DateTime" /> is not completly
    ///     sanitized.
    ///   </para>
    /// </remarks>
    public static DateTime DateTimeAverage(DateTime date1, DateTime date2)
    {
      DateTime utcDateTime1, utcDateTime2;

      if (date1 > date2)
      {
        utcDateTime1 = date2;
        utcDateTime2 = date1;
      }
      else if (date1 < date2)
      {
        utcDateTime1 = date1;
        utcDateTime2 = date2;
      }
      else
      {
        // Equal inputs come back as-is, keeping their Kind.
        return date1;
      }

      // Averaging goes through OLE Automation dates (days as a double), so the result is only as
      // fine as that format holds. FromOADate returns Kind Unspecified, whatever the inputs were.
      double newDate = (utcDateTime1.ToOADate() + ((utcDateTime2.ToOADate() - utcDateTime1.ToOADate())/2));

      return DateTime.FromOADate(newDate);
    }

    /// <summary>
    ///   <para>Takes the given <see cref="LocalDateTime" /> and sets the end of day in it.</para>
    /// </summary>
    /// <param name="day">The <see cref="LocalDateTime" /> that needs to be set to end of day.</param>
    public static LocalDateTime EndOfDay(LocalDateTime day)
    {
      return new LocalDateTime(EndOfDay(day.GetDateTime()), day.TimeZone);
    }

    /// <summary>
    ///   <para>Takes the given <see cref="DateTime" /> and sets the end of day in it.</para>
    /// </summary>
    /// <param name="day">The <see cref="DateTime" /> that needs to be set to end of day.</param>
    public static DateTime EndOfDay(DateTime day)
    {
      // The end of day is 23:59:59.999. Ticks below one millisecond stay unset and Kind becomes
      // Unspecified.
      return new DateTime(day.Year, day.Month, day.Day, 23, 59, 59, 999);
    }

    /// <summary>
    ///   <para>
    ///     Takes the week that defines the given <see cref="LocalDateTime" /> day value, and returns the date for this
    ///     next weeks first day. Hence the monday in the next week for the current week.
    ///   </para>
    /// </summary>
    /// <param name="date">
    ///   The date from which to determine the next week.
    /// </param>
    /// <returns>
    ///   The next week's date, m.m. monday for the next week following after the week returned by <param name="date" />
    /// </returns>
    public static LocalDateTime GetStartOfNextWeek(LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfNextWeek(date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>
    ///     Takes the week that defines the given <see cref="DateTime" /> day value, and returns the date for this
    ///     next weeks first day. Hence the monday in the next week for the current week.
    ///   </para>
    /// </summary>
    /// <param name="date">
    ///   The date from which to determine the next week.
    /// </param>
    /// <returns>
    ///   The next week's date, m.m. monday for the next week following after the week returned by <param name="date" />
    /// </returns>
    public static DateTime GetStartOfNextWeek(DateTime date)
    {
      // A Monday gives 7, so a Monday input moves to the following Monday and never stays on
      // itself. Time of day is dropped.
      int offset = DaysToNext(GetGalvavikWeekDay(date.DayOfWeek), GalvavikWeek.Monday);
      return date.Date.AddDays(offset);
    }

    /// <summary>
    ///   <para>Returns the start of this quarter for the given <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="date">Date used to produde the first day of this quarter.</param>
    /// <returns>The start of this quarter for the given <see cref="LocalDateTime" />.</returns>
    public static LocalDateTime GetStartOfQuarter(LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfQuarter(date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Returns the start of this quarter for the given <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="date">Date used to produde the first day of this quarter.</param>
    /// <returns>The start of this quarter for the given <see cref="DateTime" />.</returns>
    public static DateTime GetStartOfQuarter(DateTime date)
    {
      // GetQuarter maps every month 1 to 12, so the exception below is not reached for valid
      // DateTime values.
      int quarter = GetQuarter(date);
      if (1 == quarter) return new DateTime(date.Year, 1, 1);
      if (2 == quarter) return new DateTime(date.Year, 4, 1);
      if (3 == quarter) return new DateTime(date.Year, 7, 1);
      if (4 == quarter) return new DateTime(date.Year, 10, 1);

      throw new DateTimeZoneException("Unable to detect correct quarter for date: " + date);
    }

    /// <summary>
    ///   <para>
    ///     Returns the start of the given season, either the summer season from Apr 1. to Sep 30 or the winter season
    ///     from Oct 1. to Mar 31.
    ///   </para>
    /// </summary>
    /// <param name="date">Date to set the year and produce Apr 1. or Oct 1.</param>
    /// <returns>The start of this season for the given <see cref="DateTime" />.</returns>
    public static DateTime GetStartOfSeason(DateTime date)
    {
      if (IsSummerSeason(date))
      {
        return new DateTime(date.Year, 4, 1);
      }

      // January to March belong to the winter season that began on 1 October of the previous year.
      if (date.Month < 4)
      {
        return new DateTime(date.Year - 1, 10, 1);
      }
      return new DateTime(date.Year, 10, 1);
    }

    /// <summary>
    ///   <para>Returns the start of this quarter for the given <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Can be 1 or -1, if 1 is supplied increase the quarter with 1
    ///   calculate and if -1 get upcoming date minus three fro calucation. If 2 is provided
    ///   the date of the given date.
    /// </param>
    /// <param name="date">Date used to produde the first day of this quarter.</param>
    /// <returns>The first day of a quarter.</returns>
    public static LocalDateTime GetStartOfQuarter(int startPeriod, LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfQuarter(startPeriod, date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Returns the start of this quarter for the given <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Level of hierarchy in months 1 Up, 0 is this month and -1 is down.
    /// </param>
    /// <param name="date">Date used to produde the first day of this quarter.</param>
    /// <returns>The first day of a quarter.</returns>
    public static DateTime GetStartOfQuarter(int startPeriod, DateTime date)
    {
      // Increase the quarter with 1 and calucate
      if (-1 == startPeriod)
      {
        // -1 and 1 shift by one quarter before snapping to its start. 2 returns the date's
        // midnight, and any other value gives the current quarter's start.
        date = date.AddMonths(-3);
      }
      else if (1 == startPeriod)
      {
        date = date.AddMonths(3);
      }
      else if (startPeriod == 2)
      {
        return date.Date;
      }

      return GetStartOfQuarter(date);
    }

    /// <summary>
    ///   <para>Returns the start of this season for the given <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Level of hierarchy in months 1 Up, 0 is this month and -1 is down.
    /// </param>
    /// <param name="date">Date used to produde the first day of this season.</param>
    /// <returns>The first day of a season.</returns>
    public static DateTime GetStartOfSeason(int startPeriod, DateTime date)
    {
      // Increase the season with 1 and calucate
      if (-1 == startPeriod)
      {
        // Shifts by six months then snaps, so -1 and 1 reach the previous and next season. 2
        // returns midnight of the date itself.
        date = date.AddMonths(-TimeConstants.MONTHS_IN_SEASON);
      }
      else if (1 == startPeriod)
      {
        date = date.AddMonths(TimeConstants.MONTHS_IN_SEASON);
      }
      else if (startPeriod == 2)
      {
        return date.Date;
      }

      return GetStartOfSeason(date);
    }

    /// <summary>
    ///   <para>Returns the start of this half year for the given <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="date">Date used to produde the first day of this half year.</param>
    /// <returns>The start of this half year for the given <see cref="LocalDateTime" />.</returns>
    public static LocalDateTime GetStartOfHalfYear(LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfHalfYear(0, date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Returns the start of this half year for the given <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Can be 1 or -1, if 1 is supplied increase the half year with 1
    ///   calculate and if -1 get upcoming date minus six fro calucation. If -1 is demanded get the half year date
    ///   previous half year, and if
    ///   2 is provided the normail TimeZone date for the provided date.
    /// </param>
    /// <param name="date">Date used to produde the first day of this half year.</param>
    /// <returns>The first day of a half year.</returns>
    public static LocalDateTime GetStartOfHalfYear(int startPeriod, LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfHalfYear(startPeriod, date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Returns the start of this half year for the given <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Can be 1 or -1, if 1 is supplied increase the half year with 1
    ///   calculate and if -1 get upcoming date minus six fro calucation. If -1 is demanded get the half year date
    ///   previous half year, and if
    ///   2 is provided the normail TimeZone date for the provided date.
    /// </param>
    /// <param name="date">Date used to produde the first day of this half year.</param>
    /// <returns>The first day of a half year.</returns>
    public static DateTime GetStartOfHalfYear(int startPeriod, DateTime date)
    {
      // 2 returns the date's midnight without snapping to a half-year start.
      if (startPeriod == 2) return date.Date;
      else
      {
        // Here the date snaps to the half-year start first and the shift comes after. For half
        // years the result is the same as shifting first.
        date = GetStartOfHalfYear(date);

        // Increase the half year with 1 and calucate
        if (startPeriod == -1)
        {
          date = date.AddMonths(-TimeConstants.MONTHS_IN_HALF_YEAR);
        }
        else if (startPeriod == 1)
        {
          date = date.AddMonths(TimeConstants.MONTHS_IN_HALF_YEAR);
        }

        return date;
      }
    }

    /// <summary>
    ///   <para>Returns the start of this half year for the given <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="date">Date used to produce the first day of this half year.</param>
    /// <returns>The start of this half year for the given <see cref="DateTime" />.</returns>
    public static DateTime GetStartOfHalfYear(DateTime date)
    {
      int quarter = GetQuarter(date);

      // Quarters 1 and 2 are January to June.
      if (quarter == 1 || quarter == 2)
      {
        return new DateTime(date.Year, 1, 1);
      }
      else
      {
        return new DateTime(date.Year, 7, 1);
      }
    }

    /// <summary>
    ///   <para>Returns the easter sunday for the given year.</para>
    /// </summary>
    /// <param name="year">The year to use to produce the easter sunday.</param>
    /// <param name="resultTimeZone"><see cref="TimeZone" /> to use in the <see cref="LocalDateTime" />.</param>
    /// <returns><see cref="LocalDateTime" /> with the easter sunday for the given year</returns>
    public static LocalDateTime GetEasterSunday(int year, TimeZone resultTimeZone)
    {
      return new LocalDateTime(GetEasterSunday(year), resultTimeZone);
    }

    /// <summary>
    ///   <para>Returns the easter sunday for the given year.</para>
    /// </summary>
    /// <param name="year">The year to use to produce the easter sunday.</param>
    /// <returns></returns>
    public static DateTime GetEasterSunday(int year)
    {
      // Computes Easter Sunday with integer steps on the Gregorian year. n is brought into range
      // by the loop and the adjustment below, and c is the weekday correction that moves n + 7
      // back to a Sunday.
      int n = 225 - 11*(year%19);
      while (n > 50) n -= 30;
      if (n > 48) n--;
      int c = year + year/4 + n + 1;
      c %= 7;
      int d = n + 7 - c;
      int month;
      // Day numbers up to 31 are March dates. Larger ones are April, with 31 taken off, so d = 35
      // means 4 April.
      if (d < 32) month = 3;
      else
      {
        month = 4;
        d -= 31;
      }
      return new DateTime(year, month, d);
    }

    /// <summary>
    ///   <para>
    ///     Adds a given number of hours to the <see cref="DateTime" /> instance.
    ///   </para>
    ///   <para>Working with local time.</para>
    ///   <para>Function has been checked for converting from local to UTC to handle DST.</para>
    /// </summary>
    /// <param name="dateTime"><see cref="DateTime" /> instance on which we should add hours.</param>
    /// <param name="hours">Hours to add to <paramref name="dateTime" />.</param>
    /// <returns></returns>
    public static DateTime AddHoursToDateTime(DateTime dateTime, double hours)
    {
      // Adding through UTC adds elapsed hours, so across a DST change the wall clock moves by one
      // hour more or less. Conversions use the machine's zone and the input's Kind.
      return dateTime.ToUniversalTime().AddHours(hours).ToLocalTime();
    }

    /// <summary>
    ///   <para>Adds a given number of days to a DateTime.</para>
    ///   <para>Working with local time.</para>
    ///   <para>Function has been checked for converting from local to UTC to handle DST.</para>
    /// </summary>
    /// <param name="date"><see cref="DateTime" /> to add days to.</param>
    /// <param name="days"><see langword="int" /> referencing number of days to add.</param>
    /// <returns></returns>
    public static DateTime AddDaysToDateTime(DateTime date, int days)
    {
      // Days are added as 24-hour blocks in UTC, so across a DST change the local time of day
      // shifts by an hour.
      return date.ToUniversalTime().AddDays(days).ToLocalTime();
    }

    /// <summary>
    ///   <para>Will give you the start of the week with the linked start period</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Level of hierarchy in weeks 1 Up, 0 is this week and -1 is
    ///   down.
    /// </param>
    /// <param name="date"><see cref="LocalDateTime" /> that defines the start of the first week day.</param>
    /// <returns>The start of the first week day in the week.</returns>
    public static LocalDateTime GetStartOfWeek(int startPeriod, LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfWeek(startPeriod, date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Will give you the start of the week with the linked start period</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Level of hierarchy in weeks 1 Up, 0 is this week and -1 is
    ///   down.
    /// </param>
    /// <param name="date"><see cref="DateTime" /> that defines the start of the first week day.</param>
    /// <returns>The start of the first week day in the week.</returns>
    public static DateTime GetStartOfWeek(int startPeriod, DateTime date)
    {
      if (startPeriod == 2) return date.Date;
      else
      {
        DateTime startOfDay = date.Date;
        GalvavikWeek galvavikDay = GetGalvavikWeekDay(startOfDay.DayOfWeek);
        // The number of days to step back to the first weekday. For example Wednesday (3) minus
        // Monday (1) gives 2, and Sunday (0) gives -1, which wraps to 6.
        int daysSinceStartOfWeek = (int) galvavikDay - (int) GetFirstDayOfWeek();
        if (daysSinceStartOfWeek < 0) daysSinceStartOfWeek += TimeConstants.DAYS_IN_WEEK;
        DateTime startOfThisWeek = startOfDay.AddDays(-daysSinceStartOfWeek);

        int addDays;
        // 1 and -1 move a whole week. Any value other than 2 handled above acts as 0.
        if (1 == startPeriod) { addDays = TimeConstants.DAYS_IN_WEEK; }
        else if (-1 == startPeriod) { addDays = -TimeConstants.DAYS_IN_WEEK; }
        else { addDays = 0; }

        return startOfThisWeek.AddDays(addDays);
      }
    }
    
    /// <summary>
    ///   <para>
    ///     Returns the GalvavikWeek that was regarded as the first day of the week.
    ///   </para>
    /// </summary>
    /// <returns>
    ///   The <see cref="GalvavikWeek"/> that is the first day of a week in GALVAVIK Tables calculation.
    /// </returns>
    private static GalvavikWeek GetFirstDayOfWeek()
    {
      // All week starts in this class assume Monday. Changing this affects only GetStartOfWeek;
      // GetWeek and GetStartOfFirstWeekInYear hard-code Monday.
      return GalvavikWeek.Monday;
    }

    /// <summary>
    ///   <para>Finds the first vaild workday as a <see cref="LocalDateTime" />.</para>
    /// </summary>
    /// <param name="dayOffset">The first working day to start considering a date to be a workday from.</param>
    /// <param name="date">The <see cref="LocalDateTime" /> value to find the first vaild workday from.</param>
    /// <returns>A vaild <see cref="LocalDateTime" /> where saturday or sunday are not wanted as dates.</returns>
    public static LocalDateTime FindFirstValidWeekDay(int dayOffset, LocalDateTime date)
    {
      return new LocalDateTime(FindFirstValidWeekDay(dayOffset, date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Finds the first vaild workday as a <see cref="DateTime" />.</para>
    /// </summary>
    /// <param name="dayOffset">The first working day to start considering a date to be a workday from.</param>
    /// <param name="date">The <see cref="DateTime" /> value to find the first vaild workday from.</param>
    /// <returns>A vaild <see cref="DateTime" /> where saturday or sunday are not wanted as dates.</returns>
    public static DateTime FindFirstValidWeekDay(int dayOffset, DateTime date)
    {
      DateTime candidateDay;

      bool isWeekend;

      do
      {
        // The first candidate is date + dayOffset, not the next day. Saturday and Sunday are
        // skipped forward, so at most two extra steps are taken. Holidays are not checked.
        candidateDay = date.AddDays(dayOffset);

        GalvavikWeek galvavikDay = GetGalvavikWeekDay(candidateDay.DayOfWeek);
        dayOffset++;
        isWeekend = (galvavikDay == GalvavikWeek.Saturday || galvavikDay == GalvavikWeek.Sunday);
      } while (isWeekend);

      // Time of day is dropped from the result.
      return candidateDay.Date;
    }

    /// <summary>
    ///   <para>Takes a <see cref="LocalDateTime" /> value and converts it to the start of month.</para>
    /// </summary>
    public static LocalDateTime GetStartOfMonth(LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfMonth(0, date.GetDateTime()), date.TimeZone);
    }
    
    /// <summary>
    ///   <para>Get Start Of Month for the given period</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   1 if want to increase 1, -1 if want to decrease 1, or anything else ( like 0 ) to get start of
    ///   Month for the given date
    /// </param>
    /// <param name="date">The date to calculate the result</param>
    public static LocalDateTime GetStartOfMonth(int startPeriod, LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfMonth(startPeriod, date.GetDateTime()), date.TimeZone);
    }

    public static DateTime GetStartOfMonth(int startPeriod, DateTime date)
    {
      // -1 and 1 shift by a month before snapping to the 1st, and 2 returns the date's midnight.
      // AddMonths clamps the day, so 31 March -1 gives 28 or 29 February before snapping.
      if (startPeriod == -1) date = date.AddMonths(-1);
      else if (startPeriod == 1) date = date.AddMonths(1);
      else if (startPeriod == 2) return date.Date;
      return new DateTime(date.Year, date.Month, 1);
    }

    /// <summary>
    ///   <para>Takes the year as hierarchy value and return the year date.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Level of hierarchy in years 1 Up, 0 is this year and
    ///   -1 is down.
    /// </param>
    /// <param name="date"><see cref="LocalDateTime" /> value indicating the year.</param>
    /// <returns><see cref="LocalDateTime" /> value indicating the year +/- the startPeriod.</returns>
    public static LocalDateTime GetStartOfYear(int startPeriod, LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfYear(startPeriod, date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Takes the year as hierarchy value and return the year date.</para>
    /// </summary>
    /// <param name="startPeriod">
    ///   Level of hierarchy in years 1 Up, 0 is this year and
    ///   -1 is down.
    /// </param>
    /// <param name="date"><see cref="DateTime" /> value indicating the year.</param>
    /// <returns><see cref="DateTime" /> value indicating the year +/- the startPeriod.</returns>
    public static DateTime GetStartOfYear(int startPeriod, DateTime date)
    {
      // 2 returns the date's midnight. Other values snap to 1 January after the optional shift,
      // and AddYears turns 29 February into 28 February.
      if (startPeriod == -1) date = date.AddYears(-1);
      else if (startPeriod == 1) date = date.AddYears(1);
      else if (startPeriod == 2) return date.Date;
      return new DateTime(date.Year, 1, 1);
    }

    /// <summary>
    ///   <para>Takes the quarter as hierarchy value and return the quarter date.</para>
    /// </summary>
    /// <param name="date">
    ///   <see cref="LocalDateTime" /> value indicating the date.
    /// </param>
    /// <returns>
    ///   <see cref="LocalDateTime" /> value.
    /// </returns>
    public static LocalDateTime GetStartOfNextQuarter(LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfNextQuarter(date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Takes the quarter as hierarchy value and return the quarter date.</para>
    /// </summary>
    /// <param name="date">
    ///   <see cref="DateTime" /> value indicating the date.
    /// </param>
    /// <returns>
    ///   <see cref="DateTime" /> value.
    /// </returns>
    public static DateTime GetStartOfNextQuarter(DateTime date)
    {
      // Snapping first means any day of a quarter gives the same next start. For example 30
      // November moves to 1 October, plus 3 months gives 1 January.
      return GetStartOfQuarter(GetStartOfQuarter(date).AddMonths(3));
    }

    /// <summary>
    ///   <para>Takes the season as hierarchy value and return the season date.</para>
    /// </summary>
    /// <param name="date">
    ///   <see cref="DateTime" /> value indicating the date.
    /// </param>
    /// <returns>
    ///   <see cref="DateTime" /> value.
    /// </returns>
    public static DateTime GetStartOfNextSeason(DateTime date)
    {
      // Season starts are always 1 April or 1 October, so six months on is the other one.
      return GetStartOfSeason(date).AddMonths(TimeConstants.MONTHS_IN_SEASON);
    }

    /// <summary>
    ///   <para>Gets start date of week end from given date.</para>
    ///   <para>If the given date is already the week end date, then simply return it; Otherwise, get the week end date ( the recent one).</para>
    /// </summary>
    /// <param name="date">
    ///   <para>
    ///     <see cref="LocalDateTime" /> value indicating the given date.
    ///   </para>
    /// </param>
    /// <returns>
    ///   <see cref="LocalDateTime" /> value indicating start date of the week end, and the hours / miniutes / seconds / milliseconds will be set to 0.
    /// </returns>
    public static LocalDateTime GetStartOfWeekEnd(LocalDateTime date)
    {
      return new LocalDateTime(GetStartOfWeekEnd(date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Gets start date of week end from given date.</para>
    ///   <para>If the given date is already the week end date, then simply return it; Otherwise, get the week end date ( the recent one).</para>
    /// </summary>
    /// <param name="date">
    ///   Date <see cref="DateTime" /> value indicating the given date.
    /// </param>
    /// <returns>
    ///   Date <see cref="DateTime" /> value indicating start date of the week end, and the hours / miniutes / seconds / milliseconds will be set to 0.
    /// </returns>
    public static DateTime GetStartOfWeekEnd(DateTime date)
    {
      GalvavikWeek galvavikDay = GetGalvavikWeekDay(date.DayOfWeek);

      // The given week end is Sunday, subtrack it by 1.
      if (galvavikDay == GalvavikWeek.Sunday)
      {
        // Sunday is treated as part of the weekend that began on the day before.
        date = date.AddDays(-1);
        galvavikDay = GetGalvavikWeekDay(date.DayOfWeek);
      }

      // Not belongs to week end, then add the days until the next Saturday.
      if (!(galvavikDay == GalvavikWeek.Saturday))
      {
        // Monday to Friday move forward to the coming Saturday. Saturday itself is kept.
        int weekEndDays = DaysToNext(galvavikDay, GalvavikWeek.Saturday);
        date = date.AddDays(weekEndDays);
      }

      // Time of day is dropped and Kind becomes Unspecified.
      return new DateTime(date.Year, date.Month, date.Day);
    }

    /// <summary>
    ///   <para>Gets the middle date of the month of the given date, which is the 15th.</para>
    /// </summary>
    /// <param name="date">
    ///   <para>
    ///     <see cref="LocalDateTime" /> value indicating the given date.
    ///   </para>
    /// </param>
    /// <returns>
    ///   <see cref="LocalDateTime" /> value indicating the middle date of the month.
    /// </returns>
    public static LocalDateTime GetMiddleOfMonth(LocalDateTime date)
    {
      return new LocalDateTime(GetMiddleOfMonth(date.GetDateTime()), date.TimeZone);
    }

    /// <summary>
    ///   <para>Gets the middle date of the month of the given date, which is the 15th.</para>
    /// </summary>
    /// <param name="date">
    ///   Date <see cref="DateTime" /> value indicating the given date.
    /// </param>
    /// <returns>
    ///   Date <see cref="DateTime" /> value indicating middle date of the month.
    /// </returns>
    public static DateTime GetMiddleOfMonth(DateTime date)
    {
      // Every month has a 15th, so this never throws for a valid date. Time of day is dropped.
      return new DateTime(date.Year, date.Month, 15);
    }

    /// <summary>
    ///   <para>Will takes the date and adjust it according to the time zone return wanted.</para>
    /// </summary>
    /// <param name="dateTime">The <see cref="DateTime" /> value to adjust.</param>
    /// <param name="timeZone">The <see cref="TimeZone" /> the date is within.</param>
    /// <param name="isDst">True if the given reported date is dst in the time zone.</param>
    /// <param name="toTimeZone">The <see cref="TimeZone" /> to adjust the date to.</param>
    /// <returns>The adjusted <see cref="DateTime" />.</returns>
    internal static DateTime TimeZoneAdjustDateTime(DateTime dateTime, TimeZone timeZone, bool isDst,
      TimeZone toTimeZone)
    {
      // Steps run in order: to UTC with the source zone and DST flag, then the target's DST hour,
      // then the target's base offset.
      DateTime utc = ConvertTimeZoneDateTimeToUtc(dateTime, timeZone, isDst);

      DateTime utcTime = utc;

      if (toTimeZone.HasDST)
        utcTime = AdjustUtcDateTimeForDst(utc, toTimeZone);

      // The target offset is applied after the DST check, because AdjustUtcDateTimeForDst compares
      // the time against UTC border times.
      utcTime = utcTime.AddHours(toTimeZone.Offset);

      // If Utc use Utc
      if (toTimeZone.Equals(TimeZones.UTC))
        return new DateTime(utcTime.Ticks, DateTimeKind.Utc);

      // Zones other than UTC come back as Unspecified, so later ToUniversalTime or ToLocalTime
      // calls would read them in the machine's zone.
      return new DateTime(utcTime.Ticks, DateTimeKind.Unspecified);
    }

    /// <summary>
    ///   <para>Converts a Utc into a DateTime for the destinationTimeZone using Daylight Saving if required.</para>
    /// </summary>
    /// <param name="utc">The <see cref="DateTime" /> of Utc type.</param>
    /// <param name="toTimeZone">The <see cref="TimeZone" /> to convert to.</param>
    /// <returns>Local <see cref="DateTime" /> within the given time zone.</returns>
    internal static DateTime AdjustUtcDateTimeForDst(DateTime utc, TimeZone toTimeZone)
    {
      // Utc will never have daylight savings
      if (toTimeZone.CanonicalID.Equals(TimeZones.UTC.CanonicalID))
        return utc;

      DateTime dstStart = TimeZoneUtil.GetSummerDstBorderTimeInUtc(utc.Year, toTimeZone);
      DateTime dstEnd = TimeZoneUtil.GetWinterDstBorderTimeInUtc(utc.Year, toTimeZone);

      // If the time span is reversed then check if we're on the default period
      // in the middle of the year or at the end - we are going to base our calculation
      // on the previous years dst offset, basically adjust to the next sensible summer
      // time - this problem would only arise for time zones from the southern hemisphere
      // given that for the Northern hemisphere DST start occur in the middle of the year 
      // in summer months while the end is at the end of the calendar year in winter time.
      // The southern hemisphere is the opposite; it has DST start in winter time and DST 
      // end in summer time in the middle of the year.
      // If for some reason the time zone is evil enough to try and do DST in summer then 
      // the start period would be bigger than the end period;  both periods occur at end of
      // calendar year for south - we need to adjust for the end period to occur in middle
      // of year which is year +1 else the winter start period need to be at end of calendar year
      // so we substract one year to that occurance.
      if (dstStart > dstEnd)
      {
        // For reversed zones, where the start border is later in the year than the end, time up to
        // the end border belongs to the period that began in the previous year. Time after it
        // belongs to the period that ends in the next year.
        if (utc <= dstEnd)
        {
          dstStart = TimeZoneUtil.GetSummerDstBorderTimeInUtc(utc.Year - 1, toTimeZone);
        }
        else
        {
          dstEnd = TimeZoneUtil.GetWinterDstBorderTimeInUtc(utc.Year + 1, toTimeZone);
        }
      }

      DateTime result = utc;

      // The start border is inclusive and the end border exclusive, so the instant of the end
      // border already gets no extra hour.
      bool inBetween = (utc >= dstStart) && (utc < dstEnd);

      // Check if should adjust with one hour, if so calculate a new date with one hours uptick
      if (inBetween)
        result = utc.AddHours(1);

      // Else leave result as it is hence we might not be in a dst period
      return result;
    }

    /// <summary>
    ///   <para>
    ///     Converts the given <see cref="DateTime" /> into UtcTime, using the given <see cref="TimeZone" /> as reference.
    ///   </para>
    /// </summary>
    /// <param name="dateTime">The <see cref="DateTime" /> value to convert from.</param>
    /// <param name="timeZone">The <see cref="TimeZone" /> to use as reference time zone.</param>
    /// <param name="isDst">True if we are in a DST corrected time.</param>
    /// <returns>Returns the given <see cref="DateTime" /> as UtcTime.</returns>
    public static DateTime ConvertTimeZoneDateTimeToUtc(DateTime dateTime, TimeZone timeZone, bool isDst)
    {
      // UTC values pass through unchanged. The given zone and DST flag are ignored for them.
      if (dateTime.Kind == DateTimeKind.Utc)
        return dateTime;

      int dst = 0;
      if (isDst) dst = 1;

      // The DST flag adds one hour to the zone offset, and the sum is subtracted. For example,
      // offset 1 with DST turns 12:00 into 10:00 UTC.
      double offset = timeZone.Offset + dst;
      return new DateTime(dateTime.AddHours(offset*-1).Ticks, DateTimeKind.Utc);
    }

    /// <summary>
    ///   <para>Parses a time string into a <see cref="Time" /> instance.</para>
    /// </summary>
    public static Time ParseTimeString(string timePart)
    {
      return Time.Parse(timePart);
    }

    /// <summary>
    ///   <para>Parses a hypen separated date string into a <see cref="DateTime" /> instance.</para>
    /// </summary>
    public static DateTime ParseHyphenSeparatedDateString(string datePart)
    {
      // Expects day-month-year with the month as a full name matching MONTH_NAMES exactly, for
      // example "5-<month name>-2007". Fewer than three parts throws IndexOutOfRangeException, and
      // non-numeric day or year throws FormatException.
      string[] dateString = datePart.Split('-');
      int month = GetMonthNumber(dateString[1]);
      return new DateTime(Convert.ToInt32(dateString[2]), month, Convert.ToInt32(dateString[0]));
    }

    /// <summary>
    ///   <para>
    ///     Converts the UTC time signature values into a double value added to the offsetHour.
    ///   </para>
    /// </summary>
    /// <param name="utcHourOffset">
    ///   Hour value that is used as base value to the returned double value type
    ///   after offset minutes have been removed.
    /// </param>
    /// <param name="utcMinuteOffset">
    ///   Minute value that is converted into the offsetHour double value, this version
    ///   of the method does not support values above 60 Minute value. Example minute values
    ///   are rounded to quarter hours as follows:
    ///   <list type="bullet">
    ///     <item>
    ///       0 Minute returns [offset Hour].
    ///     </item>
    ///     <item>
    ///       8 Minute returns [0.25 + offset Hour].
    ///     </item>
    ///     <item>
    ///       22 Minute returns [0.50 + offset Hour].
    ///     </item>
    ///     <item>
    ///       38 Minute returns [0.75 + offset Hour].
    ///     </item>
    ///     <item>
    ///       52 Minute returns [1 + offset Hour].
    ///     </item>
    ///   </list>
    /// </param>
    /// <returns>
    ///   A <see cref="double" /> value that has been normalized offset to complete hours defining the HOUR value.
    /// </returns>
    public static double ConvertUtcTimeOffsetToDouble(int utcHourOffset, int utcMinuteOffset)
    {
      double offset;

      // Minutes round to the nearest quarter hour: 0 to 7 give +0, 8 to 21 give +0.25, 22 to 37
      // give +0.5, 38 to 51 give +0.75, and 52 to 60 give a full hour. Negative minutes or 61 and
      // above throw.
      if ((utcMinuteOffset >= 0) && (utcMinuteOffset < 8))
      {
        // The fraction is always added, so hour -3 with minute 30 gives -2.5.
        offset = utcHourOffset;
      }
      else if ((utcMinuteOffset >= 8) && (utcMinuteOffset < 22))
      {
        offset = utcHourOffset + 0.25;
      }
      else if ((utcMinuteOffset >= 22) && (utcMinuteOffset < 38))
      {
        offset = utcHourOffset + 0.5;
      }
      else if ((utcMinuteOffset >= 38) && (utcMinuteOffset < 52))
      {
        offset = utcHourOffset + 0.75;
      }
      else if ((utcMinuteOffset >= 52) && (utcMinuteOffset < 61))
      {
        offset = utcHourOffset + 1;
      }
      else
      {
        throw new DateTimeZoneException("Unable to produce a double offset from Hour: " + utcHourOffset +
          " and Minute: " + utcMinuteOffset + " offset.");
      }

      return offset;
    }

    /// <summary>
    /// <para>Splits a number of hours with fraction into whole hours, minutes, seconds and milliseconds.</para>
    /// </summary>
    /// <param name="hours"><see cref="System.Double"/> representing hours with minutes.</param>
    /// <param name="wholeHours"><see cref="int"/> representing the whole hours from a double type.</param>
    /// <param name="wholeMinutes"><see cref="int"/> representing the whole minutes from a double type.</param>
    /// <param name="wholeSeconds"><see cref="int"/> representing the whole seconds from a double type.</param>
    /// <param name="wholeMilliseconds"><see cref="int"/> representing the whole miliseconds from a double type.</param>
    /// <example>3.5 will return wholeHours = 3, wholeMinutes = 30, wholeSeconds = 00, wholeMilliseconds = 00.</example>
    public static void GetMinutesSecondsMillisecsFromDoubleHours(double hours, out int wholeHours, out int wholeMinutes,
      out int wholeSeconds, out int wholeMilliseconds)
    {
      // Each part is truncated, not rounded. The int casts truncate toward zero, so negative hours
      // give negative parts. For example 1.25 gives 1 h, 15 min, 0 s, 0 ms.
      wholeHours = (int) hours;
      double fraction = hours - wholeHours;
      double minutes = 60*fraction;
      wholeMinutes = (int) minutes;
      fraction = minutes - wholeMinutes;
      double seconds = 60*fraction;
      wholeSeconds = (int) seconds;
      fraction = seconds - wholeSeconds;
      wholeMilliseconds = (int) (1000*fraction);
    }

    public static double GetMinutesFromHours(double hours, out int wholeHours)
    {
      // Returns the minutes part as a double, untruncated. For example 2.75 sets wholeHours to 2
      // and returns 45.
      wholeHours = (int) hours;
      double fraction = hours - wholeHours;
      return 60*fraction;
    }

    /// <summary>
    ///   <para>Adds a time span value to the dateTimePropertyType [Hours, Days, Months, Years].</para>
    /// </summary>
    /// <param name="from">Local date time value to add the agnostic time value to.</param>
    /// <param name="dateTimePropertyType">The <see cref="DateTimePropertyType" />.</param>
    /// <param name="factor">Integer that should represent the number of units of span that should be added.</param>
    /// <returns><see cref="LocalDateTime" />.</returns>
    /// <exception cref="DateTimeZoneException">
    ///   Argument exception in case no DateTimePropertyType are provided than
    ///   methods could be found.
    /// </exception>
    public static LocalDateTime AddAgnosticTimeSpanToLocalDateTime(LocalDateTime from,
      DateTimePropertyType dateTimePropertyType, int factor)
    {
      // Increase Hours
      if (dateTimePropertyType == DateTimePropertyType.Hour)
      {
        // Hours and days go through the LocalDateTime's own add methods, so the zone handling is
        // theirs.
        return from.AddHoursToLocalDateTime(factor);
      }
        // Increase Days
      else if (dateTimePropertyType == DateTimePropertyType.Day)
      {
        return from.AddDaysToLocalDateTime(factor);
      }
        // Increase Months
      else if (dateTimePropertyType == DateTimePropertyType.Month)
      {
        return from.AddMonthsToLocalDateTime(factor);
      }
        // Increase Years
      else if (dateTimePropertyType == DateTimePropertyType.Year)
      {
        // Years are added as 12 months each.
        return from.AddMonthsToLocalDateTime(factor*TimeConstants.MONTHS_IN_YEAR);
      }

      throw new DateTimeZoneException("An unmapped DateTimePropertyType was found: " + dateTimePropertyType);
    }

    /// <summary>
    ///   <para>Get the number of months between two local dates inclusive.</para>
    /// </summary>
    /// <param name="to">The date to navigate to.</param>
    /// <param name="from">The date to navigate from.</param>
    /// <returns>An <see cref="int" /> representing the number of months between the two.</returns>
    /// <exception cref="DateTimeZoneException">If <paramref name="to" /> is smaller than <paramref name="from" />.</exception>
    public static int GetNumberOfMonthsBetweenDates(LocalDateTime to, LocalDateTime from)
    {
      // Both dates are compared in UTC, so near a month border the count can differ from the local
      // calendar months.
      return GetNumberOfMonthsBetweenDates(to.ConvertToUTC().GetDateTime(), from.ConvertToUTC().GetDateTime());
    }

    /// <summary>
    ///   <para>Get the number of months between two dates inclusive.</para>
    /// </summary>
    /// <param name="to">The date to navigate to.</param>
    /// <param name="from">The date to navigate from.</param>
    /// <returns>An <see cref="int" /> representing the number of months between the two.</returns>
    /// <exception cref="DateTimeZoneException">If <paramref name="to" /> is smaller than <paramref name="from" />.</exception>
    public static int GetNumberOfMonthsBetweenDates(DateTime to, DateTime from)
    {
      if (to < from)
      {
        throw new DateTimeZoneException("To date cannot be greater than from date; To: " + to + " | From: " + from);
      }
      // Only year and month fields count; days are ignored. For example 31 January to 1 February
      // gives 1, and 1 January to 31 January gives 0.
      int monthsBetween = GetNumberOfYearsBetweenDates(to, from)*TimeConstants.MONTHS_IN_YEAR;
      monthsBetween += to.Month - from.Month;
      return monthsBetween;
    }

    /// <summary>
    ///   <para>Get the number of years between two local dates inclusive.</para>
    /// </summary>
    /// <param name="to">The date to navigate to.</param>
    /// <param name="from">The date to navigate from.</param>
    /// <returns>An <see cref="int" /> representing the number of years between the two.</returns>
    /// <exception cref="DateTimeZoneException">If <paramref name="to" /> is smaller than <paramref name="from" />.</exception>
    public static int GetNumberOfYearsBetweenDates(LocalDateTime to, LocalDateTime from)
    {
      return GetNumberOfYearsBetweenDates(to.ConvertToUTC().GetDateTime(), from.ConvertToUTC().GetDateTime());
    }

    /// <summary>
    ///   <para>Get the number of years between two dates inclusive.</para>
    /// </summary>
    /// <param name="to">The date to navigate to.</param>
    /// <param name="from">The date to navigate from.</param>
    /// <returns>An <see cref="int" /> representing the number of years between the two.</returns>
    /// <exception cref="DateTimeZoneException">If <paramref name="to" /> is smaller than <paramref name="from" />.</exception>
    public static int GetNumberOfYearsBetweenDates(DateTime to, DateTime from)
    {
      if (to < from)
      {
        throw new DateTimeZoneException("To date cannot be greater than from date; To: " + to + " | From: " + from);
      }
      // Only the year fields count, so 31 December to 1 January of the next year gives 1.
      return to.Year - from.Year;
    }

    /// <summary>
    ///   <para>Calculates the element within the provided report interval that should determine influence in element.</para>
    /// </summary>
    public static double GetPeriodOverlappingFactor(UtcDateTime itemFrom, UtcDateTime itemTo, UtcDateTime reportUtcFrom,
      UtcDateTime reportUtcTo)
    {
      double factor;
      // An item fully inside the report interval counts in full.
      if ((itemFrom.Ticks >= reportUtcFrom.Ticks) && (itemTo.Ticks <= reportUtcTo.Ticks))
      {
        factor = 1;
      }
      else
      {
        UtcDateTime utcFrom = Max(itemFrom, reportUtcFrom);
        // Otherwise the share is the overlap length over the item length in hours. For example, an
        // item of 00:00 to 10:00 with a report from 05:00 to 20:00 gives 5 / 10 = 0.5.
        factor = (Min(itemTo, reportUtcTo).GetDateTime() - utcFrom.GetDateTime()).TotalHours/
          (itemTo.GetDateTime() - itemFrom.GetDateTime()).TotalHours;
      }
      return factor;
    }

    /// <summary>
    ///   <para>Returns the earlier of two dates.</para>
    /// </summary>
    /// <param name="utcDateTime1">First <see cref="UtcDateTime" />.</param>
    /// <param name="utcDateTime2">Second <see cref="UtcDateTime" />.</param>
    /// <returns><see cref="UtcDateTime" /> that is smaller than the other.</returns>
    public static UtcDateTime Min(UtcDateTime utcDateTime1, UtcDateTime utcDateTime2)
    {
      // Compared on ticks. On equal ticks the second argument is returned.
      return utcDateTime1.Ticks < utcDateTime2.Ticks ? utcDateTime1 : utcDateTime2;
    }

    /// <summary>
    ///   <para>Returns the later of two dates.</para>
    /// </summary>
    /// <param name="utcDateTime1">First <see cref="UtcDateTime" />.</param>
    /// <param name="utcDateTime2">Second <see cref="UtcDateTime" />.</param>
    /// <returns><see cref="UtcDateTime" /> that is larger than the other.</returns>
    public static UtcDateTime Max(UtcDateTime utcDateTime1, UtcDateTime utcDateTime2)
    {
      // Compared on ticks. On equal ticks the second argument is returned.
      return utcDateTime1.Ticks > utcDateTime2.Ticks ? utcDateTime1 : utcDateTime2;
    }

    /// <summary>
    ///   <para>
    ///     Gets the number of coal months difference between until and from dates. The returned number does have an
    ///     inclusive days possibly included.
    ///   </para>
    /// </summary>
    /// <param name="until"><see cref="LocalDateTime" /> to which the difference is calculated to.</param>
    /// <param name="from"><see cref="LocalDateTime" /> from when the difference is calculated to.</param>
    /// <returns>
    ///   A <see cref="double" /> value with integer containing the coal months and the fraction value some of the first and/or the last coal
    ///   month.
    /// </returns>
    public static double GetNumberOfCoalMonthsBetweenDates(LocalDateTime until, LocalDateTime from)
    {
      // Check if the start day is not less or equal than end date                                                                                 
      if (from >= until)
        return 0;

      // Check if the date difference is less than one day, and calculate the fraction returned                                                   
      if ((until.Subtract(from).TotalDays < 1d))
        return 1d/730;

      // Coal Month: Friday last week of the month. Find the coal month end for the 'from' month.
      var start = new LocalDateTime(from.Year
                                    , from.Month
                                    , FindLastOccurrenceOfDayInMonth(from.Year
                                                                     , from.Month
                                                                     , DayOfWeek.Friday)
                                    , from.TimeZone);

      // Check if the found date (start) is not before the 'from' date, if so decrease one month and find the
      // last occurrnce of friday for that month.
      if (start >= from)
      {
        // The coal month that holds from must end before from, so a boundary on or after from
        // steps back one calendar month.
        start = start.AddMonths(-1);
        start = new LocalDateTime(start.Year, start.Month, FindLastOccurrenceOfDayInMonth(start.Year, start.Month, DayOfWeek.Friday), from.TimeZone);
      }

      // previousStart tracks the first day of the coal month that holds until, used for the
      // fraction below.
      LocalDateTime previousStart = start;

      // Temporary month value holder; represents the number of months between given date span
      double months = 0;
      // Temporary date for incrementation
      LocalDateTime iDate = new LocalDateTime(start.Year, start.Month, 1, from.TimeZone);

      // Increment start date by one day
      start = start.AddDays(1);

      // While start is smaller than the given until date - find number of months
      while (start <= until)
      {
        ++months;

        // Increase 'iDate' with one month
        iDate = iDate.AddMonths(1);

        // Remember the current start before moving to the next coal month.
        previousStart = start;

        // Update 'iDate' found friday
        start = new LocalDateTime(iDate.Year, iDate.Month, FindLastOccurrenceOfDayInMonth(iDate.Year, iDate.Month, DayOfWeek.Friday), from.TimeZone);

        // Increase start with one day
        start = start.AddDays(1);
      }

      // Equals untill AND start, hence we have found number of months between from and until, return value found.
      if (start == until)
      {
        // until lies exactly on a coal month boundary, so only whole months are counted.
        return months;
      }

      // Number of days in the last coal month found
      double coalMonthNumberOfDays = (int) (start.Subtract(previousStart).TotalDays + 0.5);

      // This cannot be reached for spans under one day, because they already returned 1/730 above.
      if ((until.Subtract(from).TotalDays < 1))
      {
        return 1d/(coalMonthNumberOfDays*TimeConstants.HOURS_IN_DAY);
      }


      // The loop counts the coal month that ends after until as well, so one is taken off before
      // its part is added as a fraction.
      --months;

      // Found numberdays found for months returned.
      if (start != previousStart)
      {
        // The fraction is days from the last boundary to until over that coal month's length. For
        // example 7 days into a 28-day coal month adds 0.25.
        return months + (until.Subtract(previousStart).TotalDays/coalMonthNumberOfDays);
      }

      return months;
    }

    /// <summary>
    ///   <para>
    ///     Gets the number of bMonths in a year by the provided start week for each bMonth.
    ///   </para>
    ///   The <paramref name="indexWeek" /> trusts to the index values given for a year.
    ///   <example>
    ///     <param name="indexWeek" /> = 1 returns the first week in year as the start of
    ///     the first bMonth.
    ///   </example>
    ///   <example>
    ///     <param name="indexWeek" /> = 2 returns the bMonth start in the year.
    ///   </example>
    ///   <exception>
    ///     <paramref name="indexWeek" /> values can range from the first to the last bMonth.
    ///   </exception>
    /// </summary>
    /// <param name="indexWeek">
    ///   <see cref="int" /> of the month (indexed from 1) that should return its
    ///   bMonth start value.
    /// </param>
    /// <returns>An <see cref="int" /> represenation of the week number that week is indexed from.</returns>
    /// <exception cref="DateTimeZoneException">
    ///   If <paramref name="indexWeek" /> is not in the valid range from 1 to 12.
    /// </exception>
    public static int GetBlockMonthWeekStart(int indexWeek)
    {
      // Start weeks follow a 4-4-5 week pattern per quarter: 1, 5, 9 then 14, and so on. Week 48
      // onward, including week 53, is block month 12.
      var blockMonths = new[] {1, 5, 9, 14, 18, 22, 27, 31, 35, 40, 44, 48};

      if (indexWeek < 1 || indexWeek > blockMonths.Length)
        throw new DateTimeZoneException("Month values outside range, legal values range from 1 to 12.");

      return blockMonths[indexWeek - 1];
    }

    /// <summary>
    ///   <para>
    ///     Gets the number of the bMonth from an index value starting at 1 up til 12.
    ///   </para>
    /// </summary>
    /// <param name="date">
    ///   <see cref="DateTime" /> is the date for which the bMonth number requested.
    /// </param>
    /// <returns>An <see cref="int" /> value corresponding to the bMonth indexed zero or one..</returns>
    public static int GetBlockMonthNumber(DateTime date)
    {
      // Uses the ISO-style week, so late-December dates in week 1 fall in block month 1.
      int week = GetWeek(date);

      var month = 0;

      //Determine which bMonth corresponds to the requested date - execute logic in reversed order
      for (month = 12; month > 0; month--)
        if (week >= GetBlockMonthWeekStart(month))
          break;

      return month;
    }

    /// <summary>
    /// <para>
    /// Gets the bYear corresponding to the given <see cref="DateTime"/>.
    /// </para>
    /// </summary>
    /// <param name="date"><see cref="DateTime"/> for which the bYear is requested.</param>
    /// <returns>An <see cref="int"/> containing the bYear for the provided date.</returns>
    public static int GetBlockYear(DateTime date)
    {
      int week = GetWeek(date);
      int actualYear = date.Year;
      int month = date.Month;

      //Resolve week number overlaps with following/preceding actual year
      int blockYear = actualYear;

      // Week numbers decide the year at the ends: late December in week 1 belongs to the next
      // block year, and early January in week 52 or 53 to the previous one.
      if (week == 1 && month == 12)
        blockYear++;

      else if (week >= 52 && month == 1)
        blockYear--;

      return blockYear;
    }

    /// <summary>
    ///   <para>
    ///     Is used to find the day of the week from the argument provided.
    ///   </para>
    /// </summary>
    /// <param name="dateTime">The date to check whether it is a weekend or not.</param>
    /// <returns>True/false</returns>
    public static bool IsWeekend(LocalDateTime dateTime)
    {
      // Only Saturday and Sunday count as weekend; holidays are not considered.
      return (dateTime.DayOfWeek == DayOfWeek.Sunday || dateTime.DayOfWeek == DayOfWeek.Saturday);
    }
  }
}
