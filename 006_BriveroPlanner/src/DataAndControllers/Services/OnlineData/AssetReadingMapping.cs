/*
 * Turns online measurement data into AssetReading objects, either from a V3 time series or from a
 * plain timestamp-to-value dictionary. The public Map overloads set the asset id and unit. They
 * hand the per-point work to private Map overloads, which build one OnlineReading per interval or
 * per dictionary entry. Only the time-series path can scale values, and only minute-based ones.
 * Null inputs give empty results instead of exceptions.
 */
using System;
using System.Collections.Generic;
using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DataAndControllers.Model.OnlineData;

namespace Brivero.Planner.DataAndControllers.Services.OnlineData
{
    public class AssetReadingMapping
    {
        public AssetReading Map(OnlineDataTimeSeries timeSeries,
            Guid assetId,
            bool convertValue)
        {
            // When timeSeries is null, this bare AssetReading is returned with no fields set, so
            // callers get an object rather than null.
            var assetReading = new AssetReading();

            if (timeSeries != null)
            {
                assetReading = new AssetReading
                {
                    AssetId = assetId,
                    MeassMeasurementUnit = timeSeries.MeasurementUnit,
                    OnlineReadings = Map(timeSeries.Intervals,
                        timeSeries.MeasurementUnit,
                        convertValue)
                };
            }

            return assetReading;
        }

        public AssetReading Map(Dictionary<DateTime, double> readings,
            Guid assetId)
        {
            var assetReading = new AssetReading
            {
                AssetId = assetId,
                //This is actually MegawattHour - but we are only using ActualProduction here
                MeassMeasurementUnit = MeasurementUnit.MegawattMinute,
                OnlineReadings = Map(readings)
            };

            return assetReading;
        }

        /// <summary>
        /// Copies each key/value pair unchanged, in the dictionary's enumeration order; no unit
        /// conversion happens on this path.
        /// </summary>
        private static List<OnlineReading> Map(Dictionary<DateTime, double> readings)
        {
            var onlineReadings = new List<OnlineReading>();

            if (readings == null)
            {
                return onlineReadings;
            }

            foreach (var r in readings)
            {
                var onlineReading = new OnlineReading
                {
                    TimestampUtc = r.Key,
                    Value = r.Value
                };

                onlineReadings.Add(onlineReading);
            }
            return onlineReadings;
        }

        private static List<OnlineReading> Map(IEnumerable<OnlineDataTimeInterval> timeIntervals,
            MeasurementUnit measurementUnit,
            bool convertValue)
        {
            var onlineReadings = new List<OnlineReading>();

            if (timeIntervals == null)
            {
                return onlineReadings;
            }

            foreach (var ti in timeIntervals)
            {
                var onlineReading = new OnlineReading
                {
                    TimestampUtc = ti.StartTime,
                    Value = convertValue
                        ? ConvertToMegawatHour(measurementUnit, ti.Value)
                        : ti.Value
                };

                onlineReadings.Add(onlineReading);
            }
            return onlineReadings;
        }

        private static double ConvertToMegawatHour(MeasurementUnit measurementUnit,
            double value)
        {
            var convertedValue = value;

            // Only MegawattMinute values are scaled, so 0.5 becomes 30; every other unit passes
            // through unchanged.
            if (measurementUnit == MeasurementUnit.MegawattMinute)
            {
                convertedValue = value * 60;
            }

            return convertedValue;
        }
    }
}
