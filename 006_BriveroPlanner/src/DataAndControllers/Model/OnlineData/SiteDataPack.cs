using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// The online data of one site over a period: heat and tank readings, unit effects, heat
    /// forecast and solar production.
    /// </summary>
    public class SiteDataPack
    {
        public int PowerPlantId { get; set; }

        public IEnumerable<TankReading> PlantHeatAndTankData { get; set; } = new List<TankReading>();

        public IEnumerable<UnitReading> UnitEffectData { get; set; } = new List<UnitReading>();

        public IEnumerable<HeatForecast> PlantForecastData { get; set; } = new List<HeatForecast>();

        public IEnumerable<SolarProductionReading> SolarHeatProduction { get; set; }
    }
}
