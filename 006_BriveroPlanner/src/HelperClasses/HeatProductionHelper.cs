/*
 * Carries one timestamped heat amount in MWh and an integer alternative heat source ID.
 */
namespace Brivero.Planner.HelperClasses {
    using System;

    public class HeatProductionHelper {

        public DateTime Hour_UTC { get; set; }
        public double HeatMWh { get; set; }
        public int AlternativHeatSourceID { get; set; }

    }
}
