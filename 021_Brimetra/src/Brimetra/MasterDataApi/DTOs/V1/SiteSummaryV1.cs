/*
 * Summarizes a site by display name, id, balance area, display currency and free-form string
 * custom data; SiteSummaryV2 drops the custom data.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V1
{
    public sealed class SiteSummaryV1
    {
        public string DisplayName { get; set; }

        public Guid Id { get; set; }

        public BalanceArea BalanceArea { get; set; }

        public Currency DisplayCurrency { get; set; }

        public Dictionary<string, string> Customdata { get; set; }
    }
}
