/*
 * Data point for a front contract, holding a prognosis time, a UTC date, a text value, a
 * description and a contract type.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataPointFrontContract
    {
        [DataMember(Order = 1)]
        public DateTime PrognosisTime { get; set; }

        [DataMember(Order = 2)]
        public DateTime DateUTC { get; set; }

        /// <summary>
        /// Held as a string, unlike the double Value of the other point types, so no numeric
        /// parsing happens here.
        /// </summary>
        [DataMember(Order = 3)]
        public string Value { get; set; }

        [DataMember(Order = 4)]
        public string Description { get; set; }

        [DataMember(Order = 5)]
        public string ContractType { get; set; }


        /// <summary>
        /// The date argument goes into DateUTC without any conversion.
        /// </summary>
        public MarketDataPointFrontContract(DateTime prognosisTime, DateTime date, string value, string description, string contractType)
        {
            PrognosisTime = prognosisTime;
            DateUTC = date; // notice that the publish date is in UTC
            Value = value;
            Description = description;
            ContractType = contractType;
        }

        public MarketDataPointFrontContract()
        {

        }
    }
}
