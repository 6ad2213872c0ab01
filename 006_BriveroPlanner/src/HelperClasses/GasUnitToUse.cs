/*
 * Pairs an integer index with a unit name; the constructor sets both, and both stay writable.
 */
namespace Brivero.Planner.HelperClasses {
    public class GasUnitToUse {
        public GasUnitToUse (int pIndex, string pUnitName) {
            this.Index = pIndex;
            this.UnitName = pUnitName;
        }
        public int Index { get; set; }
        public string UnitName { get; set; }    
    }
}
