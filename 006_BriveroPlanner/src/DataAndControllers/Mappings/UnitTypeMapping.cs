/*
 * Translates unit types in both directions between the Puma V4 enum and the planner's UnitType,
 * whose id holds a PBASTypes.PowerUnitTypes value. It also converts between UnitType and the
 * server's PowerUnitType by copying the id. The Puma pair is not a perfect inverse: MapFromPuma
 * sends two Puma values to Boiler, and MapToPuma turns any id it does not list into
 * ELECTRICBOILER, so a round trip can change the value. The server pair copies the id both ways
 * and round-trips exactly.
 */
using System;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    ///     Mapping class for unit type
    /// </summary>
    public class UnitTypeMapping
    {
        /// <summary>
        ///     Maps a puma unit type to a UnitType
        /// </summary>
        /// <param name="pumaUnitType">The Puma UnitType to convert</param>
        /// <returns>A UnitType representing the puma unit type</returns>
        public static UnitType MapFromPuma(Puma.Api.Dto.V4.UnitType pumaUnitType)
        {
            // The object is created before the switch so that a Puma value with no case below
            // still yields an object; its id then stays at whatever the UnitType constructor sets.
            UnitType unitType = new UnitType();

            // There is no default branch here, so unlisted Puma values fall through and return the
            // unchanged object created above.
            switch (pumaUnitType)
            {
                // ElMK has no case of its own in MapToPuma and comes back as ELECTRICBOILER only
                // through that method's default branch.
                case Puma.Api.Dto.V4.UnitType.ELECTRICBOILER:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.ElMK;
                    break;
                case Puma.Api.Dto.V4.UnitType.HEATPUMPOPEN2WATER:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.HeatPump;
                    break;
                // GENERATORGAS and INFINITECAPACITYBOILER both land on Boiler, and MapToPuma
                // returns GENERATORGAS for Boiler, so INFINITECAPACITYBOILER becomes GENERATORGAS
                // after a round trip.
                case Puma.Api.Dto.V4.UnitType.GENERATORGAS:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.Boiler;
                    break;
                case Puma.Api.Dto.V4.UnitType.GENERATORSTEAM:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.CHP;
                    break;
                case Puma.Api.Dto.V4.UnitType.STIRLINGCHPWOOD:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.StirlingCHP;
                    break;
                case Puma.Api.Dto.V4.UnitType.PIPELINE:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.Converter;
                    break;
                case Puma.Api.Dto.V4.UnitType.TANKWATER:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.Tank;
                    break;
                case Puma.Api.Dto.V4.UnitType.CONDENSINGECONOMIZER:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.CondensingEconomizer;
                    break;
                case Puma.Api.Dto.V4.UnitType.GENERATORWOOD:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.Furnace;
                    break;
                case Puma.Api.Dto.V4.UnitType.EXTRACTION:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.OilBoiler;
                    break;
                case Puma.Api.Dto.V4.UnitType.BREAKPOINT:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.HeatExchanger;
                    break;
                case Puma.Api.Dto.V4.UnitType.REDUCER:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.Reducer;
                    break;
                case Puma.Api.Dto.V4.UnitType.INFINITECAPACITYBOILER:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.Boiler;
                    break;
                case Puma.Api.Dto.V4.UnitType.THERMALOIL:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.ThermalOil;
                    break;
                case Puma.Api.Dto.V4.UnitType.TANKCOOLING:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.COOLINGTANK;
                    break;
                case Puma.Api.Dto.V4.UnitType.TANKHEATING:
                    unitType.id = (int)PBASTypes.PowerUnitTypes.HEATINGTANK;
                    break;
            }

            // This object is returned even when no case matched, so callers cannot tell an
            // unmapped Puma type from a mapped one by the result alone.
            return unitType;
        }

        /// <summary>
        ///     Maps a UnitType to a puma unit type
        /// </summary>
        /// <param name="unitType">A UnitType representing the puma unit type</param>
        /// <returns>The Puma UnitType given a certain PBAS unit type</returns>
        public static Puma.Api.Dto.V4.UnitType MapToPuma(UnitType unitType)
        {
            // Casting the int id to PowerUnitTypes does not throw for numbers that are not enum
            // members; such ids reach the default branch. A null unitType throws
            // NullReferenceException here.
            switch ((PowerUnitTypes)unitType.id)
            {
                case PowerUnitTypes.HeatPump:
                    return Puma.Api.Dto.V4.UnitType.HEATPUMPOPEN2WATER;

                case PowerUnitTypes.Boiler:
                    return Puma.Api.Dto.V4.UnitType.GENERATORGAS;

                case PowerUnitTypes.CHP:
                    return Puma.Api.Dto.V4.UnitType.GENERATORSTEAM;

                case PowerUnitTypes.Converter:
                    return Puma.Api.Dto.V4.UnitType.PIPELINE;

                case PowerUnitTypes.Tank:
                    return Puma.Api.Dto.V4.UnitType.TANKWATER;

                case PowerUnitTypes.CondensingEconomizer:
                    return Puma.Api.Dto.V4.UnitType.CONDENSINGECONOMIZER;

                case PowerUnitTypes.Furnace:
                    return Puma.Api.Dto.V4.UnitType.GENERATORWOOD;

                case PowerUnitTypes.OilBoiler:
                    return Puma.Api.Dto.V4.UnitType.EXTRACTION;

                case PowerUnitTypes.HeatExchanger:
                    return Puma.Api.Dto.V4.UnitType.BREAKPOINT;

                case PowerUnitTypes.StirlingCHP:
                    return Puma.Api.Dto.V4.UnitType.STIRLINGCHPWOOD;

                case PowerUnitTypes.Reducer:
                    return Puma.Api.Dto.V4.UnitType.REDUCER;

                case PowerUnitTypes.ThermalOil:
                    return Puma.Api.Dto.V4.UnitType.THERMALOIL;

                case PowerUnitTypes.COOLINGTANK:
                    return Puma.Api.Dto.V4.UnitType.TANKCOOLING;

                case PowerUnitTypes.HEATINGTANK:
                    return Puma.Api.Dto.V4.UnitType.TANKHEATING;

                // This branch catches ElMK together with every id not listed above, so an unknown
                // type is reported to Puma as ELECTRICBOILER rather than raising an error.
                default:
                    return Puma.Api.Dto.V4.UnitType.ELECTRICBOILER;
            }
        }

        /// <summary>
        /// Maps API PowerUnitType to TankPlanner UnitType
        /// </summary>
        /// <param name="powerunitType">The PowerUnitType to convert</param>
        /// <returns>A Tankplanner UnitType</returns>
        public static UnitType MapFromPbasServer(PowerUnitType powerunitType)
        {
            // Only the id is carried over; any other PowerUnitType data is dropped, and the id is
            // not checked against PowerUnitTypes.
            UnitType unitType = new UnitType();
            unitType.id = powerunitType.id;
            return unitType;
        }

        /// <summary>
        /// Maps Tankplanner UnitType to API PowerUnitType
        /// </summary>
        /// <param name="unitType">The UnitType to convert</param>
        /// <returns>An API PowerunitType</returns>
        public static PowerUnitType MapToPbasServer(UnitType unitType)
        {
            // This is the inverse of MapFromPbasServer: it builds a fresh PowerUnitType with just
            // the id set, so MapToPbasServer(MapFromPbasServer(x)).id equals x.id.
            PowerUnitType returnType = new PowerUnitType();
            returnType.id = unitType.id;
            return returnType;
        }

    }

}
