/*
 * Contract data without any identity or status fields. It holds type, name, currency id, balancing
 * areas, signing and term dates, origin, production type, capacities, a non-terminable flag, and
 * the products and meter points that go with it. Compared with ContractV3, it has no contract id,
 * status, guarantee, settlement details or attachments, and it uses ProductForPostV3 and
 * MeterPointForPostV3 in place of the read types. The class has no DataContract or DataMember
 * attributes, so no member order is fixed for it.
 */
using System;
using System.Collections.Generic;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    public class ContractForPostV3
    {
        public EContractTypeV3 Type { get; set; }
        public string ContractName { get; set; }
        public int CurrencyId { get; set; }
        public ICollection<EBalancingAreaV3> BalancingAreas { get; set; }
        public DateTime SignedOn { get; set; }
        /// <summary>
        /// Start and End are non-nullable and unchecked, so an End before Start is accepted.
        /// SignedOn is required here, while ContractV3 makes it nullable.
        /// </summary>
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public EContractOriginV3 ContractOrigin { get; set; }
        public EProductionTypeV3 ProductionType { get; set; }
        public double ProductionCapacity { get; set; }
        public double ConsumptionCapacity { get; set; }
        public double CapacityFactor { get; set; }
        public EBooleanV3 NonTerminable { get; set; }
        public ICollection<ProductForPostV3> Products { get; set; }
        public ICollection<MeterPointForPostV3> Meterpoints { get; set; }
        

        /// <summary>
        /// The meterPoints argument is stored in Meterpoints by reference. Unlike in ContractV3, no
        /// copy is made and null stays null.
        /// </summary>
        public ContractForPostV3(
            EContractTypeV3 type,
            string contractName,
            int currencyId,
            ICollection<EBalancingAreaV3> balancingAreas,
            DateTime signedOn,
            DateTime start,
            DateTime end,
            EContractOriginV3 contractOrigin,
            EProductionTypeV3 productionType,
            double productionCapacity,
            double consumptionCapacity,
            double capacityFactor,
            EBooleanV3 nonTerminable,
            ICollection<ProductForPostV3> products, 
            ICollection<MeterPointForPostV3> meterPoints)
        {
            Type = type;
            ContractName = contractName;
            CurrencyId = currencyId;
            BalancingAreas = balancingAreas;
            SignedOn = signedOn;
            Start = start;
            End = end;
            ContractOrigin = contractOrigin;
            ProductionType = productionType;
            ProductionCapacity = productionCapacity;
            ConsumptionCapacity = consumptionCapacity;
            CapacityFactor = capacityFactor;
            NonTerminable = nonTerminable;
            Products = products;
            Meterpoints = meterPoints;
        }
        public ContractForPostV3() { }
    }
}
