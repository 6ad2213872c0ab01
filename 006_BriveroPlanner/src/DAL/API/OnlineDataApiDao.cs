/*
 * Fetches online measurement time series for units or sites from the v3 online data API. It
 * requests at most three asset ids per call and concatenates the results in batch order. The base
 * path depends on the asset type. Times are sent as sortable strings with a Z suffix, and
 * measurement types as a comma list. A web service failure is logged through the data manager, and
 * the series gathered before it are returned instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoreLinq;
using Brivero.Auth.ClientUtils;
using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.HelperClasses;
using Brivero.Planner.PBASServer;
using ServiceStack;
using ServiceStack.Text;

namespace Brivero.Planner.DAL.API
{
    public class OnlineDataApiDao : IOnlineDataDao
    {
        private readonly JsonServiceClient _client;

        public OnlineDataApiDao(AuthClient authClient)
        {
            _client = JsonClientInitializer.BuildClient(null);
        }

        public IEnumerable<OnlineDataTimeSeries> GetAssetOnlineData(AssetType assetType, IEnumerable<Guid> assetIds, DateTime fromUtc,
            DateTime toUtc, IEnumerable<MeasurementType> measurementTypes)
        {
            var onlineDatas = new List<OnlineDataTimeSeries>();
            try
            {
                // Seven ids, for example, give three requests with 3, 3 and 1 ids.
                var batches = assetIds.ToList().Batch(3);

                foreach (var batch in batches)
                {
                    // The "s" format carries no zone, so the appended Z marks the times as UTC and
                    // the values passed in must already be UTC.
                    string url = ConstructRequestUrl(assetType, batch) +
                                 $"?start={fromUtc.ToString("s")}Z" +
                                 $"&end={toUtc.ToString("s")}Z" +
                                 $"&measurementTypes={measurementTypes.Join(",")}";

                    var onlineData = _client.Get<OnlineDataTimeSeries[]>(url);
                    onlineDatas.AddRange(onlineData);

                }

                return onlineDatas;
            }
            catch (WebServiceException ex)
            {
                DataManager.Instance.AddBriveroLog(ex,
                    LogMessageTypes.Error,
                    GetType().FullName,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // This is reached only after a caught WebServiceException; other exceptions, such as
            // an unsupported asset type, propagate to the caller.
            return onlineDatas;
        }

        private string ConstructRequestUrl(AssetType assetType, IEnumerable<Guid> assetIds)
        {
            string uuidList = assetIds.Join(",");
            // Any asset type besides Units and Sites throws before a request is sent.
            switch (assetType)
            {
                case AssetType.Units:
                    return $"/v3/units/{uuidList}/onlinedata";
                case AssetType.Sites:
                    return $"/v3/sites/{uuidList}/onlinedata";
                default:
                    throw new ArgumentOutOfRangeException(nameof(assetType), assetType, null);
            }
        }
    }
}
