using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    ///     Mapping class for SolarProductionReading
    /// </summary>
    public class SolarProductionReadingMapping : IMap<T_SolarHeatProduction, SolarProductionReading>, IMap<IEnumerable<T_SolarHeatProduction>, IEnumerable<SolarProductionReading>>
    {
        /// <summary>
        ///     Mapps a T_SolarHeatProduction to a SolarProductionReading
        /// </summary>
        /// <param name="from">The T_SolarHeatProduction to map from</param>
        /// <returns>The SolarProductionReading resulting from from</returns>
        public SolarProductionReading Map(T_SolarHeatProduction from)
        {
            if (from is null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            return PerformMapping(from);
        }

        /// <summary>
        ///     Mapps a collection of T_SolarHeatProduction to a collection of SolarProductionReading
        /// </summary>
        /// <param name="from">The collection of T_SolarHeatProduction to map from</param>
        /// <returns>The collection of SolarProductionReading resulting from from</returns>
        public IEnumerable<SolarProductionReading> Map(IEnumerable<T_SolarHeatProduction> from)
        {
            if (from is null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            // Eager copy, as above; null elements are not checked individually.
            return from.Select(PerformMapping).ToList();
        }

        static SolarProductionReading PerformMapping(T_SolarHeatProduction from)
        {
            return new SolarProductionReading
            {
                HourUtc = from.Hour_UTC,
                PowerplantId = from.PowerPlantID,
                SolarHeatProductionMWh = from.SolarHeatProduction_MWh,
                SolarHeatProductionMWh2 = from.SolarHeatProduction_Whm2,
                SolarRadiation = from.SolarRadiation
            };
        }
    }

    public static class T_SolarHeatProductionExtensions
    {
        /// <summary>
        /// One shared stateless mapper serves all extension calls.
        /// </summary>
        static readonly SolarProductionReadingMapping SolarProductionReadingMapper = new SolarProductionReadingMapping();

        public static SolarProductionReading Map(this T_SolarHeatProduction from)
        {
            return SolarProductionReadingMapper.Map(from);
        }

        public static IEnumerable<SolarProductionReading> Map(this IEnumerable<T_SolarHeatProduction> from)
        {
            return SolarProductionReadingMapper.Map(from);
        }

        public static IEnumerable<SolarProductionReading> Map(this T_SolarHeatProduction[] from)
        {
            return SolarProductionReadingMapper.Map(from);
        }
    }
}
