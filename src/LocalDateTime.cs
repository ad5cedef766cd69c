using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Diagnostics;

namespace DateTimeZone
{
    /// <summary>
    /// The debugger shows dateTimeInfo, which holds the cached DateTime's text without zone or DST
    /// marker.
    /// </summary>
    [Serializable,
    DebuggerDisplay("{dateTimeInfo}"),
    SqlUserDefinedType(Format.Native)]
    public struct LocalDateTime : System.Data.SqlTypes.INullable,
                                  IComparable, IComparable<LocalDateTime>
    {
        /// <summary>
        /// Initializing with ticks and time zone will make the object
        /// work with time just like the rest of the work with the 
        /// Windows API.
        /// </summary>
        /// <param name="ticks"></param>
        /// <param name="timeZoneId"></param>
        /// <param name="isDst"></param>
        public LocalDateTime(long ticks, string timeZoneId, bool isDst)
            : this()
        {

            this.ticks = ticks;
            this.timeZoneId = timeZoneId;

            // Set property is dst will have the value
            this.isDst = isDst;
            this.isDstInitialized = true;
            this.timeHasBeenCached = false;

            // Only the UTC zone keeps Kind Utc. Every other zone caches an Unspecified wall-clock
            // time.
            if (timeZoneId.Equals(TimeZones.UTC.CanonicalID))
                this.CacheTime(new DateTime(ticks, DateTimeKind.Utc));
            else
                this.CacheTime(new DateTime(ticks, DateTimeKind.Unspecified));

            // The zone object is left unset here. The TimeZone property resolves it from
            // timeZoneId when first read.
            this.NullInitTimeZone();

            isNotNull = true;
        }

        private void CacheTime(DateTime time)
        {
            this.cachedTime = time;
            // A text snapshot taken when the time is cached, formatted with the culture current at
            // that moment.
            this.dateTimeInfo = time.ToString();
            this.timeHasBeenCached = true;
        }

        private void NullInitTimeZone()
        {
            this.timeZone = TimeZone.Null;
        }

        /// <summary>
        /// This constructor is implemented for internal DateTimeX use
        /// since it changes the DateTime kind from Local to Unspecified
        /// </summary>
        public LocalDateTime(long ticks)
            : this()
        {
            // The ticks are read as wall-clock time of the system's local zone. The zone is chosen
            // from the system's standard name and offset.
            DateTime net = new DateTime(ticks, DateTimeKind.Local);

            this.ticks = ticks;

            TimeZone tz;
            System.TimeZone systemTimeZone = System.TimeZone.CurrentTimeZone;
            string currentSystemTimeZone = systemTimeZone.StandardName;

            TimeSpan currentUtcOffset = systemTimeZone.GetUtcOffset(net);

            int hourOffset = currentUtcOffset.Hours;
            int minuteOffset = currentUtcOffset.Minutes;

            // The zone lookup needs the standard offset. So a local time in DST with offset +11:00
            // yields hourOffset 10, and -4:00 yields -5. Offsets like +5:30 split into Hours 5 and
            // Minutes 30.
            if (systemTimeZone.IsDaylightSavingTime(net))
            {
                // The unspecified time must be adjusted to standard time when 
                // it is converted
                // into a time zone that has DST. For example the local time 
                // in Sydney in winter
                // time will be GMT+10 and not on DST only +11
                hourOffset -= 1;
                this.isDst = true;
            }
            else
            {
                this.isDst = false;
            }


            // Kind Local is dropped so the cached value carries only the wall-clock reading. The
            // zone is tracked separately by timeZoneId.
            net = DateTime.SpecifyKind(net, DateTimeKind.Unspecified);
            CacheTime(net);

            tz = TimeZoneUtil.GetDefaultTimeZone(currentSystemTimeZone,
                                                       hourOffset,
                                                       minuteOffset);

            this.timeZoneId = tz.CanonicalID;

            if (DateTime.Kind == DateTimeKind.Utc)
            {
                throw new LocalTimeZoneException("DateTime parameter must be specified in local date time kind.");
            }

            this.timeZone = tz;

            isNotNull = true;
        }

        public LocalDateTime(int year, int month, int day)
            : this(year, month, day, 0, 0, 0)
        {

        }

        public LocalDateTime(int year, int month, int day, int hour, int minutes, int seconds)
            : this(new DateTime(year, month, day, hour, minutes, seconds).Ticks)
        {
            // constructor will initialize LocalDateTime to current system time zone
        }

        public LocalDateTime(DateTime time, TimeZone zone, bool isDst)
            : this()
        {
            // Kind Local is removed, and Kind Utc is kept only for the UTC zone. The cached value
            // is then a plain wall-clock reading in the given zone.
            if (time.Kind == DateTimeKind.Local)
            {
                time = DateTime.SpecifyKind(time, DateTimeKind.Unspecified);
            }

            this.isDstInitialized = true;
            this.timeZoneId = zone.CanonicalID;
            this.isDst = isDst;
            this.timeZone = zone;

            if ((this.TimeZone != TimeZones.UTC) && (time.Kind == DateTimeKind.Utc))
            {
                time = DateTime.SpecifyKind(time, DateTimeKind.Unspecified);
            }

            CacheTime(time);

            isNotNull = true;
        }

        /// <summary>
        /// The DST flag is recomputed from the source's wall clock and zone, not copied from the
        /// source instance.
        /// </summary>
        public LocalDateTime(LocalDateTime time)
            : this(time.GetDateTime(), time.TimeZone, TimeZoneUtil.IsDST(time.GetDateTime(), time.TimeZone))
        {

        }

        public LocalDateTime(DateTime time, TimeZone zone)
            : this(time, zone, TimeZoneUtil.IsDST(time, zone))
        {
            // constructor will do TimeZone calculation work
        }

        public LocalDateTime(int year, int month, int day, TimeZone zone)
            : this(new DateTime(year, month, day), zone)
        {

        }

        public LocalDateTime(int year, int month, int day, TimeZone zone, bool isDST)
            : this(new DateTime(year, month, day), zone, isDST)
        {

        }

        public LocalDateTime(int year, int month, int day, int hour, int minutes, int seconds, TimeZone zone)
            : this(new DateTime(year, month, day, hour, minutes, seconds), zone)
        {

        }

        public LocalDateTime(int year, int month, int day, int hour, int minutes, int seconds, TimeZone zone, bool isDST)
            : this(new DateTime(year, month, day, hour, minutes, seconds), zone, isDST)
        {

        }


        /// <summary>
        /// The time zone of the LocalDateTime instance
        /// </summary>
        public TimeZone TimeZone
        {
            get
            {
                // The zone is resolved from timeZoneId on first use, and the result is stored on
                // this instance so later reads skip the lookup.
                if ((timeZone.IsNull) && (!this.IsNull))
                {
                    timeZone = TimeZoneUtil.GetTimeZone(timeZoneId);
                }

                return timeZone;
            }
        }

        /// <summary>
        /// This value indicates whether the LocalDateTime instance is in daylight 
        /// saving time. Using this property on the LocalDateTime because you cannot check
        /// if a time is in dst just by comparing it against a DateTime value. You must know
        /// which time the DateTime value is bound to.
        /// </summary>
        public bool IsDST
        {
            get
            {
                // Every constructor except the single-ticks one sets isDstInitialized. Instances
                // built from ticks alone therefore recompute DST here from the resolved zone, not
                // from the system flag found in the constructor.
                if (isDstInitialized)
                {
                    return isDst;
                }
                else
                {
                    isDstInitialized = true;
                    isDst = TimeZoneUtil.IsDST(this.DateTime, TimeZone);
                    return isDst;
                }
            }
        }

        /// <summary>
        /// Hours from UTC as a double, with one hour added in DST. Example: zone Offset 1.0 during
        /// DST gives 2.0.
        /// </summary>
        public double GetUtcOffset()
        {
            double offset = TimeZone.Offset;
            return (this.IsDST ? offset + 1.0 : offset);
        }

        public LocalDateTime ConvertTo(TimeZone toTimeZone)
        {
            return ConvertTo(this, toTimeZone);
        }

        /// <summary>
        /// Converts a specified LocalDateTime instance to another LocalDateTime which complies
        /// to another timezone.
        /// </summary>
        /// <param name="time">The LocalDateTime which shall be converted</param>
        /// <param name="toTimeZone">The Timezone to convert time TO</param>
        /// <returns></returns>
        public static LocalDateTime ConvertTo(LocalDateTime time, TimeZone toTimeZone)
        {
            // Same zone ID returns the instance unchanged, including its DST flag.
            if (time.TimeZone.CanonicalID.Equals(toTimeZone.CanonicalID))
            {
                return time;
            }

            DateTime current = time.GetDateTime();
            DateTime intermediateUtcConvert=
                DateUtil.ConvertTimeZoneDateTimeToUtc(current,
                                                            time.TimeZone, 
                                                            time.IsDST);

            // intermediateUtcConvert holds will now hold the UTC time set relative to the time zone
            // which was given as a parameter. The value must be adjusted back now with
            // regards to the timezone which is the target for the conversion
            DateTime utc = intermediateUtcConvert;
            if (toTimeZone.HasDST)
                utc = DateUtil.AdjustUtcDateTimeForDst(intermediateUtcConvert, toTimeZone);

            // The target wall clock is computed twice, once with the standard offset and once
            // after the DST adjustment. A gap of about one hour means the target is in DST. The
            // 0.999999999 threshold absorbs rounding in TotalHours. Example: target Offset 1.0
            // with DST gives a 1.0-hour gap, so isDST is true.
            DateTime currentOffsetNoDST = intermediateUtcConvert.AddHours(toTimeZone.Offset);
            DateTime offset = utc.AddHours(toTimeZone.Offset);
            bool isDST = false;


            TimeSpan difference = offset - currentOffsetNoDST;
            if (difference.TotalHours >= 0.999999999)
                isDST = true;

            // The flag comes from the offset test above, not from a fresh lookup in the target
            // zone.
            return new LocalDateTime(offset, toTimeZone, isDST) { isDstInitialized = true };
        }

        public static LocalDateTime ConvertTo(UtcDateTime time, TimeZone toTimeZone)
        {
            return ConvertTo(time.LocalDateTimeInstance, toTimeZone);
        }

        public static LocalDateTime ConvertTo(System.DateTime time, TimeZone toTimeZone)
        {
            DateTime adjusted;

            // Only Utc and Local kinds can be converted. An Unspecified time has no zone to
            // convert from. Local values are first turned into UTC using the system zone.
            if (time.Kind == DateTimeKind.Utc)
                adjusted = DateUtil.TimeZoneAdjustDateTime(time, TimeZones.UTC, false, toTimeZone);
            else if (time.Kind == DateTimeKind.Local)
            {
                time = time.ToUniversalTime();
                adjusted = DateUtil.TimeZoneAdjustDateTime(time, TimeZones.UTC, false, toTimeZone);
            }
            else
                throw new LocalTimeZoneException("Unable to convert System.DateTime instance as the DateTimeKind is unspecified.");


            // The flag comes from the offset applied, so the repeated fall-back hour is told apart.
            return new LocalDateTime(adjusted, toTimeZone, (adjusted - time).TotalHours > toTimeZone.Offset);

        }

        /// <summary>
        /// Instruct the LocalDateTime instance to return a UtcDateTime of itself
        /// </summary>
        public UtcDateTime ConvertToUTC()
        {

            return new UtcDateTime(this);
        }

        /// <summary>
        /// Converts the DateTime member of a LocalDateTime instance to a LocalDateTime instance
        /// referring to UTC.
        /// </summary>
        /// <returns></returns>
        public LocalDateTime LocalDateTimeConvertedToUTC()
        {
            DateTime converted = DateUtil.TimeZoneAdjustDateTime(this.DateTime, this.TimeZone, this.IsDST, TimeZones.UTC);

            return new LocalDateTime(converted, TimeZones.UTC, false);
        }

        /// <summary>
        /// The DST flag is recomputed from the offset between the local result and the UTC input.
        /// Example: zone Offset 1.0 and a result two hours ahead of UTC gives 2.0 &gt; 1.0, so the
        /// result is in DST.
        /// </summary>
        private LocalDateTime ConvertIntermediateUtcTimeBackToLocalTime(DateTime utc)
        {
            LocalDateTime modified = ConvertTo(utc, this.TimeZone);

            if (this.TimeZone.HasDST)
            {
                double standardOffset = this.TimeZone.Offset;
                TimeSpan tmpOffset = modified.GetDateTime() - utc;
                double dstOffset = DateUtil.ConvertUtcTimeOffsetToDouble(tmpOffset.Hours, tmpOffset.Minutes);
                bool isDstTimeOnModifiedTimeAdjustedForOffsetDifference =
                    (dstOffset > standardOffset);

                modified =
                    new LocalDateTime(modified.GetDateTime(), this.TimeZone,
                                      isDstTimeOnModifiedTimeAdjustedForOffsetDifference);
            }

            return modified;
        }

        /// <summary>
        /// The span is added to the UTC instant, so the result reflects elapsed time rather than
        /// wall-clock distance across a DST change.
        /// </summary>
        public LocalDateTime AddTimeSpan(TimeSpan timeSpan)
        {
            DateTime current = this.DateTime;
            DateTime utc = DateUtil.ConvertTimeZoneDateTimeToUtc(current,
                                                                       this.TimeZone,
                                                                       this.IsDST);

            utc = utc.Add(timeSpan);

            return ConvertIntermediateUtcTimeBackToLocalTime(utc);
        }

        public LocalDateTime AddMinutesToLocalDateTime(double value)
        {
            // while adding DST corrections to add the time we need to make corrections properly
            if (value == 0)
                return this; // nothing to do, avoid overhead

            DateTime current = this.DateTime;
            DateTime utc = DateUtil.ConvertTimeZoneDateTimeToUtc(current,
                                                                       this.TimeZone,
                                                                       this.IsDST);

            utc = utc.AddMinutes(value);

            return ConvertIntermediateUtcTimeBackToLocalTime(utc);
        }

        public LocalDateTime AddHoursToLocalDateTime(double hours)
        {
            // while adding DST corrections to add the time we need to make corrections properly
            if (hours == 0)
                return this; // nothing to do, avoid overhead

            DateTime current = this.DateTime;
            DateTime utc = DateUtil.ConvertTimeZoneDateTimeToUtc(current,
                                                                       this.TimeZone,
                                                                       this.IsDST);

            utc = utc.AddHours(hours);

            return ConvertIntermediateUtcTimeBackToLocalTime(utc);
        }



        /// <summary>
        /// Whole days are added to the wall clock, so the time of day is kept. Only the fractional
        /// remainder is added as elapsed time through UTC. Example: a span of 2 days 16.8 hours
        /// gives plusDays 2 and remainingDays 0.7. TimeSpan.Days truncates toward zero, so -1.5
        /// gives -1 and -0.5.
        /// </summary>
        public LocalDateTime AddDaysToLocalDateTime(double days)
        {
            if (days == 0)
                return this; // nothing to do for returning the exact same object, avoids overhead

            // A zero value returns before this point, so the DST work below runs only for a real
            // change.
            int plusDays = new DayFraction(days).GetTimeSpan().Days;
            double remainingDays = days - plusDays;

            bool isDst = IsDST;
            bool addedOneHour = false;

            DateTime oldTime = DateTime;
            DateTime newTime = oldTime.AddDays(plusDays);

            LocalDateTime newLocalDateTime = new LocalDateTime(newTime,
                                                             this.TimeZone,
                                                             isDst);

            if (this.TimeZone.HasDST)
            {
                DateTime dstStart = this.TimeZone.GetDSTStart(newTime.Year);
                DateTime dstEnd = this.TimeZone.GetDSTEnd(newTime.Year);

                // test whether the adding of days replaced the time 
                // with another time that has DST
                if (newTime.Hour < 4)
                {
                    newTime = AdjustForDSTForDailyAdditions(newTime, dstStart, dstEnd, ref isDst, ref addedOneHour);
                }
                else
                    isDst = IsBetweenDstBorders(newTime, dstStart, dstEnd);

                newLocalDateTime = new LocalDateTime(newTime,
                                                            this.TimeZone,
                                                            isDst);

                // if we have gathered up a remaining fraction of the day eg. 0,7 we need to add the remaining
                // hours, minute, seconds etc.

                if (remainingDays != 0)
                {
                    TimeSpan timeSpan = new DayFraction(remainingDays).GetTimeSpan();

                    DateTime oldTime2 = newLocalDateTime.GetDateTime();
                    // The hour skipped at DST start must not be counted twice. The remainder loses
                    // an hour when all of these hold: the day addition moved from standard time
                    // into DST, and either an hour was already added or the result lies within 61
                    // minutes after dstStart.
                    if ((this.IsDST != isDst) &&
                        isDst &&
                        ((addedOneHour) ||
                        ((dstStart < oldTime2) &&
                        (oldTime2 < (dstStart.AddHours(1).AddMinutes(1)))))
                        )
                    {
                        timeSpan = timeSpan.Subtract(new TimeSpan(1, 0, 0));
                    }

                    newLocalDateTime = newLocalDateTime.AddTimeSpan(timeSpan);

                    DateTime newTime2 = oldTime2.Add(timeSpan);

                    // A DST result after 03:00 keeps the wall-clock sum. Otherwise the wall-clock
                    // sum is used only when it is later than the UTC-based result.
                    if (newLocalDateTime.IsDST && (newLocalDateTime.Hour > 3))
                        return new LocalDateTime(newTime2,
                                                            this.TimeZone,
                                                            newLocalDateTime.IsDST);
                    else
                    {
                        if (newLocalDateTime.GetDateTime() < newTime2)
                            return new LocalDateTime(newTime2,
                                                                this.TimeZone,
                        newLocalDateTime.IsDST);
                    }
                }

                if ((!isDst) && IsDST != isDst) // Days were subtracted going east and back into a DST which was the previous date for TZ
                {
                    switch (newLocalDateTime.Hour)
                    {
                        case 1:
                        case 2:
                        case 3:
                            break;
                        default:
                            // Outside 01:00 to 03:00, a standard-time result that falls behind the
                            // plain wall-clock sum of the original time and days is moved forward
                            // one hour.
                            if (newLocalDateTime.GetDateTime() < oldTime.AddDays(days)) // adjust standard time
                            {
                                newLocalDateTime = new LocalDateTime(newLocalDateTime.GetDateTime().AddHours(1), this.TimeZone, isDst);
                            }
                            break;
                    }
                }
            }
            else if (remainingDays != 0)
                newLocalDateTime = newLocalDateTime.AddTimeSpan(new DayFraction(remainingDays).GetTimeSpan());
            return newLocalDateTime;
        }

        /// <summary>
        /// modifiedInDST is true only strictly between dstStart and dstEnd. If neither this value
        /// nor the result is in DST, and the result lies in the hour from dstStart that the clock
        /// skips, the result moves forward one hour. addedOneHour then tells the caller that the
        /// hour was already applied.
        /// </summary>
        private DateTime AdjustForDSTForDailyAdditions(DateTime modified, DateTime dstStart, DateTime dstEnd, ref bool modifiedInDST, ref bool addedOneHour)
        {
            modifiedInDST = IsBetweenDstBorders(modified, dstStart, dstEnd);

            if ((!this.IsDST) && (!modifiedInDST))
            {
                if ((dstStart <= modified) && (modified <= dstStart.AddHours(1)))
                {
                    modified = modified.AddHours(1);
                    addedOneHour = true;
                }
            }

            return modified;
        }

        /// <summary>
        /// True strictly between the two borders. When the start comes after the end in the year
        /// (southern zones), DST runs from the start over the new year to the end.
        /// </summary>
        private static bool IsBetweenDstBorders(DateTime time, DateTime dstStart, DateTime dstEnd)
        {
            if (dstStart < dstEnd)
                return (dstStart < time) && (time < dstEnd);
            return (dstStart < time) || (time < dstEnd);
        }

        public LocalDateTime AddMonthsToLocalDateTime(int months)
        {
            if (months == 0)
                return this; // nothing to do, avoids overhead

            // DateTime.AddMonths clamps the day to the target month. Example: January 31 plus one
            // month gives the last day of February.
            return AddMonthOrYearHelper(this.DateTime.AddMonths(months));
        }

        public LocalDateTime AddYearsToLocalDateTime(int years)
        {
            if (years == 0)
                return this; // nothing to do, avoids overhead

            return AddMonthOrYearHelper(this.DateTime.AddYears(years));
        }

        /// <summary>
        /// Months and years use the same DST rule as whole days. The start and end come from the
        /// result's year, not the original's.
        /// </summary>
        private LocalDateTime AddMonthOrYearHelper(DateTime modified)
        {
            if (!this.TimeZone.HasDST)
                return new LocalDateTime(modified, this.TimeZone, false);

            DateTime dstStart = this.TimeZone.GetDSTStart(modified.Year);
            DateTime dstEnd = this.TimeZone.GetDSTEnd(modified.Year);

            // test whether the adding of days replaced the time 
            // with another time that has DST
            bool isDst = this.IsDST;
            bool addedOneHour = false;
            if (modified.Hour < 4)
            {
                modified = AdjustForDSTForDailyAdditions(modified, dstStart, dstEnd, ref isDst, ref addedOneHour);
            }
            else
                isDst = IsBetweenDstBorders(modified, dstStart, dstEnd);

            return new LocalDateTime(modified,
                                     this.TimeZone,
                                     isDst);
        }


        /// <summary>
        /// Returns the date and time as a DateTime struct
        /// using the default CLR implementation.
        /// </summary>
        private DateTime DateTime
        {
            // Instances that never cached a time, such as default ones, rebuild it from ticks.
            // Constructors taking a DateTime never set ticks, so cachedTime is the value to rely
            // on.
            get
            {
                if (!this.timeHasBeenCached)
                    this.CacheTime(new DateTime(this.ticks, DateTimeKind.Unspecified));

                return this.cachedTime;
            }
        }

        public string DateTimeInfo
        {
            get
            {
                return this.dateTimeInfo;
            }
        }

        public SqlDateTime ToSqlDateTime()
        {
            return new SqlDateTime(DateTime);
        }

        public DateTime GetDateTime()
        {
            return DateTime;
        }

        /// <summary>
        /// Gets the date component of this instance.
        /// </summary>
        /// <returns>A new LocalDateTime with the same date as this instance, and the
        ///     time value set to 12:00 midnight. </returns>
        public LocalDateTime Date
        {
            // On a day containing a DST border, midnight can lie on the other side of the switch
            // than this time. So the flag is recomputed there instead of copied.
            get
            {
                if (this.TimeZone.HasDST)
                {
                    DateTime dstStart = TimeZoneUtil.GetSummerDstBorderTime(this.DateTime.Year, TimeZone);
                    DateTime dstEnd = TimeZoneUtil.GetWinterDstBorderTime(this.DateTime.Year, TimeZone);

                    if (dstStart.Date != this.DateTime.Date && dstEnd.Date != this.DateTime.Date)
                        return new LocalDateTime(this.DateTime.Date, this.TimeZone, IsDST);
                }

                return new LocalDateTime(this.DateTime.Date, this.TimeZone);
            }
        }

        /// <summary>
        /// Gets the day of the month represented by this instance.
        /// </summary>
        /// <returns>The day component, expressed as a value between 1 and 31.</returns>
        public int Day
        {
            get
            {
                return this.DateTime.Day;
            }
        }

        /// <summary>
        /// Gets the day of the week represented by this instance.
        /// </summary>
        /// <returns>An enumerated constant that indicates the day of the week of 
        ///     this LocalDateTime instance value.</returns>
        public DayOfWeek DayOfWeek
        {
            get
            {
                return this.DateTime.DayOfWeek;
            }
        }

        /// <summary>
        /// Gets the day of the year represented by this instance.
        /// </summary>
        /// <returns>The day of the year, expressed as a value between 1 and 366.</returns>
        public int DayOfYear
        {
            get
            {
                return this.DateTime.DayOfYear;
            }
        }

        /// <summary>
        /// Gets the hour component of the date represented by this instance.
        /// </summary>
        /// <returns>The hour component, expressed as a value between 0 and 23.</returns>
        public int Hour
        {
            get
            {
                return this.DateTime.Hour;
            }
        }

        /// <summary>
        /// Gets a value that indicates the time represented by this instance is 
        /// based on local time, Coordinated Universal Time (UTC), or neither.
        /// </summary>
        /// <returns>One of the System.DateTimeKind values. The default is Unspecified.</returns>
        public DateTimeKind Kind
        {
            get
            {
                return this.DateTime.Kind;
            }
        }

        /// <summary>
        /// Gets the milliseconds component of the date represented by this instance.
        /// </summary>
        /// <returns>The milliseconds component, expressed as a value between 0 and 999.</returns>
        public int Millisecond
        {
            get
            {
                return this.DateTime.Millisecond;
            }
        }

        /// <summary>
        /// Gets the minute component of the date represented by this instance.
        /// </summary>
        /// <returns>The minute component, expressed as a value between 0 and 59.</returns>
        public int Minute
        {
            get
            {
                return this.DateTime.Minute;
            }
        }

        /// <summary>
        /// Gets the month component of the date represented by this 
        /// instance.
        /// </summary>
        /// <returns>The month component, expressed as a value between 1 and 12.</returns>
        public int Month
        {
            get
            {
                return this.DateTime.Month;
            }
        }

        /// <summary>
        /// Gets a LocalDateTime object that is set to the current date and time in local time.
        /// </summary>
        public LocalDateTime DateTimeNow
        {
            get
            {
                DateTime current = DateTime.UtcNow.ToLocalTime();
                // The ticks constructor reads the time as system local time and infers the zone
                // from system settings.
                return new LocalDateTime(current.Ticks);
            }
        }

        /// <summary>
        /// Gets the seconds component of the date represented by this instance.
        /// </summary>
        /// <returns>The seconds component, expressed as a value between 0 and 59.</returns>
        public int Second
        {
            get
            {
                return this.DateTime.Second;
            }
        }

        /// <summary>
        /// Gets the number of ticks that represent the date and time of this instance.
        /// </summary>
        /// <returns>The number of ticks representing the date and time of this instance. 
        /// The value is between System.DateTime.MinValue.Ticks and 
        /// System.DateTime.MaxValue.Ticks.</returns>
        public long Ticks
        {
            // Read from the cached DateTime, not the ticks field, because the ticks field is unset
            // for instances built from a DateTime.
            get
            {
                return this.DateTime.Ticks;
            }
        }

        /// <summary>
        /// Gets the time of day for this instance.
        /// </summary>
        /// <returns>A time interval that represents the fraction of the day that has 
        /// elapsed since midnight.</returns>
        public TimeSpan TimeOfDay
        {
            get
            {
                return this.DateTime.TimeOfDay;
            }
        }

        /// <summary>
        /// Gets the year component of the date represented by this instance.
        /// </summary>
        /// <returns>The year, between 1 and 9999.</returns>
        public int Year
        {
            get
            {
                return this.DateTime.Year;
            }
        }

        /// <summary>
        /// Returns a new LocalDateTime which is the result of the time t this value plus
        /// the time specified.
        /// </summary>
        /// <param name="value">A TimeSpan which represents the time which shall be added
        ///     to the time represented by this instance</param>
        /// <returns></returns>
        public LocalDateTime Add(TimeSpan value)
        {
            return this.AddTimeSpan(value);
        }

        /// <summary>
        /// Returns a new LocalDateTime that adds the specified number of days to the value of 
        /// this instance.
        /// </summary>
        /// <param name="value">A number of whole and fractions of days. The value parameter can 
        /// be negative or positive.</param>
        /// <returns>A new LocalDateTime object whose value is the sum of the date and time represented 
        /// by this instance and the number of days represented by value.</returns>
        public LocalDateTime AddDays(double value)
        {
            return this.AddDaysToLocalDateTime(value);
        }

        /// <summary>
        /// Returns a new LocalDateTime object that adds the specified number of hours to the 
        /// value of this instance.
        /// </summary>
        /// <param name="value">A number of whole and fractions of hours. The value parameter can 
        /// be negative or positive.</param>
        /// <returns>A new LocalDateTime object whose value is the sum of the date and time represented 
        /// by this instance and the number of hours represented by value.</returns>
        public LocalDateTime AddHours(double value)
        {
            return this.AddHoursToLocalDateTime(value);
        }

        /// <summary>
        ///  Returns a new LocalDateTime object that adds the specified number of milliseconds to 
        ///  the value of this instance.
        /// </summary>
        /// <param name="value">A number of whole milliseconds. The value parameter can 
        /// be negative or positive.</param>
        /// <returns>A new LocalDateTime object whose value is the sum of the date and time represented 
        /// by this instance and the number of milliseconds represented by value.</returns>
        public LocalDateTime AddMilliseconds(double value)
        {
            if (value == 0)
                return this;

            // The cast truncates toward zero. Example: 1.9 milliseconds adds 1.
            return AddTimeSpan(new TimeSpan(0, 0, 0, 0, (int)value));
        }

        /// <summary>
        /// Returns a new LocalDateTime object that adds the specified number of minutes to 
        /// the value of this instance.
        /// </summary>
        /// <param name="value">A number of whole and fractions of minutes. The value parameter can 
        /// be negative or positive.</param>
        /// <returns>A new LocalDateTime object whose value is the sum of the date and time represented 
        /// by this instance and the number of minutes represented by value.</returns>
        public LocalDateTime AddMinutes(double value)
        {
            if (value == 0)
                return this;

            return this.AddMinutesToLocalDateTime(value);
        }

        /// <summary>
        /// Returns a new LocalDateTime that adds the specified number of months to the value 
        /// of this instance.
        /// </summary>
        /// <param name="months">A number of months. The months parameter can be negative or 
        /// positive.</param>
        /// <returns>A LocalDateTime object whose value is the sum of the date and time 
        /// represented by this instance and months.</returns>
        public LocalDateTime AddMonths(int months)
        {
            return this.AddMonthsToLocalDateTime(months);
        }

        /// <summary>
        /// Returns a new LocalDateTime object that adds the specified number of seconds to 
        /// the value of this instance.
        /// </summary>
        /// <param name="value">A number of whole seconds. The value parameter can 
        /// be negative or positive.</param>
        /// <returns>A new LocalDateTime object whose value is the sum of the date and time represented 
        /// by this instance and the number of seconds represented by value.</returns>
        public LocalDateTime AddSeconds(double value)
        {
            if (value == 0)
                return this;

            // The cast truncates toward zero. Example: 1.9 seconds adds 1, and -1.9 subtracts 1.
            return AddTimeSpan(new TimeSpan(0, 0, 0, (int)value));
        }

        public LocalDateTime AddTicks(long value)
        {
            if (value == 0)
                return this;

            return AddTimeSpan(new TimeSpan(value));
        }

        /// <summary>
        /// Returns a new LocalDateTime that adds the specified number of years to the value of 
        /// this instance
        /// </summary>
        /// <param name="value">A number of years. The years parameter can be negative 
        /// or positive.</param>
        /// <returns>A LocalDateTime object whose value is the sum of the date and time 
        /// represented by this instance and the number represented by value.</returns>
        public LocalDateTime AddYears(int value)
        {
            return AddYearsToLocalDateTime(value);
        }

        /// <summary>
        /// Compares the value of this instance to a specified LocalDateTime value and 
        /// indicates whether this instance is earlier than, the same as, or later than 
        /// the specified LocalDateTime value.
        /// </summary>
        /// <param name="value">The LocalDateTime value to compare.</param>
        /// <returns>A signed number indicating the relative values of this instance 
        /// and the LocalDateTime value parameter. A negative integer - This instance is earlier in 
        /// time than value. Zero - This instance is the same as value. A positive integer
        /// - This instance is later in time than value.
        /// </returns>
        public int CompareTo(LocalDateTime value)
        {
            if (this.TimeZone == value.TimeZone)
            {
                int result = this.GetDateTime().CompareTo(value.GetDateTime());

                // Equal wall clocks with different DST flags are the repeated hour at DST end.
                // They are ordered by UTC. Example: 02:30 DST is one hour earlier than 02:30
                // standard.
                if ((result == 0) && (this.IsDST != value.IsDST))
                {
                    UtcDateTime thisUtc = this.ConvertToUTC();
                    UtcDateTime valueUtc = value.ConvertToUTC();
                    return thisUtc.GetDateTime().CompareTo(valueUtc.GetDateTime());
                }
                else
                    return result;
            }
            // Different zones fall through to the boxed overload, which compares UTC instants.
            return this.CompareTo((object)value);
        }

        /// <summary>
        /// Compares the value of this instance to a specified object that contains a specified 
        /// LocalDateTime value, and returns an integer that indicates whether this instance is 
        /// earlier than, the same as, or later than the specified LocalDateTime value.
        /// </summary>
        /// <param name="value">A boxed object to compare, or null.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value 
        /// parameter. Return value Description A negative integer - This instance is earlier in 
        /// time than value - or - value is null. Zero - This instance is the same as value. A positive 
        /// integer - This instance is later in time than value.</returns>
        public int CompareTo(object value)
        {
            // Boxed LocalDateTime, UtcDateTime and CetDateTime values are ordered by their UTC
            // instants. Anything else compares as earlier, returning -1.
            if (value is UtcDateTime)
            {
                return ConvertToUTC().GetDateTime().CompareTo(((UtcDateTime)value).GetDateTime());
            }

            if (value is CetDateTime)
            {
                return ConvertToUTC().GetDateTime().CompareTo(((CetDateTime)value).ConvertToUTC().GetDateTime());
            }

            if (value is LocalDateTime)
            {
                return ConvertToUTC().GetDateTime().CompareTo(((LocalDateTime)value).ConvertToUTC().GetDateTime());
            }
            return -1;
        }

        /// <summary>
        /// Determines whether the date and time of the specified LocalDateTime 
        /// equals the date and time of this LocalDateTime .
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Equals(LocalDateTime value)
        {
            return Equals((object)value);
        }

        /// <summary>
        /// Returns a value indicating whether the value of this instance is equal to the 
        /// value of the specified object.
        /// </summary>
        /// <param name="value">An object to compare to this instance, or null.</param>
        /// <returns>true if the value parameter equals the value of this instance; otherwise, false</returns>
        public override bool Equals(object value)
        {
            // Only an exact LocalDateTime can be equal. Values are compared as UTC instants, so
            // the same moment in two zones is equal.
            if (value != null && value.GetType().Equals(this.GetType()) && value is LocalDateTime)
            {
                if (((LocalDateTime)value).IsNull)
                    return false;

                return ConvertToUTC().GetDateTime().Equals(((LocalDateTime)value).ConvertToUTC().GetDateTime());
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Built from the UTC instant, which Equals compares.
            return ConvertToUTC().GetDateTime().GetHashCode();
        }

        public string[] GetDateTimeFormats()
        {
            return DateTime.GetDateTimeFormats();
        }

        public string[] GetDateTimeFormats(char format)
        {
            return DateTime.GetDateTimeFormats(format);
        }

        public string[] GetDateTimeFormats(IFormatProvider provider)
        {
            return DateTime.GetDateTimeFormats(provider);
        }

        public string[] GetDateTimeFormats(char format, IFormatProvider provider)
        {
            return DateTime.GetDateTimeFormats(format, provider);
        }

        public TypeCode GetTypeCode()
        {
            return DateTime.GetTypeCode();
        }

        public bool IsDaylightSavingTime()
        {
            return isDst;
        }

        public TimeSpan Subtract(LocalDateTime value)
        {
            if (this.TimeZone.Equals(value.TimeZone))
            {
                DateTime time = GetDateTime();
                TimeSpan newSpan = time.Subtract(value.GetDateTime());
                // Wall-clock difference corrected by one hour when exactly one side is in DST.
                // Example: on the spring-forward day, 03:00 DST minus 01:00 standard is 2 hours on
                // the clock but 1 hour elapsed.
                if (isDst && !value.IsDST)
                    newSpan = newSpan.Add(new TimeSpan(-1, 0, 0));
                else if (!isDst && value.IsDST)
                    newSpan = newSpan.Add(new TimeSpan(1, 0, 0));
                return newSpan;
            }

            DateTime thisUtcDateTime = this.ConvertToUTC().GetDateTime();
            return thisUtcDateTime.Subtract(value.ToUniversalTime().GetDateTime());
        }

        public LocalDateTime Subtract(TimeSpan value)
        {
            // Subtraction goes through UTC, so it is elapsed time, then converted back to this
            // zone.
            return ConvertTo(ConvertToUTC().Subtract(value), this.TimeZone);
        }

        public long ToBinary()
        {
            return GetDateTime().ToBinary();
        }

        public long ToFileTime()
        {
            return ConvertToUTC().GetDateTime().ToFileTime();
        }

        public long ToFileTimeUtc()
        {
            return ConvertToUTC().GetDateTime().ToFileTimeUtc();
        }

        public LocalDateTime ToLocalTime()
        {
            DateTime netDateTime = ConvertToUTC().GetDateTime().ToLocalTime();
            return new LocalDateTime(netDateTime.Ticks);
        }

        public string ToLongDateString()
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToLongDateString() + GetTimeZoneInfoPostFix();
        }

        public string ToLongTimeString()
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToLongTimeString() + GetTimeZoneInfoPostFix();
        }

        public double ToOADate()
        {
            return GetDateTime().ToOADate();
        }

        public string ToShortDateString()
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToShortDateString() + GetTimeZoneInfoPostFix();
        }

        public string ToShortTimeString()
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToShortTimeString() + GetTimeZoneInfoPostFix();
        }

        /// <summary>
        /// Every string form starts with the zone ID and a space.
        /// </summary>
        internal string GetTimeZoneInfoPrefix()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(this.timeZoneId);
            builder.Append(" ");
            return builder.ToString();
        }

        /// <summary>
        /// The " (DST)" marker is appended only when IsDST is true.
        /// </summary>
        internal string GetTimeZoneInfoPostFix()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();



            if (IsDST)
            {
                builder.Append(" (");
                builder.Append("DST");
                builder.Append(")");
            }

            return builder.ToString();
        }

        public string ToOleAutomationDateString()
        {
            // No DST marker here, only the zone prefix and the OLE Automation number.
            return GetTimeZoneInfoPrefix() + GetDateTime().ToOADate();
        }

        public string ToString(IFormatProvider provider)
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToString(provider) + GetTimeZoneInfoPostFix();
        }

        public string ToString(string format)
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToString(format) + GetTimeZoneInfoPostFix();
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return GetTimeZoneInfoPrefix() + GetDateTime().ToString(format, provider) + GetTimeZoneInfoPostFix();
        }

        public override string ToString()
        {
            return GetTimeZoneInfoPrefix() + GetDateTime() + GetTimeZoneInfoPostFix();
        }

        public UtcDateTime ToUniversalTime()
        {
            return ConvertToUTC();
        }

        public bool IsNull
        {
            get { return !isNotNull; }
        }

        /// <summary>
        /// Gets a LocalDateTime set to the minimum value
        /// </summary>
        public static LocalDateTime Null
        {
            // Only a default instance leaves isNotNull false. The minimum ticks give the value a
            // readable date while IsNull stays true.
            get { LocalDateTime d = new LocalDateTime(); d.NullInitTimeZone(); d.ticks = TimeConstants.MIN_DATE.Ticks; return d; }
        }

        public static LocalDateTime Now
        {
            get
            {
                DateTime netDateTimeNow = DateTime.UtcNow.ToLocalTime();
                // Local wall clock from the current UTC instant. The zone is inferred by the ticks
                // constructor.
                return new LocalDateTime(netDateTimeNow.Ticks);
            }
        }

        public static LocalDateTime Today
        {
            get { return LocalDateTime.Now.Date; }
        }

        public static LocalDateTime FromOADate(double d)
        {
            // The date is read as system local time, as with the ticks constructor.
            return new LocalDateTime(System.DateTime.FromOADate(d).Ticks);
        }

        public static LocalDateTime FromOADate(double d, TimeZone tz)
        {
            return new LocalDateTime(System.DateTime.FromOADate(d), tz);
        }

        /// <summary>
        /// Ordered by UTC ticks. On a tie the second argument is returned.
        /// </summary>
        public static LocalDateTime Min(LocalDateTime localDateTime1, LocalDateTime localDateTime2)
        {
            return (localDateTime1.ToUniversalTime().Ticks < localDateTime2.ToUniversalTime().Ticks) ? localDateTime1 : localDateTime2;
        }

        /// <summary>
        /// Ordered by UTC ticks. On a tie the second argument is returned.
        /// </summary>
        public static LocalDateTime Max(LocalDateTime localDateTime1, LocalDateTime localDateTime2)
        {
            return (localDateTime1.ToUniversalTime().Ticks > localDateTime2.ToUniversalTime().Ticks) ? localDateTime1 : localDateTime2;
        }

        /// <summary>
        /// Elapsed UTC time. Positive when to is later than from.
        /// </summary>
        public static TimeSpan GetTimeSpan(LocalDateTime from, LocalDateTime to)
        {
            DateTime fromTime = from.ConvertToUTC().GetDateTime();
            DateTime toTime = to.ConvertToUTC().GetDateTime();
            return toTime - fromTime;
        }

        /// <summary>
        /// Subtracts the specified date and time from this instance.
        /// </summary>
        /// <param name="time1">The left operand of the - operator.</param>
        /// <param name="time2">The right operand of the - operator.</param>
        /// <returns>A System.TimeSpan interval equal to the date and time represented by this
        /// instance minus the date and time represented by <paramref name="time2"/>.</returns>
        public static TimeSpan operator -(LocalDateTime time1, LocalDateTime time2)
        {
            // Elapsed time between the UTC instants, regardless of zones or DST flags.
            DateTime time1Utc = time1.ConvertToUTC().GetDateTime();
            DateTime time2Utc = time2.ConvertToUTC().GetDateTime();
            return time1Utc - time2Utc;
        }

        /// <summary>
        /// Subtracts the specified duration from this instance.
        /// </summary>
        /// <param name="time1">The left operand of the - operator.</param>
        /// <param name="timeSpan">The right operand of the - operator.</param>
        /// <returns></returns>
        public static LocalDateTime operator -(LocalDateTime time1, TimeSpan timeSpan)
        {
            return time1.Subtract(timeSpan);
        }

        /// <summary>
        /// Adds the specified duration to this instance.
        /// </summary>
        /// <param name="time1">The left operand of the + operator.</param>
        /// <param name="timeSpan">The right operand of the + operator.</param>
        /// <returns></returns>
        public static LocalDateTime operator +(LocalDateTime time1, TimeSpan timeSpan)
        {
            return time1.AddTimeSpan(timeSpan);
        }

        /// <summary>
        /// Determines whether one specified LocalDateTime object is less than another specified
        /// LocalDateTime object.
        /// </summary>
        /// <param name="time1">The first object to compare.</param>
        /// <param name="time2">The second object to compare.</param>
        /// <returns></returns>
        public static bool operator <(LocalDateTime time1, LocalDateTime time2)
        {
            return (time1.CompareTo(time2) < 0);
        }

        /// <summary>
        /// Determines whether one specified LocalDateTime object is less than 
        /// or equal to another specified LocalDateTime object.
        /// </summary>
        /// <param name="time1">The first object to compare.</param>
        /// <param name="time2">The second object to compare.</param>
        /// <returns></returns>
        public static bool operator <=(LocalDateTime time1, LocalDateTime time2)
        {
            // Compares twice; each comparison may convert both values to UTC.
            return ((time1.CompareTo(time2) < 0) || (time1.CompareTo(time2) == 0));
        }

        /// <summary>
        /// Determines whether one specified LocalDateTime object is greater than another
        /// specified LocalDateTime object.
        /// </summary>
        /// <param name="time1">The first object to compare.</param>
        /// <param name="time2">The second object to compare.</param>
        /// <returns></returns>
        public static bool operator >(LocalDateTime time1, LocalDateTime time2)
        {
            return (time1.CompareTo(time2) > 0);
        }

        /// <summary>
        /// Determines whether one specified LocalDateTime object is greater than or
        /// equal to another specified LocalDateTime object.
        /// </summary>
        /// <param name="time1">The first object to compare.</param>
        /// <param name="time2">The second object to compare.</param>
        /// <returns></returns>
        public static bool operator >=(LocalDateTime time1, LocalDateTime time2)
        {
            return ((time1.CompareTo(time2) > 0) || (time1.CompareTo(time2) == 0));
        }

        /// <summary>
        /// Determines whether two specified LocalDateTime instances are equal.
        /// </summary>
        /// <param name="time1">The first object to compare.</param>
        /// <param name="time2">The second object to compare.</param>
        /// <returns></returns>
        public static bool operator ==(LocalDateTime time1, LocalDateTime time2)
        {
            // When either side is null, both == and != return false.
            if (time1.IsNull || time2.IsNull)
                return false;

            return (time1.CompareTo(time2) == 0);
        }

        /// <summary>
        /// Determines whether two specified LocalDateTime instances are not equal.
        /// </summary>
        /// <param name="time1">The first object to compare.</param>
        /// <param name="time2">The second object to compare.</param>
        /// <returns></returns>
        public static bool operator !=(LocalDateTime time1, LocalDateTime time2)
        {
            if (time1.IsNull || time2.IsNull)
                return false;

            return (!(time1.CompareTo(time2) == 0));
        }

        #region Private fields

        /// <summary>
        /// The internal representation of the time that the LocalDateTime holds.
        /// </summary>
        private long ticks;

        /// <summary>
        /// The zone identity that is kept and compared. The timeZone field is only a lazily
        /// resolved copy of it.
        /// </summary>
        private string timeZoneId;

        /// <summary>
        /// The TimeZone object which the LocalDateTime holds. Can be null as well
        /// as it may be set by the constructor.
        /// </summary>
        private TimeZone timeZone;

        // Daylight Saving Time attributes
        private bool isDst;
        private bool isDstInitialized;
        /// <summary>
        /// False in default(LocalDateTime), so a value never passed through a constructor counts as
        /// null. Every constructor sets it true.
        /// </summary>
        private bool isNotNull;

        /// <summary>
        /// Whether the time has been cached as DateTime.
        /// </summary>
        private bool timeHasBeenCached;

        /// <summary>
        /// The time as DateTime.
        /// </summary>
        private DateTime cachedTime;

        /// <summary>
        /// Information about the object.
        /// </summary>
        private string dateTimeInfo;

        #endregion
    }
}
