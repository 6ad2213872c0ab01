/*
 * Describes one tank by id, type and upper limit, with its readings grouped by series type. Id and
 * Type are fixed at construction. TankSeries starts as an empty dictionary, so series can be added
 * without a null check.
 */
using Brivero.Planner.DataAndControllers.Model.Charts;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.OnlineDataApi.Dto.V3;
using PBASTypes;
using System;
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.Tank
{
    public class Tank
    {
        public Guid Id { get; }
        public TankType Type { get; }
        public Dictionary<TankSeriesType, List<OnlineReading>> TankSeries { get; set; }
        public MeasurementUnit MeasurementUnit { get; set; }
        public double UpperLimit { get; set; }

        public Tank(Guid id, TankType type, double upperLimit)
        {
            Id = id;
            Type = type;
            UpperLimit = upperLimit;
            TankSeries = new Dictionary<TankSeriesType, List<OnlineReading>>();
        }
    }
}
