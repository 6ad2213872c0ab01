using System;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Lets the user pick one operation point of the given units, each shown with its operating
    /// modes. SelectedOperationPoint is the picked point after OK.
    /// </summary>
    public class OperationModes : RadioGroupDialog
    {
        public OperationModes(Guid[] unitIds)
            : base(Resources.RGDialogSelectOperatingMode_Caption, Resources.RGDialogSelectOperatingMode_Label,
                new MasterdataService(null).GetOperationPoints(unitIds).Cast<object>().ToList(), null, Describe)
        {
        }

        /// <summary>
        /// The picked operation point; null until the user confirms one.
        /// </summary>
        public OperationPoint SelectedOperationPoint => (OperationPoint)SelectedObj;

        private static string Describe(object item)
        {
            var point = (OperationPoint)item;
            var modes = (point.OperationModes ?? Enumerable.Empty<OperationMode>()).Select(m => m.Name + " (" + m.MW + " MW)");
            return point.Name + ": " + string.Join(", ", modes);
        }
    }
}
