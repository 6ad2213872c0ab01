using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Charts;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.Tank;
using Brivero.Planner.DataAndControllers.Services.Tank;
using Brivero.Planner.PBASServer;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    ///     Mapping class for Tank
    /// </summary>
    public class TankMapping
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="TankMapping" /> class
        /// </summary>
        public TankMapping()
        {
            this._chartService = new ChartService();
        }

        /// <summary>
        ///     Map a tank object of some sort to the internal Tank used in TankPlanner.
        /// </summary>
        /// <exception cref="NotImplementedException">The tank type was of a type not supported</exception>
        /// <param name="tankObject">The tank object to map to Tank. Must be of Type <see cref="Unit" /> or <see cref="TankUnit" /></param>
        /// <returns>The mapped Tank</returns>
        public Tank MapToTank(object tankObject)
        {
            Tank returnTank;
            // The exact runtime type is compared, so a subclass of Unit or TankUnit does not match
            // and ends in NotImplementedException; a null argument throws NullReferenceException
            // here.
            var type = tankObject.GetType();

            // An object that is already a Tank is returned as the same instance, not a copy.
            if (type == typeof(Tank))
            {
                return (Tank)tankObject;
            }

            if (type == typeof(Unit))
            {
                var tankUnit = (Unit)tankObject;
                returnTank = MapPowerUnitToTank(tankUnit);
            }
            else if (type == typeof(TankUnit))
            {
                returnTank = MapWaterTankToTank((TankUnit)tankObject);
            }
            else
            {
                throw new NotImplementedException();
            }

            return returnTank;
        }

        /// <summary>
        ///     Map a a tank to the TankUnit object used in the legacy API
        /// </summary>
        /// <param name="tank">The tank to map</param>
        /// <param name="site">The site owning the tank</param>
        /// <param name="liveReadings">The live readings to map</param>
        /// <returns>The tank unit representing the tank</returns>
        public TankUnit MapTankToTankUnit(Tank tank, Site site, IList<OnlineReading> liveReadings)
        {
            var tankLiveValues = new Dictionary<DateTime, double>();
            var lowerLimit = 0.0;

            // Only the first point of the lower limit series is read; an empty series would make
            // First() throw.
            if (tank.TankSeries.ContainsKey(TankSeriesType.LowerLimit))
            {
                lowerLimit = tank.TankSeries[TankSeriesType.LowerLimit].First().Value;
            }

            // Null or empty readings leave an empty dictionary, never null. Duplicate timestamps
            // make ToDictionary throw.
            if (liveReadings != null && liveReadings.Any())
            {
                tankLiveValues = liveReadings.ToDictionary(r => r.TimestampUtc, r => r.Value);
            }

            // A lower limit of zero or below is treated as unset and replaced by the upper limit,
            // e.g. upper 40 and lower 0 gives TankLowerLimit 40.
            var tankUnit = new TankUnit
            {
                PlantId = site.PowerplantId,
                TankUpperLimit = tank.UpperLimit,
                TankLowerLimit = lowerLimit > 0 ? lowerLimit : tank.UpperLimit,
                TankLiveValues = tankLiveValues,
                Type = tank.Type
            };

            return tankUnit;
        }

        /// <summary>
        ///     Map power unit to tank
        /// </summary>
        /// <param name="tankUnit">The tank unit to map</param>
        /// <returns>The power unit represented as a tank</returns>
        private Tank MapPowerUnitToTank(Unit tankUnit)
        {
            // For a Unit the capacity is its MaxMw, and the id and type come from the unit.
            var tankCapasity = GetTankCapasity(tankUnit);
            var type = GetTankType(tankUnit);

            var tank = new Tank(tankUnit.Id, type, tankCapasity);

            return tank;
        }

        /// <summary>
        ///     Map a tank unit owned by a site to a tank
        /// </summary>
        /// <param name="tankUnit">The tank unit to map</param>
        /// <returns>The tank unit represented as a tank</returns>
        private Tank MapWaterTankToTank(TankUnit tankUnit)
        {
            var tankCapasity = GetTankCapasity(tankUnit);

            // Tanks built from a TankUnit get an empty Guid as id and are always of type WATER.
            var tank = new Tank(Guid.Empty, TankType.WATER, tankCapasity);
            tank.TankSeries.Add(TankSeriesType.UpperLimit, _chartService.CreateStaticSeries(TankSeriesType.UpperLimit, tankCapasity));

            // The charge point series is created with the UpperLimit series type while stored
            // under the ChargePoint key; the key alone tells the two apart in TankSeries.
            tank.TankSeries.Add(TankSeriesType.ChargePoint, _chartService.CreateStaticSeries(TankSeriesType.UpperLimit, tankUnit.TankLowerLimit));
            tank.TankSeries.Add(TankSeriesType.OnlineReading, _chartService.CreateOnlineDataSeries(tankUnit.TankLiveValues));
            // Each key is added once to a fresh tank, so Add cannot hit an existing key here.
            tank.TankSeries.Add(TankSeriesType.Prognosis, _chartService.CreateOnlineDataSeries(tankUnit.TankPrognoses));
            tank.TankSeries.Add(TankSeriesType.LowerLimit, _chartService.CreateStaticSeries(TankSeriesType.LowerLimit, tankUnit.TankMinExpected));

            return tank;
        }

        /// <summary>
        ///     Get the tank type of a power unit
        /// </summary>
        /// <param name="unit">The power unit</param>
        /// <returns>The tank type belonging to the power unit</returns>
        private TankType GetTankType(Unit unit)
        {
            // Only ids 16 and 17 are recognised; every other unit type id, even a non-tank id,
            // yields WATER.
            switch (unit.UnitType.id)
            {
                case 16: // cooling
                    return TankType.COOLING;

                case 17: // heating
                    return TankType.HEATING;

                default:
                    return TankType.WATER;
            }
        }

        /// <summary>
        ///     Get the capasity of the tank
        /// </summary>
        /// <param name="unit">The tank to get the capasity from</param>
        /// <returns>The capasity of the tank</returns>
        private double GetTankCapasity(object unit)
        {
            double tankCapasity;
            // Anything that is not exactly a Unit is cast to TankUnit, so other types throw
            // InvalidCastException.
            if (unit.GetType() == typeof(Unit))
            {
                tankCapasity = (double)((Unit)unit).MaxMw;
            }
            else
            {
                var tankUnit = (TankUnit)unit;
                tankCapasity = tankUnit.TankUpperLimit;
            }

            return tankCapasity;
        }

        private readonly ChartService _chartService;
    }
}
