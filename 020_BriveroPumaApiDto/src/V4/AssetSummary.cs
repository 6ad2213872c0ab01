/*
 * A serializable summary of one asset: its name, id, country, balance area, type, level, primary
 * group, reference id and web name. The DataMember Order values 1 to 9 fix the order of members in
 * serialized output.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class AssetSummary {

        [DataMember(Order = 1)]
        public string Name { get; set; }
        [DataMember(Order = 2)]
        public Guid Id { get; set; }
        [DataMember(Order = 3)]
        public ECountry Country { get; set; }
        [DataMember(Order = 4)]
        public string BalanceArea { get; set; }
        [DataMember(Order = 5)]
        public AssetType AssetType { get; set; }
        [DataMember(Order = 6)]
        public AssetLevel AssetLevel { get; set; }
        [DataMember(Order = 7)]
        public string PrimaryGroupName { get; set; }
        [DataMember(Order = 8)]
        public string ReferenceId { get; set; }
        /// <summary>
        /// WebName comes last at Order 9, so a new member needs a higher order to keep the existing
        /// order stable.
        /// </summary>
        [DataMember(Order = 9)]
        public string WebName { get; set; }
    }

}
