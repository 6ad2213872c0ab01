/*
 * Wraps a master-data DAO. Each public method forwards its arguments to one DAO call and passes
 * the result through a mapping class into the planner's own models. The save methods pass API DTOs
 * straight through. Sites fetched by balance area have three fixed ids removed. Operation-point
 * lookups are held in the process-wide default memory cache for thirty minutes per distinct list
 * of unit ids.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using Brivero.Planner.PBASServer;
using BidType = Brivero.Chp.CHPEnums.BidType;
using SiteLightV1 = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.SiteLightV1;
using Brimetra.MasterDataApi.DTOs.V1;
using Brimetra.MasterDataApi.DTOs.V2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;

namespace Brivero.Planner.DataAndControllers.Services.MasterdataServices
{
    public class MasterdataService
    {
        /// <summary>
        /// Source for every call. The constructor falls back to a new MasterDataApiDao when given
        /// null, so a substitute DAO can be injected.
        /// </summary>
        private readonly IMasterDataApiDao masterDataDao;
        private readonly List<Guid> testPlants;
        /// <summary>
        /// MemoryCache.Default is shared across the whole process rather than per instance, so
        /// cached entries outlive this service object and are seen by every MasterdataService.
        /// </summary>
        private readonly MemoryCache cache = MemoryCache.Default;

        public MasterdataService(IMasterDataApiDao _masterDataDao = null)
        {
            masterDataDao = _masterDataDao ?? new MasterDataApiDao();
            testPlants = new List<Guid>()
            {
                new Guid("f688ae93-5662-43e5-a5f9-c7cafe7b58b9"),
                new Guid("8e76e945-298a-4aa5-8d6f-f4902e8242d4"),
                new Guid("9106e9a4-5b20-4230-94c1-27918629b402")
            };
        }

        public List<Site> GetSitesByBalanceArea(BalanceArea[] balanceAreas)
        {
            var sites = new List<Site>();
            var result = masterDataDao.GetSitesByBalanceAreaFromApi(balanceAreas);

            // Drops any site whose Id equals one of the fixed testPlants ids before mapping. All
            // other sites pass through in their original order.
            result = result.Where(site => !testPlants.Contains(site.Id)).ToList();

            sites = SiteMapping.Map(result);

            return sites;
        }

        public List<OperationPoint> GetOperationPoints(Guid[] unitIds)
        {
            // The key is the ids joined with commas in the given order, so [a, b] gives "a,b". The
            // same ids in another order, such as [b, a], create a separate cache entry and a
            // separate DAO call.
            var key = string.Join(",", unitIds);

            if (!cache.Contains(key))
            {
                // Expiry is absolute: thirty minutes after the first load, by local time. Later
                // reads do not extend it, so the DAO is called again at most once per key per half
                // hour.
                cache.Add(key,
                    masterDataDao.GetOperationPoints(unitIds), 
                    new CacheItemPolicy { AbsoluteExpiration = DateTime.Now.AddMinutes(30) });
            }

            var result = cache.Get(key) as List<OperationPointV2>;

            // Cached OperationPointV2 items are mapped afresh on every call, so each caller gets
            // new model objects while the DAO is hit only on a miss.
            return result.Select(OperationPointMapping.Map).ToList();
        }

        public GasInfo GetSiteGasInfo(Guid siteId)
        {
            var gasInfo = SiteMapping.Map(masterDataDao.GetSiteGasInfo(siteId));
            return gasInfo;
        }

        public UnitData GetUnitData(Guid unitId)
        {
            var unitData = UnitMapping.MapUnitData(masterDataDao.GetUnitWithUnitData(unitId));
            return unitData;
        }

        public UnitOptimizeSettings GetUnitOptimizeSettings(Guid unitId)
        {
            var settings = UnitMapping.Map(masterDataDao.GetUnitOptimizeSettings(unitId));
            return settings;
        }

        public SiteOptimizeSettings GetSiteOptimizeSettings(Guid siteId)
        {
            var siteOptimizeSettings = SiteMapping.Map(masterDataDao.GetSiteOptimizeSettings(siteId));
            return siteOptimizeSettings;
        }

        public List<Site> GetSitesByIds(List<Guid> siteIds)
        {
            var sites = SiteMapping.Map( masterDataDao.GetSitesByIds(siteIds));
            return sites;
        }

        public List<SiteLightV1> GetBasicPlanData(User instanceUser)
        {
            var sites = SiteMapping.MapSiteSummariesToSiteLightV1(masterDataDao.GetSiteSummaries());
            return sites;
        }

        public void SaveSite(SiteV1 site)
        {
            // PostSite takes a list, so the single site is wrapped in a one-item list.
            var sites = new List<SiteV1> { site };
            masterDataDao.PostSite(sites);
        }

        public bool SaveUnit(UnitV1 unit)
        {
            return masterDataDao.PostUnit(unit);
        }

        /// <summary>
        /// By default this returns day-ahead patterns on the bid side. GetBidPatternsForSite uses
        /// the same defaults.
        /// </summary>
        public List<BidPattern> GetBidPatternsForUnit(Guid unitId, BidType bidType = BidType.DayAhead, MarketDirection marketDirection = MarketDirection.Bid)
        {
            var bidPatterns = masterDataDao.GetBidPatternsForUnit(unitId, bidType, marketDirection);
            return BidPatternMapping.Map(bidPatterns);
        }

        public List<BidPattern> GetBidPatternsForSite(Guid siteId, BidType bidType = BidType.DayAhead, MarketDirection marketDirection = MarketDirection.Bid)
        {
            var bidPatterns = masterDataDao.GetBidPatternsForSite(siteId, bidType, marketDirection);
            return BidPatternMapping.Map(bidPatterns);
        }


    }
}
