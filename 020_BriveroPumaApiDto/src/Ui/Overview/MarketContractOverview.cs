/*
 * One overview row per meter point: site and meter point names and ids, balance area id and
 * balancing responsibility, with all of the meter point's market contracts as an array.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui.Overview
{
    public class MarketContractOverview
    {
        public Guid BalanceArea { get; set; }
        public string SiteName { get; set; }
        public string MeterPointReferenceId { get; set; }
        public string MeterPointName { get; set; }
        public string MeterPointDataId { get; set; }
        public BalancingResponsibilityType BalancingResponsibilityType { get; set; }

        public MarketContract[] MarketContracts { get; set; }
    }
}
