/*
 * Looks up the time zones defined as public static fields of TimeZones, picks a default zone for a
 * UTC offset, and works out and caches the yearly daylight-saving border times of a zone. On first
 * use, reflection over those fields fills one map from canonical ID to zone and another that
 * groups zones by numeric offset, and a static flag keeps that from running twice. The
 * default-zone table is built during static initialization and relies on that mapping. Border
 * times are cached per year and canonical ID in two separate caches, one for times shifted to UTC
 * and one for the zone's own times. A cached SummerWinterDstTimes entry counts as complete only
 * once both its start and its end are set. IsDST reads the second cache and tells the hemispheres
 * apart by which border comes first in the year.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DateTimeZone
{
    public static class TimeZoneUtil
    {
        /// <summary>
        /// Set only after every field has been mapped. GetTimeZones checks it, and
        /// MapTimeZoneFields returns early on it.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Outer key is zone.Offset as a double, so a lookup matches only when DateUtil produces
        /// exactly the same double value. The inner key is the canonical ID.
        /// </summary>
        private static readonly IDictionary<double, IDictionary<string, TimeZone>> timeZones = new Dictionary<double, IDictionary<string, TimeZone>>();
        private static readonly IDictionary<string, TimeZone> allTimeZones = new Dictionary<string, TimeZone>();
        /// <summary>
        /// Returns the shared dictionary itself, not a copy, so a caller's changes would also be
        /// seen by GetTimeZone.
        /// </summary>
        public static IDictionary<string, TimeZone> GetAllTimeZones()
        {
            MapTimeZoneFields();
            return allTimeZones;
        }

        public static IDictionary<string, TimeZone> GetTimeZones(int timeZoneHourOffset, int timeZoneMinuteOffset)
        {
            if (!initialized) MapTimeZoneFields();
            double offset = DateUtil.ConvertUtcTimeOffsetToDouble(timeZoneHourOffset, timeZoneMinuteOffset);
            // DateUtil signals an offset it cannot convert with double.MinValue, and a fresh empty
            // dictionary is returned for it.
            if (double.MinValue == offset) return new Dictionary<string, TimeZone>();

            // A matching offset yields the stored inner dictionary. An unknown offset yields a new
            // empty one rather than null.
            return timeZones.ContainsKey(offset) ? timeZones[offset] : new Dictionary<string, TimeZone>();
        }

        /// <summary>
        /// Fills allTimeZones and timeZones from the public static fields of TimeZones by
        /// reflection, and only on the first call that completes.
        /// </summary>
        private static void MapTimeZoneFields()
        {
            if (initialized) return;

            Type type = typeof(TimeZones);
            FieldInfo[] fields = type.GetFields(BindingFlags.Static | BindingFlags.Public);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo fieldInfo = fields[i];
                object val = fieldInfo.GetValue(null /* static */ );
                // Fields whose value is not a TimeZone are skipped.
                if (val is TimeZone)
                {
                    TimeZone zone = (TimeZone)val;
                    // Two fields with the same CanonicalID make Add throw ArgumentException. The
                    // flag then stays false.
                    allTimeZones.Add(zone.CanonicalID, zone);
                    IDictionary<string, TimeZone> dict;
                    if (timeZones.ContainsKey(zone.Offset))
                    {
                        dict = timeZones[zone.Offset];
                        dict.Add(zone.CanonicalID, zone);
                    }
                    else
                    {
                        dict = new Dictionary<string, TimeZone>();
                        dict.Add(zone.CanonicalID, zone);
                        timeZones.Add(zone.Offset, dict);
                    }
                }
            }
            // Set last, so a mapping that stopped partway is not marked as done.
            initialized = true;
        }

        #region Default time zone handling

        /// <summary>
        /// Static field initializers run in textual order. initialized, timeZones and allTimeZones
        /// are declared above, so they exist when MapDefaultTimeZones runs the reflection mapping
        /// from here.
        /// </summary>
        public static readonly IDictionary<double, IList<TimeZone>> DefaultTimeZone = MapDefaultTimeZones();

        public static TimeZone GetDefaultTimeZone(string alias, int utcHourOffset, int utcMinuteOffset)
        {
            double utcOffset = DateUtil.ConvertUtcTimeOffsetToDouble(utcHourOffset, utcMinuteOffset);
            if (DefaultTimeZone.ContainsKey(utcOffset))
            {
                IList<TimeZone> list = DefaultTimeZone[utcOffset];
                for (int i = 0; i < list.Count; i++)
                {
                    TimeZone zone = list[i];
                    // A list that holds Etc__GMT___1, or any zone with CET's Offset, resolves to
                    // CET instead of its own entry.
                    if (zone == TimeZones.Etc__GMT___1) return TimeZones.CET;
                    if (zone.Offset == TimeZones.CET.Offset) return TimeZones.CET;
                }

                // Otherwise the first entry wins. For offset 0 that is Etc__GMT, ahead of GMT,
                // UTC, WET and Etc__UCT.
                return list[0];
            }
            // Any converted offset that is not one of the table's whole-hour keys ends here. alias
            // is used only in this message.
            throw new DateTimeZoneException("Unable to derive time zone from provided data: " + alias + " : " + utcOffset);
        }

        /// <summary>
        /// Keys are the whole hours from -12 to 14. Offset 0 maps to five zones and every other key
        /// to one.
        /// </summary>
        private static IDictionary<double, IList<TimeZone>> MapDefaultTimeZones()
        {
            MapTimeZoneFields();

            return new Dictionary<double, IList<TimeZone>>
                   {
                       {-12.0, CreateList(TimeZones.Etc__GMT__12)},
                       {-11.0, CreateList(TimeZones.Etc__GMT__11)},
                       {-10.0, CreateList(TimeZones.Etc__GMT__10)},
                       {-9.0, CreateList(TimeZones.Etc__GMT__9)},
                       {-8.0, CreateList(TimeZones.Etc__GMT__8)},
                       {-7.0, CreateList(TimeZones.Etc__GMT__7)},
                       {-6.0, CreateList(TimeZones.Etc__GMT__6)},
                       {-5.0, CreateList(TimeZones.Etc__GMT__5)},
                       {-4.0, CreateList(TimeZones.Etc__GMT__4)},
                       {-3.0, CreateList(TimeZones.Etc__GMT__3)},
                       {-2.0, CreateList(TimeZones.Etc__GMT__2)},
                       {-1.0, CreateList(TimeZones.Etc__GMT__1)},
                       {0.0, CreateList(TimeZones.Etc__GMT, TimeZones.GMT, TimeZones.UTC, TimeZones.WET, TimeZones.Etc__UCT)},
                       {1.0, CreateList(TimeZones.Etc__GMT___1)},
                       {2.0, CreateList(TimeZones.Etc__GMT___2)},
                       {3.0, CreateList(TimeZones.Etc__GMT___3)},
                       {4.0, CreateList(TimeZones.Etc__GMT___4)},
                       {5.0, CreateList(TimeZones.Etc__GMT___5)},
                       {6.0, CreateList(TimeZones.Etc__GMT___6)},
                       {7.0, CreateList(TimeZones.Etc__GMT___7)},
                       {8.0, CreateList(TimeZones.Etc__GMT___8)},
                       {9.0, CreateList(TimeZones.Etc__GMT___9)},
                       {10.0, CreateList(TimeZones.Etc__GMT___10)},
                       {11.0, CreateList(TimeZones.Etc__GMT___11)},
                       {12.0, CreateList(TimeZones.Etc__GMT___12)},
                       {13.0, CreateList(TimeZones.Etc__GMT___13)},
                       {14.0, CreateList(TimeZones.Etc__GMT___14)}
                   };
        }

        /// <summary>
        /// Copies the params array into a new list.
        /// </summary>
        private static IList<TimeZone> CreateList(params TimeZone[] zones)
        {
            return new List<TimeZone>(zones);
        }
        #endregion

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an ID that is not mapped.
        /// </summary>
        public static TimeZone GetTimeZone(string timeZoneId)
        {
            MapTimeZoneFields();
            return allTimeZones[timeZoneId];
        }

        /// <summary>
        /// Any exception from GetDefaultTimeZone passes straight through.
        /// </summary>
        public static string GetDefaultTimeZoneId(string alias, int utcHourOffset, int utcMinuteOffset)
        {
            return GetDefaultTimeZone(alias, utcHourOffset, utcMinuteOffset).CanonicalID;
        }

        #region Cached time operations (may change)
        /// <summary>
        /// Keyed by year, then canonical ID. Entries are never removed.
        /// </summary>
        private static readonly IDictionary<int, IDictionary<string, SummerWinterDstTimes>> cachedDstTimesInUtc = new Dictionary<int, IDictionary<string, SummerWinterDstTimes>>();

        /// <summary>
        /// Returns the local start of DST for the given year, shifted to UTC by subtracting the
        /// zone's standard offset.
        /// </summary>
        public static DateTime GetSummerDstBorderTimeInUtc(int year, TimeZone timeZone)
        {
            SummerWinterDstTimes times = null;
            string timeZoneId = timeZone.CanonicalID;
            DaylightSavingTime summerChange = timeZone.SummerChange;
            IDictionary<string, SummerWinterDstTimes> entriesByYear;
            SummerWinterDstTimes timeEntry;

            if (cachedDstTimesInUtc.TryGetValue(year, out entriesByYear))
            {
                if (entriesByYear.TryGetValue(timeZoneId, out timeEntry))
                {
                    // A cached value is used only once the winter value is also set, so a
                    // summer-only entry is computed again.
                    if (timeEntry.IsInitialized) return timeEntry.SummerChange;
                    times = timeEntry;
                }
            }
            TimeSpan timeSpan = new TimeSpan(summerChange.Hour, summerChange.Minutes, 0);
            int day = DateUtil.FindDayInMonth(year, summerChange.Month, summerChange.GetDayOfWeek(), summerChange.GetDayOccurrenceInMonth());
            // Example: a rule of the last Sunday of March at 02:00 in a zone with HourOffset 1 and
            // MinuteOffset 0 gives 02:00 local, and so 01:00 UTC.
            DateTime summertime = new DateTime(year, summerChange.Month, day);
            summertime = summertime.Add(timeSpan);
            summertime = summertime.AddHours(timeZone.HourOffset * -1);
            summertime = summertime.AddMinutes(timeZone.MinuteOffset * -1);

            // Reusing an existing entry keeps a winter value stored in it earlier.
            if (times == null) times = new SummerWinterDstTimes(timeZoneId);
            times.SummerChange = summertime;
            AddSummerOrWinterDstChangeInUtc(year, timeZoneId, times);

            return summertime;
        }

        /// <summary>
        /// Returns the local end of DST for the given year in UTC.
        /// </summary>
        public static DateTime GetWinterDstBorderTimeInUtc(int year, TimeZone timeZone)
        {
            SummerWinterDstTimes times = null;
            string timeZoneId = timeZone.CanonicalID;
            DaylightSavingTime winterChange = timeZone.WinterChange;

            IDictionary<string, SummerWinterDstTimes> entriesByYear;
            SummerWinterDstTimes timeEntry;
            if (cachedDstTimesInUtc.TryGetValue(year, out entriesByYear))
            {
                if (entriesByYear.TryGetValue(timeZoneId, out timeEntry))
                {
                    if (timeEntry.IsInitialized) return timeEntry.WinterChange;
                    times = timeEntry;
                }
            }

            TimeSpan timeSpan = new TimeSpan(winterChange.Hour, winterChange.Minutes, 0);
            int day = DateUtil.FindDayInMonth(year, winterChange.Month, winterChange.GetDayOfWeek(), winterChange.GetDayOccurrenceInMonth());
            // One hour more than the standard offset is subtracted, treating the local clock at
            // the change as one hour ahead. Example: a change at 03:00 with HourOffset 1 gives
            // 01:00 UTC.
            DateTime wintertime = new DateTime(year, winterChange.Month, day);
            wintertime = wintertime.Add(timeSpan);
            // apply utc offsets
            wintertime = wintertime.AddHours((timeZone.HourOffset + 1) * -1);
            wintertime = wintertime.AddMinutes(timeZone.MinuteOffset * -1);

            if (times == null) times = new SummerWinterDstTimes(timeZoneId);
            times.WinterChange = wintertime;
            AddSummerOrWinterDstChangeInUtc(year, timeZoneId, times);

            return wintertime;
        }

        /// <summary>
        /// Inserts the entry for a year and zone, or replaces the one already there.
        /// </summary>
        private static void AddSummerOrWinterDstChangeInUtc(int year, string timeZoneId, SummerWinterDstTimes dstTimes)
        {
            if (cachedDstTimesInUtc.ContainsKey(year))
            {
                if (cachedDstTimesInUtc[year].ContainsKey(timeZoneId))
                {
                    cachedDstTimesInUtc[year][timeZoneId] = dstTimes;
                }
                else cachedDstTimesInUtc[year].Add(timeZoneId, dstTimes);
            }
            else cachedDstTimesInUtc.Add(year, new Dictionary<string, SummerWinterDstTimes> {{timeZoneId, dstTimes}});
        }

        // Prevent re-calculation of these dates...

        private static readonly IDictionary<int, IDictionary<string, SummerWinterDstTimes>> cachedDstTimes = new Dictionary<int, IDictionary<string, SummerWinterDstTimes>>();

        /// <summary>
        /// Border times here come from the zone's own GetDSTStart and GetDSTEnd and are cached
        /// separately from the UTC ones.
        /// </summary>
        public static DateTime GetSummerDstBorderTime(int year, TimeZone timeZone)
        {
            string timeZoneId = timeZone.CanonicalID;
            IDictionary<string, SummerWinterDstTimes> entriesByYear;
            SummerWinterDstTimes timeEntry;
            if (cachedDstTimes.TryGetValue(year, out entriesByYear))
            {
                if (entriesByYear.TryGetValue(timeZoneId, out timeEntry))
                {
                    if (timeEntry.IsInitialized) return timeEntry.SummerChange;
                }
            }

            DateTime summerChange = timeZone.GetDSTStart(year);
            // Replaces any entry rather than updating it. No end value is lost, because
            // GetWinterDstBorderTime always writes the end into an entry that already holds the
            // start.
            AddSummerOrWinterDSTChange(year, timeZoneId, new SummerWinterDstTimes(timeZoneId) {SummerChange = summerChange});
            return summerChange;
        }

        public static DateTime GetWinterDstBorderTime(int year, TimeZone timeZone)
        {
            string timeZoneId = timeZone.CanonicalID;
            SummerWinterDstTimes times = null;
            IDictionary<string, SummerWinterDstTimes> entriesByYear;
            SummerWinterDstTimes timeEntry;
            if (cachedDstTimes.TryGetValue(year, out entriesByYear))
            {
                if (entriesByYear.TryGetValue(timeZoneId, out timeEntry))
                {
                    if (timeEntry.IsInitialized) return timeEntry.WinterChange;
                    times = timeEntry;
                }
            }
            if (times == null)
            {
                // The start must be cached first because the end is written into the same cache
                // entry; after this call the entry for this year and zone exists.
                GetSummerDstBorderTime(year, timeZone);
                // The entry is read back so that the end goes into the same object that holds the
                // start.
                times = cachedDstTimes[year][timeZoneId];
            }
            // In the southern hemisphere the end falls earlier in the year than the start, and
            // IsDST tells the hemispheres apart by that order.
            DateTime winterChange = timeZone.GetDSTEnd(year);
            // The entry is already in the cache, so it is changed in place and then stored again
            // under the same key.
            times.WinterChange = winterChange;
            AddSummerOrWinterDSTChange(year, timeZoneId, times);

            return winterChange;
        }

        /// <summary>
        /// Inserts or replaces the entry for a year and zone in cachedDstTimes.
        /// </summary>
        private static void AddSummerOrWinterDSTChange(int year, string timeZoneId, SummerWinterDstTimes dstTimes)
        {
            if (cachedDstTimes.ContainsKey(year))
            {
                if (cachedDstTimes[year].ContainsKey(timeZoneId)) cachedDstTimes[year][timeZoneId] = dstTimes; else cachedDstTimes[year].Add(timeZoneId, dstTimes);
            }
            else cachedDstTimes.Add(year, new Dictionary<string, SummerWinterDstTimes>{{timeZoneId, dstTimes}});
        }
        #endregion

        /// <summary>
        /// Both border times are for time.Year, and the plain DateTime comparisons below ignore
        /// DateTimeKind.
        /// </summary>
        public static bool IsDST(DateTime time, TimeZone zone)
        {
            if (zone.HasDST)
            {
                DateTime summerChange = GetSummerDstBorderTime(time.Year, zone);
                DateTime winterChange = GetWinterDstBorderTime(time.Year, zone);
                // Northern example: a time exactly at the start is not DST, and a time exactly at
                // the end still is.
                if (summerChange < winterChange)
                {
                    // northern hemisphere:
                    // winter      (winter to summer)     summer        (summer to winter)    winter
                    //  <---X--------------S-------------------------------------------W---------X----->
                    return time > summerChange && time <= winterChange;
                }
                // southern hemisphere:
                // summer        (summer to winter)      winter     (winter to summer)     summer
                //  <---X--------------W-------------------------------------------S---------X----->
                return time <= winterChange || time > summerChange;
            }
            // Zones without DST are never in daylight-saving time.
            return false;
        }

        /// <summary>
        /// Works out the zone's local end of DST from its WinterChange rule, with no offset
        /// applied.
        /// </summary>
        public static DateTime GetDSTEnd(int year, TimeZone zone)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name the enum
            // lacks.
            DayOfWeek dayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), zone.WinterChange.DayOfWeek);
            DayOccurrenceInMonth occurrenceInMonth = (DayOccurrenceInMonth)Enum.Parse(typeof(DayOccurrenceInMonth), zone.WinterChange.DayOccurrenceInMonth);
            int day;
            // First to Fourth become occurrence numbers 1 to 4. Any other parsed value falls
            // through to the last occurrence of that weekday in the month.
            if (DayOccurrenceInMonth.First == occurrenceInMonth) day = DateUtil.FindDayInMonth(year, zone.WinterChange.Month, dayOfWeek, 1);
            else if (DayOccurrenceInMonth.Second == occurrenceInMonth) day = DateUtil.FindDayInMonth(year, zone.WinterChange.Month, dayOfWeek, 2);
            else if (DayOccurrenceInMonth.Third == occurrenceInMonth) day = DateUtil.FindDayInMonth(year, zone.WinterChange.Month, dayOfWeek, 3);
            else if (DayOccurrenceInMonth.Fourth == occurrenceInMonth) day = DateUtil.FindDayInMonth(year, zone.WinterChange.Month, dayOfWeek, 4);
            else day = DateUtil.FindLastOccurrenceOfDayInMonth(year, zone.WinterChange.Month, dayOfWeek);

            // The result has DateTimeKind Unspecified and seconds set to zero.
            return new DateTime(year, zone.WinterChange.Month, day, zone.WinterChange.Hour, zone.WinterChange.Minutes, 0);
        }
    }

    /// <summary>
    /// Holds one zone's DST start and end for a single year, as a cache entry.
    /// </summary>
    internal class SummerWinterDstTimes
    {
        public readonly string TimeZoneId;
        private DateTime summerChange;
        private DateTime winterChange;

        public SummerWinterDstTimes(string timeZoneId)
        {
            TimeZoneId = timeZoneId;
            // DateTime.MinValue marks a border time that has not been set yet.
            summerChange = DateTime.MinValue;
            winterChange = DateTime.MinValue;
        }

        public DateTime SummerChange
        {
            get { return summerChange; }
            set { summerChange = value; }
        }

        public DateTime WinterChange
        {
            get { return winterChange; }
            set { winterChange = value; }
        }

        /// <summary>
        /// True only when both border times are set. The cache readers trust their stored value
        /// only in that case.
        /// </summary>
        public bool IsInitialized
        {
            get { return summerChange != DateTime.MinValue && winterChange != DateTime.MinValue; }
        }
    }
}
