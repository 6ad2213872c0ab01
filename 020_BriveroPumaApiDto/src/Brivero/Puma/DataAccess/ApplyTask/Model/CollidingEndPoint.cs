/*
 * Groups a unit group, end point and unit identifier into one record; the only constructor takes
 * all three, though each property can be reassigned later.
 */
namespace Brivero.Puma.DataAccess.ApplyTask.Model
{
    using System;
    
    public class CollidingEndPoint
    {
        public CollidingEndPoint(Guid unitGroupId, Guid endPointId, Guid unitId)
        {
            this.UnitGroupId = unitGroupId;
            this.EndPointId = endPointId;
            this.UnitId = unitId;
        }

        public Guid UnitGroupId { get; set; }

        public Guid EndPointId { get; set; }

        public Guid UnitId { get; set; }
    }
}
