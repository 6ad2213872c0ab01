using System.Collections.Generic;
using System.Linq;
using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    ///     Mapping class for Online Data
    /// </summary>
    public class OnlineDataMapping
    {
        /// <summary>
        ///     Maps a power plant datapack slim to the local datapack.
        /// </summary>
        /// <param name="datapack">The powerplant datapack slim to map from</param>
        /// <returns>The mapped power plant datapack slim</returns>
        public SiteSlimDataPack Map(PowerPlantDataPackSlim datapack)
        {
            var datapackToImport = new SiteSlimDataPack();

            // Heat, tank, unit and forecast data are mapped unconditionally, so these members may
            // not be null; solar heat production alone is optional.
            datapackToImport.LastPlantHeatAndTankData = new TankReadingMapping().Map(datapack.LastPlantHeatAndTankData);
            datapackToImport.LastUnitEffectData = new UnitReadingMapping().Map(datapack.LastUnitEffectData);
            datapackToImport.PlantForecastData = HeatForecastMapping.Map(datapack.PlantForecastData);
            datapackToImport.PowerPlantId = datapack.PowerplantID;

            // A missing solar section leaves SolarHeatProduction at its default value instead of
            // failing.
            if (datapack.SolarHeatProduction != null)
            {
                datapackToImport.SolarHeatProduction = new SolarProductionReadingMapping().Map(datapack.SolarHeatProduction);
            }

            return datapackToImport;
        }

        /// <summary>
        ///     Maps a collection of power plant datapack slim's to the local Datapack.
        /// </summary>
        /// <param name="datapackList">The power plant datapack slim's to map from</param>
        /// <returns>The mapped collection power plant datapack slim's</returns>
        public List<SiteSlimDataPack> Map(List<PowerPlantDataPackSlim> datapackList)
        {
            var datapackListToImport = new List<SiteSlimDataPack>();

            // Output keeps input order and count; a null list throws in the foreach.
            foreach (var datapack in datapackList)
            {
                datapackListToImport.Add(Map(datapack));
            }

            return datapackListToImport;
        }
        
        /// <summary>
        ///     Maps a power plant datapack to the local datapack.
        /// </summary>
        /// <param name="datapack">The powerplant datapack to map from</param>
        /// <returns>The mapped power plant datapack</returns>
        public SiteDataPack Map(PowerPlantDataPack datapack)
        {
            var datapackToImport = new SiteDataPack();

            // Same as the slim overload, but reading from the full datapack member names.
            datapackToImport.PlantHeatAndTankData = new TankReadingMapping().Map(datapack.PlantHeatAndTankData);
            datapackToImport.UnitEffectData = new UnitReadingMapping().Map(datapack.UnitEffectData);
            datapackToImport.PlantForecastData = HeatForecastMapping.Map(datapack.PlantForecastData);
            datapackToImport.PowerPlantId = datapack.PowerPlantID;

            if (datapack.SolarHeatProduction != null)
            {
                datapackToImport.SolarHeatProduction = new SolarProductionReadingMapping().Map(datapack.SolarHeatProduction);
            }

            return datapackToImport;
        }

        /// <summary>
        ///     Maps a collection of power plant datapacks to the local Datapack.
        /// </summary>
        /// <param name="datapackList">The power plant datapacks to map from</param>
        /// <returns>The mapped collection power plant datapacks</returns>
        public List<SiteDataPack> Map(List<PowerPlantDataPack> datapackList)
        {
            var datapackListToImport = new List<SiteDataPack>();

            foreach (var datapack in datapackList)
            {
                datapackListToImport.Add(Map(datapack));
            }

            return datapackListToImport;
        }

        /// <summary>
        ///     Map online data to the local site datapack.
        /// </summary>
        /// <param name="siteOnlineDataTimeSerie">The online data to map from</param>
        /// <returns>The mapped online data as a site datapack</returns>
        public SiteDataPack Map(OnlineDataTimeSeries siteOnlineDataTimeSerie)
        {
            // This overload and the list overload below always throw, so callers must not route
            // raw time series through this class.
            throw new System.NotImplementedException("Mapping not implemented");
        }

        /// <summary>
        ///     Map online data to the local site datapack.
        /// </summary>
        /// <param name="onlineDataTimeSeries">The online datas to map from</param>
        /// <returns>The mapped online data as a site datapack</returns>
        public List<SiteDataPack> Map(List<OnlineDataTimeSeries> onlineDataTimeSeries)
        {
            throw new System.NotImplementedException("Mapping not implemented");
        }
    }
}
