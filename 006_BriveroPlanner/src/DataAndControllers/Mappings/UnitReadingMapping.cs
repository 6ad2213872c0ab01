using System.Collections.Generic;
using System.Linq;
using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    ///     Mapping class for unit reading
    /// </summary>
    public class UnitReadingMapping : IMap<T_PowerUnitDataLog, UnitReading>, IMap<IEnumerable<T_PowerUnitDataLog>, IEnumerable<UnitReading>>
    {
        /// <summary>
        /// Mapps a T_PowerUnitDataLog to a UnitReading
        /// </summary>
        /// <param name="from">The T_PowerUnitDataLog to map from</param>
        /// <returns>The UnitReading resulting from from</returns>
        public UnitReading Map(T_PowerUnitDataLog from)
        {
            if (from is null)
            {
                throw new System.ArgumentNullException(nameof(from));
            }

            return PerformMapping(@from);
        }

        /// <summary>
        ///     Mapps a collection of T_PowerUnitDataLog to a collection of UnitReading
        /// </summary>
        /// <param name="from">The collection of T_PowerUnitDataLog to map from</param>
        /// <returns>The collection of UnitReading resulting from from</returns>
        public IEnumerable<UnitReading> Map(IEnumerable<T_PowerUnitDataLog> from)
        {
            if (from is null)
            {
                throw new System.ArgumentNullException(nameof(from));
            }

            // Eager mapping; null elements in the sequence are not rejected before mapping.
            return from.Select(PerformMapping).ToList();
        }

        /// <summary>
        ///     Perform the internal mapping
        /// </summary>
        /// <param name="from">The object to map from</param>
        /// <returns>The mapped object</returns>
        static UnitReading PerformMapping(T_PowerUnitDataLog from)
        {
            return new UnitReading
            {
                TimeStampUtc = from.TimeStampUTC,
                IsHisValue = from.IsHisValue,
                Effect = from.Effect,
                PowerUnitId = from.PowerUnitID
            };
        }

        /// <summary>
        ///     Map an online data time series to unit readings for a power unit
        /// </summary>
        /// <param name="from">The online data time series to map from</param>
        /// <param name="powerUnitId">The power unit ID that the time series represents</param>
        /// <returns>A collection of UnitReadings</returns>
        public IEnumerable<UnitReading> Map(OnlineDataTimeSeries from, int powerUnitId)
        {
            if (from is null)
            {
                throw new System.ArgumentNullException(nameof(from));
            }

            // The series' own measurement unit decides the conversion of every interval value.
            return PerformMapping(from, powerUnitId, from.MeasurementUnit);
        }

        /// <summary>
        ///     Map a collection of online data time series to unit readings for a power unit
        /// </summary>
        /// <param name="from">The collection of online data time series to map from</param>
        /// <param name="powerUnitId">The power unit ID that the time series represent</param>
        /// <returns>A collection of UnitReadings</returns>
        public IEnumerable<UnitReading> Map(IEnumerable<OnlineDataTimeSeries> from, int powerUnitId)
        {
            if (from is null)
            {
                throw new System.ArgumentNullException(nameof(from));
            }

            var unitReadings = new List<UnitReading>();

            foreach (var oltimeseries in from)
            {
                // The readings of all series are concatenated under the same power unit id, in
                // input order; timestamps are not merged.
                unitReadings.AddRange(PerformMapping(oltimeseries, powerUnitId, oltimeseries.MeasurementUnit));
            }

            return unitReadings;
        }

        static IEnumerable<UnitReading> PerformMapping(OnlineDataTimeSeries from, int powerUnitId, MeasurementUnit measurementUnit)
        {
            var unitReadings = new List<UnitReading>();

            foreach (var interval in from.Intervals)
            {
                // Every interval becomes a historical reading stamped at its start time.
                unitReadings.Add(new UnitReading
                {
                    TimeStampUtc = interval.StartTime,
                    IsHisValue = true,
                    Effect = ConvertToMegawatHour(measurementUnit, interval.Value),
                    PowerUnitId = powerUnitId
                });
            }

            return unitReadings;
        }

        static double ConvertToMegawatHour(MeasurementUnit measurementUnit, double value)
        {
            var val = value;

            // Only MW values are multiplied by 60, e.g. 2.5 becomes 150; any other unit passes
            // through unchanged.
            if (measurementUnit == MeasurementUnit.MW)
            {
                val *= 60;
            }

            return val;
        }
    }

    public static class T_PowerUnitDataLogExtensions
    {
        static readonly UnitReadingMapping UnitReadingMapper = new UnitReadingMapping();

        public static UnitReading Map(this T_PowerUnitDataLog from)
        {
            return UnitReadingMapper.Map(from);
        }

        public static IEnumerable<UnitReading> Map(this IEnumerable<T_PowerUnitDataLog> from)
        {
            return UnitReadingMapper.Map(from);
        }

        /// <summary>
        /// Lets arrays use this mapping with the same null check as the enumerable form.
        /// </summary>
        public static IEnumerable<UnitReading> Map(this T_PowerUnitDataLog[] from)
        {
            return UnitReadingMapper.Map(from);
        }
    }
}
