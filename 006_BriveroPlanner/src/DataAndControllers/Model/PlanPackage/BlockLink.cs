/*
 * Links a child plan block to a parent plan block by Guid, with an integer dependency type.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public class BlockLink
    {
        #region properties
        public Guid PB2Child { get; set; }
        public Guid PB2Parent { get; set; }
        public int DependencyType { get; set; }
        #endregion properties
    }
  
}
