/*
 * Checks how SmartDate converts between Danish local time, a fixed UTC+1 clock and UTC. It also
 * checks day lengths across the daylight-saving shifts, the time-zone lookup by area and the hour
 * label format.
 */
using System;
using PBASTypes;
using Xunit;

namespace Brivero.Tests
{
    // 023: SmartDate's fixed UTC+1 clock and its day rules.
    public class SmartDateTests
    {
        /// <summary>
        /// Builds unspecified-kind times in one fixed year, and that year decides which days are
        /// the shift days below.
        /// </summary>
        static DateTime T(int month, int day, int hour) => new DateTime(2024, month, day, hour, 0, 0);

        [Fact]
        public void LocalToUtc1_AndBack_FollowDanishSummerTime()
        {
            // In summer, local time is UTC+2, so 12:00 local is 11:00 on the UTC+1 clock; in
            // winter the two agree.
            Assert.Equal(T(7, 1, 11), SmartDate.LocalToUTC1(T(7, 1, 12)));
            Assert.Equal(T(1, 15, 12), SmartDate.LocalToUTC1(T(1, 15, 12)));
            Assert.Equal(T(7, 1, 12), SmartDate.UTC1ToLocal(T(7, 1, 11)));
            // With a second argument of 0, the summer hour is not added back.
            Assert.Equal(T(7, 1, 11), SmartDate.UTC1ToLocal(T(7, 1, 11), 0));
        }

        [Fact]
        public void Utc1Conversions_PassTheNoValueMarkerThrough()
        {
            Assert.Equal(T(7, 1, 10), SmartDate.UTC1ToUTC(T(7, 1, 11)));
            Assert.Equal(T(7, 1, 12), SmartDate.UTCToUTC1(T(7, 1, 11)));
            // DateTime.MinValue passes through unshifted, where subtracting an hour from it would
            // throw, and a SmartDate holding it reports no value.
            Assert.Equal(DateTime.MinValue, SmartDate.UTC1ToUTC(DateTime.MinValue));
            Assert.Equal(DateTime.MinValue, SmartDate.LocalToUTC1(DateTime.MinValue));
            Assert.False(new SmartDate { Utc1 = DateTime.MinValue }.HasValue);
        }

        [Theory]
        [InlineData(3, 31, 23, DayType.ShiftToSummertimeDay)]
        [InlineData(7, 1, 24, DayType.SummertimeDay)]
        [InlineData(10, 27, 25, DayType.ShiftToNormaltimeDay)]
        [InlineData(12, 1, 24, DayType.NormaltimeDay)]
        public void LocalDays_HaveTheirHoursAndDayType(int month, int day, int hours, DayType dayType)
        {
            // The spring shift day has 23 local hours and the autumn one 25.
            Assert.Equal(hours, SmartDate.GetHoursForDayLocal(new DateTime(2024, month, day), 1).Count);
            Assert.Equal(dayType, SmartDate.GetDayType(new DateTime(2024, month, day)));
        }

        [Fact]
        public void TimeZoneByGeoId_IsBritishOnlyForTheUkAndUnknownAreas()
        {
            Assert.Equal(0, SmartDate.GetTimeZoneByGeoid(GeoID.NationalGrid_UK));
            Assert.Equal(0, SmartDate.GetTimeZoneByGeoid(GeoID.NOT_SET));
            Assert.Equal(1, SmartDate.GetTimeZoneByGeoid(GeoID.Amprion_DE));
            Assert.Throws<Exception>(() => SmartDate.GetTimeZone(2));
        }

        [Fact]
        public void LocalDateHourString_WritesMidnightAs24()
        {
            // The 23:00 hour is labelled 23-24 after a day/month/year date.
            Assert.Equal("13/11/2024 23-24", SmartDate.GetLocalDateHourStr(T(11, 13, 23)));
        }
    }
}
