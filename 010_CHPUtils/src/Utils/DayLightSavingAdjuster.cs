using System;
using System.Collections.Generic;
using System.Globalization;

namespace CHPUtils.Utils
{
    /// <summary>
    /// Implementation that autumatically adjust time in accordance with Daylightsaving of the TimeZone that is passed in
    /// </summary>
    public class DayLightSavingAdjuster
    {
        /// <summary>
        /// Set the time of a TimeZone correct according to daylight saving that occurs at 2 am.
        /// Changes time to 3 as the changes occurs at 2 am and the time set is 1 59, thus time never is set to 2.
        /// </summary>
        /// <param name="timeLocal">The time in the timezone to adjust.</param>
        /// <param name="tzi"></param>
        /// <returns>A new instance of <see cref="DateTime" /> adjusted for daylight savings time.</returns>
        public static DateTime AdjustDaylightSavingTimeStart(DateTime timeLocal, TimeZoneInfo tzi)
        {
            // Only the spring-forward start is handled; times in the repeated autumn hour are
            // passed through unchanged.
            var rules = tzi.GetAdjustmentRules();
            var time = timeLocal;
            var rule = GetAdjustment(rules, time.Year);
            if (rule != null && rule.DaylightTransitionStart.Month == time.Month)
            {
                if (!rule.DaylightTransitionStart.IsFixedDateRule)
                {
                    if (GetTransitionDay(rule.DaylightTransitionStart, time.Year) == time.Day)
                    {
                        // Matches only the exact transition time of day, e.g. 02:00:00.000; 02:30
                        // on the same day is not moved.
                        if (rule.DaylightTransitionStart.TimeOfDay.TimeOfDay == time.TimeOfDay)
                        {
                            time = time.AddHours(1);
                        }
                    }
                }
            }
            return time;
        }

        /// <summary>
        ///     Find the <see cref="TimeZoneInfo.AdjustmentRule" /> value that applies for the specified year.
        /// </summary>
        /// <param name="adjustments">An array of <see cref="TimeZoneInfo.AdjustmentRule" /> objects.</param>
        /// <param name="year">The year to find an <see cref="TimeZoneInfo.AdjustmentRule" /> for.</param>
        /// <returns>
        ///     The first item that is isInside the date provided to this instance, null if no there is no match for the
        ///     year.
        /// </returns>
        private static TimeZoneInfo.AdjustmentRule GetAdjustment(IEnumerable<TimeZoneInfo.AdjustmentRule> adjustments, int year)
        {
            // Returns the first rule whose year range contains year, comparing by year only.
            foreach (var rule in adjustments)
            {
                if (rule.DateStart.Year > year)
                {
                    continue;
                }

                if (rule.DateEnd.Year >= year)
                {
                    return rule;
                }
            }
            return null;
        }

        /// <summary>
        /// The day of transition, because Daylight saving occurs the last sunday of month it can be all days from 25-31
        /// </summary>
        /// <param name="transition"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        private static int GetTransitionDay(TimeZoneInfo.TransitionTime transition, int year)
        {
            var currentCulture = CultureInfo.CurrentCulture;
            var calendar = currentCulture.Calendar;
            // First day of the week-th week of the month: week 1 starts on day 1, week 2 on day 8.
            var weekStartDay = (transition.Week * 7) - 6;
            var firstDayOfMonth = (int)calendar.GetDayOfWeek(new DateTime(year, transition.Month, 1));
            int transitionDayOfWeek = (int)transition.DayOfWeek;
            int day;
            if (firstDayOfMonth <= transitionDayOfWeek)
            {
                // Days from the first of the month to the first wanted weekday within that week,
                // e.g. the 1st a Friday (5) and Sunday (0) wanted gives 1 + 7 - 5 + 0 = 3.
                day = (weekStartDay + transitionDayOfWeek) - firstDayOfMonth;
            }
            else
            {
                day = ((weekStartDay + 7) - firstDayOfMonth) + transitionDayOfWeek;
            }
            // Week 5 means the last occurrence; if day 29+ overshoots the month, step back a week.
            if (day > DateTime.DaysInMonth(year, transition.Month))
            {
                day -= 7;
            }
            return day;
        }
    }
}
