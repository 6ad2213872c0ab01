/*
 * Builds planner HeatForecast records from two sources. PBASServer T_HeatForecast rows are copied
 * field for field. External SiteForecastV2 feeds are merged so there is one HeatForecast per
 * period start. Each site forecast has a single calculation model, and the data point's ValueMWh
 * goes into the field that model selects: expected plant MWh, solar radiation, temperature or wind
 * speed. Several site forecasts for the same plant are folded into one shared list, so the feeds
 * for different models combine into rows that carry each model's value. Filtering by time applies
 * only when both bounds are given.
 */
using ExternalForecastApi.Dto;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.PBASServer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class HeatForecastMapping
    {
        /// <summary>
        /// A deferred query: each row is mapped when the result is enumerated, not when this method
        /// returns.
        /// </summary>
        public static IEnumerable<HeatForecast> Map(IEnumerable<T_HeatForecast> old)
            => from item in old select Map(item);

        /// <summary>
        /// Copies only. Nothing is converted or defaulted, so null values stay null.
        /// </summary>
        static HeatForecast Map(T_HeatForecast old)
        {
            var result = new HeatForecast
            {
                ActualHeatUsage = old.ActualHeatUsage,
                ExpectedAbPlantMWh = old.ExpctedAbPlantMWh,
                ExpectedAbPlantMWh2 = old.ExpctedAbPlantMWh2,
                ForecastBarometer = old.ForecastBarometer,
                ForecastCreatedTime_UTC = old.ForecastCreatedTime_UTC,
                ForecastRain = old.ForecastRain,
                ForecastSolarRadiation = old.ForecastSolarRadiation,
                ForecastTemp = old.ForecastTemp,
                ForecastUV = old.ForecastUV,
                ForecastWindDir =  old.ForecastWindDir,
                ForecastWindSpeed = old.ForecastWindSpeed,
                PeriodStart_UTC = old.PeriodStart_UTC,
                PowerPlantID = old.PowerPlantID,
            };
            return result;
        }

        public static IEnumerable<HeatForecast> Map(IEnumerable<SiteForecastV2> externalForecast,
            int powerPlantId, DateTime? fromUtc = null, DateTime? toUtc = null)
        {
            // One list is threaded through every site forecast, so later forecasts can fill fields
            // of rows made by earlier ones.
            var result = new List<HeatForecast>();
            foreach (var i in externalForecast)
                result = Map(i, powerPlantId, result, fromUtc, toUtc).ToList();
            return result;
        }

        static IEnumerable<HeatForecast> Map(SiteForecastV2 from,
            int powerPlantId, List<HeatForecast> currentResult, DateTime? fromUtc, DateTime? toUtc)
        {
            var result = currentResult;
            // Both bounds are needed to filter. If either is null, every data point is kept. With
            // 00:00 to 24:00, a point from 23:00 to 24:00 is kept, but one from 23:30 to 00:30 the
            // next day is dropped.
            foreach (var item in from.DataPoints.Where(dp => fromUtc == null || toUtc == null ||
                                                             (dp.StartTimeUTC >= fromUtc && dp.EndTimeUTC <= toUtc)))
            {
                // Periods are matched on their start time formatted to the second, so starts that
                // differ only below one second count as the same period.
                var existing = result.FirstOrDefault(r => r.PeriodStart_UTC.ToString("yyyyMMddHHmmss") == item.StartTimeUTC.ToString("yyyyMMddHHmmss"));
                if (existing != null)
                {
                    // Removing and re-adding moves the updated row to the end, so the output order
                    // follows the most recent update, not the time.
                    result.Remove(existing);
                    // A model outside these four changes no field, but the row is still moved to
                    // the end.
                    if (from.CalculationModel == ECalculationModel.OperationalExpectancy)
                    {
                        existing.ExpectedAbPlantMWh = (decimal?) item.ValueMWh;
                    }
                    else if (from.CalculationModel == ECalculationModel.SolarRadiaiton)
                    {
                        existing.ForecastSolarRadiation =  (decimal?) item.ValueMWh;
                    }
                    else if (from.CalculationModel == ECalculationModel.Temperature)
                    {
                        existing.ForecastTemp =  (decimal?) item.ValueMWh;
                    }
                    else if (from.CalculationModel == ECalculationModel.WindSpeed)
                    {
                        existing.ForecastWindSpeed =  (decimal?) item.ValueMWh;
                    }
                    result.Add(existing);
                }
                else
                {
                    // A new row sets only the field of this forecast's model. ExpectedAbPlantMWh2
                    // is 0 rather than null. The created time comes from InsertedAtUTC, or the
                    // current time when that is null. Later merges never change it.
                    result.Add(new HeatForecast
                    {
                        ActualHeatUsage = null,
                        ForecastBarometer = null,
                        ForecastCreatedTime_UTC = from.InsertedAtUTC??DateTime.UtcNow,
                        ForecastRain =null,
                        ExpectedAbPlantMWh =  from.CalculationModel == ECalculationModel.OperationalExpectancy ? (decimal?) item.ValueMWh : null,
                        ExpectedAbPlantMWh2 = 0.0m,
                        ForecastSolarRadiation = from.CalculationModel == ECalculationModel.SolarRadiaiton ? (decimal?) item.ValueMWh : null,
                        ForecastTemp = from.CalculationModel == ECalculationModel.Temperature ? (decimal?) item.ValueMWh : null,
                        ForecastUV = null,
                        ForecastWindDir = null,
                        ForecastWindSpeed = from.CalculationModel == ECalculationModel.WindSpeed ? (decimal?) item.ValueMWh : null,
                        PeriodStart_UTC = item.StartTimeUTC,
                        PowerPlantID = powerPlantId,
                    });
                }
            }
            return result;
        }
    }
}
