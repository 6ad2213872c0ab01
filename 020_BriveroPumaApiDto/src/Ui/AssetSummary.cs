/*
 * Flat summary of one asset: its Guid plus reference, data, online-data and remote ids as text,
 * its level and type, display, group and web names, balance area, country, administrator and
 * owner.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class AssetSummary
    {
        public Guid Id { get; set; }
        public string ReferenceId { get; set; }
        public string DataId { get; set; }
        public AssetLevel Level { get; set; }
        public AssetType Type { get; set; }
        public string DisplayName { get; set; }
        public string PrimaryGroupName { get; set; }
        public string WebName { get; set; }
        public string BalanceArea { get; set; }
        public Country Country { get; set; }
        public string Administrator { get; set; }
        public string Owner { get; set; }
        public string OnlineDataId { get; set; }
        public string RemoteId { get; set; }
    }
}
