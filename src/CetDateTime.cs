/*
 * Represents a point in time as a wall-clock value in the CET zone, wrapping a LocalDateTime that
 * each declared constructor stores with TimeZones.CET. Arithmetic methods do the work on the inner
 * LocalDateTime and pass the result back through the LocalDateTime constructor, which converts it
 * to CET again if its zone differs. Comparisons against UTC or other local values, and Subtract
 * between two instances, go through UTC so they measure instants. Equality, hashing and the string
 * and numeric exports read the CET wall-clock DateTime from GetDateTime. Now and Today start from
 * the current UTC time and convert it.
 */
namespace DateTimeZone {
    using System;
    using Microsoft.SqlServer.Server;

    /// <summary>
    /// No member writes either field after a constructor, so each Add or Subtract returns a new
    /// instance instead of changing this one.
    /// </summary>
    [Serializable()]
    public struct CetDateTime {
        /// <summary>
        /// Set to TimeZones.CET by each constructor and read only by the TimeZone property.
        /// </summary>
        private TimeZone timeZone;
        private LocalDateTime cetDateTime;

        public CetDateTime(LocalDateTime localDateTime) {
            timeZone = TimeZones.CET;
            // A value already in CET is kept as is; anything else, a UTC value included, is
            // converted so that the stored wall clock is CET.
            if (localDateTime.TimeZone == timeZone) {
                cetDateTime = localDateTime;
            } else {
                cetDateTime = LocalDateTime.ConvertTo(localDateTime, timeZone);
            }
        }

        public CetDateTime(DateTime dateTime) {
            // This struct applies no offset here: the DateTime goes to LocalDateTime as passed,
            // with CET as its zone, so a UTC DateTime is not shifted by this constructor.
            cetDateTime = new LocalDateTime(dateTime, TimeZones.CET);
            timeZone = TimeZones.CET;
        }

        /// <summary>
        /// Builds midnight of the given CET day through the six-argument constructor and then the
        /// DateTime one, so out-of-range parts throw from the DateTime constructor.
        /// </summary>
        public CetDateTime(int year, int month, int day) : this(year, month, day, 0, 0, 0) {
            // Empty
        }

        public CetDateTime(int year, int month, int day, int hour, int minutes, int seconds)
            : this(new DateTime(year, month, day, hour, minutes, seconds)) {
            // Empty
        }

        public CetDateTime AddTimeSpan(TimeSpan timeSpan) {
            // The span is added by LocalDateTime and the result re-enters the LocalDateTime
            // constructor, which converts it back to CET if its zone is no longer CET; the Add
            // methods below follow the same route.
            return new CetDateTime(LocalDateTimeInstance.AddTimeSpan(timeSpan));
        }

        public UtcDateTime ConvertToUTC() {
            return new UtcDateTime(cetDateTime);
        }

        public LocalDateTime LocalDateTimeInstance {
            get { return cetDateTime; }
        }

        public DateTime GetDateTime() {
            return cetDateTime.GetDateTime();
        }

        public double GetUtcOffset() {
            return 1.0;
        }

        public LocalDateTime AsLocalDateTime() {
            return cetDateTime;
        }

        public CetDateTime Date {
            get { return new CetDateTime(cetDateTime.Date); }
        }

        public int Day {
            get { return cetDateTime.Day; }
        }

        public DayOfWeek DayOfWeek {
            get { return cetDateTime.DayOfWeek; }
        }

        public int DayOfYear {
            get { return cetDateTime.DayOfYear; }
        }

        public int Hour {
            get { return cetDateTime.Hour; }
        }

        public DateTimeKind Kind {
            get { return cetDateTime.Kind; }
        }

        public int Millisecond {
            get { return cetDateTime.Millisecond; }
        }

        public int Minute {
            get { return cetDateTime.Minute; }
        }

        public int Month {
            get { return cetDateTime.Month; }
        }

        /// <summary>
        /// Instance accessor for the static CetNow; the value it is called on plays no part.
        /// </summary>
        public CetDateTime DateTimeNow {
            get { return CetNow; }
        }

        public static CetDateTime CetNow {
            // Starts from UtcDateTime.UtcNow and lets the LocalDateTime constructor convert that
            // UTC value to CET.
            get { return new CetDateTime(UtcDateTime.UtcNow.AsLocalDateTime()); }
        }

        public static CetDateTime Now {
            get { return CetNow; }
        }

        public int Second {
            get { return cetDateTime.Second; }
        }

        public Int64 Ticks {
            get { return cetDateTime.Ticks; }
        }

        public TimeSpan TimeOfDay {
            get { return cetDateTime.TimeOfDay; }
        }

        public int Year {
            get { return cetDateTime.Year; }
        }

        public TimeZone TimeZone {
            get { return timeZone; }
        }

        public static CetDateTime Today {
            get {
                // Midnight of the current CET day, taken from the CET wall clock rather than the
                // UTC date; at 23:30 UTC, with CET ahead of UTC, the result falls on the next
                // calendar day.
                return CetDateTime.Now.Date;
            }
        }

        public CetDateTime Add(TimeSpan value) {
            return AddTimeSpan(value);
        }

        public CetDateTime AddDays(double value) {
            return new CetDateTime(LocalDateTimeInstance.AddDays(value));
        }

        public CetDateTime AddHours(double value) {
            return new CetDateTime(LocalDateTimeInstance.AddHours(value));
        }

        public CetDateTime AddMilliseconds(double value) {
            return new CetDateTime(LocalDateTimeInstance.AddMilliseconds(value));
        }

        public CetDateTime AddMinutes(double value) {
            return new CetDateTime(LocalDateTimeInstance.AddMinutes(value));
        }

        public CetDateTime AddMonths(int months) {
            return new CetDateTime(LocalDateTimeInstance.AddMonths(months));
        }

        public CetDateTime AddSeconds(double value) {
            return new CetDateTime(LocalDateTimeInstance.AddSeconds(value));
        }

        public CetDateTime AddTicks(Int64 value) {
            return new CetDateTime(LocalDateTimeInstance.AddTicks(value));
        }

        public CetDateTime AddYears(int value) {
            return new CetDateTime(LocalDateTimeInstance.AddYearsToLocalDateTime(value));
        }

        public int CompareTo(CetDateTime value) {
            return CompareTo((object)value);
        }

        /// <summary>
        /// Boxed UtcDateTime and LocalDateTime values are compared as UTC instants; two CET values
        /// are compared by their CET wall-clock DateTime.
        /// </summary>
        public int CompareTo(object value) {
            if (value is UtcDateTime) {
                return ConvertToUTC().GetDateTime().CompareTo(((UtcDateTime)value).GetDateTime());
            } else {
                if (value is CetDateTime) {
                    return GetDateTime().CompareTo(((CetDateTime)value).GetDateTime());
                } else {
                    if (value is LocalDateTime) {
                        return ConvertToUTC().GetDateTime().CompareTo(
                            LocalDateTime.ConvertTo(((LocalDateTime)value), TimeZones.UTC).GetDateTime());
                    }
                }
            }

            // Any other object, null included, lands here, so this instance is reported as sorting
            // before it.
            return -1;
        }

        public bool Equals(CetDateTime value) {
            return Equals((object)value);
        }

        public override bool Equals(object value) {
            // The exact-type check keeps UtcDateTime and LocalDateTime arguments out even when
            // they denote the same instant; only two CetDateTime values can be equal, and they are
            // compared by CET wall clock.
            if (value != null && value.GetType().Equals(this.GetType()) && value is CetDateTime) {
                CetDateTime compareValue = (CetDateTime)value;
                return GetDateTime().Equals(compareValue.GetDateTime());
            } else {
                return false;
            }
        }

        public override int GetHashCode() {
            // Uses the same wall-clock DateTime as Equals so that equal instances hash alike.
            return GetDateTime().GetHashCode();
        }

        public String[] GetDateTimeFormats() {
            return GetDateTime().GetDateTimeFormats();
        }

        public String[] GetDateTimeFormats(char format) {
            return GetDateTime().GetDateTimeFormats(format);
        }

        public String[] GetDateTimeFormats(IFormatProvider provider) {
            return GetDateTime().GetDateTimeFormats(provider);
        }

        public String[] GetDateTimeFormats(char format, IFormatProvider provider) {
            return GetDateTime().GetDateTimeFormats(format, provider);
        }

        public TypeCode GetTypeCode() {
            return GetDateTime().GetTypeCode();
        }

        public bool IsDaylightSavingTime() {
            return cetDateTime.IsDST;
        }

        public TimeSpan Subtract(CetDateTime value) {
            // Both sides are moved to UTC before subtracting, so the span is elapsed time: 10:00
            // minus 08:30 on a CET day with no clock change gives 1:30.
            return cetDateTime.ConvertToUTC().GetDateTime().Subtract(value.ToUniversalTime().GetDateTime());
        }

        /// <summary>
        /// The span is taken off as elapsed time, the way AddTimeSpan adds it.
        /// </summary>
        public CetDateTime Subtract(TimeSpan value) {
            return new CetDateTime(LocalDateTimeInstance.AddTimeSpan(value.Negate()));
        }

        public long ToBinary() {
            return GetDateTime().ToBinary();
        }

        public Int64 ToFileTime() {
            return cetDateTime.ToFileTime();
        }

        public Int64 ToFileTimeUtc() {
            return cetDateTime.ToFileTimeUtc();
        }

        public LocalDateTime ToLocalTime() {
            // This LocalDateTime serves only to obtain a zone: its TimeZone becomes the target of
            // the conversion, and its own time value is not used.
            LocalDateTime now = new LocalDateTime(DateTime.Now.Ticks);
            return LocalDateTime.ConvertTo(AsLocalDateTime(), now.TimeZone);
        }

        public String ToLongDateString() {
            return GetDateTime().ToLongDateString();
        }

        public String ToLongTimeString() {
            return GetDateTime().ToLongTimeString();
        }

        public Double ToOADate() {
            return GetDateTime().ToOADate();
        }

        public String ToShortDateString() {
            return GetDateTime().ToShortDateString();
        }

        public String ToShortTimeString() {
            return GetDateTime().ToShortTimeString();
        }

        public string ToString(IFormatProvider provider) {
            return GetDateTime().ToString(provider);
        }

        public string ToString(String format) {
            return GetDateTime().ToString(format);
        }

        public string ToString(String format, IFormatProvider provider) {
            return GetDateTime().ToString(format, provider);
        }

        public override string ToString() {
            return GetDateTime().ToString();
        }

        public UtcDateTime ToUniversalTime() {
            return cetDateTime.ConvertToUTC();
        }
    }
}
