/*
 * Looks up a unit's PQ coordinate lists, keyed by coordinate type. Powerplant 427 goes to a helper
 * that fills the Area and AreaOnSpeed lists only for powerunit 1212. Any other powerplant gets
 * both keys, each with an empty list.
 */
using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;

namespace Brivero.Planner.DataAndControllers.Services.BalanceMonitor
{
    public class PqService
    {
        public Dictionary<PqCoordinatesType, List<PqPoint>> GetPqCoordinates(Unit unit)
        {
            var pqCoodinates = new Dictionary<PqCoordinatesType, List<PqPoint>>();
            switch (unit.PowerplantID)
            {
                case 427:
                    // This replaces the preset dictionary. A 427 unit other than 1212 gets no keys
                    // at all, unlike the default branch, so callers indexing by type should check
                    // for the key first.
                    pqCoodinates = GetNjvPqCoodinates(unit);
                    break;
                default:
                    pqCoodinates.Add(PqCoordinatesType.Area, new List<PqPoint>());
                    pqCoodinates.Add(PqCoordinatesType.AreaOnSpeed, new List<PqPoint>());
                    break;
            }

            return pqCoodinates;
        }

        private static Dictionary<PqCoordinatesType, List<PqPoint>> GetNjvPqCoodinates(Unit unit)
        {
            var coordinates = new Dictionary<PqCoordinatesType, List<PqPoint>>();
            if (unit.PowerunitID == 1212)
            {
                coordinates.Add(PqCoordinatesType.Area, PqPoints.Njv3.Area);
                coordinates.Add(PqCoordinatesType.AreaOnSpeed, PqPoints.Njv3.AreaOnSpeed);
            }
            return coordinates;
        }
    }
}
