/*
 * Describes a daylight-saving switch rule by occurrence in the month, month, weekday, hour and
 * minutes, with a separate null state for SQL nullability.
 */
using System;

namespace DateTimeZone
{
	[Serializable()]
	public struct DaylightSavingTime : System.Data.SqlTypes.INullable
	{
		public readonly string DayOccurrenceInMonth;
		public readonly int Month;
		public readonly string DayOfWeek;
		public readonly int Hour;
		public readonly int Minutes;
		private bool isNull;

		public DaylightSavingTime(DayOccurrenceInMonth occurrence, int month, System.DayOfWeek day, int hour, int minutes) {
			// Both enums are kept as their names and parsed back by the Get methods below; on the
			// Null instance these strings are null, so those methods throw from Enum.Parse.
			this.DayOccurrenceInMonth = Enum.GetName(typeof(DayOccurrenceInMonth), occurrence);
			this.DayOfWeek = Enum.GetName(typeof(System.DayOfWeek), day);
			this.Month = month;
			this.Hour = hour;
			this.Minutes = minutes;
			this.isNull = false;
		}

		public static DaylightSavingTime Null {
			get {
				DaylightSavingTime dst = new DaylightSavingTime();
				dst.isNull = true;
				return dst;
			}
		}

		public DayOccurrenceInMonth GetDayOccurrenceInMonth() {
			return (DayOccurrenceInMonth)Enum.Parse(typeof(DayOccurrenceInMonth), DayOccurrenceInMonth);
		}

		public System.DayOfWeek GetDayOfWeek() {
			return (System.DayOfWeek)Enum.Parse(typeof(System.DayOfWeek), DayOfWeek);
		}

		public bool IsNull {
			get {
				return isNull;
			}
		}
	}
}
