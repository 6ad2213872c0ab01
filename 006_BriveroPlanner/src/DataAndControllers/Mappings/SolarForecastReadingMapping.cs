/*
 * Converts solar heat forecast rows from the server types into the planner's reading objects, and
 * through extra overloads does the same for solar heat production rows. Each public Map rejects a
 * null argument with ArgumentNullException and hands the work to a static PerformMapping that
 * copies fields one to one. Collection overloads map each element in turn. A static extension
 * class wraps one shared mapper so callers can write item.Map().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class SolarForecastReadingMapping : IMap<T_SolarHeatForecast, SolarForecastReading>, IMap<IEnumerable<T_SolarHeatForecast>, IEnumerable<SolarForecastReading>>
    {
        public SolarForecastReading Map(T_SolarHeatForecast from)
        {
            if (from is null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            return PerformMapping(from);
        }

        public IEnumerable<SolarForecastReading> Map(IEnumerable<T_SolarHeatForecast> from)
        {
            if (from is null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            // ToList runs the mapping at once, so the result is a finished list and later changes
            // to the source sequence do not affect it.
            return from.Select(PerformMapping).ToList();
        }

        static SolarForecastReading PerformMapping(T_SolarHeatForecast from)
        {
            return new SolarForecastReading
            {
                HourUtc = from.Hour_UTC,
                SolarRadiationForecast = from.SolarRadiationForecast,
                PowerplantId = from.PowerPlantID,
                ActualProduction = from.ActualProduction,
                ActualRadiation = from.ActualRadiation,
                SolarHeatProductionForecastMWh = from.SolarHeatProductionForecast_MWh,
                Temperature = from.Temperature
            };
        }

        /// <summary>
        /// These production overloads are not part of the IMap interfaces declared on the class, so
        /// they are reached only by calling them directly.
        /// </summary>
        public SolarProductionReading Map(T_SolarHeatProduction from)
        {
            if (from is null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            return PerformMapping(from);
        }

        public IEnumerable<SolarProductionReading> Map(IEnumerable<T_SolarHeatProduction> from)
        {
            if (from is null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            return from.Select(PerformMapping).ToList();
        }

        /// <summary>
        /// Values are copied without any unit conversion, so SolarHeatProduction_Whm2 goes straight
        /// into SolarHeatProductionMWh2.
        /// </summary>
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

    public static class SolarForecastReadingExtensions
    {
        /// <summary>
        /// One instance serves every extension call, and since the mapper holds no fields, sharing
        /// it carries no state between calls.
        /// </summary>
        static readonly SolarForecastReadingMapping SolarForecastReadingMapper = new SolarForecastReadingMapping();

        public static SolarForecastReading Map(this T_SolarHeatForecast from)
        {
            return SolarForecastReadingMapper.Map(from);
        }

        public static IEnumerable<SolarForecastReading> Map(this IEnumerable<T_SolarHeatForecast> from)
        {
            return SolarForecastReadingMapper.Map(from);
        }

        /// <summary>
        /// Arrays are passed on to the IEnumerable overload, so they get the same null check and an
        /// eager list.
        /// </summary>
        public static IEnumerable<SolarForecastReading> Map(this T_SolarHeatForecast[] from)
        {
            return SolarForecastReadingMapper.Map(from);
        }
    }
}
