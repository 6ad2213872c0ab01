/*
 * Turns values into OnlineReading lists for the tank charts. One method copies a dictionary of
 * timestamped values; the other builds a flat hourly series of one value over the main form's
 * shown period, converted from DK local time to UTC.
 */
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.Charts;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DAL;

namespace Brivero.Planner.DataAndControllers.Services.Tank
{
    public class ChartService
    {
        public List<OnlineReading> CreateOnlineDataSeries(Dictionary<DateTime, double> unitData)
        {
            List<OnlineReading> scadaData = new List<OnlineReading>();
            // Readings follow the dictionary's enumeration order, and the keys are used as UTC
            // timestamps without conversion.
            foreach (var item in unitData)
            {
                var reading = new OnlineReading { TimestampUtc = item.Key, Value = item.Value };
                scadaData.Add(reading);
            }

            return scadaData;
        }

        public List<OnlineReading> CreateStaticSeries(TankSeriesType seriesId, double value)
        {
            var dateTimeUtcFrom = GUIHelper.PBASMain.ShowFromLocal.DKLocalToUTC();
            var dateTimeUtcTo = GUIHelper.PBASMain.ShowToLocal.DKLocalToUTC();

            var data = new List<OnlineReading>();

            // The bound is extended by one hour, so the end hour itself is included: a shown
            // period from 00:00 to 23:00 UTC yields 24 hourly points.
            for (DateTime d = dateTimeUtcFrom; d < dateTimeUtcTo.AddHours(1); d = d.AddHours(1))
            {
                var reading = new OnlineReading 
                              { 
                                    TimestampUtc = d, 
                                    Value = value 
                              };
                data.Add(reading);
            }

            return data;
        }
    }
}
