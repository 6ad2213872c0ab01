namespace Brivero.Planner.PBASServer {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Possible types of bids
    /// </summary>
    [DataContractAttribute(Name="BidType", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll.Model.AvailableBid")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum BidType : int {
        
        [EnumMemberAttribute()]
        All = 0,
        
        [EnumMemberAttribute()]
        Up_Production = 2,
        
        [EnumMemberAttribute()]
        Down_Production = 3,
        
        [EnumMemberAttribute()]
        Up_Consumption = 4,
        
        [EnumMemberAttribute()]
        Down_Consumption = 5,
        
        ProducingPriceAdjust = Up_Production,
        
        ConsumingPriceAdjust = Up_Consumption,
    }
    
    /// <summary>
    /// Contains possible alerts.
    /// </summary>
    [DataContractAttribute(Name="FlexStatus", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FlexStatus : int {
        
        [EnumMemberAttribute()]
        Ikke_Disponibel = 1,
        
        [EnumMemberAttribute()]
        Disponibel = 2,
    }
}
