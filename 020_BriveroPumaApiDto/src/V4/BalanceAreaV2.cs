/*
 * A data contract for a balance area keyed by a source-system string, with a name and a commodity.
 * The parameterless constructor serves deserializers, and the other one sets all three members.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class BalanceAreaV2 {

        public BalanceAreaV2() {
        }

        public BalanceAreaV2(
            string systemSourceId,
            string name,
            Commodity commodity
        ) {
            this.SystemSourceId = systemSourceId;
            this.Name = name;
            this.Commodity = commodity;
        }

        /// <summary>
        /// SourceSystemId from the PriceArea table.
        /// </summary>
        [DataMember(Order = 0)]
        public string SystemSourceId { get; set; }

        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public Commodity Commodity { get; set; }

    }

}
