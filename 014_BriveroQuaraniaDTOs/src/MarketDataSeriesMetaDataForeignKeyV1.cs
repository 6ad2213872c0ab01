/*
 * Id and text value pair used in MarketDataSeriesMetaDataV1 for the group, type, unit, time unit,
 * product, currency, origin source and time-unit-type references.
 */
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesMetaDataForeignKeyV1
    {
        [DataMember(Order = 1)]
        public long Id { get; set; }
        [DataMember(Order = 2)]
        public string Value { get; set; }

        public MarketDataSeriesMetaDataForeignKeyV1(long id, string value)
        {
            Id = id;
            Value = value;
        }

        public MarketDataSeriesMetaDataForeignKeyV1()
        {
        }
    }
}
