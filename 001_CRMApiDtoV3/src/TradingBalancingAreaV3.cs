/*
 * Links one trading balancing area to the counterparty's balancing group id and EIC code and marks
 * it active or not, as a four-member data contract.
 */
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class TradingBalancingAreaV3
    {
        /// <summary>
        /// Typed as ETradingBalancingAreaV3, not EBalancingAreaV3, so values do not pass between
        /// the two without a cast.
        /// </summary>
        [DataMember(Order = 1)]
        public ETradingBalancingAreaV3 BalancingArea { get; set; }
        
        [DataMember(Order = 2)]
        public string CounterpartyBalancingGroupId { get; set; }

        [DataMember(Order = 3)]
        public string CounterpartyEICCode { get; set; }

        [DataMember(Order = 4)]
        public EBooleanV3 IsActive { get; set; }

        public TradingBalancingAreaV3(ETradingBalancingAreaV3 balancingArea, string counterpartyBalancingGroupId, string counterpartyEicCode, EBooleanV3 isActive)
        {
            BalancingArea = balancingArea;
            CounterpartyBalancingGroupId = counterpartyBalancingGroupId;
            CounterpartyEICCode = counterpartyEicCode;
            IsActive = isActive;
        }

        /// <summary>
        /// An instance built this way reads IsActive as False, EBooleanV3's zero, not NotSet.
        /// </summary>
        public TradingBalancingAreaV3()
        {
        }
    }
}
