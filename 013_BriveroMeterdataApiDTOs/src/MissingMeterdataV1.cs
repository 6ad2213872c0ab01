/*
 * Records that data for one day was reported missing for a meterpoint, with its production group,
 * its data id and when the report was made. Every member is publicly settable and part of the
 * contract.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class MissingMeterdataV1
    {
        [DataMember(Order = 1)]
        public DateTime Day { get; set; }
        [DataMember(Order = 2)]
        public string ProductionGroup { get; set; }
        [DataMember(Order = 3)]
        public string DataId { get; set; }
        [DataMember(Order = 4)]
        public Guid MeterpointId { get; set; }
        [DataMember(Order = 5)]
        public DateTime ReportedMissingAt { get; set; }

        /// <summary>
        /// Leaves both dates at DateTime.MinValue and the strings null.
        /// </summary>
        public MissingMeterdataV1()
        { }

        public MissingMeterdataV1(DateTime day, string productionGroup, string dataId, Guid meterpointId, DateTime reportedMissingAt)
        {
            Day = day;
            ProductionGroup = productionGroup;
            DataId = dataId;
            MeterpointId = meterpointId;
            ReportedMissingAt = reportedMissingAt;
        }

    }
}
