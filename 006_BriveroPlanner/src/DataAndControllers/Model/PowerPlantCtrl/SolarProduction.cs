/*
 * Holds forecast and actual solar production, in MWh and W/m², and solar radiation for one UTC
 * hour.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
    [Serializable()]
   public class SolarProduction
    {


        #region > Properties <   ////////////////////////////////////////////////////////////////////
        public DateTime ForecastHour_UTC { get; set; }

        public double? SolarProdMWh { get; set; }
        public double? SolarProdWM2 { get; set; }
        public double? SolarRadiation { get; set; }

        public double? ActualSolarProdMWh { get; set; }
        public double? ActualSolarProdWM2 { get; set; }
        public double? ActualSolarRadiation { get; set; }
        #endregion > Properties <   ////////////////////////////////////////////////////////////////////
        #region > Methods <   ///////////////////////////////////////////////////////////////////////////


        /// <summary>
        /// ToLocalTime treats a value of unspecified kind as UTC and leaves a local-kind value
        /// unchanged, so the stored hour needs to be UTC.
        /// </summary>
        public DateTime ForecastHour_Local
        {
            get
            {
                return ForecastHour_UTC.ToLocalTime();
            }
        }

        public DateTime Day
        {
            get
            {
                // Gives the local calendar date, so an hour late in the UTC day can fall on the
                // next local day, as 23:00 UTC does in a zone ahead of UTC.
                return ForecastHour_UTC.ToLocalTime().Date;
            }
        }
        #endregion > Methods <   ///////////////////////////////////////////////////////////////////////////
    }
}
