using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// MarketContract
    /// </summary>
    [DataContract]
    public class MarketContract
    {
        /// <summary>
        /// Unique identifier of the contract (eg. PTU201302EURALKSF or CTU201302EURALKSF)
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Meter point owner of the contract
        /// </summary>
        [DataMember(Order = 2)]
        public Guid MeterPointId { get; set; }

        /// <summary>
        /// Market type - Imbalance (For settlement) or Intraday
        /// </summary>
        [DataMember(Order = 3)]
        public Market Market { get; set; }

        /// <summary>
        /// Currency of the contract (eg. EUR)
        /// </summary>
        [DataMember(Order = 4)]
        public Currency Currency { get; set; }

        /// <summary>
        /// Up regulating price
        /// </summary>
        [DataMember(Order = 5)]
        public decimal UpPrice { get; set; }

        /// <summary>
        /// Down regulating price
        /// </summary>
        [DataMember(Order = 6)]
        public decimal DownPrice { get; set; }

        /// <summary>
        /// Date from which the contract starts applying
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Date from which the contract stops applying (null = valid until)
        /// </summary>
        [DataMember(Order = 8)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Hour from which the price timeseries starts
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime BeginTimeUTC { get; set; }

        /// <summary>
        /// Hour from which the price timeseries ends
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime EndTimeUTC { get; set; }

        /// <summary>
        /// MarketContract
        /// </summary>
        /// <param name="id"></param>
        /// <param name="meterPointId"></param>
        /// <param name="market"></param>
        /// <param name="currency"></param>
        /// <param name="upPrice"></param>
        /// <param name="downPrice"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="beginTimeUtc"></param>
        /// <param name="endTimeUtc"></param>
        public MarketContract(Guid id, Guid meterPointId, Market market, Currency currency, decimal upPrice, decimal downPrice, DateTime? beginDate, DateTime? endDate, DateTime beginTimeUtc, DateTime endTimeUtc)
        {
            // All values are stored as given. Nothing checks that BeginDate comes before EndDate,
            // or that BeginTimeUtc comes before EndTimeUtc.
            Id = id;
            MeterPointId = meterPointId;
            Market = market;
            Currency = currency;
            // UpPrice and DownPrice are decimal, so prices keep exact decimal fractions. For
            // example, 12.345 round-trips unchanged.
            UpPrice = upPrice;
            DownPrice = downPrice;
            // Null dates are allowed. A null EndDate means the contract has no end.
            BeginDate = beginDate;
            EndDate = endDate;
            // The UTC times keep the Kind the caller supplied. They are not converted here.
            BeginTimeUTC = beginTimeUtc;
            EndTimeUTC = endTimeUtc;
        }

        /// <summary>
        /// MarketContract
        /// </summary>
        public MarketContract()
        {

        }
    }
}
