/*
 * Stores a point in time as "UTC1", a clock fixed one hour ahead of UTC. It converts that value to
 * and from real UTC, and to local wall-clock time in one of two numbered zones: 0 for GMT Standard
 * Time and 1 for Central European Standard Time, with daylight saving applied through
 * TimeZoneInfo. Every setter writes utc1Date, and the getters and formatters compute local values
 * from it on demand through UTC1ToLocal. A year-1 DateTime, the default, is the empty marker that
 * the core conversion helpers pass through unchanged. Static helpers cover day boundaries, hour
 * lists, interval strings, RFC 822 parsing, number formatting and gzip compression of ASCII text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.Serialization;

namespace PBASTypes
{
	[DebuggerDisplay("Utc1={Utc1}, Local={Local}")]
	[DataContract]
	public struct SmartDate : IComparable<SmartDate>
	{
		/// <summary>
		/// The only stored instant, kept as UTC plus one hour whatever the season; local, UTC and
		/// day-boundary values are all computed from it.
		/// </summary>
		private DateTime utc1Date;

		/// <summary>
		/// False for a default-constructed struct and whenever a setter receives DateTime.MinValue;
		/// the AddDays, AddHours, AddMinutes and AddSeconds methods return an empty result for an
		/// empty input because of it.
		/// </summary>
		private bool _hasValue;

		/// <summary>
		/// Zone number used by the local-display members. It defaults to 0, the GMT zone, so a
		/// struct built with new SmartDate() and only Utc1 set shows local text in that zone until
		/// Timezone is assigned. It carries no DataMember attribute, so serialization does not keep
		/// it.
		/// </summary>
		private int _Timezone;

		public bool HasValue
		{
			get
			{
				return _hasValue;
			}
		}

		public byte Hours
		{
			get
			{
				// Length of the zone-1 local day containing this instant, in whole hours: 24
				// normally, 23 on the spring change and 25 on the autumn change.
				return Convert.ToByte(Math.Round(DayEndUtc1.Subtract(DayStartUtc1).TotalHours));
			}
		}

		public int Timezone
		{
			get
			{
				return _Timezone;
			}
			set
			{
				_Timezone = value;
			}
		}

		public WeekDay Day
		{
			get
			{
				WeekDay weekDay;
				// Uses the Timezone field, not zone 1; the default branch is reached only for a
				// DayOfWeek value outside the seven defined days.
				switch (GetLocalFromTimezone(Timezone).DayOfWeek)
				{
					case DayOfWeek.Monday:
					{
						weekDay = WeekDay.Mandag;
						break;
					}
					case DayOfWeek.Tuesday:
					{
						weekDay = WeekDay.Tirsdag;
						break;
					}
					case DayOfWeek.Wednesday:
					{
						weekDay = WeekDay.Onsdag;
						break;
					}
					case DayOfWeek.Thursday:
					{
						weekDay = WeekDay.Torsdag;
						break;
					}
					case DayOfWeek.Friday:
					{
						weekDay = WeekDay.Fredag;
						break;
					}
					case DayOfWeek.Saturday:
					{
						weekDay = WeekDay.Lørdag;
						break;
					}
					case DayOfWeek.Sunday:
					{
						weekDay = WeekDay.Søndag;
						break;
					}
					default:
					{
						weekDay = WeekDay.Undefined;
						break;
					}
				}
				return weekDay;
			}
		}

		/// <summary>
		/// Exposed under the indexer name Month; DE gives the German month name, and every other
		/// language, UK included, gives the Danish one.
		/// </summary>
		[IndexerName("Month")]
		public string this[Languages2 pLanguage = Languages2.DK]
		{
			get
			{
				string toString;
				if (pLanguage == Languages2.DE)
				{
					toString = GetLocalFromTimezone(Timezone).ToString("MMMM", new CultureInfo("de-DE"));
				}
				else
				{
					toString = GetLocalFromTimezone(Timezone).ToString("MMMM", new CultureInfo("da-DK"));
				}
				return toString;
			}
		}

		/// <summary>
		/// Full weekday name of the local date in the Timezone zone; languages other than DE and UK
		/// fall back to Danish.
		/// </summary>
		public string UgeDag(Languages2 pLanguage = Languages2.DK)
		{
			string local;
			Languages2 languages2 = pLanguage;
			switch (languages2)
			{
				case Languages2.DE:
				{
					local = GetLocalFromTimezone(Timezone).ToString("dddd", new CultureInfo("de-DE"));
					break;
				}
				case Languages2.UK:
				{
					local = GetLocalFromTimezone(Timezone).ToString("dddd", new CultureInfo("en-GB"));
					break;
				}
				case Languages2.DK:
				{
					local = GetLocalFromTimezone(Timezone).ToString("dddd", new CultureInfo("da-DK"));
					break;
				}
				default:
				{
					local = GetLocalFromTimezone(Timezone).ToString("dddd", new CultureInfo("da-DK"));
					break;
				}
			}
			return local;
		}

		[DataMember]
		public DateTime Local
		{
			get
			{
				// Always converts through zone 1 and ignores the Timezone field, unlike Day, Month
				// and the string members.
				return SmartDate.UTC1ToLocal(utc1Date, 1);
			}
			set
			{
				// MinValue marks an empty value; LocalToUTC1 passes any year-1 date through
				// unchanged, so utc1Date becomes MinValue as well.
				if (DateTime.Compare(value, DateTime.MinValue) == 0)
				{
					_hasValue = false;
				}
				else
				{
					_hasValue = true;
				}
				// If the local time cannot be converted, for instance one inside the
				// spring-forward gap, LocalToUTC1 returns it unchanged, and it is then stored as
				// if it were already UTC1.
				utc1Date = LocalToUTC1(value, 1);
			}
		}

		/// <summary>
		/// Serialized next to Local. Both setters write the same utc1Date, so whichever is applied
		/// last on deserialization wins, and each also restores _hasValue.
		/// </summary>
		[DataMember]
		public DateTime Utc1
		{
			get
			{
				return utc1Date;
			}
			set
			{
				if (DateTime.Compare(value, DateTime.MinValue) == 0)
				{
					_hasValue = false;
					utc1Date = DateTime.MinValue;
					return;
				}
				_hasValue = true;
				utc1Date = value;
			}
		}

		public DateTime Utc0
		{
			get
			{
				// UTC is UTC1 minus one hour; an empty year-1 value comes back unchanged.
				return UTC1ToUTC(utc1Date);
			}
			set
			{
				if (DateTime.Compare(value, DateTime.MinValue) == 0)
				{
					_hasValue = false;
					utc1Date = DateTime.MinValue;
					return;
				}
				_hasValue = true;
				utc1Date = UTCToUTC1(value);
			}
		}

		public string LocalHourIntervalString
		{
			get
			{
				// The end hour is the local hour plus one, with midnight written as 24, so the
				// last hour reads 23-24 rather than 23-0. Hours are not padded, which gives for
				// example 7-8.
				string str = GetLocalFromTimezone(Timezone).AddHours(1).Hour.ToString();
				if (Operators.CompareString(str, "0", false) == 0)
				{
					str = "24";
				}
				DateTime localFromTimezone = GetLocalFromTimezone(Timezone);
				return string.Concat(localFromTimezone.Hour.ToString(), "-", str);
			}
		}

		public string LocalDateString
		{
			get
			{
				return GetLocalFromTimezone(Timezone).Date.ToShortDateString();
			}
		}

		/// <summary>
		/// Builds HH:mm-HH:mm from the local start and the start plus pResMinutes. No 24:00
		/// substitution is made here, so 23:45 with 15 minutes gives 23:45-00:00.
		/// </summary>
		public string LocalHourMinuteIntervalString(int pResMinutes)
		{
			DateTime dateTime = GetLocalFromTimezone(Timezone).AddMinutes(pResMinutes);
			return string.Concat(GetLocalFromTimezone(Timezone).ToString("HH:mm"), "-", dateTime.ToString("HH:mm"));
		}

		public string LocalHourIntervalStringWithFixedFormat
		{
			get
			{
				// Same end-hour rule as LocalHourIntervalString, then each side is padded to two
				// digits, so hour 7 gives 07-08 and hour 23 gives 23-24.
				string local = GetLocalFromTimezone(Timezone).AddHours(1).Hour.ToString();
				if (Operators.CompareString(local, "0", false) == 0)
				{
					local = "24";
				}
				string str = GetLocalFromTimezone(Timezone).Hour.ToString();
				string str1 = local;
				if (str.Length == 1)
				{
					str = string.Concat("0", str);
				}
				if (str1.Length == 1)
				{
					str1 = string.Concat("0", str1);
				}
				return string.Concat(str, "-", str1);
			}
		}

		public DateTime DayStartUtc1
		{
			get
			{
				// Takes the zone-1 local date and returns that date's local midnight in UTC1. In
				// winter this is 00:00 UTC1; in summer it is 23:00 UTC1 on the previous calendar
				// day.
				return SmartDate.GetUTC1StartTime(SmartDate.UTC1ToLocal(utc1Date, 1), 1);
			}
		}

		public DateTime DayEndUtc1
		{
			get
			{
				// The next local midnight in UTC1, so the span from DayStartUtc1 equals the length
				// of the local day.
				return SmartDate.GetUTC1EndTime(SmartDate.UTC1ToLocal(utc1Date, 1), 1);
			}
		}

		/// <summary>
		/// Accepts any object and compares it with 0 and 1 through Visual Basic's loose object
		/// equality, so a numeric value of another type also matches. Any other value throws. Every
		/// zone-dependent conversion below passes that exception on, except LocalToUTC1, which
		/// catches it.
		/// </summary>
		public static TimeZoneInfo GetTimeZone(object pTimeZone)
		{
			TimeZoneInfo timeZoneInfo;
			object obj = pTimeZone;
			if (Operators.ConditionalCompareObjectEqual(obj, 0, false))
			{
				timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("GMT Standard Time");
			}
			else if (!Operators.ConditionalCompareObjectEqual(obj, 1, false))
			{
				throw new Exception("Timezone out of range or not implemented yet!");
			}
			else
			{
				timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Central European Standard Time");
			}
			return timeZoneInfo;
		}

		/// <summary>
		/// Resolves the GeoID to a zone number through GetTimeZoneByGeoid; the byte and GeoID
		/// overloads both call this one.
		/// </summary>
		public DateTime GetLocalFromGeoId(int pGeoId)
		{
			return this.GetLocalFromTimezone(SmartDate.GetTimeZoneByGeoid((GeoID)pGeoId));
		}

		public DateTime GetLocalFromGeoId(byte pGeoId)
		{
			return this.GetLocalFromGeoId((int)pGeoId);
		}

		public DateTime GetLocalFromGeoId(GeoID pGeoId)
		{
			return this.GetLocalFromGeoId((int)pGeoId);
		}

		/// <summary>
		/// Reads the public Utc1, so an empty value comes back as the year-1 MinValue.
		/// </summary>
		public DateTime GetLocalFromTimezone(int pTimezone)
		{
			return SmartDate.UTC1ToLocal(Utc1, pTimezone);
		}

		/// <summary>
		/// Going through the Utc1 setter keeps _hasValue in step; the Timezone field is left
		/// unchanged.
		/// </summary>
		public void SetLocalFromTimezone(DateTime pLocalDateTime, int pTimezone)
		{
			Utc1 = SmartDate.LocalToUTC1(pLocalDateTime, pTimezone);
		}

		public DateTime GetDayStartUTC1(int Timezone = 1)
		{
			// A year-1 value is returned as is rather than converted, which keeps an empty value
			// empty.
			return Utc1.Year == 1 ? Utc1 : SmartDate.GetUTC1StartTime(SmartDate.UTC1ToLocal(Utc1, Timezone), Timezone);
		}

		/// <summary>
		/// Lists the local wall-clock hours of one local day. It starts at local midnight converted
		/// to UTC1 and steps one real hour at a time while the converted local date still matches.
		/// The result has 24 entries on a normal day, 23 on the spring change with the skipped hour
		/// absent, and 25 in autumn with the repeated hour listed twice.
		/// </summary>
		public static List<DateTime> GetHoursForDayLocal(DateTime pLocalDate, int pTimeZone)
		{
			List<DateTime> pLocalDates = new List<DateTime>();
			DateTime dateTime = SmartDate.LocalToUTC1(new DateTime(pLocalDate.Year, pLocalDate.Month, pLocalDate.Day), pTimeZone);
			while (DateTime.Compare(SmartDate.UTC1ToLocal(dateTime, pTimeZone).Date, pLocalDate.Date) == 0)
			{
				pLocalDates.Add(SmartDate.UTC1ToLocal(dateTime, pTimeZone));
				dateTime = dateTime.AddHours(1);
			}
			return pLocalDates;
		}

		public static DateTime LocalToUTC1(DateTime pLocalDate, int TimeZone = 1)
		{
			DateTime dateTime;
			// Year 1 is the empty marker and passes through untouched.
			if (pLocalDate.Year != 1)
			{
				try
				{
					// SpecifyKind to Unspecified makes ConvertTimeToUtc read the value as
					// wall-clock time in the given zone, whatever its Kind. An ambiguous autumn
					// time is taken as standard time. Adding one hour moves the result from UTC to
					// UTC1. In zone 1, local 12:00 in winter gives 11:00 UTC and 12:00 UTC1; in
					// summer it gives 10:00 UTC and 11:00 UTC1.
					dateTime = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(pLocalDate, DateTimeKind.Unspecified), SmartDate.GetTimeZone(TimeZone)).AddHours(1);
				}
				catch (Exception exception)
				{
					// Any failure, such as a time in the spring-forward gap or an unknown zone
					// number, returns the input unchanged instead of throwing.
					ProjectData.SetProjectError(exception);
					dateTime = pLocalDate;
					ProjectData.ClearProjectError();
				}
			}
			else
			{
				dateTime = pLocalDate;
			}
			return dateTime;
		}

		public static DateTime UTC1ToLocal(DateTime pUTC1Date, int TimeZone = 1)
		{
			DateTime dateTime;
			if (pUTC1Date.Year != 1)
			{
				// Subtracting one hour turns UTC1 back into real UTC before the zone conversion.
				// Unlike LocalToUTC1 there is no catch here, so an unknown zone number throws.
				dateTime = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(pUTC1Date, DateTimeKind.Utc).AddHours(-1), SmartDate.GetTimeZone(TimeZone));
			}
			else
			{
				dateTime = pUTC1Date;
			}
			return dateTime;
		}

		/// <summary>
		/// Maps each listed GeoID to zone 1 except NationalGrid_UK, which gets zone 0; an unlisted
		/// GeoID also gets 0.
		/// </summary>
		public static int GetTimeZoneByGeoid(GeoID Geoid)
		{
			int num;
			GeoID geoID = Geoid;
			switch (geoID)
			{
				case GeoID.DK:
				case GeoID.DK1:
				{
					num = 1;
					break;
				}
				case GeoID.DK2:
				{
					num = 1;
					break;
				}
				case GeoID.SE1:
				{
					num = 1;
					break;
				}
				case GeoID.SE2:
				{
					num = 1;
					break;
				}
				case GeoID.SE3:
				{
					num = 1;
					break;
				}
				case GeoID.SE4:
				{
					num = 1;
					break;
				}
				case GeoID.Tennet_DE:
				{
					num = 1;
					break;
				}
				case GeoID.EnBW_DE:
				{
					num = 1;
					break;
				}
				case GeoID.Amprion_DE:
				{
					num = 1;
					break;
				}
				case GeoID.Hertz50_DE:
				{
					num = 1;
					break;
				}
				case GeoID.NationalGrid_UK:
				{
					num = 0;
					break;
				}
				case GeoID.APG:
				{
					num = 1;
					break;
				}
				case GeoID.RTE:
				{
					num = 1;
					break;
				}
				case GeoID.Swissgrid:
				{
					num = 1;
					break;
				}
				case GeoID.Terna:
				{
					num = 1;
					break;
				}
				default:
				{
					num = 0;
					break;
				}
			}
			return num;
		}

		/// <summary>
		/// A fixed one-hour shift with no daylight-saving logic. Year-1 values pass through, so an
		/// empty date stays MinValue and the subtraction cannot run below DateTime's range.
		/// </summary>
		public static DateTime UTC1ToUTC(DateTime pUTC1Date)
		{
			DateTime dateTime;
			if (pUTC1Date.Year != 1)
			{
				dateTime = pUTC1Date.AddHours(-1);
			}
			else
			{
				dateTime = pUTC1Date;
			}
			return dateTime;
		}

		/// <summary>
		/// Inverse of UTC1ToUTC: adds the fixed hour and again leaves year-1 values as they are.
		/// </summary>
		public static DateTime UTCToUTC1(DateTime pUTC1Date)
		{
			DateTime dateTime;
			if (pUTC1Date.Year != 1)
			{
				dateTime = pUTC1Date.AddHours(1);
			}
			else
			{
				dateTime = pUTC1Date;
			}
			return dateTime;
		}

		/// <summary>
		/// Produces dd/MM/yyyy HH-HH for the zone-1 local hour, with an ending 00 written as 24, so
		/// a 23:00 start ends in -24. The slash in the format stands for the current culture's date
		/// separator, not a fixed character.
		/// </summary>
		public static string GetLocalDateHourStr(DateTime pStartUTC1)
		{
			DateTime dateTime = SmartDate.UTC1ToLocal(pStartUTC1, 1);
			string str = Strings.Format(dateTime, "dd/MM/yyyy HH");
			string str1 = Strings.Format(dateTime.AddHours(1), "-HH");
			str1 = Strings.Replace(str1, "-00", "-24", 1, -1, CompareMethod.Binary);
			return str + str1;
		}

		/// <summary>
		/// The end is the start plus pMinInterval, and only an end of exactly midnight, -00:00,
		/// becomes -24:00; 23:45 plus 15 minutes ends in 23:45-24:00.
		/// </summary>
		public static string GetLocalDateHourMinuteStr(DateTime pStartUTC1, int pMinInterval)
		{
			DateTime dateTime = SmartDate.UTC1ToLocal(pStartUTC1, 1);
			string str = Strings.Format(dateTime, "dd/MM/yyyy HH:mm");
			string str1 = Strings.Format(dateTime.AddMinutes((double)pMinInterval), "-HH:mm");
			str1 = Strings.Replace(str1, "-00:00", "-24:00", 1, -1, CompareMethod.Binary);
			return str + str1;
		}

		/// <summary>
		/// pToTimeUTC0 is read as real UTC, and one hour is added to reach UTC1 before converting
		/// to local time. When the argument equals its default constant, only the start HH:mm of
		/// Local is returned.
		/// </summary>
		public string LocalHourMinuteStr([DateTimeConstant(432000000000L), Optional] DateTime pToTimeUTC0)
		{
			string str = Strings.Format(Local, "HH:mm");
			string empty = "";
			if (DateTime.Compare(pToTimeUTC0, new DateTime(432000000000L)) != 0)
			{
				empty = Strings.Format(SmartDate.UTC1ToLocal(pToTimeUTC0.AddHours(1), 1), "-HH:mm");
				empty = Strings.Replace(empty, "-00:00", "-24:00", 1, -1, CompareMethod.Binary);
			}
			return str + empty;
		}

		/// <summary>
		/// Classifies a date by a fixed rule, the last Sunday of March and the last Sunday of
		/// October, not by the rules of either TimeZoneInfo zone.
		/// </summary>
		public static DayType GetDayType(DateTime pDate)
		{
			pDate = pDate.Date;
			string toString = Conversions.ToString(pDate.Year);
			// Day and month are both 3, so the parsed value is the same in whichever order the
			// string is read. The scan walks forward day by day through March and records each
			// Sunday, so the last Sunday found is the month's last.
			DateTime dateTime = Conversions.ToDate(string.Concat("#03-03-", toString, "#"));
			int month = 3;
			DateTime dateTime1 = new DateTime();
			DateTime dateTime2 = new DateTime();
			while (dateTime.Month == month)
			{
				dateTime = DateAndTime.DateAdd(DateInterval.Day, 1, dateTime);
				// Stops once the step moves into April, so a Sunday of the next month is never
				// recorded.
				if (dateTime.Month == checked(month + 1))
				{
					break;
				}
				if ((int)dateTime.DayOfWeek == 0)
				{
					dateTime1 = dateTime;
				}
			}
			month = 10;
			// Same scan for October, starting from day 10, with the same day-month symmetry.
			dateTime = Conversions.ToDate(string.Concat("#10-10-", toString, "#"));
			while (dateTime.Month == month)
			{
				dateTime = DateAndTime.DateAdd(DateInterval.Day, 1, dateTime);
				if (dateTime.Month == checked(month + 1))
				{
					break;
				}
				if ((int)dateTime.DayOfWeek == 0)
				{
					dateTime2 = dateTime;
				}
			}
			DayType normaltimeDay = DayType.NormaltimeDay;
			// Before the March Sunday or after the October Sunday is normal time; the checks below
			// override this for the two change days and for the summer span between them.
			if (DateTime.Compare(pDate, dateTime1) < 0 | DateTime.Compare(pDate, dateTime2) > 0)
			{
				normaltimeDay = DayType.NormaltimeDay;
			}
			if (DateTime.Compare(pDate, dateTime1) == 0)
			{
				normaltimeDay = DayType.ShiftToSummertimeDay;
			}
			if (DateTime.Compare(dateTime1, pDate) < 0 && DateTime.Compare(pDate, dateTime2) < 0)
			{
				normaltimeDay = DayType.SummertimeDay;
			}
			if (DateTime.Compare(pDate, dateTime2) == 0)
			{
				normaltimeDay = DayType.ShiftToNormaltimeDay;
			}
			return normaltimeDay;
		}

		/// <summary>
		/// Hard-coded Danish names that do not depend on any culture setting; the final branch is
		/// reached only for a DayOfWeek value outside the seven days.
		/// </summary>
		public static string GetDanishDayName(DateTime pDate)
		{
			string dayOfWeek;
			if (pDate.DayOfWeek == DayOfWeek.Monday)
			{
				dayOfWeek = "Mandag";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Tuesday)
			{
				dayOfWeek = "Tirsdag";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Wednesday)
			{
				dayOfWeek = "Onsdag";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Thursday)
			{
				dayOfWeek = "Torsdag";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Friday)
			{
				dayOfWeek = "Fredag";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Saturday)
			{
				dayOfWeek = "Lørdag";
			}
			else if ((int)pDate.DayOfWeek == 0)
			{
				dayOfWeek = "Søndag";
			}
			else
			{
				dayOfWeek = pDate.DayOfWeek.ToString();
			}
			return dayOfWeek;
		}

		/// <summary>
		/// Recognizes only da-DK, de-DE and en-GB, by comparing with new CultureInfo instances; any
		/// other culture yields the text Culture not found rather than an exception.
		/// </summary>
		public static string GetCultureDayName(DateTime pDate, CultureInfo pCulture)
		{
			string str;
			if (pCulture.Equals(new CultureInfo("da-DK")))
			{
				if (pDate.DayOfWeek == DayOfWeek.Monday)
				{
					str = "Mandag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Tuesday)
				{
					str = "Tirsdag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Wednesday)
				{
					str = "Onsdag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Thursday)
				{
					str = "Torsdag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Friday)
				{
					str = "Fredag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Saturday)
				{
					str = "Lørdag";
				}
				else if ((int)pDate.DayOfWeek == 0)
				{
					str = "Søndag";
				}
				else
				{
					str = pDate.DayOfWeek.ToString();
				}
			}
			else if (pCulture.Equals(new CultureInfo("de-DE")))
			{
				if (pDate.DayOfWeek == DayOfWeek.Monday)
				{
					str = "Montag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Tuesday)
				{
					str = "Dienstag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Wednesday)
				{
					str = "Mittwoch";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Thursday)
				{
					str = "Donnerstag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Friday)
				{
					str = "Freitag";
				}
				else if (pDate.DayOfWeek == DayOfWeek.Saturday)
				{
					str = "Samstag";
				}
				else if ((int)pDate.DayOfWeek == 0)
				{
					str = "Sonntag";
				}
				else
				{
					str = pDate.DayOfWeek.ToString();
				}
			}
			else if (!pCulture.Equals(new CultureInfo("en-GB")))
			{
				str = "Culture not found";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Monday)
			{
				str = "Monday";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Tuesday)
			{
				str = "Tuesday";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Wednesday)
			{
				str = "Wednesday";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Thursday)
			{
				str = "Thursday";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Friday)
			{
				str = "Friday";
			}
			else if (pDate.DayOfWeek == DayOfWeek.Saturday)
			{
				str = "Saturday";
			}
			else if ((int)pDate.DayOfWeek == 0)
			{
				str = "Sunday";
			}
			else
			{
				str = pDate.DayOfWeek.ToString();
			}
			return str;
		}

		/// <summary>
		/// The time of day is discarded first, so any hour of a date gives the same result: that
		/// date's local midnight in the chosen zone, expressed in UTC1.
		/// </summary>
		public static DateTime GetUTC1StartTime(DateTime pProductionDateLocal, int TimeZone = 1)
		{
			pProductionDateLocal = pProductionDateLocal.Date;
			return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(pProductionDateLocal.Date, DateTimeKind.Unspecified), SmartDate.GetTimeZone(TimeZone)).AddHours(1);
		}

		/// <summary>
		/// Midnight of the following local date in UTC1; subtracting GetUTC1StartTime gives 23, 24
		/// or 25 hours around daylight-saving changes.
		/// </summary>
		public static DateTime GetUTC1EndTime(DateTime pProductionDateLocal, int TimeZone = 1)
		{
			pProductionDateLocal = pProductionDateLocal.Date;
			DateTime dateTime = pProductionDateLocal.AddDays(1);
			dateTime = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(dateTime.Date, DateTimeKind.Unspecified), SmartDate.GetTimeZone(TimeZone));
			return dateTime.AddHours(1);
		}

		/// <summary>
		/// True only when the UTC1 value is exactly the start of its own zone-1 local day, for
		/// example 00:00 UTC1 in winter or 23:00 UTC1 in summer.
		/// </summary>
		public static bool IsDayStart(DateTime pUTC1Date)
		{
			bool flag;
			if (DateTime.Compare(SmartDate.GetUTC1StartTime(SmartDate.UTC1ToLocal(pUTC1Date, 1), 1), pUTC1Date) == 0)
			{
				flag = true;
			}
			else
			{
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Parses a from/to UTC interval. The Z markers are removed and T becomes a space so that
		/// DateTime.Parse, using the current culture, can read each side; each side then gets the
		/// fixed hour added. Sides ending 22:00Z and 23:00Z become 23:00 and 00:00 UTC1. Anything
		/// other than exactly one slash throws ArgumentException. No instance state is used.
		/// </summary>
		public void GetIntervalUTCAsDateTimesUTC1(string intervalUTC, ref DateTime fromUTC1, ref DateTime toUTC1)
		{
			intervalUTC = intervalUTC.Replace("Z", "").Replace("T", " ");
			string[] strArrays = intervalUTC.Split(new char[] { '/' });
			if ((int)strArrays.Length != 2)
			{
				throw new ArgumentException(string.Concat("Input: ", intervalUTC, " does not contain the seperator /"), "interval");
			}
			fromUTC1 = SmartDate.UTCToUTC1(DateTime.Parse(strArrays[0]));
			toUTC1 = SmartDate.UTCToUTC1(DateTime.Parse(strArrays[1]));
		}

		public string GetUTCTimeInterval(DateTime pFromUTC1Date, DateTime pToUTC1Date)
		{
			string str;
			// Only an input equal to MinValue can pass this test, and then an error text is
			// returned in place of the interval.
			if (DateTime.Compare(pFromUTC1Date, DateTime.MinValue) <= 0 | DateTime.Compare(pToUTC1Date, DateTime.MinValue) <= 0)
			{
				str = "MISSING DATE IN FUNCTION: GetUTCTimeInterval";
			}
			else
			{
				// Inverse of GetIntervalUTCAsDateTimesUTC1: the fixed hour is removed and each
				// side is written as yyyy-MM-ddTHH:mmZ on either side of a slash.
				DateTime dateTime = pFromUTC1Date.AddHours(-1);
				DateTime dateTime1 = pToUTC1Date.AddHours(-1);
				str = Strings.Format(dateTime, "yyyy-MM-ddTHH:mmZ");
				str = string.Concat(str, "/");
				str = string.Concat(str, Strings.Format(dateTime1, "yyyy-MM-ddTHH:mmZ"));
			}
			return str;
		}

		/// <summary>
		/// A pDecimalCount of -1 writes as many decimals as needed, up to 17; 0 to 3 give a fixed
		/// count, and any other value throws.
		/// </summary>
		public string FormatDoubleToEdiel(double pDouble, string pDecimalSeparator, int pDecimalCount = -1)
		{
			string str;
			if (pDecimalCount == -1)
			{
				str = Strings.Format(pDouble, "#####0.#################");
			}
			else
			{
				int num = pDecimalCount;
				switch (num)
				{
					case 0:
					{
						str = Strings.Format(pDouble, "#####0");
						break;
					}
					case 1:
					{
						str = Strings.Format(pDouble, "#####0.0");
						break;
					}
					case 2:
					{
						str = Strings.Format(pDouble, "#####0.00");
						break;
					}
					case 3:
					{
						str = Strings.Format(pDouble, "#####0.000");
						break;
					}
					default:
					{
						throw new Exception(string.Concat(pDecimalCount.ToString(), " is not valid. Max 3 decimals supported."));
					}
				}
			}
			// The number is formatted with the current culture's decimal mark, and only a comma is
			// swapped for pDecimalSeparator, so text already written with a period keeps it. Under
			// da-DK, 3.14159 with 2 decimals gives 3,14, which becomes 3.14 with a period
			// separator.
			str = Strings.Replace(str, ",", pDecimalSeparator, 1, -1, CompareMethod.Binary);
			return str;
		}

		/// <summary>
		/// Accepts any value Conversions.ToDate can read, treats it as UTC1, and returns the zone-1
		/// local span HH-HH, with an end hour of 00 written as 24.
		/// </summary>
		public static string GetLocalHoursStr(object pSegmentStartUTC1TimeObj)
		{
			DateTime dateTime = SmartDate.UTC1ToLocal(Conversions.ToDate(pSegmentStartUTC1TimeObj), 1);
			string str = Strings.Format(dateTime, "HH");
			string str1 = Strings.Format(dateTime.AddHours(1), "HH");
			str1 = Strings.Replace(str1, "00", "24", 1, -1, CompareMethod.Binary);
			return string.Concat(str, "-", str1);
		}

		/// <summary>
		/// Formats only the argument; the struct's own value is not used.
		/// </summary>
		public string DateToDKKString(DateTime pDate)
		{
			return Strings.Format(pDate, "dd-MM-yyyy");
		}

		/// <summary>
		/// HH:mm of the UTC1 argument converted to zone-1 local time.
		/// </summary>
		public string GetLocalHourMinuteStr(object pSegmentStartUTC1TimeObj)
		{
			return Strings.Format(SmartDate.UTC1ToLocal(Conversions.ToDate(pSegmentStartUTC1TimeObj), 1), "HH:mm");
		}

		/// <summary>
		/// Turns a date string with a trailing zone into UTC1 and returns MinValue when neither
		/// parse attempt succeeds.
		/// </summary>
		public static DateTime ParseRFC822ToUTC1Date(string pRFC822)
		{
			// Normalizes the text by collapsing double spaces in a single pass, removing
			// parentheses and trimming.
			pRFC822 = Strings.Replace(pRFC822, "  ", " ", 1, -1, CompareMethod.Binary);
			pRFC822 = Strings.Replace(pRFC822, ")", "", 1, -1, CompareMethod.Binary);
			pRFC822 = Strings.Replace(pRFC822, "(", "", 1, -1, CompareMethod.Binary);
			pRFC822 = Strings.Trim(pRFC822);
			DateTime dateTime;
			DateTime dateTime1;
			// A numeric offset is cut to its sign and two hour digits, dropping the minutes and
			// anything after them, so +0100 (CET) ends as +01. The same cut is then applied at the
			// last hyphen for negative offsets.
			int num = pRFC822.LastIndexOf("+");
			if (num > 0)
			{
				pRFC822 = pRFC822.Substring(0, checked(num + 3));
			}
			int num1 = pRFC822.LastIndexOf("-");
			if (num1 > 0)
			{
				pRFC822 = pRFC822.Substring(0, checked(num1 + 3));
			}
			try
			{
				// First attempt: a result whose Kind is known, as when an offset was parsed, is
				// converted to UTC and shifted to UTC1. An Unspecified result is returned as is,
				// that is, taken to be UTC1 already.
				dateTime1 = DateTime.Parse(pRFC822);
				if (dateTime1.Kind != DateTimeKind.Unspecified)
				{
					dateTime1 = dateTime1.ToUniversalTime().AddHours(1);
				}
				return dateTime1;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				ProjectData.ClearProjectError();
			}
			try
			{
				// Fallback: the text after the last space is the zone token, the rest is parsed as
				// the date, and the token gives an hour offset from UTC.
				int num2 = pRFC822.LastIndexOf(" ");
				dateTime1 = DateTime.Parse(pRFC822.Substring(0, num2));
				string str = Strings.Trim(checked(pRFC822.Substring(num2 + 1, pRFC822.Length - num2 - 1))).ToUpper();
				int integer;
				switch (str)
				{
					case "UT":
					case "GMT":
					case "UTC":
					case "Z":
					case "ZULU":
					{
						integer = 0;
						break;
					}
					case "A":
					case "ALPHA":
					{
						integer = 1;
						break;
					}
					case "B":
					case "BRAVO":
					{
						integer = 2;
						break;
					}
					case "C":
					{
						integer = 3;
						break;
					}
					case "D":
					{
						integer = 4;
						break;
					}
					case "E":
					{
						integer = 5;
						break;
					}
					case "F":
					{
						integer = 6;
						break;
					}
					case "G":
					{
						integer = 7;
						break;
					}
					case "H":
					{
						integer = 8;
						break;
					}
					case "I":
					{
						integer = 9;
						break;
					}
					case "K":
					{
						integer = 10;
						break;
					}
					case "L":
					{
						integer = 11;
						break;
					}
					case "M":
					{
						integer = 12;
						break;
					}
					case "N":
					{
						integer = -1;
						break;
					}
					case "O":
					{
						integer = -2;
						break;
					}
					case "P":
					{
						integer = -3;
						break;
					}
					case "Q":
					case "AST":
					case "EDT":
					{
						integer = -4;
						break;
					}
					case "R":
					case "EST":
					case "CDT":
					{
						integer = -5;
						break;
					}
					case "S":
					case "CST":
					case "MDT":
					{
						integer = -6;
						break;
					}
					case "T":
					case "MST":
					case "PDT":
					{
						integer = -7;
						break;
					}
					case "U":
					case "PST":
					{
						integer = -8;
						break;
					}
					case "V":
					{
						integer = -9;
						break;
					}
					case "W":
					{
						integer = -10;
						break;
					}
					case "X":
					{
						integer = -11;
						break;
					}
					case "Y":
					{
						integer = -12;
						break;
					}
					default:
					{
						// For an unknown token, when a sign was found its first three characters,
						// such as +01 or -05, are read as the offset. Otherwise offset 1 is
						// assumed, which leaves the time unchanged as UTC1.
						if (num > 0 | num1 > 0)
						{
							str = str.Substring(0, 3);
							integer = Conversions.ToInteger(str);
						}
						else
						{
							integer = 1;
						}
						break;
					}
				}
				// Subtracting the offset gives UTC, and adding one hour gives UTC1: 14:00 EST,
				// offset -5, becomes 19:00 UTC and then 20:00 UTC1.
				dateTime1 = dateTime1.AddHours((double)checked(0 - integer));
				dateTime1 = dateTime1.AddHours(1);
				dateTime = dateTime1;
			}
			catch (Exception exception3)
			{
				ProjectData.SetProjectError(exception3);
				dateTime = DateTime.MinValue;
				ProjectData.ClearProjectError();
			}
			return dateTime;
		}

		/// <summary>
		/// Rounds seconds half up, so 10:15:30 becomes 10:16:00 and 10:15:29 becomes 10:15:00.
		/// Milliseconds and Kind are lost because a new DateTime is built.
		/// </summary>
		public static DateTime RoundToWholeMinutes(DateTime pDate)
		{
			int num = 0;
			if (pDate.Second >= 30)
			{
				num = 1;
			}
			return (new DateTime(pDate.Year, pDate.Month, pDate.Day, pDate.Hour, pDate.Minute, 0)).AddMinutes((double)num);
		}

		public static byte[] ZipCompressStringASCII(string pString)
		{
			// ASCII encoding turns each non-ASCII character into a question mark before
			// compression.
			byte[] numArray = new ASCIIEncoding().GetBytes(pString);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress))
				{
					gZipStream.Write(numArray, 0, (int)numArray.Length);
					// The gzip stream must be closed before ToArray so that its final block and
					// trailer are written. This also closes memoryStream, whose ToArray still
					// works afterwards.
					gZipStream.Close();
				}
				return memoryStream.ToArray();
			}
		}

		public static string ZipDecompressStringASCII(byte[] pBytes)
		{
			using (MemoryStream memoryStream = new MemoryStream(pBytes))
			{
				using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
				{
					// StreamReader decodes with its default UTF-8 handling, which reads pure ASCII
					// bytes unchanged.
					using (StreamReader streamReader = new StreamReader(gZipStream))
					{
						string str = streamReader.ReadToEnd();
						return str;
					}
				}
			}
		}

		/// <summary>
		/// Equality and ordering compare Utc0, so Timezone and HasValue play no part and two empty
		/// values compare equal.
		/// </summary>
		public static bool operator ==(SmartDate SmartDate1, SmartDate SmartDate2)
		{
			return SmartDate1.Utc0.CompareTo(SmartDate2.Utc0) == 0;
		}

		public static bool operator !=(SmartDate SmartDate1, SmartDate SmartDate2)
		{
			return SmartDate1.Utc0.CompareTo(SmartDate2.Utc0) != 0;
		}

		public static bool operator <(SmartDate SmartDate1, SmartDate SmartDate2)
		{
			return SmartDate1.Utc0.CompareTo(SmartDate2.Utc0) < 0;
		}

		public static bool operator >(SmartDate SmartDate1, SmartDate SmartDate2)
		{
			return SmartDate1.Utc0.CompareTo(SmartDate2.Utc0) > 0;
		}

		public static bool operator <=(SmartDate SmartDate1, SmartDate SmartDate2)
		{
			return SmartDate1.Utc0.CompareTo(SmartDate2.Utc0) <= 0;
		}

		public static bool operator >=(SmartDate SmartDate1, SmartDate SmartDate2)
		{
			return SmartDate1.Utc0.CompareTo(SmartDate2.Utc0) >= 0;
		}

		/// <summary>
		/// DateTime.Now is the machine's wall clock and is read as local time in pTimeZone, so the
		/// two agree only when the machine runs in that zone.
		/// </summary>
		public static SmartDate Now(int pTimeZone = 1)
		{
			return SmartDate.CreateLocal(DateTime.Now, pTimeZone);
		}

		public static SmartDate CreateLocal(int year, int month, int day, int hour, int minute, int second, int pTimeZone = 1)
		{
			SmartDate date = new SmartDate();
			// The instant is set from local time first, and the zone is stored afterwards because
			// SetLocalFromTimezone does not assign Timezone itself.
			date.SetLocalFromTimezone(new DateTime(year, month, day, hour, minute, second), pTimeZone);
			date.Timezone = pTimeZone;
			return date;
		}

		public static SmartDate CreateLocal(DateTime pDateLocal, int pTimeZone = 1)
		{
			SmartDate date = new SmartDate();
			date.SetLocalFromTimezone(pDateLocal, pTimeZone);
			date.Timezone = pTimeZone;
			return date;
		}

		public static SmartDate CreateUtc1(int year, int month, int day, int hour, int minute, int second, int pTimeZone = 1)
		{
			SmartDate date = new SmartDate()
			{
				Utc1 = new DateTime(year, month, day, hour, minute, second),
				Timezone = pTimeZone
			};
			return date;
		}

		public static SmartDate CreateUtc1(DateTime dateUtc1, int pTimeZone = 1)
		{
			SmartDate date = new SmartDate()
			{
				Utc1 = dateUtc1,
				Timezone = pTimeZone
			};
			return date;
		}

		public static SmartDate CreateUtc0(int year, int month, int day, int hour, int minute, int second, int pTimeZone = 1)
		{
			// The Utc0 setter adds the fixed hour before storing.
			SmartDate date = new SmartDate()
			{
				Utc0 = new DateTime(year, month, day, hour, minute, second),
				Timezone = pTimeZone
			};
			return date;
		}

		public static SmartDate CreateUtc0(DateTime dateUtc0, int pTimeZone = 1)
		{
			SmartDate date = new SmartDate()
			{
				Utc0 = dateUtc0,
				Timezone = pTimeZone
			};
			return date;
		}

		/// <summary>
		/// Rounds the stored UTC1 to the nearest second, half up at 500 ms, and drops Kind. Being a
		/// struct method, it changes only the variable it is called on, not a copy held elsewhere.
		/// </summary>
		public void RoundMeToWholeSeconds()
		{
			int num = 0;
			if (utc1Date.Millisecond >= 500)
			{
				num = 1;
			}
			DateTime dateTime = new DateTime(utc1Date.Year, utc1Date.Month, utc1Date.Day, utc1Date.Hour, utc1Date.Minute, utc1Date.Second);
			dateTime = dateTime.AddSeconds((double)num);
			utc1Date = dateTime;
		}

		/// <summary>
		/// Orders and hashes by Utc1 while the operators use Utc0; outside year 1 the two differ by
		/// one fixed hour.
		/// </summary>
		public int CompareTo(SmartDate other)
		{
			return this.Utc1.CompareTo(other.Utc1);
		}

		public override int GetHashCode()
		{
			return Utc1.GetHashCode();
		}

		/// <summary>
		/// Returns stopTime minus this, so a later stopTime gives a positive span; Subtract below
		/// uses the opposite order.
		/// </summary>
		public TimeSpan until(SmartDate stopTime)
		{
			return stopTime.Utc1.Subtract(Utc1);
		}

		/// <summary>
		/// The day bounds come from DayStartUtc1 and DayEndUtc1, which always use zone 1; pTimeZone
		/// only sets the Timezone of the returned items. The end is excluded, which gives 23, 24 or
		/// 25 hourly items.
		/// </summary>
		public List<SmartDate> enumerateDay(int pTimeZone = 1)
		{
			SmartDate smartDate = new SmartDate();
			SmartDate smartDate1 = new SmartDate();
			smartDate.Utc1 = DayStartUtc1;
			smartDate1.Utc1 = DayEndUtc1;
			smartDate.Timezone = pTimeZone;
			smartDate1.Timezone = pTimeZone;
			return smartDate.enumerateUntil(smartDate1, 60, false);
		}

		/// <summary>
		/// Starts with this instant itself and steps by stepSizeMinutes while before stopTime, or
		/// up to and including it when includeLastHour is set. The loop ends only with a positive
		/// step and a non-empty start, since AddMinutes on an empty value returns another empty
		/// value.
		/// </summary>
		public List<SmartDate> enumerateUntil(SmartDate stopTime, int stepSizeMinutes = 60, bool includeLastHour = false)
		{
			List<SmartDate> smartDates = new List<SmartDate>();
			SmartDate smartDate = this;
			if (!includeLastHour)
			{
				while (smartDate < stopTime)
				{
					smartDates.Add(smartDate);
					smartDate = smartDate.AddMinutes((double)stepSizeMinutes);
				}
			}
			else
			{
				while (smartDate <= stopTime)
				{
					smartDates.Add(smartDate);
					smartDate = smartDate.AddMinutes((double)stepSizeMinutes);
				}
			}
			return smartDates;
		}

		/// <summary>
		/// Adds calendar days to the local time in pTimeZone and converts back, so the clock time
		/// is kept across a daylight-saving change; AddDays instead adds whole 24-hour periods in
		/// UTC1.
		/// </summary>
		public SmartDate AddDaysLocal(double days, int pTimeZone = 1)
		{
			return CreateLocal(GetLocalFromTimezone(pTimeZone).AddDays(days), pTimeZone);
		}

		public SmartDate AddDays(double days)
		{
			SmartDate date = new SmartDate();
			// An empty input yields an empty result with Timezone 0; otherwise Timezone is copied.
			// AddHours, AddMinutes and AddSeconds follow the same rule.
			if (HasValue)
			{
				date.Utc1 = Utc1.AddDays(days);
				date.Timezone = Timezone;
			}
			return date;
		}

		public SmartDate AddHours(double pHours)
		{
			SmartDate date = new SmartDate();
			if (HasValue)
			{
				date.Utc1 = Utc1.AddHours(pHours);
				date.Timezone = Timezone;
			}
			return date;
		}

		public SmartDate AddMinutes(double minutes)
		{
			SmartDate date = new SmartDate();
			if (HasValue)
			{
				date.Utc1 = Utc1.AddMinutes(minutes);
				date.Timezone = Timezone;
			}
			return date;
		}

		public SmartDate AddSeconds(double seconds)
		{
			SmartDate date = new SmartDate();
			if (HasValue)
			{
				date.Utc1 = Utc1.AddSeconds(seconds);
				date.Timezone = Timezone;
			}
			return date;
		}

		public TimeSpan Subtract(SmartDate pSD)
		{
			return Utc1.Subtract(pSD.Utc1);
		}

		public SmartDate Add(TimeSpan pTimeSpan)
		{
			// Unlike AddDays and the other Add methods, this does not check HasValue, so adding a
			// nonzero span to an empty value gives a year-1 value with HasValue true.
			SmartDate smartDate = new SmartDate()
			{
				Utc1 = Utc1.Add(pTimeSpan),
				Timezone = Timezone
			};
			return smartDate;
		}

		/// <summary>
		/// Undefined is 0, so a default WeekDay reads as Undefined.
		/// </summary>
		public enum WeekDay : byte
		{
			Undefined,
			Mandag,
			Tirsdag,
			Onsdag,
			Torsdag,
			Fredag,
			Lørdag,
			Søndag
		}
	}
}
