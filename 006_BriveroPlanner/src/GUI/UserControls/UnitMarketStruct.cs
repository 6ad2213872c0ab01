/*
 * Holds one Unit alongside a name, independent boolean flags and numeric settings, as a mutable
 * record with no behaviour.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.GUI.UserControls
{
    public class UnitMarketStruct
    {
        public Unit Unit { get; set; }
        public string Name { get; set; }
        public bool Spot { get; set; }
        public bool Blok { get; set; }
        public bool Avb { get; set; }
        public bool RegUp { get; set; }
        public bool RegDown { get; set; }
        public bool IntradayUp { get; set; }
        public bool IntradayDown { get; set; }
        public bool PriUp { get; set; }
        public bool PriDown { get; set; }
        /// <summary>
        /// Nothing here ties these enabled flags to PriUp, PriDown, Spot or Blok; each flag is set
        /// on its own.
        /// </summary>
        public bool PriEnabled { get; set; }
        public bool SpotBlokEnabled { get; set; }
        /// <summary>
        /// Numeric settings default to zero and are not range-checked.
        /// </summary>
        public int MaxStartsPerDay { get; set; }
        public int MinRuntimePerStart { get; set; }
        public int MinRestTimeAfterStop { get; set; }
        public int MarginalCostMargin { get; set; }
        public double StartCostMWh { get; set; }
    }
}
