/*
 * Carries one market contract tied to a meter point: market, currency, up and down prices, an
 * optional date range, a required UTC time range and a special-regulation flag. The full
 * constructor copies all eleven values as given, with no checks; the empty one leaves every
 * property at its default.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class MarketContract
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public Guid MeterPointId { get; set; }

        [DataMember(Order = 3)]
        public Market Market { get; set; }

        [DataMember(Order = 4)]
        public Currency Currency { get; set; }

        [DataMember(Order = 5)]
        public decimal UpPrice { get; set; }

        [DataMember(Order = 6)]
        public decimal DownPrice { get; set; }

        /// <summary>
        /// Nullable, unlike BeginTimeUTC and EndTimeUTC below; the constructor stores each pair
        /// independently of the other.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime? BeginDate { get; set; }

        [DataMember(Order = 8)]
        public DateTime? EndDate { get; set; }

        [DataMember(Order = 9)]
        public DateTime BeginTimeUTC { get; set; }

        [DataMember(Order = 10)]
        public DateTime EndTimeUTC { get; set; }

        [DataMember(Order = 11)]
        public bool IsSpecialRegulation { get; set; }

        /// <summary>
        /// Arguments map one-to-one onto the properties in declaration order; beginTimeUtc and
        /// endTimeUtc feed BeginTimeUTC and EndTimeUTC.
        /// </summary>
        public MarketContract(Guid id, Guid meterPointId, Market market, Currency currency, decimal upPrice, decimal downPrice, DateTime? beginDate, DateTime? endDate, DateTime beginTimeUtc, DateTime endTimeUtc, bool isSpecialRegulation)
        {
            this.Id = id;
            this.MeterPointId = meterPointId;
            this.Market = market;
            this.Currency = currency;
            this.UpPrice = upPrice;
            this.DownPrice = downPrice;
            this.BeginDate = beginDate;
            this.EndDate = endDate;
            this.BeginTimeUTC = beginTimeUtc;
            this.EndTimeUTC = endTimeUtc;
            this.IsSpecialRegulation = isSpecialRegulation;
        }

        public MarketContract()
        {
        }
    }
}
