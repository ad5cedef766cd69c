/*
 * Holds a number of days, whole or fractional, as a double, with arithmetic and comparison
 * operators between instances and plain doubles, and turns it into a TimeSpan by splitting off
 * days, hours, minutes, seconds and milliseconds. Mixing with a double yields a DayFraction when
 * the DayFraction is on the left of + or -, and a bare double when it is on the right.
 */
using System;
using Microsoft.SqlServer.Server;

namespace DateTimeZone {
	public struct DayFraction : IComparable {
		private double dayField;

		public DayFraction(double days) {
			this.dayField = days;
		}

		public double Days {
			get {
				return dayField;
			}
			set {
				dayField = value;
			}
		}

		/* binary aritmetics */
		public static DayFraction operator /(DayFraction days1, DayFraction days2) {
			// Plain double division: a zero divisor gives infinity or NaN, not an exception.
			return new DayFraction(days1.Days / days2.Days);
		}

		public static DayFraction operator /(DayFraction days1, double days2) {
			return new DayFraction(days1.Days / days2);
		}

		public static DayFraction operator /(double days1, DayFraction days2) {
			return new DayFraction(days1 / days2.Days);
		}

		public static DayFraction operator -(DayFraction days1, DayFraction days2) {
			return new DayFraction(days1.Days - days2.Days);
		}

		public static double operator -(double days1, DayFraction days2) {
			return days1 - days2.Days;
		}

		public static DayFraction operator -(DayFraction days1, double days2) {
			return new DayFraction(days1.Days - days2);
		}

		public static DayFraction operator +(DayFraction days1, DayFraction days2) {
			return new DayFraction(days1.Days + days2.Days);
		}

		public static DayFraction operator +(DayFraction days1, double days2) {
			return new DayFraction(days1.Days + days2);
		}

		public static double operator +(double days1, DayFraction days2) {
			return days1 + days2.Days;
		}

		/* comparison operators */
		public static bool operator <(DayFraction day1, DayFraction day2) {
			return Comparison(day1, day2) < 0;
		}

		public static bool operator >(DayFraction day1, DayFraction day2) {
			return Comparison(day1, day2) > 0;
		}

		public static bool operator ==(DayFraction day1, DayFraction day2) {
			return Comparison(day1, day2) == 0;
		}

		public static bool operator !=(DayFraction day1, DayFraction day2) {
			return !(Comparison(day1, day2) == 0);
		}

		public override bool Equals(object obj) {
			if(!(obj is DayFraction))
				return false;
			return this == (DayFraction)obj;
		}

		public override int GetHashCode() {
			return dayField.GetHashCode();
		}

		public static bool operator <=(DayFraction day1, DayFraction day2) {
			return Comparison(day1, day2) <= 0;
		}

		public static bool operator >=(DayFraction day1, DayFraction day2) {
			return Comparison(day1, day2) >= 0;
		}

		private static int Comparison(DayFraction day1, DayFraction day2) {
			if (day1.Days < day2.Days) {
				return -1;
			} if (day1.Days == day2.Days) {
				return 0;
			} if (day1.Days > day2.Days) {
				return 1;
			}
			// Reached only when a value is NaN, so NaN counts as equal to anything under ==, <=
			// and >=.
			return 0;
		}
		/// <summary>
		/// Gets time span of current instance.
		/// </summary>
		public TimeSpan GetTimeSpan() {
			int days = (int)dayField;
			// Each stage keeps the integer part and carries the remainder, scaled to the next
			// unit, into the following line; parts below a millisecond are truncated, so 1.5 gives
			// one day plus half a day's worth of hours.
			double dayFraction = dayField % 1 * TimeConstants.HOURS_IN_DAY;
			int hours = (int)(dayFraction);
			dayFraction = dayFraction % 1 * 60;
			int minutes = (int)(dayFraction);
			dayFraction = dayFraction % 1 * 60;
			int seconds = (int)(dayFraction);
			dayFraction = dayFraction % 1 * 1000;
			int milliseconds = (int)(dayFraction);
			return new TimeSpan(
				days, hours, minutes, seconds, milliseconds);
		}

		#region IComparable Implementation
		public int CompareTo(object obj) {
			if (obj is DayFraction) {
				// Uses double.CompareTo, which orders NaN below every number, unlike the
				// operators; any non-DayFraction argument returns 0.
				return Days.CompareTo(((DayFraction)obj).Days);
			}
			return 0;
		}
		#endregion
	}
}
