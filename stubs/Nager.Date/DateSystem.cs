// Stand-in for Nager.Date (not served here): answers public-holiday questions by handing on to
// the served PublicHoliday package.
using System;
using PublicHoliday;

namespace Nager.Date
{
    public static class DateSystem
    {
        /// <summary>
        /// Whether the date is a national public holiday in the country with the given ISO 3166-1
        /// two-letter code, e.g. "DE", "AT", "CH".
        /// </summary>
        public static bool IsPublicHoliday(DateTime date, string countryCode)
        {
            return PublicHolidayFactory.GetPublicHolidayForCountry(countryCode).IsPublicHoliday(date);
        }
    }
}
