/*
 * A data contract for a balance area with an integer id, a name and a price area id.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class BalanceArea {

        [DataMember(Order = 1)]
        public int Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// Order 7 leaves a gap after 2; only the relative order affects serialization.
        /// </summary>
        [DataMember(Order = 7)]
        public int PriceAreaId { get; set; }
    }

}
