/*
 * Builds a lookup from operating-mode name to a display label. Only modes whose PowerUnitID is 768
 * are included, and each label shows the power and total efficiency factors scaled by 100 as
 * percentages.
 */
using Brivero.Planner.PBASServer;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Services.MasterdataServices
{
    public class UnitEditorService
    {
        public Dictionary<string, string> GetOperationMode(List<OperatingMode> pOperatingMode)
        {
            IEnumerable<OperatingMode> settingsList = pOperatingMode.Where(x => x.PowerUnitID == 768);

            var operationMode = new Dictionary<string, string>();

            foreach (var item in settingsList)
            {
                var pwrFac = item.PowerEfficiencyFactor * 100;
                var totFac = item.TotalEfficiencyFactor * 100;
                // Dictionary.Add throws on a repeated Name, so two selected modes sharing a name
                // make the call fail. For example, factors 0.5 and 0.75 give the label "Name (V.G.
                // El 50% V.G. Total: 75%)".
                operationMode.Add(item.Name, item.Name + " (V.G. El " + pwrFac + "%" + " V.G. Total: " + totFac + "%" + ")");
            }
            return operationMode;
        }
    }
}
