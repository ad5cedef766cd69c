/*
 * Defines a fixed table of time zones as public static readonly TimeZone fields, one per zone,
 * each built by one constructor call with fifteen arguments. The arguments are a UTC offset in
 * hours (a double), a zone name, a comma-separated alias string, a related-zone name, two
 * five-value rule groups (occurrence, weekday, month, hour, a trailing 0) and a final boolean
 * flag. No field refers to another field. Links between rows exist only as text in the
 * related-zone argument, so following one needs a lookup by name. Many rows share an offset, so a
 * row is identified by its name string, not by its numbers.
 */
namespace DateTimeZone
{
    /// <summary>
    /// Static, so it has no instances and only holds the fields; callers read a row directly, for
    /// example TimeZones.Europe__Paris. Field names follow the name string only loosely. "/"
    /// becomes "__", "-" inside a location becomes "_" (America__Port_Au_Prince for
    /// "America/Port-au-Prince", with its case changed too), and the signs in Etc/GMT+N and
    /// Etc/GMT-N become "__" and "___" (Etc__GMT__1 versus Etc__GMT___1). Code that maps between a
    /// field and a zone name should therefore use the name string, not the identifier. No
    /// initializer reads another field, so the textual order of the fields has no effect on their
    /// values.
    /// </summary>
    public static class TimeZones
    {
        /// <summary>
        /// The "Etc/GMT+N" names use the inverted sign of the POSIX convention. "+12" means twelve
        /// hours behind UTC, so the offset is -12.0. Every Etc/GMT+N entry down to GMT+1 carries a
        /// negative offset, and every Etc/GMT-N entry from Etc/GMT-1 on carries a positive one. Keep
        /// the string and the number opposite in sign when adding entries.
        /// </summary>
        public static readonly TimeZone Etc__GMT__12 = new TimeZone(-12.0, "Etc/GMT+12", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Like the row above, this one has an empty alias string, an empty related zone and the
        /// placeholder groups Last, Sunday, 0, 0, 0 with the flag false. Month 0 is not a calendar
        /// month, so these groups cannot name a real date on their own. Across the whole table,
        /// month 0 appears only in rows whose flag is false. Every row whose flag is true has
        /// months from 1 to 12 in both groups.
        /// </summary>
        public static readonly TimeZone Etc__GMT__11 = new TimeZone(-11.0, "Etc/GMT+11", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset -10.0 means local time is UTC minus ten hours. Traced: 12:00 UTC reads as 02:00
        /// local on the same day, and 05:00 UTC reads as 19:00 local on the day before. The offset
        /// is held in hours as a double, so code that needs minutes multiplies by 60, giving -600
        /// here.
        /// </summary>
        public static readonly TimeZone Etc__GMT__10 = new TimeZone(-10.0, "Etc/GMT+10", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Several rows, among them America/Anchorage and Pacific/Gambier, name "Etc/GMT+9" as
        /// their related zone. The link is only that text, so renaming this row's name string would
        /// leave those rows pointing at a name no row carries, and the compiler would not notice.
        /// The same holds for every Etc/GMT row that other rows name.
        /// </summary>
        public static readonly TimeZone Etc__GMT__9 = new TimeZone(-9.0, "Etc/GMT+9", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first row in the table with real rule values and the flag true. Start is Second,
        /// Sunday, month 3, hour 2; end is First, Sunday, month 11, hour 2. Read as the second
        /// Sunday, the start falls on the 8th to 14th: if the 1st of the month is a Sunday, the
        /// start is the 8th. At offset -8.0, hour 2 local is 10:00 UTC. Unlike the location rows,
        /// the alias string here holds a descriptive name rather than an Area/Location name.
        /// </summary>
        public static readonly TimeZone Etc__GMT__8 = new TimeZone(-8.0, "Etc/GMT+8", "Pacific Standard Time", "", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Same rule groups as the row above. The alias string holds two names separated by ", ",
        /// so splitting on the comma alone leaves a leading space on the second name, and each
        /// piece needs trimming before it is compared. Rows at -7.0 that name this row as their
        /// related zone do not all share its rules: America/Phoenix keeps the flag false, and the
        /// Denver group ends in month 10, not 11.
        /// </summary>
        public static readonly TimeZone Etc__GMT__7 = new TimeZone(-7.0, "Etc/GMT+7", "Mountain Standard Time, US Mountain Standard Time", "", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// This alias string lists four descriptive names and ends in ", ". After a split on commas
        /// and a trim, the last piece is an empty string, so code that turns it into names has to
        /// skip empty entries. Otherwise it yields a name that matches nothing, or an empty name
        /// that could match other empty fields. The rules match the other US-pattern rows.
        /// </summary>
        public static readonly TimeZone Etc__GMT__6 = new TimeZone(-6.0, "Etc/GMT+6", "Central America Standard Time, Central Standard Time, Mexico Standard Time, Canada Standard Time, ", "", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Same rule groups as Etc/GMT+8 to Etc/GMT+4. Traced at offset -5.0: the start at hour 2
        /// local is 07:00 UTC. The end, read as the first Sunday of month 11, falls on the 1st to
        /// 7th of that month. America/New_York and the three Indiana rows with rules copy these
        /// groups exactly. Many other rows that name this zone as related keep placeholder groups.
        /// </summary>
        public static readonly TimeZone Etc__GMT__5 = new TimeZone(-5.0, "Etc/GMT+5", "US Eastern Standard Time, Eastern Standard Time", "", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// The last of the five Etc/GMT+N rows that carry a rule and the flag true; they run from
        /// Etc/GMT+8 down to this one. The rows from Etc/GMT+3 to Etc/GMT+1 and Etc/GMT+12 to
        /// Etc/GMT+9 all hold placeholder groups with the flag false. The rule therefore depends on
        /// the row, not on where the offset sits on the scale.
        /// </summary>
        public static readonly TimeZone Etc__GMT__4 = new TimeZone(-4.0, "Etc/GMT+4", "Atlantic Standard Time", "", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Placeholder groups with the flag false. Every location row at -3.0 that names this zone,
        /// including America/Sao_Paulo and the America/Argentina rows, also carries placeholder
        /// groups. America/St_Johns at -3.5 does not point here, because its related zone is empty.
        /// </summary>
        public static readonly TimeZone Etc__GMT__3 = new TimeZone(-3.0, "Etc/GMT+3", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Only two rows name "Etc/GMT+2" as their related zone: America/Noronha and
        /// Atlantic/South_Georgia. Both carry the same placeholder groups as this row.
        /// </summary>
        public static readonly TimeZone Etc__GMT__2 = new TimeZone(-2.0, "Etc/GMT+2", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Three rows name this zone: America/Scoresbysund, Atlantic/Azores and
        /// Atlantic/Cape_Verde, all at -1.0 and all with placeholder groups. At -1.0, 00:30 UTC
        /// reads as 23:30 local on the day before, so date arithmetic has to allow for the day
        /// changing even for an offset this small.
        /// </summary>
        public static readonly TimeZone Etc__GMT__1 = new TimeZone(-1.0, "Etc/GMT+1", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Several zones share offset 0.0 but differ in aliases and related zone. This row's
        /// related zone is "UTC", like the next two rows. Offset alone does not identify a zone.
        /// </summary>
        public static readonly TimeZone Etc__GMT = new TimeZone(0.0, "Etc/GMT", "Etc/GMT+0, Etc/GMT-0, Etc/GMT0, Etc/Greenwich, GMT, GMT+0, GMT-0, GMT0, Greenwich", "UTC", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The offset, rule groups, flag and related zone all equal those of the Etc/GMT row above.
        /// Only the name and the aliases differ. Names such as Zulu, Universal and UCT appear in no
        /// row's name string, so only a search of the alias lists reaches them. A lookup that
        /// checks name strings alone would not find them.
        /// </summary>
        public static readonly TimeZone Etc__UCT = new TimeZone(0.0, "Etc/UCT", "UCT, Etc/Universal, Etc/Zulu, Universal, Zulu", "UTC", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The target of the related-zone text in Etc/GMT, Etc/UCT, WET and GMT. Its own alias
        /// string and related zone are empty, so following related-zone links from those four rows
        /// ends here after one step. Other rows at offset 0.0 point to "Etc/GMT" or "GMT" instead,
        /// so reaching this row from them takes two steps.
        /// </summary>
        public static readonly TimeZone UTC = new TimeZone(0.0, "UTC", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// A name with no alias, the placeholder groups and the flag false. It shares the offset
        /// 0.0 and the related zone "UTC" with the rows above, so it matches Etc/GMT on every
        /// numeric argument.
        /// </summary>
        public static readonly TimeZone WET = new TimeZone(0.0, "WET", "", "UTC", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Unlike UTC and Etc/GMT at the same offset, this row carries a rule and the flag true.
        /// Start is Last, Sunday, month 3, hour 2; end is Last, Sunday, month 10, hour 3.
        /// Europe/Dublin, Lisbon and London name "GMT" as related but start at hour 1 and end at
        /// hour 2. At offset 0, hour 2 is 02:00 UTC and hour 1 is 01:00 UTC, so the transitions of
        /// this row and those three fall an hour apart. A related row is not a template for the
        /// rule.
        /// </summary>
        public static readonly TimeZone GMT = new TimeZone(0.0, "GMT", "GMT Standard Time, Greenwich Standard Time", "UTC", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Offset +1.0 despite the minus in the name. It carries the same groups as CET and the
        /// European rows: Last, Sunday, month 3, hour 2 to Last, Sunday, month 10, hour 3. Read as
        /// the last Sunday of a 31-day month, each falls on the 25th to 31st. Like Etc/GMT+6, the
        /// alias string ends in ", ", so a comma split yields an empty final entry.
        /// </summary>
        public static readonly TimeZone Etc__GMT___1 = new TimeZone(1.0, "Etc/GMT-1", "W. Europe Standard Time, Romance Standard Time, Central European Standard Time, W. Central Africa Standard Time, ", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Placeholder groups with the flag false. Europe/Tallinn names this row as related yet
        /// carries its own rule with the flag true, so the daylight behaviour of a row cannot be
        /// read from its related zone. EET has a rule of its own with the flag false.
        /// </summary>
        public static readonly TimeZone Etc__GMT___2 = new TimeZone(2.0, "Etc/GMT-2", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +3.0. Europe/Moscow names this zone and carries a rule with the flag true, while
        /// the African and Asian rows at +3.0 that point here keep placeholder groups like this
        /// row.
        /// </summary>
        public static readonly TimeZone Etc__GMT___3 = new TimeZone(3.0, "Etc/GMT-3", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +4.0 with placeholder groups. At this offset, 22:00 UTC reads as 02:00 local on
        /// the next day, so dates move forward for any UTC time from 20:00 on.
        /// </summary>
        public static readonly TimeZone Etc__GMT___4 = new TimeZone(4.0, "Etc/GMT-4", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +5.0, placeholder groups. The rows that name this zone include Asia/Karachi and
        /// Asia/Yekaterinburg, all at 5.0. Asia/Calcutta, Asia/Colombo and Asia/Katmandu sit close
        /// in offset but have fractional values and an empty related zone.
        /// </summary>
        public static readonly TimeZone Etc__GMT___5 = new TimeZone(5.0, "Etc/GMT-5", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +6.0. Asia/Rangoon and Indian/Cocos at 6.5 do not point here, because their
        /// related zone is empty.
        /// </summary>
        public static readonly TimeZone Etc__GMT___6 = new TimeZone(6.0, "Etc/GMT-6", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +7.0, placeholder groups. Ten rows point here, from Antarctica/Davis to
        /// Indian/Christmas, and every one carries placeholder groups with the flag false.
        /// </summary>
        public static readonly TimeZone Etc__GMT___7 = new TimeZone(7.0, "Etc/GMT-7", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +8.0. The rows from Antarctica/Casey to Australia/Perth name this zone, each with
        /// placeholder groups. At this offset, 16:00 UTC reads as 00:00 local the next day.
        /// </summary>
        public static readonly TimeZone Etc__GMT___8 = new TimeZone(8.0, "Etc/GMT-8", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +9.0. The Australia rows at 9.5, which carry rules, have an empty related zone
        /// and so do not point here.
        /// </summary>
        public static readonly TimeZone Etc__GMT___9 = new TimeZone(9.0, "Etc/GMT-9", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +10.0 with placeholder groups. Yet most Australia rows and the Asia/Sakhalin and
        /// Asia/Vladivostok rows that name this zone carry filled rule groups, some with the flag
        /// true and some false. Comparing a row's numbers with its related row's is therefore no
        /// check of consistency.
        /// </summary>
        public static readonly TimeZone Etc__GMT___10 = new TimeZone(10.0, "Etc/GMT-10", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +11.0. Pacific/Norfolk at 11.5 and Australia/Lord_Howe at 10.5 have empty related
        /// zones and do not point here.
        /// </summary>
        public static readonly TimeZone Etc__GMT___11 = new TimeZone(11.0, "Etc/GMT-11", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +12.0, the mirror of Etc/GMT+12 at -12.0. At the same UTC instant, the two rows'
        /// local clocks are 24 hours apart and so read the same time of day on different dates.
        /// </summary>
        public static readonly TimeZone Etc__GMT___12 = new TimeZone(12.0, "Etc/GMT-12", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The offsets in this table run from -12.0 to 14.0, a span of 26 hours. Traced: 11:00 UTC
        /// is 23:00 the day before at -12.0 and 01:00 the day after at +14.0, so the two ends can
        /// show local dates two days apart at once. Pacific/Enderbury and Pacific/Tongatapu name
        /// this zone.
        /// </summary>
        public static readonly TimeZone Etc__GMT___13 = new TimeZone(13.0, "Etc/GMT-13", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The largest offset in the table. Pacific/Kiritimati is the only row that names
        /// "Etc/GMT-14" as its related zone.
        /// </summary>
        public static readonly TimeZone Etc__GMT___14 = new TimeZone(14.0, "Etc/GMT-14", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// From here on, rows name real locations. Where the related zone is not empty, it names a
        /// row with the same offset: here -11.0 and Etc/GMT+11, which also holds -11.0. That
        /// pairing holds across the table, and every row with a fractional offset instead has an
        /// empty related zone.
        /// </summary>
        public static readonly TimeZone Pacific__Apia = new TimeZone(-11.0, "Pacific/Apia", "", "Etc/GMT+11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as Pacific/Apia above, with no alias. The field name, Pacific__Midway, and
        /// the name string differ only in the slash, which became a double underscore.
        /// </summary>
        public static readonly TimeZone Pacific__Midway = new TimeZone(-11.0, "Pacific/Midway", "", "Etc/GMT+11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Identical to the two rows above except in the name, so any code that keys on offset and
        /// rules alone treats these three rows as one zone.
        /// </summary>
        public static readonly TimeZone Pacific__Niue = new TimeZone(-11.0, "Pacific/Niue", "", "Etc/GMT+11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The alias string lists two names, Pacific/Samoa and US/Samoa, separated by ", ". A
        /// lookup of either alias should land on this row. Two aliases begin with different area
        /// prefixes, so an alias's prefix says nothing about which row holds it.
        /// </summary>
        public static readonly TimeZone Pacific__Pago_Pago = new TimeZone(-11.0, "Pacific/Pago_Pago", "Pacific/Samoa, US/Samoa", "Etc/GMT+11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset -10.0 with placeholder groups and two aliases. America/Atka and US/Aleutian are
        /// only found through this row's alias string.
        /// </summary>
        public static readonly TimeZone America__Adak = new TimeZone(-10.0, "America/Adak", "America/Atka, US/Aleutian", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// A short name string with no slash, at -10.0. Like the other rows at this offset, it
        /// points at Etc/GMT+10.
        /// </summary>
        public static readonly TimeZone HST = new TimeZone(-10.0, "HST", "", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers and related zone as the other -10.0 rows; only the name tells them apart.
        /// </summary>
        public static readonly TimeZone Pacific__Fakaofo = new TimeZone(-10.0, "Pacific/Fakaofo", "", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The only -10.0 row with an alias, "US/Hawaii". At this offset, 08:00 UTC reads as 22:00
        /// local the day before.
        /// </summary>
        public static readonly TimeZone Pacific__Honolulu = new TimeZone(-10.0, "Pacific/Honolulu", "US/Hawaii", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Identical to Pacific/Fakaofo after the name.
        /// </summary>
        public static readonly TimeZone Pacific__Johnston = new TimeZone(-10.0, "Pacific/Johnston", "", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Identical to Pacific/Johnston after the name.
        /// </summary>
        public static readonly TimeZone Pacific__Rarotonga = new TimeZone(-10.0, "Pacific/Rarotonga", "", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last -10.0 row. The -9.5 row that follows has no related zone, because no Etc/GMT
        /// row carries a half-hour offset.
        /// </summary>
        public static readonly TimeZone Pacific__Tahiti = new TimeZone(-10.0, "Pacific/Tahiti", "", "Etc/GMT+10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset -9.5 is nine and a half hours behind UTC, that is -570 minutes. Traced: 12:00 UTC
        /// reads as 02:30 local. Halves and quarters are exact in binary floating point, so -9.5 *
        /// 60 gives exactly -570 with no rounding step needed. The related zone is empty, as for
        /// every fractional offset in the table.
        /// </summary>
        public static readonly TimeZone Pacific__Marquesas = new TimeZone(-9.5, "Pacific/Marquesas", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups and the flag false despite sitting at -9.0 with a related zone. The
        /// only alias is US/Alaska.
        /// </summary>
        public static readonly TimeZone America__Anchorage = new TimeZone(-9.0, "America/Anchorage", "US/Alaska", "Etc/GMT+9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Identical to America/Anchorage except for the name and the empty alias string.
        /// </summary>
        public static readonly TimeZone America__Juneau = new TimeZone(-9.0, "America/Juneau", "", "Etc/GMT+9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as the -9.0 rows around it.
        /// </summary>
        public static readonly TimeZone America__Nome = new TimeZone(-9.0, "America/Nome", "", "Etc/GMT+9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as the -9.0 rows around it; the offset gives no way to tell these rows
        /// apart.
        /// </summary>
        public static readonly TimeZone America__Yakutat = new TimeZone(-9.0, "America/Yakutat", "", "Etc/GMT+9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last -9.0 row. A Pacific location sits among America ones, so the rows are not
        /// sorted by area within an offset.
        /// </summary>
        public static readonly TimeZone Pacific__Gambier = new TimeZone(-9.0, "Pacific/Gambier", "", "Etc/GMT+9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first -8.0 location row, with placeholder groups, although its related zone
        /// Etc/GMT+8 carries a rule with the flag true.
        /// </summary>
        public static readonly TimeZone America__Dawson = new TimeZone(-8.0, "America/Dawson", "", "Etc/GMT+8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The only -8.0 location row that copies the rule of Etc/GMT+8 field for field, with the
        /// flag true. America/Tijuana, America/Vancouver, America/Whitehorse and PST8PDT share its
        /// offset and related zone but hold placeholder groups. Neither offset nor related zone
        /// therefore says whether a row observes a rule. Aliases US/Pacific and US/Pacific-New
        /// contain a hyphen, so a split on "-" would break them.
        /// </summary>
        public static readonly TimeZone America__Los_Angeles = new TimeZone(-8.0, "America/Los_Angeles", "US/Pacific, US/Pacific-New", "Etc/GMT+8", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Two aliases from different areas, America/Ensenada and Mexico/BajaNorte. Placeholder
        /// groups with the flag false.
        /// </summary>
        public static readonly TimeZone America__Tijuana = new TimeZone(-8.0, "America/Tijuana", "America/Ensenada, Mexico/BajaNorte", "Etc/GMT+8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Canada/Pacific. Placeholder groups, so its numbers equal those of America/Dawson,
        /// not of America/Los_Angeles.
        /// </summary>
        public static readonly TimeZone America__Vancouver = new TimeZone(-8.0, "America/Vancouver", "Canada/Pacific", "Etc/GMT+8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Canada/Yukon. Same numbers as America/Vancouver.
        /// </summary>
        public static readonly TimeZone America__Whitehorse = new TimeZone(-8.0, "America/Whitehorse", "Canada/Yukon", "Etc/GMT+8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// A short name with no slash and no alias, with placeholder groups and the flag false. The
        /// CST6CDT row, by contrast, carries a rule.
        /// </summary>
        public static readonly TimeZone PST8PDT = new TimeZone(-8.0, "PST8PDT", "", "Etc/GMT+8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last -8.0 row; it has the same numbers as America/Dawson.
        /// </summary>
        public static readonly TimeZone Pacific__Pitcairn = new TimeZone(-8.0, "Pacific/Pitcairn", "", "Etc/GMT+8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first -7.0 location row, with placeholder groups, even though several rows below at
        /// the same offset carry a rule.
        /// </summary>
        public static readonly TimeZone America__Boise = new TimeZone(-7.0, "America/Boise", "", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The end month here is 10 (first Sunday of October), not the month 11 used by the US rows
        /// Etc/GMT+8 to Etc/GMT+4. Rows sharing a start rule can still differ in their end month, so
        /// compare both rules when matching zones.
        /// </summary>
        public static readonly TimeZone America__Cambridge_Bay = new TimeZone(-7.0, "America/Cambridge_Bay", "", "Etc/GMT+7", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Same rule groups, flag and related zone as America/Cambridge_Bay above. Read as the
        /// first Sunday, the end in month 10 falls on the 1st to 7th. Traced at -7.0: the start at
        /// hour 2 local is 09:00 UTC.
        /// </summary>
        public static readonly TimeZone America__Chihuahua = new TimeZone(-7.0, "America/Chihuahua", "", "Etc/GMT+7", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Same arguments after the name as America/Chihuahua.
        /// </summary>
        public static readonly TimeZone America__Dawson_Creek = new TimeZone(-7.0, "America/Dawson_Creek", "", "Etc/GMT+7", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Three aliases: America/Shiprock, Navajo and US/Mountain. Navajo has no slash, so an
        /// alias string can mix area-qualified and bare names. The rule groups end in month 10,
        /// although the related Etc/GMT+7 row ends in month 11.
        /// </summary>
        public static readonly TimeZone America__Denver = new TimeZone(-7.0, "America/Denver", "America/Shiprock, Navajo, US/Mountain", "Etc/GMT+7", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Alias Canada/Mountain, placeholder groups and the flag false, unlike America/Denver just
        /// above with the same offset and related zone.
        /// </summary>
        public static readonly TimeZone America__Edmonton = new TimeZone(-7.0, "America/Edmonton", "Canada/Mountain", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -7.0, the same numbers as America/Boise.
        /// </summary>
        public static readonly TimeZone America__Hermosillo = new TimeZone(-7.0, "America/Hermosillo", "", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Hermosillo.
        /// </summary>
        public static readonly TimeZone America__Inuvik = new TimeZone(-7.0, "America/Inuvik", "", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Mexico/BajaSur. Placeholder groups and the flag false, unlike America/Chihuahua at
        /// the same offset.
        /// </summary>
        public static readonly TimeZone America__Mazatlan = new TimeZone(-7.0, "America/Mazatlan", "Mexico/BajaSur", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// This row carries a daylight rule, but its flag is false, so the zone and its US/Arizona
        /// alias keep standard time all year. The values are read as they stand, so the table has
        /// to be edited here if behaviour for this zone should change.
        /// </summary>
        public static readonly TimeZone America__Phoenix = new TimeZone(-7.0, "America/Phoenix", "US/Arizona", "Etc/GMT+7", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, false);
        /// <summary>
        /// Arguments identical to America/Phoenix above except the name, the alias and the flag,
        /// which is true here. The flag alone separates the two rows.
        /// </summary>
        public static readonly TimeZone America__Yellowknife = new TimeZone(-7.0, "America/Yellowknife", "", "Etc/GMT+7", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// A short name at -7.0 with placeholder groups. It has the same numbers as America/Boise.
        /// </summary>
        public static readonly TimeZone MST = new TimeZone(-7.0, "MST", "", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups with the flag false, while CST6CDT at -6.0 carries a rule.
        /// </summary>
        public static readonly TimeZone MST7MDT = new TimeZone(-7.0, "MST7MDT", "", "Etc/GMT+7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first -6.0 location row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone America__Belize = new TimeZone(-6.0, "America/Belize", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Belize.
        /// </summary>
        public static readonly TimeZone America__Cancun = new TimeZone(-6.0, "America/Cancun", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Start is the second Sunday of month 3 at hour 2, end is the first Sunday of month 10 at
        /// hour 2. This differs from the month 11 end in the Etc/GMT+6 row, which this
        /// row names as its related zone. Related zones are not required to share rules.
        /// </summary>
        public static readonly TimeZone America__Chicago = new TimeZone(-6.0, "America/Chicago", "US/Central", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Placeholder groups at -6.0, the same numbers as America/Belize.
        /// </summary>
        public static readonly TimeZone America__Costa_Rica = new TimeZone(-6.0, "America/Costa_Rica", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Costa_Rica.
        /// </summary>
        public static readonly TimeZone America__El_Salvador = new TimeZone(-6.0, "America/El_Salvador", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Costa_Rica.
        /// </summary>
        public static readonly TimeZone America__Guatemala = new TimeZone(-6.0, "America/Guatemala", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Costa_Rica.
        /// </summary>
        public static readonly TimeZone America__Managua = new TimeZone(-6.0, "America/Managua", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups, although America/Chicago, at the same offset and related zone,
        /// carries a rule.
        /// </summary>
        public static readonly TimeZone America__Menominee = new TimeZone(-6.0, "America/Menominee", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Belize.
        /// </summary>
        public static readonly TimeZone America__Merida = new TimeZone(-6.0, "America/Merida", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Rule groups with the end in month 11, the same as the related Etc/GMT+6 row.
        /// America/Chicago, at the same offset, ends in month 10. Traced: read as the first Sunday
        /// of month 11, the end falls on the 1st to 7th, and at -6.0, hour 2 local is 08:00 UTC.
        /// The alias Mexico/General leads here.
        /// </summary>
        public static readonly TimeZone America__Mexico_City = new TimeZone(-6.0, "America/Mexico_City", "Mexico/General", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Placeholder groups at -6.0, unlike America/Mexico_City just above.
        /// </summary>
        public static readonly TimeZone America__Monterrey = new TimeZone(-6.0, "America/Monterrey", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same arguments after the name as America/Chicago, including the month 10 end. The name
        /// has three parts, so the field name carries two double underscores.
        /// </summary>
        public static readonly TimeZone America__North_Dakota__Center = new TimeZone(-6.0, "America/North_Dakota/Center", "", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Identical to America/North_Dakota/Center except for the name.
        /// </summary>
        public static readonly TimeZone America__North_Dakota__New_Salem = new TimeZone(-6.0, "America/North_Dakota/New_Salem", "", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Same rule groups as America/Chicago.
        /// </summary>
        public static readonly TimeZone America__Rainy_River = new TimeZone(-6.0, "America/Rainy_River", "", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Same rule groups as America/Chicago.
        /// </summary>
        public static readonly TimeZone America__Rankin_Inlet = new TimeZone(-6.0, "America/Rankin_Inlet", "", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Two aliases, Canada/East-Saskatchewan and Canada/Saskatchewan. Placeholder groups with
        /// the flag false at -6.0.
        /// </summary>
        public static readonly TimeZone America__Regina = new TimeZone(-6.0, "America/Regina", "Canada/East-Saskatchewan, Canada/Saskatchewan", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Regina, with no alias.
        /// </summary>
        public static readonly TimeZone America__Swift_Current = new TimeZone(-6.0, "America/Swift_Current", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -6.0.
        /// </summary>
        public static readonly TimeZone America__Tegucigalpa = new TimeZone(-6.0, "America/Tegucigalpa", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Canada/Central. Placeholder groups with the flag false, unlike America/Chicago.
        /// </summary>
        public static readonly TimeZone America__Winnipeg = new TimeZone(-6.0, "America/Winnipeg", "Canada/Central", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The combined standard/daylight name here carries a rule with the flag true, while the
        /// similar names PST8PDT, MST7MDT and EST5EDT carry none. Each such row has to be checked on its
        /// own.
        /// </summary>
        public static readonly TimeZone CST6CDT = new TimeZone(-6.0, "CST6CDT", "", "Etc/GMT+6", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Offset -5.0, though it sits between -6.0 rows, so the field order is not strictly by
        /// offset and no property of a row can be inferred from its position. The rule groups copy
        /// Etc/GMT+5 exactly, with the end in month 11. Both aliases carry their own prefixes:
        /// America/Knox_IN and US/Indiana-Starke.
        /// </summary>
        public static readonly TimeZone America__Indiana__Knox = new TimeZone(-5.0, "America/Indiana/Knox", "America/Knox_IN, US/Indiana-Starke", "Etc/GMT+5", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Same arguments after the name as America/Indiana/Knox.
        /// </summary>
        public static readonly TimeZone America__Indiana__Petersburg = new TimeZone(-5.0, "America/Indiana/Petersburg", "", "Etc/GMT+5", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Same arguments after the name as America/Indiana/Knox.
        /// </summary>
        public static readonly TimeZone America__Indiana__Vincennes = new TimeZone(-5.0, "America/Indiana/Vincennes", "", "Etc/GMT+5", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Back to -6.0 after three -5.0 rows. Alias Chile/EasterIsland, placeholder groups.
        /// </summary>
        public static readonly TimeZone Pacific__Easter = new TimeZone(-6.0, "Pacific/Easter", "Chile/EasterIsland", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -6.0. The -5.0 rows resume below.
        /// </summary>
        public static readonly TimeZone Pacific__Galapagos = new TimeZone(-6.0, "Pacific/Galapagos", "", "Etc/GMT+6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias America/Coral_Harbour. Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Atikokan = new TimeZone(-5.0, "America/Atikokan", "America/Coral_Harbour", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Atikokan.
        /// </summary>
        public static readonly TimeZone America__Bogota = new TimeZone(-5.0, "America/Bogota", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Atikokan.
        /// </summary>
        public static readonly TimeZone America__Cayman = new TimeZone(-5.0, "America/Cayman", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias US/Michigan. Placeholder groups with the flag false, unlike America/New_York at
        /// the same offset and related zone.
        /// </summary>
        public static readonly TimeZone America__Detroit = new TimeZone(-5.0, "America/Detroit", "US/Michigan", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Eirunepe = new TimeZone(-5.0, "America/Eirunepe", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Grand_Turk = new TimeZone(-5.0, "America/Grand_Turk", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Guayaquil = new TimeZone(-5.0, "America/Guayaquil", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Cuba, a bare name. Placeholder groups.
        /// </summary>
        public static readonly TimeZone America__Havana = new TimeZone(-5.0, "America/Havana", "Cuba", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Three aliases: America/Fort_Wayne, America/Indianapolis and US/East-Indiana. Placeholder
        /// groups, whereas the other Indiana rows above carry a rule, so rows under one area prefix
        /// do not share behaviour.
        /// </summary>
        public static readonly TimeZone America__Indiana__Indianapolis = new TimeZone(-5.0, "America/Indiana/Indianapolis", "America/Fort_Wayne, America/Indianapolis, US/East-Indiana", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups like America/Indiana/Indianapolis.
        /// </summary>
        public static readonly TimeZone America__Indiana__Marengo = new TimeZone(-5.0, "America/Indiana/Marengo", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups like America/Indiana/Indianapolis.
        /// </summary>
        public static readonly TimeZone America__Indiana__Vevay = new TimeZone(-5.0, "America/Indiana/Vevay", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Iqaluit = new TimeZone(-5.0, "America/Iqaluit", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Jamaica, a bare name equal to the last part of the row's name.
        /// </summary>
        public static readonly TimeZone America__Jamaica = new TimeZone(-5.0, "America/Jamaica", "Jamaica", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias America/Louisville. Placeholder groups with the flag false.
        /// </summary>
        public static readonly TimeZone America__Kentucky__Louisville = new TimeZone(-5.0, "America/Kentucky/Louisville", "America/Louisville", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Kentucky__Monticello = new TimeZone(-5.0, "America/Kentucky/Monticello", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Lima = new TimeZone(-5.0, "America/Lima", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0, with no alias.
        /// </summary>
        public static readonly TimeZone America__Montreal = new TimeZone(-5.0, "America/Montreal", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Nassau = new TimeZone(-5.0, "America/Nassau", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Rule groups and flag copy Etc/GMT+5 exactly. Traced: the start at hour 2 local on the
        /// second Sunday of month 3 is 07:00 UTC. If the 1st of that month is a Sunday, the date is
        /// the 8th. Alias US/Eastern.
        /// </summary>
        public static readonly TimeZone America__New_York = new TimeZone(-5.0, "America/New_York", "US/Eastern", "Etc/GMT+5", DayOccurrenceInMonth.Second, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 11, 2, 0, true);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Nipigon = new TimeZone(-5.0, "America/Nipigon", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Panama = new TimeZone(-5.0, "America/Panama", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Pangnirtung = new TimeZone(-5.0, "America/Pangnirtung", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The name string keeps its hyphens, "Port-au-Prince", while the field name uses
        /// underscores and a capital A. A lookup by field name and one by name string therefore do
        /// not agree letter for letter.
        /// </summary>
        public static readonly TimeZone America__Port_Au_Prince = new TimeZone(-5.0, "America/Port-au-Prince", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Two aliases, America/Porto_Acre and Brazil/Acre. Placeholder groups.
        /// </summary>
        public static readonly TimeZone America__Rio_Branco = new TimeZone(-5.0, "America/Rio_Branco", "America/Porto_Acre, Brazil/Acre", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone America__Thunder_Bay = new TimeZone(-5.0, "America/Thunder_Bay", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Canada/Eastern. Placeholder groups with the flag false, unlike America/New_York.
        /// </summary>
        public static readonly TimeZone America__Toronto = new TimeZone(-5.0, "America/Toronto", "Canada/Eastern", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// A short name with placeholder groups at -5.0.
        /// </summary>
        public static readonly TimeZone EST = new TimeZone(-5.0, "EST", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups with the flag false, like PST8PDT and MST7MDT.
        /// </summary>
        public static readonly TimeZone EST5EDT = new TimeZone(-5.0, "EST5EDT", "", "Etc/GMT+5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first -4.0 location row. Every -4.0 location row from here to Atlantic/Stanley
        /// carries placeholder groups, even though the related Etc/GMT+4 row has a rule with the
        /// flag true.
        /// </summary>
        public static readonly TimeZone America__Anguilla = new TimeZone(-4.0, "America/Anguilla", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Anguilla.
        /// </summary>
        public static readonly TimeZone America__Antigua = new TimeZone(-4.0, "America/Antigua", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Anguilla.
        /// </summary>
        public static readonly TimeZone America__Aruba = new TimeZone(-4.0, "America/Aruba", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Anguilla.
        /// </summary>
        public static readonly TimeZone America__Asuncion = new TimeZone(-4.0, "America/Asuncion", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Anguilla.
        /// </summary>
        public static readonly TimeZone America__Barbados = new TimeZone(-4.0, "America/Barbados", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The name string keeps its hyphen, "Blanc-Sablon"; the field name uses an underscore.
        /// </summary>
        public static readonly TimeZone America__Blanc_Sablon = new TimeZone(-4.0, "America/Blanc-Sablon", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Anguilla.
        /// </summary>
        public static readonly TimeZone America__Boa_Vista = new TimeZone(-4.0, "America/Boa_Vista", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as America/Anguilla.
        /// </summary>
        public static readonly TimeZone America__Campo_Grande = new TimeZone(-4.0, "America/Campo_Grande", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Caracas = new TimeZone(-4.0, "America/Caracas", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Cuiaba = new TimeZone(-4.0, "America/Cuiaba", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Curacao = new TimeZone(-4.0, "America/Curacao", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Dominica = new TimeZone(-4.0, "America/Dominica", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Glace_Bay = new TimeZone(-4.0, "America/Glace_Bay", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Goose_Bay = new TimeZone(-4.0, "America/Goose_Bay", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Grenada = new TimeZone(-4.0, "America/Grenada", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Guadeloupe = new TimeZone(-4.0, "America/Guadeloupe", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Guyana = new TimeZone(-4.0, "America/Guyana", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Canada/Atlantic. Placeholder groups with the flag false.
        /// </summary>
        public static readonly TimeZone America__Halifax = new TimeZone(-4.0, "America/Halifax", "Canada/Atlantic", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__La_Paz = new TimeZone(-4.0, "America/La_Paz", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Brazil/West.
        /// </summary>
        public static readonly TimeZone America__Manaus = new TimeZone(-4.0, "America/Manaus", "Brazil/West", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Martinique = new TimeZone(-4.0, "America/Martinique", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Moncton = new TimeZone(-4.0, "America/Moncton", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Montserrat = new TimeZone(-4.0, "America/Montserrat", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Port_of_Spain = new TimeZone(-4.0, "America/Port_of_Spain", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Porto_Velho = new TimeZone(-4.0, "America/Porto_Velho", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Puerto_Rico = new TimeZone(-4.0, "America/Puerto_Rico", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Chile/Continental. Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Santiago = new TimeZone(-4.0, "America/Santiago", "Chile/Continental", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Santo_Domingo = new TimeZone(-4.0, "America/Santo_Domingo", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__St_Kitts = new TimeZone(-4.0, "America/St_Kitts", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__St_Lucia = new TimeZone(-4.0, "America/St_Lucia", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias America/Virgin. Placeholder groups.
        /// </summary>
        public static readonly TimeZone America__St_Thomas = new TimeZone(-4.0, "America/St_Thomas", "America/Virgin", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__St_Vincent = new TimeZone(-4.0, "America/St_Vincent", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Thule = new TimeZone(-4.0, "America/Thule", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone America__Tortola = new TimeZone(-4.0, "America/Tortola", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// An Antarctica row at -4.0 pointing to Etc/GMT+4.
        /// </summary>
        public static readonly TimeZone Antarctica__Palmer = new TimeZone(-4.0, "Antarctica/Palmer", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -4.0.
        /// </summary>
        public static readonly TimeZone Atlantic__Bermuda = new TimeZone(-4.0, "Atlantic/Bermuda", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last -4.0 row.
        /// </summary>
        public static readonly TimeZone Atlantic__Stanley = new TimeZone(-4.0, "Atlantic/Stanley", "", "Etc/GMT+4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset -3.5 is three and a half hours behind UTC, that is -210 minutes. Traced: 12:00
        /// UTC reads as 08:30 local. The related zone is empty because no Etc/GMT row holds a
        /// half-hour offset. The alias is Canada/Newfoundland.
        /// </summary>
        public static readonly TimeZone America__St_Johns = new TimeZone(-3.5, "America/St_Johns", "Canada/Newfoundland", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first -3.0 location row. Every -3.0 row down to Antarctica/Rothera carries
        /// placeholder groups and the flag false.
        /// </summary>
        public static readonly TimeZone America__Araguaina = new TimeZone(-3.0, "America/Araguaina", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias America/Buenos_Aires, the same location without the Argentina level.
        /// </summary>
        public static readonly TimeZone America__Argentina__Buenos_Aires = new TimeZone(-3.0, "America/Argentina/Buenos_Aires", "America/Buenos_Aires", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Two aliases: America/Argentina/ComodRivadavia and America/Catamarca.
        /// </summary>
        public static readonly TimeZone America__Argentina__Catamarca = new TimeZone(-3.0, "America/Argentina/Catamarca", "America/Argentina/ComodRivadavia, America/Catamarca", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Two aliases: America/Cordoba and America/Rosario. A lookup of America/Rosario resolves
        /// to this row, not to a row of its own.
        /// </summary>
        public static readonly TimeZone America__Argentina__Cordoba = new TimeZone(-3.0, "America/Argentina/Cordoba", "America/Cordoba, America/Rosario", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias America/Jujuy.
        /// </summary>
        public static readonly TimeZone America__Argentina__Jujuy = new TimeZone(-3.0, "America/Argentina/Jujuy", "America/Jujuy", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Argentina__La_Rioja = new TimeZone(-3.0, "America/Argentina/La_Rioja", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias America/Mendoza.
        /// </summary>
        public static readonly TimeZone America__Argentina__Mendoza = new TimeZone(-3.0, "America/Argentina/Mendoza", "America/Mendoza", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Argentina__Rio_Gallegos = new TimeZone(-3.0, "America/Argentina/Rio_Gallegos", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Argentina__San_Juan = new TimeZone(-3.0, "America/Argentina/San_Juan", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Argentina__Tucuman = new TimeZone(-3.0, "America/Argentina/Tucuman", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Argentina__Ushuaia = new TimeZone(-3.0, "America/Argentina/Ushuaia", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Bahia = new TimeZone(-3.0, "America/Bahia", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Belem = new TimeZone(-3.0, "America/Belem", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Cayenne = new TimeZone(-3.0, "America/Cayenne", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Fortaleza = new TimeZone(-3.0, "America/Fortaleza", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Godthab = new TimeZone(-3.0, "America/Godthab", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Maceio = new TimeZone(-3.0, "America/Maceio", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Miquelon = new TimeZone(-3.0, "America/Miquelon", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Montevideo = new TimeZone(-3.0, "America/Montevideo", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Paramaribo = new TimeZone(-3.0, "America/Paramaribo", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -3.0.
        /// </summary>
        public static readonly TimeZone America__Recife = new TimeZone(-3.0, "America/Recife", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Brazil/East.
        /// </summary>
        public static readonly TimeZone America__Sao_Paulo = new TimeZone(-3.0, "America/Sao_Paulo", "Brazil/East", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last -3.0 row.
        /// </summary>
        public static readonly TimeZone Antarctica__Rothera = new TimeZone(-3.0, "Antarctica/Rothera", "", "Etc/GMT+3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Brazil/DeNoronha. One of the two rows naming Etc/GMT+2.
        /// </summary>
        public static readonly TimeZone America__Noronha = new TimeZone(-2.0, "America/Noronha", "Brazil/DeNoronha", "Etc/GMT+2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The other row naming Etc/GMT+2.
        /// </summary>
        public static readonly TimeZone Atlantic__South_Georgia = new TimeZone(-2.0, "Atlantic/South_Georgia", "", "Etc/GMT+2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset -1.0, placeholder groups.
        /// </summary>
        public static readonly TimeZone America__Scoresbysund = new TimeZone(-1.0, "America/Scoresbysund", "", "Etc/GMT+1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at -1.0, the same numbers as America/Scoresbysund.
        /// </summary>
        public static readonly TimeZone Atlantic__Azores = new TimeZone(-1.0, "Atlantic/Azores", "", "Etc/GMT+1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last negative-offset row. The offset 0.0 location rows follow.
        /// </summary>
        public static readonly TimeZone Atlantic__Cape_Verde = new TimeZone(-1.0, "Atlantic/Cape_Verde", "", "Etc/GMT+1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Africa and Atlantic rows at offset 0.0 point to "Etc/GMT" rather than "UTC". Resolving
        /// the related zone of these rows lands on the Etc/GMT row, not the UTC one.
        /// </summary>
        public static readonly TimeZone Africa__Abidjan = new TimeZone(0.0, "Africa/Abidjan", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers and related zone as Africa/Abidjan.
        /// </summary>
        public static readonly TimeZone Africa__Accra = new TimeZone(0.0, "Africa/Accra", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Africa/Timbuktu, which no row carries as its name string.
        /// </summary>
        public static readonly TimeZone Africa__Bamako = new TimeZone(0.0, "Africa/Bamako", "Africa/Timbuktu", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Banjul = new TimeZone(0.0, "Africa/Banjul", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Bissau = new TimeZone(0.0, "Africa/Bissau", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0, pointing at Etc/GMT.
        /// </summary>
        public static readonly TimeZone Africa__Casablanca = new TimeZone(0.0, "Africa/Casablanca", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Conakry = new TimeZone(0.0, "Africa/Conakry", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Dakar = new TimeZone(0.0, "Africa/Dakar", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__El_Aaiun = new TimeZone(0.0, "Africa/El_Aaiun", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Freetown = new TimeZone(0.0, "Africa/Freetown", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Lome = new TimeZone(0.0, "Africa/Lome", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Monrovia = new TimeZone(0.0, "Africa/Monrovia", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Nouakchott = new TimeZone(0.0, "Africa/Nouakchott", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Ouagadougou = new TimeZone(0.0, "Africa/Ouagadougou", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Africa__Sao_Tome = new TimeZone(0.0, "Africa/Sao_Tome", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// An America row at offset 0.0, pointing at Etc/GMT like the Africa rows.
        /// </summary>
        public static readonly TimeZone America__Danmarkshavn = new TimeZone(0.0, "America/Danmarkshavn", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Atlantic__Canary = new TimeZone(0.0, "Atlantic/Canary", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Atlantic__Faeroe = new TimeZone(0.0, "Atlantic/Faeroe", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at 0.0.
        /// </summary>
        public static readonly TimeZone Atlantic__Madeira = new TimeZone(0.0, "Atlantic/Madeira", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Iceland, a bare name.
        /// </summary>
        public static readonly TimeZone Atlantic__Reykjavik = new TimeZone(0.0, "Atlantic/Reykjavik", "Iceland", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last 0.0 row pointing at Etc/GMT. The Europe rows below name "GMT" instead.
        /// </summary>
        public static readonly TimeZone Atlantic__St_Helena = new TimeZone(0.0, "Atlantic/St_Helena", "", "Etc/GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Start is hour 1, not hour 2 as in the offset 1.0 rows. The hours line up in UTC: hour 1
        /// at offset 0 and hour 2 at offset 1 are both 01:00 UTC. The end hours of 2 here and 3 in
        /// the CET row also match once the extra daylight hour is counted: 2 at offset 1 and 3 at
        /// offset 2 are both 01:00 UTC.
        /// </summary>
        public static readonly TimeZone Europe__Dublin = new TimeZone(0.0, "Europe/Dublin", "Eire", "GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 1, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Same arguments after the name as Europe/Dublin; the alias is Portugal.
        /// </summary>
        public static readonly TimeZone Europe__Lisbon = new TimeZone(0.0, "Europe/Lisbon", "Portugal", "GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 1, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// Six aliases, among them GB-Eire with a hyphen. A split on commas followed by a trim
        /// gives the six names, whereas any split on "-" would cut GB-Eire in two.
        /// </summary>
        public static readonly TimeZone Europe__London = new TimeZone(0.0, "Europe/London", "Europe/Belfast, Europe/Guernsey, Europe/Isle_of_Man, Europe/Jersey, GB, GB-Eire", "GMT", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 1, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, true);
        /// <summary>
        /// The first +1.0 location row. The Africa rows here keep placeholder groups, while the
        /// Europe rows further down carry the rule of Etc/GMT-1.
        /// </summary>
        public static readonly TimeZone Africa__Algiers = new TimeZone(1.0, "Africa/Algiers", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Bangui = new TimeZone(1.0, "Africa/Bangui", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Brazzaville = new TimeZone(1.0, "Africa/Brazzaville", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0, unlike the Europe rows below at the same offset.
        /// </summary>
        public static readonly TimeZone Africa__Ceuta = new TimeZone(1.0, "Africa/Ceuta", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Douala = new TimeZone(1.0, "Africa/Douala", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Kinshasa = new TimeZone(1.0, "Africa/Kinshasa", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Lagos = new TimeZone(1.0, "Africa/Lagos", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Libreville = new TimeZone(1.0, "Africa/Libreville", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Luanda = new TimeZone(1.0, "Africa/Luanda", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Malabo = new TimeZone(1.0, "Africa/Malabo", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Ndjamena = new TimeZone(1.0, "Africa/Ndjamena", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Niamey = new TimeZone(1.0, "Africa/Niamey", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The name string keeps its hyphen, "Porto-Novo".
        /// </summary>
        public static readonly TimeZone Africa__Porto_Novo = new TimeZone(1.0, "Africa/Porto-Novo", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +1.0.
        /// </summary>
        public static readonly TimeZone Africa__Tunis = new TimeZone(1.0, "Africa/Tunis", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +1.0 Africa row.
        /// </summary>
        public static readonly TimeZone Africa__Windhoek = new TimeZone(1.0, "Africa/Windhoek", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The rule groups and flag equal those of the related Etc/GMT-1 row. Every row from here
        /// to MET shares these same groups, the flag true and the same related zone, differing only
        /// in the name and aliases.
        /// </summary>
        public static readonly TimeZone CET = new TimeZone(1.0, "CET", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Amsterdam = new TimeZone(1.0, "Europe/Amsterdam", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Andorra = new TimeZone(1.0, "Europe/Andorra", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Five aliases, each from the same Europe area. Any of them should resolve to this row.
        /// </summary>
        public static readonly TimeZone Europe__Belgrade = new TimeZone(1.0, "Europe/Belgrade", "Europe/Ljubljana, Europe/Podgorica, Europe/Sarajevo, Europe/Skopje, Europe/Zagreb", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Berlin = new TimeZone(1.0, "Europe/Berlin", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Brussels = new TimeZone(1.0, "Europe/Brussels", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Budapest = new TimeZone(1.0, "Europe/Budapest", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Copenhagen = new TimeZone(1.0, "Europe/Copenhagen", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Gibraltar = new TimeZone(1.0, "Europe/Gibraltar", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Luxembourg = new TimeZone(1.0, "Europe/Luxembourg", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Madrid = new TimeZone(1.0, "Europe/Madrid", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Malta = new TimeZone(1.0, "Europe/Malta", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Monaco = new TimeZone(1.0, "Europe/Monaco", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Aliases Arctic/Longyearbyen and Atlantic/Jan_Mayen come from other areas than the row's
        /// own Europe prefix.
        /// </summary>
        public static readonly TimeZone Europe__Oslo = new TimeZone(1.0, "Europe/Oslo", "Arctic/Longyearbyen, Atlantic/Jan_Mayen", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Paris = new TimeZone(1.0, "Europe/Paris", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Alias Europe/Bratislava.
        /// </summary>
        public static readonly TimeZone Europe__Prague = new TimeZone(1.0, "Europe/Prague", "Europe/Bratislava", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Two aliases, Europe/San_Marino and Europe/Vatican.
        /// </summary>
        public static readonly TimeZone Europe__Rome = new TimeZone(1.0, "Europe/Rome", "Europe/San_Marino, Europe/Vatican", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Stockholm = new TimeZone(1.0, "Europe/Stockholm", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Tirane = new TimeZone(1.0, "Europe/Tirane", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Vaduz = new TimeZone(1.0, "Europe/Vaduz", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Vienna = new TimeZone(1.0, "Europe/Vienna", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Alias Poland, a bare name.
        /// </summary>
        public static readonly TimeZone Europe__Warsaw = new TimeZone(1.0, "Europe/Warsaw", "Poland", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Zurich = new TimeZone(1.0, "Europe/Zurich", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Albania = new TimeZone(1.0, "Europe/Albania", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as CET.
        /// </summary>
        public static readonly TimeZone Europe__Armenia = new TimeZone(1.0, "Europe/Armenia", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// The last row with the CET rule groups.
        /// </summary>
        public static readonly TimeZone MET = new TimeZone(1.0, "MET", "", "Etc/GMT-1", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// The first +2.0 location row. Europe/Tallinn is the only +2.0 row whose flag is true.
        /// </summary>
        public static readonly TimeZone Africa__Blantyre = new TimeZone(2.0, "Africa/Blantyre", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Bujumbura = new TimeZone(2.0, "Africa/Bujumbura", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Egypt.
        /// </summary>
        public static readonly TimeZone Africa__Cairo = new TimeZone(2.0, "Africa/Cairo", "Egypt", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Gaborone = new TimeZone(2.0, "Africa/Gaborone", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Harare = new TimeZone(2.0, "Africa/Harare", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Johannesburg = new TimeZone(2.0, "Africa/Johannesburg", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Kigali = new TimeZone(2.0, "Africa/Kigali", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Lubumbashi = new TimeZone(2.0, "Africa/Lubumbashi", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Lusaka = new TimeZone(2.0, "Africa/Lusaka", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Maputo = new TimeZone(2.0, "Africa/Maputo", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Maseru = new TimeZone(2.0, "Africa/Maseru", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Africa__Mbabane = new TimeZone(2.0, "Africa/Mbabane", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Libya.
        /// </summary>
        public static readonly TimeZone Africa__Tripoli = new TimeZone(2.0, "Africa/Tripoli", "Libya", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Jordan.
        /// </summary>
        public static readonly TimeZone Asia__Amman = new TimeZone(2.0, "Asia/Amman", "Jordan", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Asia__Beirut = new TimeZone(2.0, "Asia/Beirut", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Asia__Damascus = new TimeZone(2.0, "Asia/Damascus", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Asia__Gaza = new TimeZone(2.0, "Asia/Gaza", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Two aliases, Asia/Tel_Aviv and Israel.
        /// </summary>
        public static readonly TimeZone Asia__Jerusalem = new TimeZone(2.0, "Asia/Jerusalem", "Asia/Tel_Aviv, Israel", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Europe/Nicosia, the same location name under another area.
        /// </summary>
        public static readonly TimeZone Asia__Nicosia = new TimeZone(2.0, "Asia/Nicosia", "Europe/Nicosia", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The rule groups match CET (Last, Sunday, month 3, hour 2 to month 10, hour 3), but the
        /// flag is false. At offset 2.0, hour 2 local is 00:00 UTC, not the 01:00 UTC that the same
        /// groups give at offset 1.0.
        /// </summary>
        public static readonly TimeZone EET = new TimeZone(2.0, "EET", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0, although EET above holds filled groups.
        /// </summary>
        public static readonly TimeZone Europe__Athens = new TimeZone(2.0, "Europe/Athens", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Bucharest = new TimeZone(2.0, "Europe/Bucharest", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Europe/Tiraspol.
        /// </summary>
        public static readonly TimeZone Europe__Chisinau = new TimeZone(2.0, "Europe/Chisinau", "Europe/Tiraspol", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Europe/Mariehamn.
        /// </summary>
        public static readonly TimeZone Europe__Helsinki = new TimeZone(2.0, "Europe/Helsinki", "Europe/Mariehamn", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Aliases Asia/Istanbul and Turkey. The same location name appears under two areas, so an
        /// alias match must compare the whole string.
        /// </summary>
        public static readonly TimeZone Europe__Istanbul = new TimeZone(2.0, "Europe/Istanbul", "Asia/Istanbul, Turkey", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Kaliningrad = new TimeZone(2.0, "Europe/Kaliningrad", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Kiev = new TimeZone(2.0, "Europe/Kiev", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Minsk = new TimeZone(2.0, "Europe/Minsk", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Riga = new TimeZone(2.0, "Europe/Riga", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Simferopol = new TimeZone(2.0, "Europe/Simferopol", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Sofia = new TimeZone(2.0, "Europe/Sofia", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Start at hour 3 and end at hour 4, each one later than in the CET groups. Traced at
        /// offset 2.0: the start at hour 3 is 01:00 UTC, and the end at hour 4, counted at 3.0 with
        /// the extra hour, is also 01:00 UTC. This is the only +2.0 row with the flag true.
        /// </summary>
        public static readonly TimeZone Europe__Tallinn = new TimeZone(2.0, "Europe/Tallinn", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 4, 0, true);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Uzhgorod = new TimeZone(2.0, "Europe/Uzhgorod", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +2.0.
        /// </summary>
        public static readonly TimeZone Europe__Vilnius = new TimeZone(2.0, "Europe/Vilnius", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +2.0 row.
        /// </summary>
        public static readonly TimeZone Europe__Zaporozhye = new TimeZone(2.0, "Europe/Zaporozhye", "", "Etc/GMT-2", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +3.0 location row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Africa__Addis_Ababa = new TimeZone(3.0, "Africa/Addis_Ababa", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Asmera = new TimeZone(3.0, "Africa/Asmera", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Dar_es_Salaam = new TimeZone(3.0, "Africa/Dar_es_Salaam", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Djibouti = new TimeZone(3.0, "Africa/Djibouti", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Kampala = new TimeZone(3.0, "Africa/Kampala", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Khartoum = new TimeZone(3.0, "Africa/Khartoum", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Mogadishu = new TimeZone(3.0, "Africa/Mogadishu", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Africa__Nairobi = new TimeZone(3.0, "Africa/Nairobi", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Antarctica__Syowa = new TimeZone(3.0, "Antarctica/Syowa", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Asia__Aden = new TimeZone(3.0, "Asia/Aden", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Asia__Baghdad = new TimeZone(3.0, "Asia/Baghdad", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Asia__Bahrain = new TimeZone(3.0, "Asia/Bahrain", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Asia__Qatar = new TimeZone(3.0, "Asia/Qatar", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Asia__Riyadh = new TimeZone(3.0, "Asia/Riyadh", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Uses the CET groups at offset 3.0 with the flag true. Traced: the start at hour 2 local
        /// on a Sunday is 23:00 UTC on the Saturday before, and the end at hour 3, counted at 4.0,
        /// is also 23:00 UTC on the Saturday. Turning a rule date into UTC must therefore allow the
        /// day to roll back. Alias W-SU.
        /// </summary>
        public static readonly TimeZone Europe__Moscow = new TimeZone(3.0, "Europe/Moscow", "W-SU", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 3, 0, true);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Europe__Volgograd = new TimeZone(3.0, "Europe/Volgograd", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Indian__Antananarivo = new TimeZone(3.0, "Indian/Antananarivo", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +3.0.
        /// </summary>
        public static readonly TimeZone Indian__Comoro = new TimeZone(3.0, "Indian/Comoro", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +3.0 row.
        /// </summary>
        public static readonly TimeZone Indian__Mayotte = new TimeZone(3.0, "Indian/Mayotte", "", "Etc/GMT-3", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 3.5 is 210 minutes ahead of UTC. Traced: 12:00 UTC reads as 15:30 local. Empty
        /// related zone; alias Iran.
        /// </summary>
        public static readonly TimeZone Asia__Tehran = new TimeZone(3.5, "Asia/Tehran", "Iran", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +4.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Asia__Baku = new TimeZone(4.0, "Asia/Baku", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Asia__Dubai = new TimeZone(4.0, "Asia/Dubai", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Asia__Muscat = new TimeZone(4.0, "Asia/Muscat", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Asia__Tbilisi = new TimeZone(4.0, "Asia/Tbilisi", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Asia__Yerevan = new TimeZone(4.0, "Asia/Yerevan", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Europe__Samara = new TimeZone(4.0, "Europe/Samara", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Indian__Mahe = new TimeZone(4.0, "Indian/Mahe", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +4.0.
        /// </summary>
        public static readonly TimeZone Indian__Mauritius = new TimeZone(4.0, "Indian/Mauritius", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +4.0 row.
        /// </summary>
        public static readonly TimeZone Indian__Reunion = new TimeZone(4.0, "Indian/Reunion", "", "Etc/GMT-4", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 4.5 is 270 minutes ahead. Traced: 12:00 UTC reads as 16:30 local. Empty related
        /// zone.
        /// </summary>
        public static readonly TimeZone Asia__Kabul = new TimeZone(4.5, "Asia/Kabul", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +5.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Asia__Aqtau = new TimeZone(5.0, "Asia/Aqtau", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Aqtobe = new TimeZone(5.0, "Asia/Aqtobe", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Ashkhabad, a second spelling of the same location.
        /// </summary>
        public static readonly TimeZone Asia__Ashgabat = new TimeZone(5.0, "Asia/Ashgabat", "Asia/Ashkhabad", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Dushanbe = new TimeZone(5.0, "Asia/Dushanbe", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Karachi = new TimeZone(5.0, "Asia/Karachi", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Oral = new TimeZone(5.0, "Asia/Oral", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Samarkand = new TimeZone(5.0, "Asia/Samarkand", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Tashkent = new TimeZone(5.0, "Asia/Tashkent", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Asia__Yekaterinburg = new TimeZone(5.0, "Asia/Yekaterinburg", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +5.0.
        /// </summary>
        public static readonly TimeZone Indian__Kerguelen = new TimeZone(5.0, "Indian/Kerguelen", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +5.0 row.
        /// </summary>
        public static readonly TimeZone Indian__Maldives = new TimeZone(5.0, "Indian/Maldives", "", "Etc/GMT-5", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 5.5 is 330 minutes ahead. Traced: 12:00 UTC reads as 17:30 local. Empty related
        /// zone.
        /// </summary>
        public static readonly TimeZone Asia__Calcutta = new TimeZone(5.5, "Asia/Calcutta", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as Asia/Calcutta.
        /// </summary>
        public static readonly TimeZone Asia__Colombo = new TimeZone(5.5, "Asia/Colombo", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 5.75 is five hours and 45 minutes, 345 minutes exactly, since 0.75 is exact in
        /// binary. Traced: 12:00 UTC reads as 17:45 local. Code that rounds offsets to the half
        /// hour would be wrong for this row. Empty related zone.
        /// </summary>
        public static readonly TimeZone Asia__Katmandu = new TimeZone(5.75, "Asia/Katmandu", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +6.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Antarctica__Mawson = new TimeZone(6.0, "Antarctica/Mawson", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +6.0.
        /// </summary>
        public static readonly TimeZone Antarctica__Vostok = new TimeZone(6.0, "Antarctica/Vostok", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +6.0.
        /// </summary>
        public static readonly TimeZone Asia__Almaty = new TimeZone(6.0, "Asia/Almaty", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +6.0.
        /// </summary>
        public static readonly TimeZone Asia__Bishkek = new TimeZone(6.0, "Asia/Bishkek", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Dacca.
        /// </summary>
        public static readonly TimeZone Asia__Dhaka = new TimeZone(6.0, "Asia/Dhaka", "Asia/Dacca", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +6.0.
        /// </summary>
        public static readonly TimeZone Asia__Novosibirsk = new TimeZone(6.0, "Asia/Novosibirsk", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +6.0.
        /// </summary>
        public static readonly TimeZone Asia__Omsk = new TimeZone(6.0, "Asia/Omsk", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +6.0.
        /// </summary>
        public static readonly TimeZone Asia__Qyzylorda = new TimeZone(6.0, "Asia/Qyzylorda", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Thimbu.
        /// </summary>
        public static readonly TimeZone Asia__Thimphu = new TimeZone(6.0, "Asia/Thimphu", "Asia/Thimbu", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +6.0 row.
        /// </summary>
        public static readonly TimeZone Indian__Chagos = new TimeZone(6.0, "Indian/Chagos", "", "Etc/GMT-6", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 6.5 is 390 minutes ahead. Traced: 12:00 UTC reads as 18:30 local. Empty related
        /// zone.
        /// </summary>
        public static readonly TimeZone Asia__Rangoon = new TimeZone(6.5, "Asia/Rangoon", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Same numbers as Asia/Rangoon.
        /// </summary>
        public static readonly TimeZone Indian__Cocos = new TimeZone(6.5, "Indian/Cocos", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +7.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Antarctica__Davis = new TimeZone(7.0, "Antarctica/Davis", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Bangkok = new TimeZone(7.0, "Asia/Bangkok", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Hovd = new TimeZone(7.0, "Asia/Hovd", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Jakarta = new TimeZone(7.0, "Asia/Jakarta", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Krasnoyarsk = new TimeZone(7.0, "Asia/Krasnoyarsk", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Phnom_Penh = new TimeZone(7.0, "Asia/Phnom_Penh", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Pontianak = new TimeZone(7.0, "Asia/Pontianak", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Saigon = new TimeZone(7.0, "Asia/Saigon", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +7.0.
        /// </summary>
        public static readonly TimeZone Asia__Vientiane = new TimeZone(7.0, "Asia/Vientiane", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +7.0 row.
        /// </summary>
        public static readonly TimeZone Indian__Christmas = new TimeZone(7.0, "Indian/Christmas", "", "Etc/GMT-7", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +8.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Antarctica__Casey = new TimeZone(8.0, "Antarctica/Casey", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Brunei = new TimeZone(8.0, "Asia/Brunei", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Chungking.
        /// </summary>
        public static readonly TimeZone Asia__Chongqing = new TimeZone(8.0, "Asia/Chongqing", "Asia/Chungking", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Harbin = new TimeZone(8.0, "Asia/Harbin", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Hongkong, one word with no slash.
        /// </summary>
        public static readonly TimeZone Asia__Hong_Kong = new TimeZone(8.0, "Asia/Hong_Kong", "Hongkong", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Irkutsk = new TimeZone(8.0, "Asia/Irkutsk", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Kashgar = new TimeZone(8.0, "Asia/Kashgar", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Kuala_Lumpur = new TimeZone(8.0, "Asia/Kuala_Lumpur", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Kuching = new TimeZone(8.0, "Asia/Kuching", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Macao.
        /// </summary>
        public static readonly TimeZone Asia__Macau = new TimeZone(8.0, "Asia/Macau", "Asia/Macao", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Ujung_Pandang.
        /// </summary>
        public static readonly TimeZone Asia__Makassar = new TimeZone(8.0, "Asia/Makassar", "Asia/Ujung_Pandang", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Manila = new TimeZone(8.0, "Asia/Manila", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias PRC.
        /// </summary>
        public static readonly TimeZone Asia__Shanghai = new TimeZone(8.0, "Asia/Shanghai", "PRC", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Singapore, the same word as the location part of the name.
        /// </summary>
        public static readonly TimeZone Asia__Singapore = new TimeZone(8.0, "Asia/Singapore", "Singapore", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias ROC.
        /// </summary>
        public static readonly TimeZone Asia__Taipei = new TimeZone(8.0, "Asia/Taipei", "ROC", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Asia/Ulan_Bator.
        /// </summary>
        public static readonly TimeZone Asia__Ulaanbaatar = new TimeZone(8.0, "Asia/Ulaanbaatar", "Asia/Ulan_Bator", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +8.0.
        /// </summary>
        public static readonly TimeZone Asia__Urumqi = new TimeZone(8.0, "Asia/Urumqi", "", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Australia/West. Unlike most Australia rows, it has placeholder groups.
        /// </summary>
        public static readonly TimeZone Australia__Perth = new TimeZone(8.0, "Australia/Perth", "Australia/West", "Etc/GMT-8", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +9.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Asia__Choibalsan = new TimeZone(9.0, "Asia/Choibalsan", "", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +9.0.
        /// </summary>
        public static readonly TimeZone Asia__Dili = new TimeZone(9.0, "Asia/Dili", "", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +9.0.
        /// </summary>
        public static readonly TimeZone Asia__Jayapura = new TimeZone(9.0, "Asia/Jayapura", "", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +9.0.
        /// </summary>
        public static readonly TimeZone Asia__Pyongyang = new TimeZone(9.0, "Asia/Pyongyang", "", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias ROK.
        /// </summary>
        public static readonly TimeZone Asia__Seoul = new TimeZone(9.0, "Asia/Seoul", "ROK", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Japan.
        /// </summary>
        public static readonly TimeZone Asia__Tokyo = new TimeZone(9.0, "Asia/Tokyo", "Japan", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +9.0.
        /// </summary>
        public static readonly TimeZone Asia__Yakutsk = new TimeZone(9.0, "Asia/Yakutsk", "", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +9.0 row.
        /// </summary>
        public static readonly TimeZone Pacific__Palau = new TimeZone(9.0, "Pacific/Palau", "", "Etc/GMT-9", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Start is in month 10 and end in month 3, so the start comes later in the calendar year
        /// than the end, and a span between them wraps over the year boundary. A date in January
        /// lies inside it even though month 1 is below both month values. Traced at 9.5: the start
        /// at hour 2 local is 16:30 UTC on the day before. Empty related zone.
        /// </summary>
        public static readonly TimeZone Australia__Adelaide = new TimeZone(9.5, "Australia/Adelaide", "Australia/South", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as Australia/Adelaide; the alias is Australia/Yancowinna.
        /// </summary>
        public static readonly TimeZone Australia__Broken_Hill = new TimeZone(9.5, "Australia/Broken_Hill", "Australia/Yancowinna", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, true);
        /// <summary>
        /// Differs from Australia/Adelaide only in the name, the alias and the flag.
        /// </summary>
        public static readonly TimeZone Australia__Darwin = new TimeZone(9.5, "Australia/Darwin", "Australia/North", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, false);
        /// <summary>
        /// The rule fields are filled and the flag is false, as in the Australia/Darwin row.
        /// The same pattern repeats in Australia/Lindeman and from Antarctica/DumontDUrville to
        /// Asia/Vladivostok.
        /// </summary>
        public static readonly TimeZone Australia__Brisbane = new TimeZone(10.0, "Australia/Brisbane", "Australia/Queensland", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, false);
        /// <summary>
        /// Rule groups from month 10 to month 3 with the flag true, like Australia/Hobart and
        /// Australia/Melbourne. Traced at 10.0: the start at hour 2 local is 16:00 UTC on the
        /// Saturday before, so the UTC date precedes the rule's Sunday.
        /// </summary>
        public static readonly TimeZone Australia__Currie = new TimeZone(10.0, "Australia/Currie", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, true);
        /// <summary>
        /// Same arguments after the name as Australia/Currie; the alias is Australia/Tasmania.
        /// </summary>
        public static readonly TimeZone Australia__Hobart = new TimeZone(10.0, "Australia/Hobart", "Australia/Tasmania", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, true);
        /// <summary>
        /// Same groups as Australia/Brisbane, with the flag false.
        /// </summary>
        public static readonly TimeZone Australia__Lindeman = new TimeZone(10.0, "Australia/Lindeman", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, false);
        /// <summary>
        /// Same arguments after the name as Australia/Currie; the alias is Australia/Victoria.
        /// </summary>
        public static readonly TimeZone Australia__Melbourne = new TimeZone(10.0, "Australia/Melbourne", "Australia/Victoria", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, true);
        /// <summary>
        /// Differs from Australia/Melbourne in both groups: the start is the first Sunday of month
        /// 10, not the last, and the end is the first Sunday of month 4, not the last of month 3.
        /// Read as first Sundays, both fall on the 1st to 7th. Three aliases.
        /// </summary>
        public static readonly TimeZone Australia__Sydney = new TimeZone(10.0, "Australia/Sydney", "Australia/ACT, Australia/Canberra, Australia/NSW", "Etc/GMT-10", DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.First, System.DayOfWeek.Sunday, 4, 3, 0, true);
        /// <summary>
        /// Filled groups with the flag false, as for Australia/Brisbane.
        /// </summary>
        public static readonly TimeZone Antarctica__DumontDUrville = new TimeZone(10.0, "Antarctica/DumontDUrville", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, false);
        /// <summary>
        /// Filled groups with the flag false.
        /// </summary>
        public static readonly TimeZone Asia__Sakhalin = new TimeZone(10.0, "Asia/Sakhalin", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, false);
        /// <summary>
        /// Filled groups with the flag false; the last row of that pattern.
        /// </summary>
        public static readonly TimeZone Asia__Vladivostok = new TimeZone(10.0, "Asia/Vladivostok", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 10, 2, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 3, 3, 0, false);
        /// <summary>
        /// Placeholder groups at +10.0.
        /// </summary>
        public static readonly TimeZone Pacific__Guam = new TimeZone(10.0, "Pacific/Guam", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +10.0.
        /// </summary>
        public static readonly TimeZone Pacific__Port_Moresby = new TimeZone(10.0, "Pacific/Port_Moresby", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +10.0.
        /// </summary>
        public static readonly TimeZone Pacific__Saipan = new TimeZone(10.0, "Pacific/Saipan", "", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Pacific/Yap.
        /// </summary>
        public static readonly TimeZone Pacific__Truk = new TimeZone(10.0, "Pacific/Truk", "Pacific/Yap", "Etc/GMT-10", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 10.5 is 630 minutes ahead. Traced: 12:00 UTC reads as 22:30 local. Empty related
        /// zone; alias Australia/LHI.
        /// </summary>
        public static readonly TimeZone Australia__Lord_Howe = new TimeZone(10.5, "Australia/Lord_Howe", "Australia/LHI", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The first +11.0 row, with placeholder groups.
        /// </summary>
        public static readonly TimeZone Asia__Magadan = new TimeZone(11.0, "Asia/Magadan", "", "Etc/GMT-11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +11.0.
        /// </summary>
        public static readonly TimeZone Pacific__Efate = new TimeZone(11.0, "Pacific/Efate", "", "Etc/GMT-11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +11.0.
        /// </summary>
        public static readonly TimeZone Pacific__Guadalcanal = new TimeZone(11.0, "Pacific/Guadalcanal", "", "Etc/GMT-11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +11.0.
        /// </summary>
        public static readonly TimeZone Pacific__Kosrae = new TimeZone(11.0, "Pacific/Kosrae", "", "Etc/GMT-11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +11.0.
        /// </summary>
        public static readonly TimeZone Pacific__Noumea = new TimeZone(11.0, "Pacific/Noumea", "", "Etc/GMT-11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +11.0 row.
        /// </summary>
        public static readonly TimeZone Pacific__Ponape = new TimeZone(11.0, "Pacific/Ponape", "", "Etc/GMT-11", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 11.5 is 690 minutes ahead. Traced: 12:00 UTC reads as 23:30 local. Empty related
        /// zone.
        /// </summary>
        public static readonly TimeZone Pacific__Norfolk = new TimeZone(11.5, "Pacific/Norfolk", "", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Antarctica/South_Pole.
        /// </summary>
        public static readonly TimeZone Antarctica__McMurdo = new TimeZone(12.0, "Antarctica/McMurdo", "Antarctica/South_Pole", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Asia__Anadyr = new TimeZone(12.0, "Asia/Anadyr", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Asia__Kamchatka = new TimeZone(12.0, "Asia/Kamchatka", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias NZ. Placeholder groups with the flag false.
        /// </summary>
        public static readonly TimeZone Pacific__Auckland = new TimeZone(12.0, "Pacific/Auckland", "NZ", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Pacific__Fiji = new TimeZone(12.0, "Pacific/Fiji", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Pacific__Funafuti = new TimeZone(12.0, "Pacific/Funafuti", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Alias Kwajalein, the same word as the location part of the name.
        /// </summary>
        public static readonly TimeZone Pacific__Kwajalein = new TimeZone(12.0, "Pacific/Kwajalein", "Kwajalein", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Pacific__Majuro = new TimeZone(12.0, "Pacific/Majuro", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Pacific__Nauru = new TimeZone(12.0, "Pacific/Nauru", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Pacific__Tarawa = new TimeZone(12.0, "Pacific/Tarawa", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Placeholder groups at +12.0.
        /// </summary>
        public static readonly TimeZone Pacific__Wake = new TimeZone(12.0, "Pacific/Wake", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The last +12.0 row.
        /// </summary>
        public static readonly TimeZone Pacific__Wallis = new TimeZone(12.0, "Pacific/Wallis", "", "Etc/GMT-12", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset 12.75 is 765 minutes, exact in binary. Traced: 12:00 UTC reads as 00:45 local on
        /// the next day. Empty related zone; alias NZ-CHAT.
        /// </summary>
        public static readonly TimeZone Pacific__Chatham = new TimeZone(12.75, "Pacific/Chatham", "NZ-CHAT", "", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// Offset +13.0, one of the two rows naming Etc/GMT-13.
        /// </summary>
        public static readonly TimeZone Pacific__Enderbury = new TimeZone(13.0, "Pacific/Enderbury", "", "Etc/GMT-13", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The other row naming Etc/GMT-13.
        /// </summary>
        public static readonly TimeZone Pacific__Tongatapu = new TimeZone(13.0, "Pacific/Tongatapu", "", "Etc/GMT-13", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
        /// <summary>
        /// The largest offset and the last row. Traced: 12:00 UTC reads as 02:00 local on the next
        /// day.
        /// </summary>
        public static readonly TimeZone Pacific__Kiritimati = new TimeZone(14.0, "Pacific/Kiritimati", "", "Etc/GMT-14", DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, DayOccurrenceInMonth.Last, System.DayOfWeek.Sunday, 0, 0, 0, false);
    }
}
