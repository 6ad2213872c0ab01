/*
 * Unit subtype for a CHP unit, adding warm-up, ramp-up, ramp-down and cool-down times, total and
 * power efficiency factors, a base load, four primary up and down MW values for single and double
 * cases, a derate-on-primary flag, a plan category and identifiers such as PbnMask and a CHP
 * business unit id. Every member is a plain settable property with no validation, so ranges and
 * units are left to callers. Base Unit members serialize before these.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class ChpPowerUnit : Unit
    {
        [DataMember(Order = 1)]
        public int WarmUpTime { get; set; }
        [DataMember(Order = 2)]
        public int RampUpTime { get; set; }
        [DataMember(Order = 3)]
        public int RampDownTime { get; set; }
        [DataMember(Order = 4)]
        public int CoolDownTime { get; set; }
        [DataMember(Order = 5)]
        public bool IsAnalog { get; set; }
        [DataMember(Order = 6)]
        public decimal TotalEfficiencyFactor { get; set; }
        [DataMember(Order = 7)]
        public decimal PowerEfficiencyFactor { get; set; }
        [DataMember(Order = 8)]
        public string PbnMask { get; set; }
        [DataMember(Order = 9)]
        public decimal BaseLoadMwh { get; set; }
        [DataMember(Order = 10)]
        public double PrimaryUpSingleMw { get; set; }
        [DataMember(Order = 11)]
        public double PrimaryDownSingleMw { get; set; }
        [DataMember(Order = 12)]
        public double PrimaryUpDoubleMw { get; set; }
        [DataMember(Order = 13)]
        public double PrimaryDownDoubleMw { get; set; }
        [DataMember(Order = 14)]
        public bool DerateOnPrimary { get; set; }
        [DataMember(Order = 15)]
        public string ChpBusinessUnitId { get; set; }
        [DataMember(Order = 16)]
        public PlanCategory PlanCategory { get; set; }
    }
}
