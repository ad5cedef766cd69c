using System;
using System.Diagnostics;
using System.Data.SqlTypes;

namespace DateTimeZone
{
	/// <summary>
	/// Value type that holds a UTC time as a LocalDateTime in the UTC zone and can be null through
	/// INullable.
	/// </summary>
	[Serializable()]
	[System.Diagnostics.DebuggerDisplay("{dateTime.dateTimeInfo}")]
	public struct UtcDateTime : INullable {
		private LocalDateTime dateTime;
		/// <summary>
		/// Shared by all instances; the TimeZone property always returns UTC.
		/// </summary>
		private static TimeZone timeZone = TimeZones.UTC;

		/// <summary>
		/// Returns UtcDateTime with current utc time.
		/// </summary>
		private UtcDateTime(bool parameterlessConstructor) : this(DateTime.UtcNow) {
			// empty
		}

		/// <summary>
		/// Converts an instance of a LocalDateTime to UtcDateTime
		/// </summary>
		public UtcDateTime(LocalDateTime localDateTime) {
			// Null values and values already in UTC are kept unchanged; other zones are moved to
			// UTC using the value's own daylight-saving flag.
			if (localDateTime.IsNull || localDateTime.TimeZone == TimeZones.UTC) {
				dateTime = localDateTime;
			} else {
				DateTime utcDateTime = DateUtil.TimeZoneAdjustDateTime(localDateTime.GetDateTime(), localDateTime.TimeZone,
					localDateTime.IsDST, timeZone);
				dateTime = new LocalDateTime(utcDateTime, timeZone, false);
			}
		}

		public UtcDateTime(DateTime localDateTime) {
			// A local DateTime is moved to UTC; an unspecified one keeps its ticks and is read as
			// UTC without any offset being applied.
			dateTime = new LocalDateTime(ConvertToUTC(localDateTime), timeZone, false);
		}

		public UtcDateTime(int year, int month, int day) : this(new LocalDateTime(year, month, day, TimeZones.UTC, false)) {}
		public UtcDateTime(int year, int month, int day, int hour, int minutes, int seconds) : this(new LocalDateTime(year, month, day, hour, minutes, seconds, TimeZones.UTC, false)) {
			// Empty
		}

		/// <summary>
		/// Converts a local value with the machine zone's offset; for an unspecified value only the
		/// Kind changes, never the ticks.
		/// </summary>
		private static DateTime ConvertToUTC(DateTime value) {
			if (DateTimeKind.Utc == value.Kind) {
				return value;
			} else if (DateTimeKind.Local == value.Kind) {
				return value.ToUniversalTime();
			} else {
				return new DateTime(value.Ticks, DateTimeKind.Utc);
			}
		}

		public UtcDateTime AddTimeSpan(TimeSpan timeSpan) {
            return new UtcDateTime(GetDateTime().Add(timeSpan));
		}

		public UtcDateTime AddDaysToUtcDateTime(double days) {
            return new UtcDateTime(GetDateTime().AddDays(days));
		}

		public UtcDateTime AddMonthsToUtcDateTime(int months) {
            return new UtcDateTime(GetDateTime().AddMonths(months));
		}

		public UtcDateTime AddYearsToUtcDateTime(int years) {
			return new UtcDateTime(dateTime.GetDateTime().AddYears(years));
		}

        /// <summary>
        /// returns the DateTime value. This function should be used instead of DateTime casting since
        /// DateTime casting gives non-UTC results
        /// </summary>
        public DateTime GetDateTime() {
            // The Kind is always set to Utc, so later DateTime methods such as ToLocalTime treat
            // the value as UTC.
            return DateTime.SpecifyKind(dateTime.GetDateTime(), DateTimeKind.Utc);
        }

        /// <summary>
        /// Gets an instance of LocalDateTime with the same date and time representation as the current UtcDateTime instance.
        /// </summary>
        public LocalDateTime GetUtcLocalDateTime() {
            return dateTime;
        }

		/// <summary>
		/// Returns UTC offset of the instance. UTC offset for Utc = 0.
		/// </summary>
		public Double GetUtcOffset() {
			return 0.0;
		}

		/// <summary>
		/// Returns underlying LocalDateTime instance
		/// </summary>
		public LocalDateTime AsLocalDateTime() {
			return dateTime;
		}

		#region Properties

		public UtcDateTime Date{
			get{
				return UtcDate;
			}
		}

		/// <summary>
		/// Midnight at the start of the UTC day.
		/// </summary>
		public UtcDateTime UtcDate {
			get {
				return new UtcDateTime(GetDateTime().Date);
			}
		}

		public int Day {
			get {
				return GetDateTime().Day;
			}
		}

		public DayOfWeek DayOfWeek {
			get {
				return GetDateTime().DayOfWeek;
			}
		}

		public int DayOfYear {
			get {
				return GetDateTime().DayOfYear;
			}
		}

		public int Hour {
			get {
				return GetDateTime().Hour;
			}
		}

		public DateTimeKind Kind {
			get {
				return GetDateTime().Kind;
			}
		}

		public int Millisecond {
			get {
				return GetDateTime().Millisecond;
			}
		}

		public int Minute {
			get {
				return GetDateTime().Minute;
			}
		}

		public int Month {
			get {
				return GetDateTime().Month;
			}
		}

		/// <summary>
		/// Instance property that ignores this value and returns the current UTC time.
		/// </summary>
		public UtcDateTime DateTimeNow{
			get{
				return UtcNow;
			}
		}

		/// <summary>
		/// Goes through the private bool constructor, which passes DateTime.UtcNow on.
		/// </summary>
		public static UtcDateTime UtcNow {
			get {
				return new UtcDateTime(true);
			}
		}

		public static UtcDateTime Now {
			get {
				return UtcNow;
			}
		}

		public int Second {
			get {
				return GetDateTime().Second;
			}
		}

		public Int64 Ticks {
			get {
				return GetDateTime().Ticks;
			}
		}

		public TimeSpan TimeOfDay {
			get {
				return GetDateTime().TimeOfDay;
			}
		}

		public int Year {
			get {
				return GetDateTime().Year;
			}
		}

		public TimeZone TimeZone {
			get {
				return timeZone;
			}
		}
		#endregion

		#region Public methods
		public UtcDateTime Add(TimeSpan value) {
			return AddTimeSpan(value);
		}

		public UtcDateTime AddDays(double value) {
			return AddDaysToUtcDateTime(value);
		}

		public UtcDateTime AddHours(double value) {
			return AddHoursToUtcDateTime(value);
		}

		public UtcDateTime AddHoursToUtcDateTime(double value) {
            return new UtcDateTime(GetDateTime().AddHours(value));
		}

		public UtcDateTime AddMilliseconds(double value) {
            return new UtcDateTime(GetDateTime().AddMilliseconds(value));
		}

		public UtcDateTime AddMinutes(double value) {
			return AddMinutesToUtcDateTime(value);
		}

		public UtcDateTime AddMinutesToUtcDateTime(double value) {
            return new UtcDateTime(GetDateTime().AddMinutes(value));
		}

		public UtcDateTime AddMonths(int months) {
			return AddMonthsToUtcDateTime(months);
		}

		public UtcDateTime AddSeconds(double value) {
            return new UtcDateTime(GetDateTime().AddSeconds(value));
		}

		public UtcDateTime AddTicks(Int64 value) {
            return new UtcDateTime(GetDateTime().AddTicks(value));
		}

		public UtcDateTime AddYears(int value) {
			return AddYearsToUtcDateTime(value);
		}

		/// <summary>
		/// Compares the value of this instance to a specified Object that contains a specified DateTime value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns>A 32-bit signed integer that indicates the lexical relationship between the two comparands.</returns>
		public int CompareTo(UtcDateTime value) {
			return CompareTo((object)value);
		}

		/// <summary>
		/// Compares the value of this instance to a specified Object that contains a specified DateTime value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns>A 32-bit signed integer that indicates the lexical relationship between the two comparands.</returns>
		public int CompareTo(object value) {
			// Boxed UtcDateTime, CetDateTime and LocalDateTime values are compared as UTC instants.
			if (value is UtcDateTime) {
				return GetDateTime().CompareTo(((UtcDateTime)value).GetDateTime());
			} else {
				if (value is CetDateTime) {
					return GetDateTime().CompareTo(((CetDateTime)value).ConvertToUTC().GetDateTime());
				} else {
					if (value is LocalDateTime) {
						return GetDateTime().CompareTo(((LocalDateTime)value).ConvertToUTC().GetDateTime());
					}
				}
			}
			// Any other type or null gives -1.
			return -1;
		}

		/// <summary>
		/// Returns a value indicating whether the value of this instance is equal to a specified Object value.
		/// </summary>
		public bool Equals(UtcDateTime value) {
			return Equals((object)value);
		}

		/// <summary>
		/// Compares the stored LocalDateTime values, while Equals compares the UTC DateTime values.
		/// </summary>
		public static bool operator ==(UtcDateTime x, UtcDateTime y) {
			return x.dateTime == y.dateTime;
		}

		public static bool operator !=(UtcDateTime x, UtcDateTime y) {
			return x.dateTime != y.dateTime;
		}

		public override bool Equals(object value) {
			if (value != null && value.GetType().Equals(this.GetType()) && value is UtcDateTime) {
				UtcDateTime compareValue = (UtcDateTime)value;
				return GetDateTime().Equals(compareValue.GetDateTime());
			}
			return false;
		}

		/// <summary>
		/// Not built from the time value, unlike Equals.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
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

		/// <summary>
		/// UTC has no daylight saving, so this is always false.
		/// </summary>
		public bool IsDaylightSavingTime() {
			return false;
		}

		public TimeSpan Subtract(UtcDateTime value) {
            return GetDateTime().Subtract(value.ToUniversalTime().GetDateTime());
		}

		public UtcDateTime Subtract(TimeSpan value) {
			return new UtcDateTime(GetDateTime().Subtract(value));
		}
		
		public long ToBinary() {
			return GetDateTime().ToBinary();
		}
		
		public Int64 ToFileTime() {
			return GetDateTime().ToFileTime();
		}
		
		public Int64 ToFileTimeUtc() {
			return GetDateTime().ToFileTimeUtc();
		}
		
		/// <summary>
		/// Uses the machine's local zone through DateTime.ToLocalTime; only the ticks reach the
		/// LocalDateTime constructor.
		/// </summary>
		public LocalDateTime ToLocalTime() {
			DateTime localDateTime = GetDateTime().ToLocalTime();
			return new LocalDateTime(localDateTime.Ticks);
		}

		public LocalDateTime ToLocalDateTime(TimeZone toTimeZone) {
			return LocalDateTime.ConvertTo(this, toTimeZone);
		}

		public LocalDateTime LocalDateTimeInstance {
			get {
				return dateTime;
			}
		}

		/// <summary>
		/// The formatting methods that go through the stored LocalDateTime may format differently
		/// from those that go through GetDateTime.
		/// </summary>
		public String ToLongDateString() {
			return dateTime.ToLongDateString();
		}
		
		public String ToLongTimeString() {
			return dateTime.ToLongTimeString();
		}
		
		public Double ToOADate() {
			return GetDateTime().ToOADate();
		}
		
		public String ToShortDateString() {
			return dateTime.ToShortDateString();
		}
		
		public String ToShortTimeString() {
			return dateTime.ToShortTimeString();
		}
		
		public string ToString(IFormatProvider provider) {
			return dateTime.ToString(provider);
		}
		
		public string ToString(String format) {
			return dateTime.ToString(format);
		}
		
		public string ToString(String format, IFormatProvider provider) {
			return dateTime.ToString(format, provider);
		}
		
		public override string  ToString() {
			return dateTime.ToString();
		}
		
		public UtcDateTime ToUniversalTime() {
			return new UtcDateTime(GetDateTime());
		}

		/// <summary>
		/// Whether or not this instance is null.
		/// </summary>
		public bool IsNull {
			get {
				return dateTime.IsNull;
			}
		}

		/// <summary>
		/// Returns a null instance of UtcDateTime
		/// </summary>
		public static UtcDateTime Null { 
			// Built from LocalDateTime.Null, which the LocalDateTime constructor stores without
			// conversion, so IsNull is true.
			get {
				return new UtcDateTime(LocalDateTime.Null);
			}
		}

		public LocalDateTime ConvertTo(TimeZone toTimeZone) {
			return dateTime.ConvertTo(toTimeZone);
		}
		#endregion
	}
}
