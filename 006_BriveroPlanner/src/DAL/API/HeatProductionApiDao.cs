/*
 * Reads and replaces heat-production blocks for a set of units over a time range, through the
 * shared authenticated service client. Both methods build the same v1/HeatPlanning query from
 * comma-joined unit ids and the two bounds. HeatBlockMapper converts blocks between the API's DTOs
 * and the planner's Block model in each direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

using ServiceStack;
using ServiceStack.Text;

using HeatPlanningApi.DTOs.V1;

using Block = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block;

namespace Brivero.Planner.DAL.API
{
    using System.Threading.Tasks;

    using Brivero.Chp.CHPUtils.WebClients;
    using Brivero.Planner.DAL.API.Mappers;

    /// <summary>
    /// This class gives access to the heat planning endpoints at PBAS services
    /// </summary>
    public class HeatProductionApiDao : IHeatProductionApiDao
    {
        private readonly IJsonServiceClient jsonClient;
        public HeatProductionApiDao()
        {
            // A null host makes BuildClient use the APIEndpointAddress setting.
            jsonClient = JsonClientInitializer.BuildClient(null); 
            JsConfig.AlwaysUseUtc = true;
        }

        /// <summary>
        /// Get the heat plan between two moments in time
        /// </summary>
        public async Task<Block[]> GetHeatPlan(IEnumerable<Guid> unitIds, DateTime from, DateTime to)
        {
            // The URL builder starts from an empty base, so the path stays relative to the
            // client's host.
            var path = new UrlBuilder("")
                .WithPath("v1/HeatPlanning")
                .WithParameter("unitIds", string.Join(",", unitIds))
                .WithParameter("from", from)
                .WithParameter("to", to)
                .Build();

            // The method has no await, so this GET runs synchronously before the returned task is
            // already complete.
            var collection = jsonClient.Get<HeatBlockCollection>(path);
            var result = collection.HeatBlocks.Select(HeatBlockMapper.Map).ToArray();
            return result;
        }

        /// <summary>
        /// Update the heat plan for a heatUnit on or between two moments in time
        /// </summary>
        public async Task<IEnumerable<string>> UpdateHeatPlan(IEnumerable<Guid> unitIds, IEnumerable<Block> heatblocks, DateTime from, DateTime to)
        {
            var path = new UrlBuilder("")
                .WithPath("v1/HeatPlanning")
                .WithParameter("unitIds", string.Join(",", unitIds))
                .WithParameter("from", from)
                .WithParameter("to", to)
                .Build();

            // The Select is lazy, so the mapping runs only when the client serializes the
            // collection for the PUT.
            var blockCollection = new HeatBlockCollection { HeatBlocks = heatblocks.Select(HeatBlockMapper.Map) };

            // This is the only awaited call in this class, so the PUT does not block the caller.
            var response = await jsonClient.PutAsync<IEnumerable<string>>(path, blockCollection);

            return response;
        }

    }
    
}
