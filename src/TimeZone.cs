using System;
using System.Data.SqlTypes;

namespace DateTimeZone
{
  /// <summary>
  /// A class that holds information about a time zone
  /// </summary>
  [Serializable()]
  public struct TimeZone : INullable
  {
    #region private variables
    /// <summary>
    /// Internal variable
    /// </summary>
    private bool hasDST;
    /// <summary>
    /// Internal variable
    /// </summary>
    private string aliases;
    /// <summary>
    /// Internal variable
    /// </summary>
    private bool isNull;
    /// <summary>
    /// Internal variable
    /// </summary>
    private string defaultTimeZoneId;
    /// <summary>
    /// Internal variable
    /// </summary>
    private double offset;
    /// <summary>
    /// Internal variable
    /// </summary>
    private int hourOffset;
    /// <summary>
    /// Internal variable
    /// </summary>
    private int minuteOffset;
    /// <summary>
    /// Internal variable
    /// </summary>
    private string canonicalId;
    /// <summary>
    /// Internal variable
    /// </summary>
    private DaylightSavingTime summerChange;
    /// <summary>
    /// Internal variable
    /// </summary>
    private DaylightSavingTime winterChange;
    #endregion
    
    /// <summary>
    /// Null value for TimeZone structs
    /// </summary>
    public static TimeZone Null
    { 
      get 
      {
        // All fields except isNull keep their defaults here, so CanonicalID is null. ==, !=,
        // Equals and GetHashCode then throw on this value, so check IsNull before comparing.
        return new TimeZone {isNull=true};
      }
    }
    /// <summary>
    /// Constructor for a TimeZone struct
    /// </summary>
    /// <param name="offset">Offset from UTC</param>
    /// <param name="canonicalID">Abbreviation will often
    /// also have a longer description (GMT-1:00)  Azore Is.</param>
    /// <param name="aliases">Synonomys for this time zone</param>
    /// <param name="defaultTimeZoneID">ID for the time zone that has no DST</param>
    /// <param name="summerOccurrence">When does DST start date occur? 1st,2nd,3rd,4th,5th</param>
    /// <param name="summerDay">Which day of the week is the start of DST on?</param>
    /// <param name="summerMonth">In which month does DST start?</param>
    /// <param name="summerHour">Hour DST starts</param>
    /// <param name="summerMinutes">Minutes DST starts?</param>
    /// <param name="winterOccurrence">When does DST end date occur? 1st,2nd,3rd,4th,5th</param>
    /// <param name="winterDay">Which day of the week is the end of DST on?</param>
    /// <param name="winterMonth">In which month does DST end?</param>
    /// <param name="winterHour">Hour DST ends</param>
    /// <param name="winterMinutes">Minutes DST ends</param>
    /// <param name="dst">Has DST?</param>
    public TimeZone(double offset, string canonicalID, string aliases,
      string defaultTimeZoneID, 
      DayOccurrenceInMonth summerOccurrence, System.DayOfWeek summerDay, int summerMonth, int summerHour, int summerMinutes,
      DayOccurrenceInMonth winterOccurrence, System.DayOfWeek winterDay, int winterMonth, int winterHour, int winterMinutes,
      bool dst)
    {
      // Sets every field to its default first, which meets the struct rule that all fields are
      // assigned. It also leaves isNull false, since nothing below sets it.
      this = default(TimeZone);
      hasDST = dst;
      this.offset = offset;
      this.canonicalId = canonicalID;
      this.aliases = aliases;
      // The cast truncates toward zero, so 5.75 gives 5 hours with 0.75 left over.
      this.hourOffset = (int)offset;
      
      // Exact double comparison works here because 0.25, 0.5 and 0.75 are exact binary fractions.
      // 5.75 - 5 is exactly 0.75, which gives 45 minutes. Any other remainder gives 0. A negative
      // offset gets negative minutes, so -3.5 gives -3 hours and -30 minutes.
      double tempMinuteOffset = Math.Abs(offset - hourOffset);
      if (tempMinuteOffset == 0.25)
        minuteOffset = 15;
      else if (tempMinuteOffset == 0.5)
        minuteOffset = 30;
      else if (tempMinuteOffset == 0.75)
        minuteOffset = 45;
      else
        minuteOffset = 0;
      if (offset < 0)
        minuteOffset = -minuteOffset;
      
      this.defaultTimeZoneId = defaultTimeZoneID;
      summerChange = new DaylightSavingTime(
        summerOccurrence, summerMonth, summerDay, summerHour, summerMinutes);
      winterChange = new DaylightSavingTime(
        winterOccurrence, winterMonth, winterDay, winterHour, winterMinutes);
    }
        /// <summary>
        /// ID for time zone to fall back to if this one hasn't any DST changes
        /// </summary>
    public String DefaultTimeZoneID
    {
      get { return defaultTimeZoneId; }
      private set { defaultTimeZoneId = value; }
    }
    /// <summary>
    /// Number of hours (UTC offset) of the time zone
    /// </summary>
    public double Offset
    {
      get { return offset; }
      private set { offset = value; }
    }
    /// <summary>
    /// Hour the timezone is offset from UTC
    /// </summary>
    public int HourOffset
    {
      get { return hourOffset; }
      private set { hourOffset = value; }
    }
    /// <summary>
    /// Minute the timezone is offset from UTC
    /// </summary>
    public int MinuteOffset
    {
      get { return minuteOffset; }
      private set { minuteOffset = value; }
    }
    /// <summary>
    /// Id of the time zone - use this one when you need an id that uniquely identifies the time zone
    /// </summary>
    public String CanonicalID
    {
      get { return canonicalId; }
      private set { canonicalId = value; }
    }
    /// <summary>
    /// Alias for the canonicalID, i.e. an older name for that time zone, or a variation of it. Used rarely.
    /// </summary>
    public String Aliases
    {
      get { return aliases; }
      private set { aliases = value; }
    }
    /// <summary>
    /// The default time zone when there is no DST that uses the same offset as this TimeZone struct. 
    /// 'America/Los_Angeles' for example has America/Dawson which has identical timezone settings, except DST.
    /// </summary>
    public TimeZone DefaultTimeZone
    {
      // Looked up through TimeZoneUtil on every access. Nothing is cached in the struct.
      get { return TimeZoneUtil.GetTimeZone(DefaultTimeZoneID); }
    }
    
    /// <summary>
    /// When will the clock be set forward and when will DST begin?
    /// </summary>
    public DaylightSavingTime SummerChange 
    { 
      get { return summerChange; } 
      private set { summerChange = value; }
    }
    
    /// <summary>
    /// When (and how) the clock is set back again
    /// </summary>
    public DaylightSavingTime WinterChange 
    { 
      get { return winterChange; } 
      private set { winterChange = value; }
    }
    
    /// <summary>
    /// Writes canonical id as string describe of this time zone structure
    /// </summary>
    /// <returns>Canonical ID</returns>
    public override string ToString()
    {
      return canonicalId;
    }
    
    /// <summary>
    /// Utility method to write out properties so that a c# version of the time zone can be created
    /// </summary>
    /// <returns>c# expression to copy/create this c# timezone struct</returns>
    public string PrintValues()
    {
      // The argument order written here must match the constructor's parameter order. Change both
      // together.
      String alias = "\"" + Aliases + "\"";
      return "public static readonly TimeZone " +
        GetFieldName()+ " = new TimeZone(" + Offset.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"" + 
        CanonicalID + "\"," + alias + ",\"" + 
        DefaultTimeZoneID + "\",DayOccurrenceInMonth." +
        SummerChange.DayOccurrenceInMonth + ",DayOfWeek." + 
        SummerChange.DayOfWeek + "," + SummerChange.Month + "," + 
        SummerChange.Hour + "," + SummerChange.Minutes + ",DayOccurrenceInMonth." +
        WinterChange.DayOccurrenceInMonth + ",DayOfWeek." +
        WinterChange.DayOfWeek + "," + WinterChange.Month + "," + 
        WinterChange.Hour + "," + WinterChange.Minutes + 
        "," + GetHasDST()+ ");";
    }
    #region private methods
    /// <summary>
    /// Only the first '+' is looked for, and '-' is searched only when there is no '+'. The sign
    /// is replaced by "__" for '+' and "___" for '-', so "Etc/GMT+8" gives "Etc__GMT__8". Every '/'
    /// becomes "__", so "America/Los_Angeles" gives "America__Los_Angeles".
    /// </summary>
    private string GetFieldName()
    {
      String threeUnderScore = "___";
      String twoUnderScore = "__";
      bool plus = true;
      int indexOf = CanonicalID.IndexOf('+');
      if (indexOf == -1)
      {
        indexOf = CanonicalID.IndexOf('-');
        plus = false;
      }

      String tempName = CanonicalID;
      if (indexOf != -1)
      {
        string useAsOperator = (plus) ? twoUnderScore : threeUnderScore;
        tempName = CanonicalID.Remove(indexOf, 1).Insert(indexOf, useAsOperator);        
      }
      tempName = tempName.Replace("/", twoUnderScore);
      return tempName;
    }
    
    private string GetHasDST()
    {
      // bool.ToString gives "True" or "False", so it is lowercased to match the C# literal.
      return HasDST.ToString().ToLower();
    }

    /// <summary>
    /// Does this time zone have daylight saving changes?
    /// </summary>
    public bool HasDST
    {
      get
      {
        return hasDST;
      }
    }
    
    /// <summary>
    /// Determine whether this DateTime object is falls within DST (daylight saving time)
    /// </summary>
    /// <param name="time">DateTime</param>
    /// <returns>true if this DateTime object falls within DST (daylight saving time) for this time zone</returns>
    public bool IsDST(DateTime time)
    {
      if (hasDST)
      {
        // Start and end are both computed for the year of the given time. The start instant itself
        // counts as outside DST, and the end instant counts as inside.
        DateTime dstStart = GetDSTStart(time.Year);
        DateTime dstEnd = GetDSTEnd(time.Year);

        // When the start falls after the end in the same year, the summer period spans the new
        // year: a time is in DST after this year's start or up to this year's end.
        if (dstStart < dstEnd)
        {
          if (time <= dstStart)
            return false;
          else
            return time > dstStart && time <= dstEnd;
        }
        else
          return time > dstStart || time <= dstEnd;
      }
      else
        return false;
    }
    
    /// <summary>
    /// Determine when DST ends
    /// </summary>
    /// <param name="year">Year to determine the end date for</param>
    /// <returns>DateTime object that represents the date and time when DST ends for this time zone and the given year</returns>
    public DateTime GetDSTEnd(int year)
    {
      // The change rule stores its day names as strings. Enum.Parse throws ArgumentException for a
      // name that is not a member.
      DayOfWeek winterDayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek),WinterChange.DayOfWeek);
      DayOccurrenceInMonth winterOccurrenceInMonth = (DayOccurrenceInMonth)Enum.Parse(typeof(DayOccurrenceInMonth), WinterChange.DayOccurrenceInMonth);
      int day;

      // Anything other than First to Fourth, in practice Last (99), takes the last-occurrence
      // branch.
      if (DayOccurrenceInMonth.First == winterOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, WinterChange.Month, winterDayOfWeek, 1);
      else if (DayOccurrenceInMonth.Second == winterOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, WinterChange.Month, winterDayOfWeek, 2);
      else if (DayOccurrenceInMonth.Third == winterOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, WinterChange.Month, winterDayOfWeek, 3);
      else if (DayOccurrenceInMonth.Fourth == winterOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, WinterChange.Month, winterDayOfWeek, 4);
      else
        day = DateUtil.FindLastOccurrenceOfDayInMonth(year, WinterChange.Month, winterDayOfWeek);
      // The result has DateTimeKind.Unspecified and is a wall-clock time in this zone. An invalid
      // month, hour or minute in the rule makes the constructor throw ArgumentOutOfRangeException.
      return new DateTime(year, WinterChange.Month, day, WinterChange.Hour, WinterChange.Minutes, 0);
    }
    /// <summary>
   /// Determine when DST starts
   /// </summary>
   /// <param name="year">Year to determine the beginning date of DST for</param>
   /// <returns>DateTime object that represents the date and time when DST begins for this time zone and the given year</returns>
    public DateTime GetDSTStart(int year)
    {
      // Mirrors GetDSTEnd using the summer rule, with the same parsing and range rules.
      DayOfWeek summerDayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), SummerChange.DayOfWeek);
      DayOccurrenceInMonth summerOccurrenceInMonth = (DayOccurrenceInMonth)Enum.Parse(typeof(DayOccurrenceInMonth), SummerChange.DayOccurrenceInMonth);
      int day;

      if (DayOccurrenceInMonth.First == summerOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, SummerChange.Month, summerDayOfWeek, 1);
      else if (DayOccurrenceInMonth.Second == summerOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, SummerChange.Month, summerDayOfWeek, 2);
      else if (DayOccurrenceInMonth.Third == summerOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, SummerChange.Month, summerDayOfWeek, 3);
      else if (DayOccurrenceInMonth.Fourth == summerOccurrenceInMonth)
        day = DateUtil.FindDayInMonth(year, SummerChange.Month, summerDayOfWeek, 4);
      else
        day = DateUtil.FindLastOccurrenceOfDayInMonth(year, SummerChange.Month, summerDayOfWeek);
      return new DateTime(year, SummerChange.Month, day, SummerChange.Hour, SummerChange.Minutes, 0);
    }

   /// <summary>
   /// Returns true if TimeZone is null
   /// </summary>
    public bool IsNull
    {
      get
      {
        return isNull;
      }
    }
    
    /// <summary>
    /// Traditional equals () implementation
    /// </summary>
    /// <param name="tz1">Time zone one</param>
    /// <param name="tz2">Time zone two</param>
    /// <returns>True if they're equal</returns>
    public static bool operator == (TimeZone tz1, TimeZone tz2)
    {
      // Equality looks only at CanonicalID. Offsets and DST rules are ignored, and GetHashCode
      // agrees with this.
      return tz1.CanonicalID.Equals(tz2.CanonicalID);
    }
    
    /// <summary>
    /// Test if time zones aren't equal
    /// </summary>
    /// <param name="tz1">Time zone one</param>
    /// <param name="tz2">Time zone two</param>
    /// <returns>True if they're not equal</returns>
    public static bool operator !=(TimeZone tz1, TimeZone tz2)
    {
      return !tz1.CanonicalID.Equals(tz2.CanonicalID);
    }

     /// <summary>
     /// See <see>System.Object.Equals().</see>
     /// </summary>
     /// <param name="obj">Time Zone to test against</param>
     /// <returns>True if zones are equal</returns>
    public override bool Equals(object obj)
    {
      if (obj is TimeZone)
        return CanonicalID.Equals(((TimeZone)obj).CanonicalID);
      else
        return false;
    }

     /// <summary>
     /// Hash code function. See <see>System.Object.GetHashCode()</see>
     /// </summary>
     /// <returns>Hash code of the canonical id</returns>
    public override int GetHashCode()
    {
      return CanonicalID.GetHashCode();
    }
    #endregion
  }
}
