using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// Combines an area name with a production group id. The production group id comes last in
    /// member order, so it is written after the points.
    /// </summary>
    [DataContract]
    public class TotalDownScalingV1
    {
        /// <summary>Name of the area, eg. SE, BE, UK, etc.</summary>
        [DataMember(Order=1)]
        public string AreaName { get; set; }

        /// <summary>List of data points.</summary>
        [DataMember(Order=2)]
        public IEnumerable<TotalDownScalingDataPointV1> DataPoints { get; set; }

        /// <summary>Id of the production group.</summary>
        [DataMember(Order=3)]
        public int ProductionGroupId { get; set; }

        /// <summary>
        /// The production group id is the last argument and the last member. The data points are
        /// stored by reference, so a deferred sequence is evaluated on enumeration.
        /// </summary>
        public TotalDownScalingV1(string areaName, IEnumerable<TotalDownScalingDataPointV1> dataPoints, int productionGroupId)
        {
            AreaName = areaName;
            DataPoints = dataPoints;
            ProductionGroupId = productionGroupId;
        }

        /// <summary>
        /// Leaves the area name and the data points null and the production group id at zero.
        /// </summary>
        public TotalDownScalingV1()
        {
        }
    }
}
