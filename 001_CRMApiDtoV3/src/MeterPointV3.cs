/*
 * Describes a meter point as a data contract: its id and name, production and consumption
 * references with yearly volumes, net details, balancing area, certificate, address and a
 * collection of units. The constructor copies each argument into its property, and the
 * parameterless one leaves all of them at defaults. No value is checked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class MeterPointV3
    {
        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public string ProductionReferenceId { get; set; }

        [DataMember(Order = 3)]
        public string ProductionDataId { get; set; }

        /// <summary>
        /// Capacity and the yearly volumes are plain doubles, so a missing figure cannot be told
        /// apart from zero.
        /// </summary>
        [DataMember(Order = 4)]
        public double ProductionCapacity { get; set; }

        [DataMember(Order = 5)]
        public double YearlyProduction { get; set; }

        [DataMember(Order = 6)]
        public string ConsumptionReferenceId { get; set; }

        [DataMember(Order = 7)]
        public string ConsumptionDataId { get; set; }

        [DataMember(Order = 8)]
        public double YearlyConsumption { get; set; }

        /// <summary>
        /// The constructor stores the caller's collection reference as it is, so later changes to
        /// that collection show through this object. After the parameterless constructor it is
        /// null.
        /// </summary>
        [DataMember(Order = 9)]
        public ICollection<UnitV3> Units { get; set; }

        [DataMember(Order = 10)]
        public Guid Id { get; set; }

        [DataMember(Order = 11)]
        public string QuarterlyPortfolioElvizPortfolioId { get; set; }

        [DataMember(Order = 12)]
        public string NetId { get; set; }

        [DataMember(Order = 13)]
        public string NetArea { get; set; }

        [DataMember(Order = 14)]
        public string NetOperator { get; set; }

        [DataMember(Order = 15)]
        public EBalancingAreaV3 BalancingArea { get; set; }

        [DataMember(Order = 16)]
        public string Certificate { get; set; }

        [DataMember(Order = 17)]
        public AddressV3 Address { get; set; }

        /// <summary>
        /// Watch the parameter order: netOperator comes before netArea, the reverse of the property
        /// order. Positional callers who swap them would silently swap NetArea and NetOperator.
        /// </summary>
        public MeterPointV3(string name, string productionReferenceId, string productionDataId, double productionCapacity, double yearlyProduction, string consumptionReferenceId, string consumptionDataId, double yearlyConsumption, ICollection<UnitV3> units, Guid id, string quarterlyPortfolioElvizPortfolioId,
            string netId, string netOperator, string netArea, EBalancingAreaV3 balancingArea, string certificate, AddressV3 address)
        {
            Name = name;
            ProductionReferenceId = productionReferenceId;
            ProductionDataId = productionDataId;
            ProductionCapacity = productionCapacity;
            YearlyProduction = yearlyProduction;
            ConsumptionReferenceId = consumptionReferenceId;
            ConsumptionDataId = consumptionDataId;
            YearlyConsumption = yearlyConsumption;
            Units = units;
            Id = id;
            QuarterlyPortfolioElvizPortfolioId = quarterlyPortfolioElvizPortfolioId;
            NetId = netId;
            NetArea = netArea;
            NetOperator = netOperator;
            BalancingArea = balancingArea;
            Certificate = certificate;
            Address = address;
        }

        public MeterPointV3() { }
    }
}
