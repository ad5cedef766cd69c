using System;
using System.Globalization;
using DateTimeZone;

namespace Example
{
  /// <summary>
  /// Shows the library in use: a CET time across the spring-forward night, the same instant in
  /// UTC and New York, and the date and time text parsers.
  /// </summary>
  public static class Program
  {
    public static void Main()
    {
      CultureInfo culture = CultureInfo.InvariantCulture;
      const string format = "yyyy-MM-dd HH:mm";

      // 01:30 plus two hours of elapsed time: the clock skips 02:00-03:00, so it shows 04:30.
      LocalDateTime cet = new LocalDateTime(2007, 3, 25, 1, 30, 0, TimeZones.CET).AddHours(2);
      Console.WriteLine(cet.ToString(format, culture));
      Console.WriteLine(cet.ConvertToUTC().ToString(format, culture));
      Console.WriteLine(cet.ConvertTo(TimeZones.America__New_York).ToString(format, culture));

      DateTime date = DateUtil.ParseHyphenSeparatedDateString("5-January-2007");
      Console.WriteLine(date.ToString("yyyy-MM-dd", culture));

      Time time = DateUtil.ParseTimeString("14:30");
      Console.WriteLine(time.ToString(TimeType.Use24Hours) + " / " + time.ToString(TimeType.UseAmPm));
    }
  }
}
