using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// The latest online data of one site: the last heat and tank reading and the last unit
    /// effect, with forecast and solar production.
    /// </summary>
    public class SiteSlimDataPack
    {
        public int PowerPlantId { get; set; }

        public TankReading LastPlantHeatAndTankData { get; set; }

        public UnitReading LastUnitEffectData { get; set; }

        public IEnumerable<HeatForecast> PlantForecastData { get; set; }

        public IEnumerable<SolarProductionReading> SolarHeatProduction { get; set; }
    }
}
