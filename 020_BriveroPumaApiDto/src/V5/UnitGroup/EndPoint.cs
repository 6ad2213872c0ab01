using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5.UnitGroup
{

    /// <summary>
    /// One external interface connection of a unit group; apart from Action and Type, each value is
    /// a Timeline, so it can change over time.
    /// </summary>
    [DataContract]
    public class EndPoint
    {

        [DataMember(Order = 1)]
        public EndPointAction Action { get; set; }


        [DataMember(Order = 2)]
        public InterfaceType Type { get; set; }

        /// <summary>
        /// Id of the external interface
        /// </summary>
        [DataMember(Order = 3)]
        public Timeline<int> InterfaceId { get; set; }
        /// <summary>
        /// Data identifier on the external interface, kept per period.
        /// </summary>
        [DataMember(Order = 4)]
        public Timeline<string> DataId { get; set; }

        /// <summary>
        /// Is verified?
        /// </summary>
        [DataMember(Order = 5)]
        public Timeline<bool> IsVerified { get; set; }

        /// <summary>
        /// Ratio for CT current and voltage transformer 
        /// </summary>
        [DataMember(Order = 6)]
        public Timeline<decimal> Scale { get; set; }

    }

}
