/*
 * A wider asset summary that repeats the AssetSummary members at orders 1 to 8 and adds
 * communication, owner, administrator, online-date and remote identifiers, moving WebName to order
 * 14. The country member here is named ECountry rather than Country, so its serialized name
 * differs from the one in AssetSummary.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {
    
    [DataContract]
    public class AssetSummaryFull {

        [DataMember(Order = 1)]
        public string Name { get; set; }
        [DataMember(Order = 2)]
        public Guid Id { get; set; }
        [DataMember(Order = 3)]
        public ECountry ECountry { get; set; }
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
        [DataMember(Order = 9)]
        public string CommunicationId { get; set; }
        [DataMember(Order = 10)]
        public string Owner { get; set; }
        [DataMember(Order = 11)]
        public string Administrator { get; set; }
        /// <summary>
        /// OnlineDateId is held as a string, not as a date value.
        /// </summary>
        [DataMember(Order = 12)]
        public string OnlineDateId { get; set; }
        [DataMember(Order = 13)]
        public string RemoteId { get; set; }
        [DataMember(Order = 14)]
        public string WebName { get; set; }
    }

}
