/*
 * Carries a day-ahead plan in two parts: a map from each Block of the frra and buffer plan to a
 * decimal value, and a list of spot Blocks.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model
{
    public class FrraDayAheadPlan
    {
        private Dictionary<Block, decimal> _frraAndBufferPlan;
        private List<Block> _spotPlan;

        public Dictionary<Block, decimal> FrraAndBufferPlan
        {
            get { return _frraAndBufferPlan; }
            set { _frraAndBufferPlan = value; }
        }

        public List<Block> SpotPlan
        {
            get { return _spotPlan; }
            set { _spotPlan = value; }
        }

        public FrraDayAheadPlan(Dictionary<Block, decimal> frraAndBufferPlan, List<Block> spotPlan)
        {
            _frraAndBufferPlan = frraAndBufferPlan;
            _spotPlan = spotPlan;
        }

        /// <summary>
        /// Starts both parts empty rather than null; the other constructor stores the collections
        /// exactly as passed, nulls included.
        /// </summary>
        public FrraDayAheadPlan()
        {
            _frraAndBufferPlan = new Dictionary<Block, decimal>();
            _spotPlan = new List<Block>();
        }
    }
}
