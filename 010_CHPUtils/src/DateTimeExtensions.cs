using System;
using CHPUtils.Utils;
using Brivero.Chp.CHPEnums;

namespace CHPUtils
{
    /// <summary>
    /// Numeric values order the resolutions from finest to coarsest.
    /// </summary>
    public enum DateTimeResolution
    {
        Millisecond = 0,
        Second = 1,
        Minute = 2,
        Hour = 3,
        Day = 4,
    }

    /// <summary>
    /// Don't use with TimeZoneInfo.ConvertTimeBySystemTimeZoneId, as it's oblivious to DST.
    /// </summary>
    public static class DateTimeExtensions
    {
        #region Constants and Fields

        /// <summary>
        /// DK timezone
        /// </summary>
        //this zone id is why this method is not MONO compliant
        private static readonly TimeZoneInfo _dkTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Romance Standard Time");

        /// <summary>
        /// UK timezone
        /// </summary>
        //this zone id is why this method is not MONO compliant
        private static readonly TimeZoneInfo _ukTimeZone = TimeZoneInfo.FindSystemTimeZoneById("GMT Standard Time");

        #endregion

        #region Properties

        /// <summary>
        /// DK timezone
        /// </summary>
        public static TimeZoneInfo DKTimeZone => _dkTimeZone;

        /// <summary>
        /// UK timezone
        /// </summary>
        public static TimeZoneInfo UKTimeZone => _ukTimeZone;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default is half-open [start, end), so consecutive periods sharing a boundary never both
        /// contain that instant.
        /// </summary>
        public static bool IsBetween(this DateTime point, DateTime start, DateTime end, IsBetweenOptions option = IsBetweenOptions.StartInclusive)
        {
            switch (option)
            {
                case IsBetweenOptions.StartInclusive:
                    return start <= point && point < end;
                case IsBetweenOptions.EndInclusive:
                    return start < point && point <= end;
                case IsBetweenOptions.BothInclusive:
                    return start <= point && point <= end;
                case IsBetweenOptions.BothExclusive:
                    return start < point && point < end;
                default:
                    throw new NotSupportedException($"Option type {option} is not supported.");
            }
        }

        public static bool IsBetween(this DateTime point, DateTimePeriod period, IsBetweenOptions options = IsBetweenOptions.StartInclusive)
        {
            return IsBetween(point, period.From, period.To, options);
        }

        /// <summary>
        /// Unset parts are taken from the input and Kind is kept; an invalid combination such as
        /// day 31 in April throws ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime With(
            this DateTime datetime,
            int? year = null,
            int? month = null,
            int? day = null,
            int? hour = null,
            int? minute = null,
            int? second = null,
            int? millisecond = null)
        {
            return new DateTime(
                year ?? datetime.Year,
                month ?? datetime.Month,
                day ?? datetime.Day,
                hour ?? datetime.Hour,
                minute ?? datetime.Minute,
                second ?? datetime.Second,
                millisecond ?? datetime.Millisecond,
                datetime.Kind);
        }

        /// <summary>
        /// Rounds the DateTime to the specified resolution.
        /// </summary>
        /// <param name="dateTime">The DateTime.</param>
        /// <param name="resolution">The resolution.</param>
        /// <returns>The rounded DateTime.</returns>
        public static DateTime Round(this DateTime dateTime, DateTimeResolution resolution)
        {
            // Won't bother implementing days. 7 roundings for year, 28-31 for month and >=365 for day is a lot anyway
            switch (resolution)
            {
                case DateTimeResolution.Millisecond:
                    return dateTime;
                case DateTimeResolution.Second:
                    // Adding half a unit then truncating rounds half up: 10:00:00.500 becomes
                    // 10:00:01, 10:00:00.499 becomes 10:00:00.
                    dateTime = dateTime.AddMilliseconds(500); // If more than 500 ms, round up, else round down.
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, 0, dateTime.Kind);
                case DateTimeResolution.Minute:
                    dateTime = dateTime.AddSeconds(30); // If more than 30 seconds, round up, else round down.
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0, 0, dateTime.Kind);
                case DateTimeResolution.Hour:
                    // Day is not handled and falls to the exception below.
                    dateTime = dateTime.AddMinutes(30); // If more than 30 minutes, round up, else round down.
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, 0, dateTime.Kind);
                default:
                    throw new ArgumentException("Resolution (" + resolution + ") not supported.");
            }
        }

        /// <summary>
        /// Rounds up to the next whole unit; values already on a boundary are returned unchanged.
        /// </summary>
        public static DateTime Ceiling(this DateTime dateTime, DateTimeResolution resolution)
        {
            long delta = 0;
            switch (resolution)
            {
                case DateTimeResolution.Millisecond:
                    return dateTime;
                case DateTimeResolution.Second:
                    // Remainder of ticks past the last whole second; adding the complement lands
                    // exactly on the next second.
                    delta = dateTime.Ticks % TimeSpan.TicksPerSecond;
                    if (delta != 0)
                    {
                        return dateTime.AddTicks(TimeSpan.TicksPerSecond - delta);
                    }
                    else
                    {
                        return dateTime;
                    }
                case DateTimeResolution.Minute:
                    delta = dateTime.Ticks % (TimeSpan.TicksPerSecond * 60);
                    if (delta != 0)
                    {
                        return dateTime.AddTicks((TimeSpan.TicksPerSecond * 60) - delta);
                    }
                    else
                    {
                        return dateTime;
                    }
                case DateTimeResolution.Hour:
                    // Works on the tick count, so the boundary is the hour of the value's own
                    // clock regardless of Kind or time zone.
                    delta = dateTime.Ticks % (TimeSpan.TicksPerSecond * 60 * 60);
                    if (delta != 0)
                    {
                        return dateTime.AddTicks((TimeSpan.TicksPerSecond * 60 * 60) - delta);
                    }
                    else
                    {
                        return dateTime;
                    }
                case DateTimeResolution.Day:
                    if (dateTime.TimeOfDay.Ticks == 0)
                    {
                        return dateTime;
                    }
                    return dateTime.Date.AddDays(1); // i.e. 21-12-2010 -> 21-12-2010, 21-12-2010 12:00 -> 22-12-2010, 21-12-2010 00:01 -> 22-12-2010
                default:
                    throw new ArgumentException("Resolution (" + resolution + ") not supported.");
            }
        }

        /// <summary>
        /// Truncates to the start of the unit, dropping sub-millisecond ticks too only for Day;
        /// other cases rebuild from components, which also drops ticks below a millisecond.
        /// </summary>
        public static DateTime Floor(this DateTime dateTime, DateTimeResolution resolution)
        {
            switch (resolution)
            {
                case DateTimeResolution.Millisecond:
                    return dateTime;
                case DateTimeResolution.Second:
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, 0, dateTime.Kind);
                case DateTimeResolution.Minute:
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0, 0, dateTime.Kind);
                case DateTimeResolution.Hour:
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, 0, dateTime.Kind);
                case DateTimeResolution.Day:
                    return dateTime.Date;
                default:
                    throw new ArgumentException("Resolution (" + resolution + ") not supported.");
            }
        }

        /// <summary>
        /// Rounds the DateTime up or down to the nearest given number. This method allows multiple rounding, if the closest
        /// rounding option dont optain the full set amount of nearest rounding.
        /// </summary>
        /// <param name="dateTime">The DateTime.</param>
        /// <param name="resolution">The resolution.</param>
        /// <param name="minutes">.</param>
        /// <returns>The rounded DateTime.</returns>
        /// <exception cref="System.ArgumentException">Resolution (" + resolution + ") not supported.</exception>
        public static DateTime Round(this DateTime dateTime, DateTimeResolution resolution, int minutes)
        {
            if (resolution == DateTimeResolution.Minute)
            {
                // Ceiling and floor candidates start at the same whole minute and step outward one
                // minute at a time.
                var dtCeilingResult = dateTime.With(second: 0, millisecond: 0);
                var dtFloorResult = dateTime.With(second: 0, millisecond: 0);

                var finalResult = dateTime;

                // The ceiling is checked first, so a tie picks the later time: with minutes = 10,
                // 10:05 becomes 10:10. minutes of 0 throws DivideByZeroException, and a negative
                // value behaves like its absolute value.
                while (finalResult.Minute % minutes != 0)
                {
                    dtCeilingResult = dtCeilingResult.AddMinutes(1);
                    dtFloorResult = dtFloorResult.AddMinutes(-1);

                    if (dtCeilingResult.Minute % minutes == 0)
                    {
                        finalResult = dtCeilingResult;
                    }
                    else if (dtFloorResult.Minute % minutes == 0)
                    {
                        finalResult = dtFloorResult;
                    }
                }

                // The input's seconds are dropped only here, so 10:10:59 stays 10:10:00 rather
                // than rounding up.
                return finalResult.With(second: 0, millisecond: 0);
            }
            else
            {
                throw new ArgumentException("Resolution (" + resolution + ") not supported.");
            }
        }

        /// <summary>
        /// Returns the DateTime adjusted based on daylight savings time for Danish local time.
        /// </summary>
        /// <param name="UTCTime">The time in the timezone to adjust.</param>
        /// <returns>A new instance of <see cref="DateTime" /> adjusted for daylight savings time.</returns>
        [System.Obsolete("Obsolete, use UTCToLocal(BriveroTimeZone.DK) instead")]
        public static DateTime UTCToDKLocal(this DateTime UTCTime)
        {
            // Kind is forced to Utc because ConvertTimeFromUtc throws for a Local input; an
            // Unspecified value is simply taken as UTC.
            UTCTime = DateTime.SpecifyKind(UTCTime, System.DateTimeKind.Utc);
            return TimeZoneInfo.ConvertTimeFromUtc(UTCTime, DKTimeZone);
        }

        /// <summary>
        /// Returns the DateTime adjusted back to UTC daylight savings time for Danish local time.
        /// </summary>
        /// <param name="DKLocalTime">The time in the timezone to adjust.</param>
        /// <returns>A new instance of <see cref="DateTime" /> adjusted back to UTC daylight savings time.</returns>
        [System.Obsolete("Obsolete, use LocalToUTC(BriveroTimeZone.DK) instead")]
        public static DateTime DKLocalToUTC(this DateTime DKLocalTime)
        {
            // Kind is cleared so ConvertTimeToUtc treats the value as wall-clock time in the given
            // zone rather than the machine's local zone.
            DKLocalTime = DateTime.SpecifyKind(DKLocalTime, System.DateTimeKind.Unspecified);
            // Moves a time that falls exactly on the spring-forward instant one hour on, since
            // that wall-clock time does not exist and ConvertTimeToUtc would throw.
            var adjusted = DayLightSavingAdjuster.AdjustDaylightSavingTimeStart(DKLocalTime, DKTimeZone);

            return TimeZoneInfo.ConvertTimeToUtc(adjusted, DKTimeZone);
        }

        /// <summary>
        /// Returns the DateTime adjusted based on daylight savings time for a given timezone.
        /// </summary>
        /// <param name="UTCTime">The time to convert</param>
        /// <param name="timeZone">The timezone to base the adjustment on.</param>
        /// <returns>A new instance of <see cref="DateTime" /> adjusted for daylight savings time.</returns>
        public static DateTime UTCToLocal(this DateTime UTCTime, BriveroTimeZone timeZone)
        {
            UTCTime = DateTime.SpecifyKind(UTCTime, System.DateTimeKind.Utc);
            switch (timeZone)
            {
                case BriveroTimeZone.DK:
                    return TimeZoneInfo.ConvertTimeFromUtc(UTCTime, DKTimeZone);
                case BriveroTimeZone.UK:
                    return TimeZoneInfo.ConvertTimeFromUtc(UTCTime, UKTimeZone);
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("BriveroTimeZone not supported!");
            }
        }

        /// <summary>
        /// Returns the DateTime adjusted back to UTC daylight savings time for a given timezone.
        /// </summary>
        /// <param name="LocalTime">The time in the timezone to adjust.</param>
        /// <param name="timeZone">The timezone to base the adjustment on.</param>
        /// <returns>A new instance of <see cref="DateTime" /> adjusted back to UTC daylight savings time.</returns>
        public static DateTime LocalToUTC(this DateTime LocalTime, BriveroTimeZone timeZone)
        {
            // Same steps as DKLocalToUTC, but for the zone selected by timeZone.
            var dk = DateTime.SpecifyKind(LocalTime, System.DateTimeKind.Unspecified);
            switch (timeZone)
            {
                case BriveroTimeZone.DK:
                    dk = DayLightSavingAdjuster.AdjustDaylightSavingTimeStart(dk, DKTimeZone);
                    return TimeZoneInfo.ConvertTimeToUtc(dk, DKTimeZone);
                case BriveroTimeZone.UK:
                    dk = DayLightSavingAdjuster.AdjustDaylightSavingTimeStart(dk, UKTimeZone);
                    return TimeZoneInfo.ConvertTimeToUtc(dk, UKTimeZone);
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("BriveroTimeZone not supported!");
            }
        }

        /// <summary>
        /// converts a UTCTime into DK-LocalTime and returns is as DateTime with 0 time
        /// </summary>
        /// <param name="UTCTime">The time to convert</param>
        /// <returns>DateTime with no time</returns>
        [System.Obsolete("Obsolete, use GetLocalDayStarthourInUTC(BriveroTimeZone.DK) instead")]
        public static DateTime GetDKLocalDayStarthourInUTC(this DateTime UTCTime)
        {
            return DKLocalToUTC(UTCToDKLocal(UTCTime).Date);
        }

        /// <summary>
        /// converts a UTCTime into DK-LocalTime and returns is as DateTime with 0 time
        /// </summary>
        /// <param name="UTCTime">The time to convert.</param>
        /// <returns>DateTime with full day endhour for next day</returns>
        [System.Obsolete("Obsolete, use GetLocalDayEndhourInUTC(BriveroTimeZone.DK) instead")]
        public static DateTime GetDKLocalDayEndhourInUTC(this DateTime UTCTime)
        {
            return DKLocalToUTC(UTCToDKLocal(UTCTime).Date.AddDays(1));
        }

        /// <summary>
        /// UTC instant of local midnight on the local day containing UTCTime; this can differ from
        /// UTC midnight by the zone offset.
        /// </summary>
        public static DateTime GetLocalDayStarthourInUTC(this DateTime UTCTime, BriveroTimeZone timeZone)
        {
            return LocalToUTC(UTCToLocal(UTCTime, timeZone).Date, timeZone);
        }

        /// <summary>
        /// converts a UTCTime into DK-LocalTime and returns is as DateTime with 0 time
        /// </summary>
        /// <param name="UTCTime">The time to convert.</param>
        /// <param name="timeZone">DK or UK</param>
        /// <returns>DateTime with full day endhour for next day</returns>
        public static DateTime GetLocalDayEndhourInUTC(this DateTime UTCTime, BriveroTimeZone timeZone)
        {
            // Local midnight of the following day, so the span from the start hour is 23 or 25
            // hours on DST change days.
            return LocalToUTC(UTCToLocal(UTCTime, timeZone).Date.AddDays(1), timeZone);
        }

        public static DateTime SubtractHours(this DateTime time, double value)
        {
            return time.Subtract(TimeSpan.FromHours(value));
        }

        public static DateTime SubtractMinutes(this DateTime time, double value)
        {
            return time.Subtract(TimeSpan.FromMinutes(value));
        }

        public static DateTime SubtractSeconds(this DateTime time, double value)
        {
            return time.Subtract(TimeSpan.FromSeconds(value));
        }

        #endregion
    }

    public enum IsBetweenOptions
    {
        StartInclusive,
        EndInclusive,
        BothInclusive,
        BothExclusive
    }
}
