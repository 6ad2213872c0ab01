/*
 * Area record with its own id and name plus the id, name and code of its country. It is used for
 * the source and destination areas of MarketDataSeriesMetaDataV1.
 */
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesMeterDataAreaV1
    {
        [DataMember(Order = 1)]
        public long Id { get; set; }
        [DataMember(Order = 2)]
        public string Area { get; set; }
        [DataMember(Order = 3)]
        public long CountryId { get; set; }
        [DataMember(Order = 4)]
        public string Country { get; set; }
        [DataMember(Order = 5)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Stores each argument as passed; the two long ids and the three strings are not checked
        /// against each other.
        /// </summary>
        public MarketDataSeriesMeterDataAreaV1(long id, string area, long countryId, string country, string countryCode)
        {
            Id = id;
            Area = area;
            CountryId = countryId;
            Country = country;
            CountryCode = countryCode;
        }

        public MarketDataSeriesMeterDataAreaV1()
        {

        }
    }
}
