/*
 * Groups the factor points for one class and distributor, holding both the numeric distributor id
 * and its name; all setters are private.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class LLFDataV1
    {
        [DataMember(Order = 1)]
        public int ClassID { get; private set; }
        [DataMember(Order = 2)]
        public int DistributorID { get; private set; }
        [DataMember(Order = 3)]
        public string Distributor { get; private set; }
        [DataMember(Order = 4)]
        public List<LLFDataPointV1> Data{ get; private set; }
        
        public LLFDataV1()
        {
        }

        public LLFDataV1(int classId, int distributorId, string distributor, List<LLFDataPointV1> data)
        {
            ClassID = classId;
            DistributorID = distributorId;
            Distributor = distributor;
            // Stores the given list itself, so later changes to that list show through Data.
            Data = data;
        }
    }
}
