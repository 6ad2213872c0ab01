/*
 * Fetches external power forecasts for sites through the shared authenticated service client. The
 * site ids are split into batches of three, and one GET per batch is sent in sequence with its
 * results appended to a single list. ConstructRequestUrl builds each request's query: it uses a
 * time window with no samples when both bounds are given, and samples with no window otherwise. A
 * WebServiceException stops the loop but still returns whatever earlier batches gathered.
 */
using System.Diagnostics.Eventing.Reader;
using Brivero.Auth.ClientUtils;

namespace Brivero.Planner.DAL.API
{
    using ExternalForecastApi.Dto;

    using MoreLinq;

    using Brivero.Planner.DataAndControllers;
    using Brivero.Planner.PBASServer;

    using ServiceStack;
    using ServiceStack.Text;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;


    public class ExternalForecastApiDao : IExternalForecastApiDao
    {
        /// <summary>
        /// A service client used to communicate with the API
        /// </summary>
        private readonly JsonServiceClient _client;

        /// <inheritdoc />
        public ExternalForecastApiDao(AuthClient authClient)
        {
            // A null host makes BuildClient use the APIEndpointAddress setting.
            const string apiHostName = null;

            _client = JsonClientInitializer.BuildClient(apiHostName);
            JsConfig.AlwaysUseUtc = true;
            // AssumeUtc is set globally as well, so dates without a zone are read as UTC by every
            // ServiceStack client in the process.
            JsConfig.AssumeUtc = true;
        }
        public IEnumerable<SiteForecastV2> GetExternalPowerForecasts(
            IEnumerable<Guid> siteIds,
            IEnumerable<ECalculationModel> measurementTypes,
            DateTime? fromUtc = null,
            DateTime? toUtc = null)
        {
            var resultForecasts = new List<SiteForecastV2>();
            try
            {
                // Seven sites give batches of 3, 3 and 1, sent one after another.
                var batchedStationIds = siteIds.ToList().Batch(3);
                foreach (var batchId in batchedStationIds)
                {
                    var request = ConstructRequestUrl(batchId, measurementTypes, fromUtc, toUtc);
                    var response = _client.Get<SiteForecastV2[]>(request);
                    // Each batch's forecasts are appended in request order.
                    resultForecasts.AddRange(response);
                }

                return resultForecasts;
            }
            catch (WebServiceException ex)
            {
                // Only WebServiceException is caught. When it occurs, forecasts already gathered
                // from earlier batches are returned.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodInfo.GetCurrentMethod().Name);
                // 404 not found for fx solar station meteringpoint
            }

            return resultForecasts;
        }

        private string ConstructRequestUrl(IEnumerable<Guid> siteIds, IEnumerable<ECalculationModel> measurementTypes,
            DateTime? fromUtc,
            DateTime? toUtc)
        {
            var urlString = $"/v2/sites/externalpowerforecasts?siteIds={siteIds.Join(",")}";
            // The window is used only when both bounds are present; giving just one bound falls
            // through to the sampled request with no dates.
            if (fromUtc.HasValue && toUtc.HasValue)
            {
                // The "s" format writes no zone and Z is appended literally, so callers must pass
                // values already in UTC.
                urlString += $"&start={fromUtc.Value:s}Z&end={toUtc.Value:s}Z&getSamples=false";
            }
            else
            {
                urlString += $"&getSamples=true";
            }

            // Calculation models are appended by name; the same set is sent with every batch.
            urlString += $"&calculationModel={measurementTypes.Join(",")}";
            return urlString;
        }

    }
}
