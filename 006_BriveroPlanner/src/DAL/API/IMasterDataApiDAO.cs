/*
 * Declares master data access through the API, plus an online data read. Sites come by balance
 * area, by id list or as summaries, while unit data, contracts, gas info, optimize settings,
 * operation points and bid patterns come by Guid. Maintenance periods are read for one site but
 * posted for a unit list with a UTC window. PostUnit returns a bool, while PostSite returns
 * nothing.
 */
using System;
using System.Collections.Generic;
using CRMApi.Dto.V3;
using Brivero.Chp.CHPEnums;
using Brivero.OnlineDataApi.Dto.V3;
using Brimetra.MasterDataApi.DTOs.V1;
using Brimetra.MasterDataApi.DTOs.V2;

namespace Brivero.Planner.DAL.API
{
    /// <summary>
    /// Passed next to the Guid list in GetAssetOnlineData; the member chosen names the kind of
    /// asset those ids refer to.
    /// </summary>
    public enum AssetType
    {
        Units,
        Sites
    }
    public interface IMasterDataApiDao
    {
        List<SiteV1> GetSitesByBalanceAreaFromApi(BalanceArea[] balanceAreas);
        List<string> PostMaintenancePeriods(List<MaintenancePeriodV1> maintenancePeriods, List<Guid> unitIds, DateTime startUtc, DateTime endUtc);
        List<MaintenancePeriodV1> GetMaintenancePeriods(Guid siteId, DateTime startUtc, DateTime endUtc);
        List<ContractV3> GetUnitContracts(Guid unitId);
        GasInfoV1 GetSiteGasInfo(Guid siteId);
        UnitV1 GetUnitWithUnitData(Guid unitId);
        UnitOptimizeSettingsV1 GetUnitOptimizeSettings(Guid unitId);
        SiteOptimizeSettingsV1 GetSiteOptimizeSettings(Guid siteId);
        List<SiteV1> GetSitesByIds(List<Guid> siteIds);
        bool PostUnit(UnitV1 unitData);
        void PostSite(List<SiteV1> sites);
        List<SiteSummaryV1> GetSiteSummaries();
        List<OperationPointV2> GetOperationPoints(Guid[] unitsIds);
        /// <summary>
        /// Both filters default to their None member; the unit form below differs only in taking a
        /// unit id.
        /// </summary>
        List<UnitBidPatternsV2> GetBidPatternsForSite(Guid siteId, BidType bidType = BidType.None, MarketDirection marketDirection = MarketDirection.None);
        List<UnitBidPatternsV2> GetBidPatternsForUnit(Guid unitId, BidType bidType = BidType.None, MarketDirection marketDirection = MarketDirection.None);
    }

    public interface IOnlineDataDao
    {
        IEnumerable<OnlineDataTimeSeries> GetAssetOnlineData(AssetType assetType, IEnumerable<Guid> assetIds, DateTime fromUtc, DateTime toUtc,
            IEnumerable<MeasurementType> measurementTypes);
    }
}
