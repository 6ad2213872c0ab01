/*
 * Summarizes a site by name, id, balance area and display currency, without custom data.
 */
using System;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V2
{
    public class SiteSummaryV2
    {
        public string Name { get; set; }

        public Guid Id { get; set; }

        public BalanceArea BalanceArea { get; set; }

        public Currency DisplayCurrency { get; set; }
    }
}
