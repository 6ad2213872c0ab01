using System;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast
{
    /// <summary>
    /// Holds all the information about a heat forecast
    /// </summary>
    public class HeatForecast
    {
        #region Properties

        /// <summary>
        /// Actual heat usage for this heat plant
        /// </summary>
        public Decimal? ActualHeatUsage { get; set; }

        /// <summary>
        /// Expected heat from AD block value
        /// </summary>
        public Decimal? ExpectedAbPlantMWh { get; set; }

        /// <summary>
        /// Expected heat from AD block value of the second block
        /// </summary>
        public Decimal? ExpectedAbPlantMWh2 { get; set; }

        /// <summary>
        /// Forecasted barometer pressure
        /// </summary>
        public Decimal? ForecastBarometer { get; set; }

        /// <summary>
        /// Time the forecast was created
        /// </summary>
        public DateTime ForecastCreatedTime_UTC { get; set; }

        /// <summary>
        /// Forecasted rain
        /// </summary>
        public Decimal? ForecastRain { get; set; }

        /// <summary>
        /// Forecasted solar radiation
        /// </summary>
        public Decimal? ForecastSolarRadiation { get; set; }

        /// <summary>
        /// Forecasted temperature
        /// </summary>
        public Decimal? ForecastTemp { get; set; }

        /// <summary>
        /// Forecasted UV
        /// </summary>
        public Decimal? ForecastUV { get; set; }

        /// <summary>
        /// Forecasted wind direction
        /// </summary>
        public Decimal? ForecastWindDir { get; set; }

        /// <summary>
        /// Forecasted wind speed
        /// </summary>
        public Decimal? ForecastWindSpeed { get; set; }

        /// <summary>
        /// The time from which the forecast is valid
        /// </summary>
        public DateTime PeriodStart_UTC { get; set; }

        /// <summary>
        /// The heat plant's id
        /// </summary>
        public int PowerPlantID { get; set; }

        #endregion Properties
    }
}
