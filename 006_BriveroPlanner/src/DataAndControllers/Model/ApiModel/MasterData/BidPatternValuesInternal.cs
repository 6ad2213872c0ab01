/*
 * Holds one price for a weekday and a local time window, plus a dirty flag, and formats the window
 * and the weekday as display text.
 */
using System;
using Brivero.Planner.Properties;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public class BidPatternValuesInternal
    {
        public DayOfWeekStartingWithMonday Day { get; set; }
        public TimeSpan FromLocal { get; set; }
        public TimeSpan ToLocal { get; set; }
        public decimal Price { get; set; }
        public bool IsDirty { get; set; }


        /// <summary>
        /// Time in HH:mm-HH:mm format
        /// </summary>
        public string HourStr
        {
            get
            {
                // The escaped colon is needed in a custom TimeSpan format; for example, FromLocal
                // 6:00 and ToLocal 14:30 give "06:00-14:30".
                return FromLocal.ToString("hh\\:mm") + "-" + ToLocal.ToString("hh\\:mm"); ;
            }
        }

        public string DayStr
        {
            get
            {
                // The weekday is read as a number, 0 for Monday through 6 for Sunday, and mapped
                // to localized resource names; any other value gives "Invalid" instead of
                // throwing.
                switch ((int)Day)
                {
                    case 0:
                        return Resources.PBAS_Monday; ;
                    case 1:
                        return Resources.PBAS_Tuesday; ;
                    case 2:
                        return Resources.PBAS_Wednesday; ;
                    case 3:
                        return Resources.PBAS_Thursday; ;
                    case 4:
                        return Resources.PBAS_Friday; ;
                    case 5:
                        return Resources.PBAS_Saturday; ;
                    case 6:
                        return Resources.PBAS_Sunday; ;
                    default:
                        return "Invalid";
                }
            }
        }
    }
}
