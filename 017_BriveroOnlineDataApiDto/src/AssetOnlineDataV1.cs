/*
 * Five serializable containers, each pairing one asset id with a sequence of AggregatedDataPointV1
 * intervals. Balance area, country, price area and production group use int ids, while meter point
 * uses a Guid. Every class serializes its id at order 1 and its points at order 2, and none of
 * them carries a measurement type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    [DataContract]
    public class BalanceAreaOnlineDataV1
    {
        [DataMember(Order = 1)]
        public int BalanceAreaId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>
        /// Stores the sequence it is given and does not copy or enumerate it, so a deferred query
        /// passed in is evaluated each time DataPoints is enumerated, for example during
        /// serialization.
        /// </summary>
        public BalanceAreaOnlineDataV1(int balanceAreaId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            BalanceAreaId = balanceAreaId;
            DataPoints = dataPoints;
        }

        /// <summary>
        /// Leaves BalanceAreaId at 0 and DataPoints null, so code reading an instance built this
        /// way has to handle a missing point list.
        /// </summary>
        public BalanceAreaOnlineDataV1()
        {
        }
    }

    [DataContract]
    public class CountryOnlineDataV1
    {
        [DataMember(Order = 1)]
        public int CountryId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>
        /// The argument order matches the member order, with the id first and the points second,
        /// the same as every other constructor in this file.
        /// </summary>
        public CountryOnlineDataV1(int countryId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            CountryId = countryId;
            DataPoints = dataPoints;
        }

        public CountryOnlineDataV1()
        {
        }
    }

    [DataContract]
    public class PriceAreaOnlineDataV1
    {
        [DataMember(Order = 1)]
        public int PriceAreaId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        public PriceAreaOnlineDataV1(int priceAreaId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            PriceAreaId = priceAreaId;
            DataPoints = dataPoints;
        }

        public PriceAreaOnlineDataV1()
        {
        }
    }

    [DataContract]
    public class MeterpointOnlineDataV1
    {
        /// <summary>
        /// This is the only Guid-keyed class in this file; an instance built without arguments
        /// holds Guid.Empty here.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid MeterpointId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        public MeterpointOnlineDataV1(Guid meterpointId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            MeterpointId = meterpointId;
            DataPoints = dataPoints;
        }

        public MeterpointOnlineDataV1()
        {
        }
    }

    [DataContract]
    public class ProductionGroupOnlineDataV1
    {
        [DataMember(Order = 1)]
        public int ProductionGroupId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1>  DataPoints { get; set; }

        public ProductionGroupOnlineDataV1(int productionGroupId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            ProductionGroupId = productionGroupId;
            DataPoints = dataPoints;
        }

        /// <summary>
        /// Leaves ProductionGroupId at 0 and DataPoints null.
        /// </summary>
        public ProductionGroupOnlineDataV1()
        {
        }
    }
}
