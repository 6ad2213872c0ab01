/*
 * Wraps GET, POST and PUT calls to a master data REST API for sites, units, maintenance periods,
 * contracts, optimize settings, operation points and bid patterns. It turns the returned DTO
 * arrays into lists or single objects. All calls share one JSON client built in the constructor,
 * which also sets the global ServiceStack serializer to treat dates as UTC. Maintenance periods
 * are posted in parallel batches of five unit ids, and the response messages are gathered after
 * every batch finishes. Empty replies are handled per method: some return null, some an empty
 * list, and the optimize settings getters return a default object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CRMApi.Dto.V3;
using MoreLinq;
using Brivero.Chp.CHPEnums;
using Brimetra.MasterDataApi.DTOs.V1;
using Brimetra.MasterDataApi.DTOs.V2;
using ServiceStack;
using ServiceStack.Text;
using Ext = MoreLinq.MoreEnumerable;

namespace Brivero.Planner.DAL.API
{
    public class MasterDataApiDao : IMasterDataApiDao
    {
        private string _apiHostname;
        private readonly JsonServiceClient _client;

        public MasterDataApiDao()
        {
            _client = JsonClientInitializer.BuildClient(_apiHostname);
            // This is a process-wide ServiceStack setting, so it affects every serializer use in
            // the application, not just this client.
            JsConfig.AlwaysUseUtc = true;
        }

        public List<SiteV1> GetSitesByBalanceAreaFromApi(BalanceArea[] balanceAreas)
        {
            // Each enum value is written by its name, and all areas go into one comma-separated
            // path segment of a single request.
            var concatedBalanceareas = string.Join(",", balanceAreas);
            var url = $"v1/Pbasmasterdata/balanceareas/{concatedBalanceareas}/Sites?fields=UnitMarket";
            return _client.Get<SiteV1[]>(url).ToList();
        }

        public List<String> PostMaintenancePeriods(List<MaintenancePeriodV1> maintenancePeriods,
            List<Guid> unitIds, DateTime startUtc, DateTime endUtc)
        {
            // Splits the unit ids into batches of at most five; twelve ids give batches of 5, 5
            // and 2, and each batch is sent as its own request.
            var splits = Ext.Batch(unitIds, 5).ToList();

            var tasks = new List<Task<IEnumerable<String>>>();
            var messages = new List<String>();

            foreach (var batchedUnitIdList in splits)
            {
                var unitIdString = string.Join(",", batchedUnitIdList);
                // Dates use the round-trip "O" format, and the URL also carries the current user's
                // login id from the data manager.
                var url =
                    $"/v1/Pbasmasterdata/units/MaintenancePeriods?start={startUtc:O}&end={endUtc:O}&unitids={unitIdString}&user={Brivero.Planner.DataAndControllers.DataManager.Instance.User.LoginID}";
                
                // Each batch posts only the maintenance periods whose UnitId is in that batch, and
                // empty strings are dropped from its reply; periods for units outside unitIds are
                // never sent.
                var task = Task.Factory.StartNew(() => _client.Post<String[]>(url, maintenancePeriods.Where( x => batchedUnitIdList.Contains(x.UnitId)))
                    .Where(x => x != "")
                );
                tasks.Add(task);
            }

                var requests = tasks.ToArray();
                // Blocks until every batch is done; if any request fails, WaitAll throws an
                // AggregateException and no messages are returned, including those from batches
                // that succeeded.
                Task.WaitAll(requests);

                // Messages are concatenated in batch order.
                messages.AddRange(
                    tasks.SelectMany(
                        (Func<Task<IEnumerable<String>>, IEnumerable<String>>) (r => r.Result)));
                return messages;

        }

        public List<MaintenancePeriodV1> GetMaintenancePeriods(Guid siteId, DateTime startUtc, DateTime endUtc)
        {
            string url = $"v1/pbasmasterdata/site/{siteId}/maintenancePeriods?fromUtc={startUtc:O}&toUtc={endUtc:O}";

            return _client.Get<MaintenancePeriodV1[]>(url).ToList();
        }

        public List<ContractV3> GetUnitContracts(Guid unitId)
        {
            var stringguid = unitId.ToString();
            var url = $"v1/pbasmasterdata/units/{stringguid}/contractlist";
            var contractV3S = _client.Get<ContractV3[]>(url).ToList();
            return contractV3S;
        }


        public GasInfoV1 GetSiteGasInfo(Guid siteId)
        {
            var url = $"v1/pbasmasterdata/sites/{siteId}?fields=GasInfo";
            var sites = _client.Get<SiteV1[]>(url).ToList();
            // Only the first site's gas info is used; an empty reply gives null.
            return !sites.Any() ? null : sites.First().GasInfo;
            
        }


        public UnitV1 GetUnitWithUnitData(Guid unitId)
        {
            var url = $"V1/Pbasmasterdata/Units/{unitId}?fields=UnitData";

            var units = _client.Get<UnitV1[]>(url);
            if (units.Any())
            {
                // An empty reply gives null rather than a unit.
                return units.FirstOrDefault();
            }


            return null;

        }

        public UnitOptimizeSettingsV1 GetUnitOptimizeSettings(Guid unitId)
        {
            var url = $"V1/Pbasmasterdata/Units/{unitId}/optimizeSettings";
            var settings = _client.Get<UnitOptimizeSettingsV1[]>(url);
            if (settings.Any())
            {
                return settings.FirstOrDefault();
            }

            // With no stored settings, a default object for this unit with an empty dictionary is
            // returned, so callers get an object rather than null.
            return new UnitOptimizeSettingsV1
            {
                UnitId = unitId,
                OptimizeSettings = new Dictionary<string, string>()
            };
        }

        public SiteOptimizeSettingsV1 GetSiteOptimizeSettings(Guid siteId)
        {
            var url = $"V1/Pbasmasterdata/Sites/{siteId}/optimizeSettings";
            var settings = _client.Get<SiteOptimizeSettingsV1[]>(url);
            if (settings.Any())
            {
                return settings.FirstOrDefault();
            }

            // As for units, a missing reply becomes an empty settings object for this site.
            return new SiteOptimizeSettingsV1
            {
               SiteId = siteId,
               OptimizeSettings = new Dictionary<string, string>()
            };
        }

        public List<SiteV1> GetSitesByIds(List<Guid> siteIds)
        {
            var fieldQuery = "fields=GasInfo,Units,Units.Markets,Units.UnitData";
            var dataString = string.Join(",", siteIds);
            // All ids go in one request with no batching; the fields query asks for gas info,
            // units, unit markets and unit data.
            var url = $"v1/pbasmasterdata/sites?ids={dataString}&{fieldQuery}";
            var sites = _client.Get<SiteV1[]>(url).ToList();
            // An empty result becomes null, not an empty list.
            return !sites.Any() ? null : sites;
        }

        public bool PostUnit(UnitV1 unitData)
        {
            if (unitData == null)
            {
                throw new ArgumentNullException(nameof(unitData));
            }

            string url = $"v1/pbasmasterdata/Unit/";
            var unitResponse = _client.Post<UnitV1>(url, unitData);
            // Returns true when the server sent back a unit body.
            return unitResponse != null;
        }

        public void PostSite(List<SiteV1> sites)
        {
            if (sites == null)
            {
                throw new ArgumentNullException(nameof(sites));
            }
            var siteIds = sites.Select(x => x.Id).ToList();
            string siteIdsString = string.Join(",", siteIds);

            // The site ids go in the query string, while the sites themselves form the request
            // body.
            string url = $"v1/pbasmasterdata/sites?ids={siteIdsString}";
            // The PUT runs synchronously, so the method returns only after the request
            // completes and any failure is raised to the caller.
            _client.Put<List<SiteV1>>(url, sites);
        }


        public List<SiteSummaryV1> GetSiteSummaries()
        {
            var url = "v1/pbasmasterdata/sitesummaries";
            var siteSummaries = _client.Get<SiteSummaryV1[]>(url).ToList();
            // An empty result becomes null, not an empty list.
            return siteSummaries.Any() ? siteSummaries : null;
        }

        public List<OperationPointV2> GetOperationPoints(Guid[] unitsIds)
        {
            // All unit ids are joined with commas into one query parameter of a single request.
            var url = $"v2/direct/masterdata/operationpoints?unitIds=" + string.Join(",", unitsIds);
            var operationPoints = _client.Get<OperationPointV2[]>(url).ToList();
            return operationPoints;
        }

        public List<UnitBidPatternsV2> GetBidPatternsForSite(
            Guid siteId,
            BidType bidType = BidType.None,
            MarketDirection marketDirection = MarketDirection.None)
        {
            // The default None values are still sent as query parameters, written by their enum
            // names.
            var url = $"v2/pbasmasterdata/sites/bidpatterns?" +
                      $"siteIds={siteId}&" +
                      $"bidType={bidType}&" +
                      $"marketDirection={marketDirection}";
            var bidpatterns = _client.Get<UnitBidPatternsV2[]>(url).ToList();
            return bidpatterns;
        }


        public List<UnitBidPatternsV2> GetBidPatternsForUnit(
            Guid unitId,
            BidType bidType = BidType.None,
            MarketDirection marketDirection = MarketDirection.None)
        {
            // The query has the same shape as the site variant but filters by unit id.
            var url = $"v2/pbasmasterdata/units/bidpatterns?" +
                      $"unitIds={unitId}&" +
                      $"bidType={bidType}&" +
                      $"marketDirection={marketDirection}";
            var bidpatterns = _client.Get<UnitBidPatternsV2[]>(url).ToList();
            return bidpatterns;
        }
    }
}
