/*
 * Site subtype for a CHP power plant, adding production and consumption categories, a decimal tank
 * capacity, a nearest DMI point number, several boolean flags, a guard mobile number, a
 * consumption GSRN and ids linking it to a CHP business interface. Order values restart at 1
 * because they rank members only within this derived type; base Site members are serialized first.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class ChpPowerPlant : Site
    {
        [DataMember(Order = 1)]
        public ProductionCategory ProductionCategory { get; set; }

        [DataMember(Order = 2)]
        public ConsumptionCategory ConsumptionCategory { get; set; }

        [DataMember(Order = 3)]
        public decimal TotalTankCapacity { get; set; }

        [DataMember(Order = 4)]
        public int NearestDmiPoint { get; set; }

        [DataMember(Order = 5)]
        public bool IsInDrivingPlan { get; set; }

        [DataMember(Order = 6)]
        public bool IsGasCustomer { get; set; }

        [DataMember(Order = 7)]
        public bool PrimaryWithoutSpot { get; set; }

        [DataMember(Order = 8)]
        public bool FixedBalanceContract { get; set; }

        [DataMember(Order = 9)]
        public string GuardMobileNumber { get; set; }

        [DataMember(Order = 10)]
        public string GsrnConsumption { get; set; }
        
        [DataMember(Order = 11)]
        public int ChpBusinessInterfaceId { get; set; }

        [DataMember(Order = 12)]
        public string ChpBusinessSiteId { get; set; }
    }
}
