using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Nager.Date;

namespace Brivero.Chp.BidUtils
{
    /// <summary>
    /// Timestamps are converted with UTCToDKLocal and DKLocalToUTC, so every hour and day rule
    /// below is read in that local time.
    /// </summary>
    public static class SubBidTypeUtils
    {
        static readonly TimeZoneInfo dkAndDETimeZone = TimeZoneInfo.FindSystemTimeZoneById("Romance Standard Time");

        /// <summary>
        /// Gets the sub-bid type for the database constraint.
        /// </summary>
        /// <param name="dateTimeUTC"></param>
        /// <param name="bidType"></param>
        /// <param name="marketDirection"></param>
        /// <returns></returns>
        public static SubBidType GetSubBidType(DateTime dateTimeUTC, BidType bidType, MarketDirection marketDirection)
        {
            // SRL types are keyed by tariff band and direction; MRL types by the local start hour
            // of a four-hour block.
            switch (bidType)
            { 
                case BidType.PV_SRL:
                case BidType.PV_SRL_FICT_SRL:
                case BidType.PV_SRL_FICT_MRL:
                case BidType.Gas_SRL:
                    
                    // Every SRL-family bid, Gas_SRL included, maps onto the PV_SRL sub-types.
                    if (IsSRLLowTarif(dateTimeUTC))
                    {
                        if (marketDirection == MarketDirection.Up)
                            return SubBidType.PV_SRL_Low_TARIF_Up;
                        else
                            return SubBidType.PV_SRL_Low_TARIF_Down;
                    }
                    else
                    {
                        if (marketDirection == MarketDirection.Up)
                            return SubBidType.PV_SRL_High_TARIF_Up;
                        else
                            return SubBidType.PV_SRL_High_TARIF_Down;
                    }
                case BidType.PV_MRL:
                case BidType.PV_MRL_FICT_SRL:
                case BidType.PV_MRL_FICT_MRL:
                case BidType.Gas_MRL:

                    // MRL sub-types exist only for local start hours 0, 4, 8, 12, 16 and 20; any
                    // other hour throws.
                    DateTime startTimeLocal = dateTimeUTC.UTCToDKLocal();

                    switch (marketDirection)
                    { 
                        case MarketDirection.Up:
                            switch (startTimeLocal.Hour)
                            { 
                                case 0:
                                    return SubBidType.PV_MRL_Up_0;
                                case 4:
                                    return SubBidType.PV_MRL_Up_4;
                                case 8:
                                    return SubBidType.PV_MRL_Up_8;
                                case 12:
                                    return SubBidType.PV_MRL_Up_12;
                                case 16:
                                    return SubBidType.PV_MRL_Up_16;
                                case 20:
                                    return SubBidType.PV_MRL_Up_20;
                                default:
                                    throw new NotSupportedException("Up MRL-Bid starting in local hour: "+startTimeLocal.Hour+" - not supported.");
                            }
                        // Any direction other than Up is treated as Down.
                        default:
                            switch (startTimeLocal.Hour)
                            {
                                case 0:
                                    return SubBidType.PV_MRL_Down_0;
                                case 4:
                                    return SubBidType.PV_MRL_Down_4;
                                case 8:
                                    return SubBidType.PV_MRL_Down_8;
                                case 12:
                                    return SubBidType.PV_MRL_Down_12;
                                case 16:
                                    return SubBidType.PV_MRL_Down_16;
                                case 20:
                                    return SubBidType.PV_MRL_Down_20;
                                default:
                                    throw new NotSupportedException("Down MRL-Bid starting in local hour "+startTimeLocal.Hour+" not supported.");
                            }
                    }
                default:
                    throw new NotSupportedException("BidType ("+bidType+") not supported.");
            
            }
        }

        /// <summary>
        /// Returns a list of BidPeriods with start and end in UTC where the period is not in SRL low tariff or on a weekend or german holiday.
        /// (resulting periods are split on local days)
        /// </summary>
        /// <param name="periodStartUTC"></param>
        /// <param name="periodEndUtc"></param>
        /// <returns></returns>
        public static List<BidPeriod> GetSRLHighTarifPeriods(DateTime periodStartUTC, DateTime periodEndUtc)
        {
            return GetSRLTarifPeriods(periodStartUTC, periodEndUtc, true);
        }

        /// <summary>
        /// Returns a list of BidPeriods with start and end in UTC in the Periode (periodStartUTC, periodEndUtc],where the period is IN SRL low tariff or ona a weekend or german holiday.
        /// (resulting periods are split on local days)
        /// </summary>
        /// <param name="periodStartUTC"></param>
        /// <param name="periodEndUtc"></param>
        /// <returns></returns>
        public static List<BidPeriod> GetSRLLowTarifPeriods(DateTime periodStartUTC, DateTime periodEndUtc)
        {
            return GetSRLTarifPeriods(periodStartUTC, periodEndUtc, false);
        }

        /// <summary>
        /// Checks if a given point of time (UTC) is in SRL low tariff: weekends, german holidays and local hours outside 08-20.
        /// </summary>
        /// <param name="dateTimeUtc"></param>
        /// <returns></returns>
        public static bool IsSRLLowTarif(DateTime dateTimeUtc)
        {
            DateTime dateTimeLocal = dateTimeUtc.UTCToDKLocal();

            // Weekends and German public holidays are low tariff for the whole local day, whatever
            // the hour.
            if (dateTimeLocal.DayOfWeek == DayOfWeek.Saturday || dateTimeLocal.DayOfWeek == DayOfWeek.Sunday || IsHolidayInDE(dateTimeLocal))
                return true;

            // Hour <= 19 means high tariff runs from local 08:00 up to, but not including, 20:00;
            // 20:00 is already low tariff.
            if (dateTimeLocal.Hour >= 8 && dateTimeLocal.Hour <= 19)
                return false;

            return true;
        }

        /// <summary>
        /// Gets the SRLHighTarifPeriods when high=true. Otherwise returns a list of BidPeriods with start and end in UTC in the Periode (periodStartUTC, periodEndUtc],where the period is IN SRL low tariff or ona a weekend or german holiday.
        /// (resulting periods are split on local days)
        /// </summary>
        /// <param name="periodStartUTC"></param>
        /// <param name="periodEndUtc"></param>
        /// <param name="high"></param>
        /// <returns></returns>
        private static List<BidPeriod> GetSRLTarifPeriods(DateTime periodStartUTC, DateTime periodEndUtc, bool high)
        {
            // Walks the range hour by hour, so a start not on a full hour keeps that offset in
            // every produced boundary.
            List<BidPeriod> r = new List<BidPeriod>();

            BidPeriod bidPeriod = null;
            DateTime measurementTime = periodStartUTC;

            // This loop will close all BidPeriods at the latest by periodEndUtc. Meaning that the last BidPeriod can end at periodEndUtc but not after.
            while (measurementTime < periodEndUtc)
            {
                bool isSRLTariffPeriod;
                if (high) 
                    isSRLTariffPeriod = !IsSRLLowTarif(measurementTime);
                else
                    isSRLTariffPeriod = IsSRLLowTarif(measurementTime);

                // A period opens at the first hour whose tariff matches the requested band.
                if (bidPeriod == null && isSRLTariffPeriod)
	            {
                    bidPeriod = new BidPeriod();
                    bidPeriod.startTimeUtc = measurementTime; 
	            
	            }

                // Tariff is re-evaluated one hour later to decide whether the open period ends
                // there.
                measurementTime = measurementTime.AddHours(1);
                
                if (high)
                    isSRLTariffPeriod = !IsSRLLowTarif(measurementTime);
                else
                    isSRLTariffPeriod = IsSRLLowTarif(measurementTime);

                
                // Closes on a tariff change or at the range end; a range not a whole number of
                // hours can leave the last period ending up to an hour after periodEndUtc.
                if (bidPeriod != null && (!isSRLTariffPeriod | measurementTime >= periodEndUtc))
                {
                    bidPeriod.endTimeUtc = measurementTime;
                    r.Add(bidPeriod);
                    bidPeriod = null;
                }
            }

            // Periods are first built on UTC hours, then cut at local midnight so each result lies
            // within one local day.
            r = splitPeriodsOnLocalDays(r);

            return r;
        }

        /// <summary>
        /// Splits a list of BidPeriods on Period. splitting all periods which cross local day hours (00:00).
        /// </summary>
        /// <param name="BidPeriodList"></param>
        /// <returns></returns>
        private static List<BidPeriod> splitPeriodsOnLocalDays(List<BidPeriod> BidPeriodList)
        {
            List<BidPeriod> splittetPeriods = new List<BidPeriod>();

            foreach (var bidPeriod in BidPeriodList)
            {
                splittetPeriods.AddRange(splitPeriodOnLocalDays(bidPeriod));
            }

            return splittetPeriods;
        }

        /// <summary>
        /// Split a BidPeriod on with start and end in UTC in a list of BidPeriods with start and end in UTC.
        /// </summary>
        /// <param name="bidPeriod"></param>
        /// <returns></returns>
        private static List<BidPeriod> splitPeriodOnLocalDays(BidPeriod bidPeriod)
        {
            List<BidPeriod> r = new List<BidPeriod>();

            DateTime localStart = bidPeriod.startTimeUtc.UTCToDKLocal();
            DateTime localEnd = bidPeriod.endTimeUtc.UTCToDKLocal();

            
            DateTime currentDateTime = localStart ;
            BidPeriod splittedBidPeriod = null;


            // Uses < so the loop stops once the last piece has been closed at localEnd.
            while (currentDateTime < localEnd)
            {
                if (splittedBidPeriod == null)
                {
                   splittedBidPeriod = new BidPeriod(currentDateTime);
                }
                currentDateTime = currentDateTime.AddHours(1);
                    // Closes a piece when the next hour falls on another local date or reaches the
                    // period end; e.g. local 22:00 to 02:00 gives 22:00 to 00:00 and 00:00 to
                    // 02:00.
                    if (splittedBidPeriod.startTimeUtc.Date != currentDateTime.Date | currentDateTime == localEnd)
                    {
                        // close the splittet BidPeriod
                        splittedBidPeriod.startTimeUtc = splittedBidPeriod.startTimeUtc.DKLocalToUTC();
                        splittedBidPeriod.endTimeUtc = currentDateTime.DKLocalToUTC();
                        r.Add(splittedBidPeriod);
                        splittedBidPeriod = null;
                    }
            }
            return r;
        }

        /// <summary>
        /// Checks if a given day is a SRL deadline holiday 
        /// </summary>
        /// <param name="dateTimeLocal"></param>
        /// <returns></returns>
        private static bool IsHolidayForSRLDeadline(DateTime dateTimeLocal)
        {
            // Deadline holidays count if the day is a public holiday in any of Germany, Austria or
            // Switzerland.
            return DateSystem.IsPublicHoliday(dateTimeLocal, "DE") | DateSystem.IsPublicHoliday(dateTimeLocal, "AT") | DateSystem.IsPublicHoliday(dateTimeLocal, "CH");
        }
        private static bool IsHolidayInDE(DateTime dateTimeLocal)
        {
            return DateSystem.IsPublicHoliday(dateTimeLocal, "DE");
        }


        /// <summary>
        /// Gets the SRL Deadline, is the point of time that marks the start of the bidding period for a given bidding period (in local DK time).
        /// </summary>
        /// <param name="bidStartDateTimeUtc"></param>
        /// <returns></returns>
        public static DateTime GetMVVSRLDeadlineLocal(DateTime bidStartDateTimeUtc)
        {
            // find the day where the bidding period starts.
            DateTime bidStartDateTimeLocal = bidStartDateTimeUtc.UTCToDKLocal();

            int daysToSubtract;
            // Sunday maps to -11 days, one more than the general formula's -4 for DayOfWeek 0;
            // e.g. Monday start gives -5, Saturday gives -10.
            if (bidStartDateTimeLocal.DayOfWeek == DayOfWeek.Sunday)
            {
                daysToSubtract = -11;
            }
            else
            {
                daysToSubtract = -(int)bidStartDateTimeLocal.DayOfWeek - 4;
            }


            // Base day for the deadline; the holiday checks below shift it by at most one day each
            // way.
            DateTime dayOfSRLBidStart = bidStartDateTimeLocal.AddDays(daysToSubtract);

            // be sure, we have no time of day
            dayOfSRLBidStart = dayOfSRLBidStart.Date;

            // Check if we have a holiday in advance period ...
            bool thefirstDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart.AddDays(-2)); ;
            bool theSecondDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart.AddDays(-1));
            bool theThirdDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart);
            bool theFourthDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart.AddDays(1));
            bool theFifthDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart.AddDays(2));
            bool theSixstDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart.AddDays(3));
            bool theSeventhDayOfTheBidPeriodIsHoliday = IsHolidayForSRLDeadline(dayOfSRLBidStart.AddDays(4));

            DateTime theSecondDayOfTheBiddingPeriod = dayOfSRLBidStart.AddDays(1);
            // if 2. day is a "weekend day", we are lacking a satuday or sunday, because those two days can have other holiday dates (germany, austria, swiss)
            bool germanHolidayOnTheSecondDay = DateSystem.IsPublicHoliday(theSecondDayOfTheBiddingPeriod, "DE");
            bool austriaHolidayOnTheSecondDay = DateSystem.IsPublicHoliday(theSecondDayOfTheBiddingPeriod, "AT");
            bool swissHolidayOnTheSecondDay = DateSystem.IsPublicHoliday(theSecondDayOfTheBiddingPeriod, "CH");

                // A day that is a holiday in both Austria and Switzerland outside December forces
                // the fifth-day flag, pulling the deadline earlier through the rule further down.
                if (austriaHolidayOnTheSecondDay & swissHolidayOnTheSecondDay) // 2. Dag er 26. december, 1 mai eller 15 august
                {
                    // Compensating for lacking saturday or sunday.

                    if (theSecondDayOfTheBiddingPeriod.Month != 12) // not valid in december
                    {
                        theFifthDayOfTheBidPeriodIsHoliday = true;
                    }
                }

                // Holiday before the base day, with the next two days free, moves the deadline one
                // day later.
                if (theSecondDayOfTheBidPeriodIsHoliday && !theFourthDayOfTheBidPeriodIsHoliday && !theFifthDayOfTheBidPeriodIsHoliday)
                {
                    //Hvis grundlag er helligdag, men start dagen ikke, sættes deadline til dagen efter
                    dayOfSRLBidStart = dayOfSRLBidStart.AddDays(1);
                }

                // Holiday on the base day, with the day before free, moves the deadline one day
                // earlier.
                if (theThirdDayOfTheBidPeriodIsHoliday && !theSecondDayOfTheBidPeriodIsHoliday)
                {
                    //Hvis start dag er helligdag, men grundlagsdagen ikke, skal deadline sættes til dagen før
                    dayOfSRLBidStart = dayOfSRLBidStart.AddDays(-1);
                }

                // Two holidays right after the base day, with the base day and the day before
                // free, move the deadline one day earlier.
                if (theFourthDayOfTheBidPeriodIsHoliday & theFifthDayOfTheBidPeriodIsHoliday && !theThirdDayOfTheBidPeriodIsHoliday && !theSecondDayOfTheBidPeriodIsHoliday)
                {
                    dayOfSRLBidStart = dayOfSRLBidStart.AddDays(-1);
                }

            // set deadline hour
            dayOfSRLBidStart = dayOfSRLBidStart.AddHours(13);
            return dayOfSRLBidStart;
        }

        /// <summary>
        /// Gets the German-MRL_DALDALIO-Deadline
        /// </summary>
        /// <param name="bidStartDateTimeUtc"></param>
        /// <returns></returns>
        public static DateTime GetMVVMRLDeadlineLocal(DateTime bidStartDateTimeUtc)
        {
            // Deadline is 08:30 local on the last day before the bid start that is neither a
            // weekend nor a German holiday.
            DateTime bidStartDateTimeLocal = bidStartDateTimeUtc.UTCToDKLocal();

            DateTime dayBeforeStartOfBidPeriod = bidStartDateTimeLocal.AddDays(-1).Date;
            // Steps back day by day, so runs of holidays and weekends are skipped together.
            while (IsGermanHolidayOrWeekend(dayBeforeStartOfBidPeriod))
            {
                dayBeforeStartOfBidPeriod = dayBeforeStartOfBidPeriod.AddDays(-1).Date;
            }
            dayBeforeStartOfBidPeriod = dayBeforeStartOfBidPeriod.AddHours(8);
            dayBeforeStartOfBidPeriod = dayBeforeStartOfBidPeriod.AddMinutes(30); // 08:30
            return dayBeforeStartOfBidPeriod;
        }

        private static bool IsGermanHolidayOrWeekend(DateTime localDate)
        {
            if (localDate.DayOfWeek == DayOfWeek.Saturday | localDate.DayOfWeek == DayOfWeek.Sunday)
                return true;

            return DateSystem.IsPublicHoliday(localDate, "DE");
        }

        /// <summary>
        /// Calculates the BidPeriod an MRL-Bid is valid for, for a given DeadlineDate(local)
        /// </summary>
        /// <param name="DeadlineDateLocal"></param>
        /// <returns></returns>
        public static BidPeriod GetBidPeriodForMRLMVVDeadlineDate(DateTime DeadlineDateLocal)
        {
            // Returns null when the deadline day itself is a weekend or German holiday, since no
            // bid period belongs to it.
            BidPeriod bidPeriod = new BidPeriod();

            if (IsGermanHolidayOrWeekend(DeadlineDateLocal))
            {
                return null;
            }

            // Starts at the end of the deadline's local day, expressed in UTC.
            bidPeriod.startTimeUtc = DeadlineDateLocal.DKLocalToUTC().GetDKLocalDayEndhourInUTC();
            DeadlineDateLocal = DeadlineDateLocal.AddDays(1);
            // Ends at the end of the next working day, so weekends and holidays in between fall
            // inside one period.
            while (IsGermanHolidayOrWeekend(DeadlineDateLocal))
            {
                DeadlineDateLocal = DeadlineDateLocal.AddDays(1);
            }
            bidPeriod.endTimeUtc = DeadlineDateLocal.DKLocalToUTC().GetDKLocalDayEndhourInUTC();

            return bidPeriod;
        
        }

    }
}
