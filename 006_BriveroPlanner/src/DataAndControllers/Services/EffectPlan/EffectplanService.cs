/*
 * Fills one five-minute chart record with a calculated and a saved value per unit, both read from
 * effect plans at one UTC timestamp. SetDataRecordCalculatedAndSavedValues picks site units by
 * unit type id and calls GetValue once per plan for each, writing the results into paired Plan and
 * DB fields. GetValue sums megawatt entries at that exact timestamp and records duplicated
 * timestamps in the shared errorLogging dictionary.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.PBASServer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Services.EffectPlan
{
    public class EffectplanService
    {
        /// <summary>
        /// Mutates and returns the same dataRecord; fields for unit types that are absent keep
        /// their previous values. units.First() throws if the site has no units.
        /// </summary>
        public FiveMinChartData SetDataRecordCalculatedAndSavedValues(PBASServer.EffectPlan calculatedPlan, PBASServer.EffectPlan savedPlan, DateTime timeUTC, FiveMinChartData dataRecord, Site plant, Dictionary<DateTime, string> errorLogging)
        {
            List<Unit> units = plant.Units.ToList();
            // For this plant id, a type 12 unit fills the GT1 fields and a type 2 unit the GT2
            // fields; every other plant uses the mapping in the else branch.
            if (units.First().Site.PowerplantId == 427)
            {
                if (units.Any(x => x.UnitType.id == 12))
                {
                    Unit gt1 = units.First(x => x.UnitType.id == 12);
                    dataRecord.GT1Plan = GetValue(calculatedPlan, timeUTC, errorLogging, gt1);
                    dataRecord.GT1DB = GetValue(savedPlan, timeUTC, errorLogging, gt1);
                }
                if (units.Any(x => x.UnitType.id == 2))  //Gas Turbine
                {
                    Unit gt1 = units.FirstOrDefault(x => x.UnitType.id == 2);
                    if (gt1 != null)
                    {
                        dataRecord.GT2Plan = GetValue(calculatedPlan, timeUTC, errorLogging, gt1);
                        dataRecord.GT2DB = GetValue(savedPlan, timeUTC, errorLogging, gt1);
                    }
                }
            }
            else
            {
                if (units.Any(x => x.UnitType.id == 4))  //Steam Turbine
                {
                    Unit unit = units.First(x => x.UnitType.id == 4);
                    dataRecord.DTPlan = GetValue(calculatedPlan, timeUTC, errorLogging, unit);
                    dataRecord.DTDB = GetValue(savedPlan, timeUTC, errorLogging, unit);
                }
                if (units.Any(x => x.UnitType.id == 2))  //Gas Turbine 1
                {
                    // GT1 is the first type 2 unit whose name contains "GT" but no "2"; for
                    // example "GT1" qualifies and "GT2" does not. If no unit qualifies, the GT1
                    // fields are left unchanged.
                    Unit gt1 = units.FirstOrDefault(x => x.UnitType.id == 2 && x.Name.Contains("GT") && !x.Name.Contains("2"));
                    if (gt1 != null)
                    {
                        dataRecord.GT1Plan = GetValue(calculatedPlan, timeUTC, errorLogging, gt1);
                        dataRecord.GT1DB = GetValue(savedPlan, timeUTC, errorLogging, gt1);
                    }
                    // A second type 2 unit goes to GT2, chosen as one whose PowerunitID differs
                    // from GT1's.
                    if (units.Count(x => x.UnitType.id == 2) > 1)
                    {
                        Unit gt2 = units.FirstOrDefault(x => x.PowerunitID != gt1?.PowerunitID && x.UnitType.id == 2);  //Gas Turbine 2
                        dataRecord.GT2Plan = GetValue(calculatedPlan, timeUTC, errorLogging, gt2);
                        dataRecord.GT2DB = GetValue(savedPlan, timeUTC, errorLogging, gt2);
                    }
                }
                if (units.Any(x => x.UnitType.id == 7))
                {
                    Unit unit = units.First(x => x.UnitType.id == 7);
                    dataRecord.EKPlan = GetValue(calculatedPlan, timeUTC, errorLogging, unit);
                    dataRecord.EKDB = GetValue(savedPlan, timeUTC, errorLogging, unit);
                }
            }

            return dataRecord;
        }
        private double GetValue(PBASServer.EffectPlan Power5MinPlan, DateTime timeUtc, Dictionary<DateTime, string> errors, Unit unit)
        {
            if (Power5MinPlan.UnitEffects.Values.Count > 0)
            {
                // Two or more effects at the same timestamp count as a duplicate. An entry is
                // added only when errors already holds entries but not this timestamp, so one unit
                // name is kept per timestamp.
                if (Power5MinPlan.UnitEffects.Keys.Contains(unit.PowerunitID) && Power5MinPlan.UnitEffects[unit.PowerunitID].Count(x => x.TimeUTC == timeUtc) > 1)
                {
                    if (errors.Keys.Count > 0 && !errors.Keys.Contains(timeUtc))
                        errors.Add(timeUtc, unit.Name);
                }
                PBASServer.Effect[] Power5MinDataHelper = Power5MinPlan.UnitEffects.Keys.Contains(unit.PowerunitID) ?
                            Power5MinPlan.UnitEffects[unit.PowerunitID] : null;
                if (Power5MinDataHelper == null)
                    return 0;

                // Sums every effect at the exact timestamp, so duplicates add up: entries of 10
                // and 15 MW return 25. No matching effect returns 0.
                return Power5MinDataHelper.Where(x => x.TimeUTC == timeUtc).Sum(x => x.MW);
            }
            return 0;
        }
    }
}
