/*
 * Holds one timestamped row of tank, heat, solar, boiler and gas usage figures for a power plant,
 * together with its tank limits. Setting TimeStampUTC is the only way the local time and its
 * half-hour offset get filled. Until then, both stay at DateTime's default.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
	[Serializable()]
	public class TankDataWrap
	{
        #region fields

        private DateTime m_TimeStampUTC;
        private DateTime m_TimeStampLocal;
        private DateTime m_TimeStampLocalOffset;

        #endregion

        #region properties
        public DateTime TimeStampUTC
        {
            get { return m_TimeStampUTC; }
            set 
            { 
                m_TimeStampUTC = value;
                // The ticks are rewrapped as UTC, so the value is always read as UTC whatever its
                // Kind. For example, 10:00 UTC in a zone one hour ahead stores 11:00 local and
                // 11:30 as the offset.
                m_TimeStampLocal = new DateTime(value.Ticks, DateTimeKind.Utc).ToLocalTime();
                m_TimeStampLocalOffset = m_TimeStampLocal.AddMinutes(30);
            }
        }
        public int PowerPlantID { get; set; }
        public double? Value { get; set; }
        public double? PossibleValue { get; set; }
        public double? HeatUsage { get; set; }
        public double? PlantProduction { get; set; }
        public double? PlantPossibleProduction { get; set; }
        public double? SolarProduction { get; set; }
        public double? SolarRadiation { get; set; }
        
        public double? SolarProductionWm2 { get; set; }
        public double? ExpectedBoilerProd { get; set; }
        public double? BoilerProd { get; set; }
        public double? AlternativeHeatProd { get; set; }
        public double? GasUsageEngineMin { get; set; }
        public double? GasUsageEngineMax { get; set; }
        public double? GasUsageBoilerMin { get; set; }
        public double? GasUsageBoilerMax { get; set; }
        public double? UpperTankLimit { get; set; }
        public double? LowerTankLimit { get; set; }
        public double? MaxTankLimit { get; set; }
        public double? MinTankLimit { get; set; }


        public DateTime TimeStampLocal
        {
            get { return m_TimeStampLocal; }
        }
        public DateTime TimeStampLocalOffset
        {
            get { return m_TimeStampLocalOffset; }
        }

        /// <summary>
        /// Returns the same instant as TimeStampLocal.
        /// </summary>
        public DateTime GasTimeLocal
        {
            get { return m_TimeStampLocal.AddHours(0); }
        }

        #endregion properties

    }
}
