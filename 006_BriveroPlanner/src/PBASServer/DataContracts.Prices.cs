using System;
using System.Runtime.Serialization;

// Data contracts of the PBAS service for exchange rates, prices, marginal costs and taxes.
namespace Brivero.Planner.PBASServer
{
    /// <summary>The DKK to EUR rate of one day.</summary>
    [DataContract(Name = "ExchangeRate", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class ExchangeRate : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public double value { get; set; }
    }

    /// <summary>The rate of one currency against DKK on one day; Currency is the enum member name.</summary>
    [DataContract(Name = "ExchangeRateDTO", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class ExchangeRateDTO : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Currency { get; set; }
        [DataMember] public decimal Value { get; set; }
        [DataMember] public DateTime DayUTC { get; set; }
    }

    /// <summary>
    /// One spot price of the QUARANIA source. PriceType 0 is the settled price, 1 the forecast
    /// and 9 the premium price.
    /// </summary>
    [DataContract(Name = "PriceDTO", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class PriceDTO : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int GeoId { get; set; }
        [DataMember] public int? PriceArea { get; set; }
        [DataMember] public DateTime TimeUTC { get; set; }
        [DataMember] public int PriceType { get; set; }
        [DataMember] public double? Price { get; set; }
        [DataMember] public DateTime? SamplingUTC { get; set; }
    }

    /// <summary>The gas spot price of one market (DONG, NCG, NPG, TTF) for one gas day.</summary>
    [DataContract(Name = "GasSpotPrice", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class GasSpotPrice : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string gasMarket { get; set; }
        [DataMember] public PBASTypes.SmartDate day { get; set; }
        [DataMember] public double dkk { get; set; }
        [DataMember] public double exchangeRate { get; set; }
    }

    /// <summary>The marginal price in DKK stored for a unit on a day.</summary>
    [DataContract(Name = "MarginalCost", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class MarginalCost : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerUnitdID { get; set; }
        [DataMember] public double Dkk { get; set; }

        // Named by the service's known types; no caller uses a member of it.
        [DataContract(Name = "MarginalCost.MarginalTypeEnum", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
        public enum MarginalTypeEnum : int
        {
        }
    }

    /// <summary>
    /// A tax value of a plant (PowerunitId null) or of one of its units. TypeId is a TaxTypes
    /// value; PowerPlantId is null for the general default.
    /// </summary>
    [DataContract(Name = "Tax", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class Tax : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int? PowerPlantId { get; set; }
        [DataMember] public int? PowerunitId { get; set; }
        [DataMember] public int TypeId { get; set; }
        [DataMember] public decimal Value { get; set; }
    }

    /// <summary>The marginal price ALVAVEL sends for a unit and local hour.</summary>
    [DataContract(Name = "T_ALVAVEL_MarginalPrice", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_ALVAVEL_MarginalPrice : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerUnitID { get; set; }
        [DataMember] public DateTime HourLocal { get; set; }
        [DataMember] public double MarginalPrice { get; set; }
        [DataMember] public DateTime RevisionDateLocal { get; set; }
    }

    // The contracts below are named by the service, but the planner reads none of their members.

    [DataContract(Name = "PriceWrap", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class PriceWrap : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "ProfitSummary", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class ProfitSummary : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "ProfitSummaryElement", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class ProfitSummaryElement : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
