/*
 * Reads, writes and deletes bids against the bid API, returning the server's string messages or
 * the bids it sends back. Some methods go through the shared authenticated service client built in
 * the constructor. InsertBids, DeleteBids and GetBidsFromUnitGuids instead build raw
 * HttpWebRequests against the configured host and attach the bearer token from the injected
 * AuthClient themselves. The short SaveBidPlan overload works out the day's bounds and hands them
 * to the full overload. GetBidsByUnits spreads its requests over parallel batches, and
 * GetHourBidPriceSteps logs any failure and returns null instead of throwing.
 */
namespace Brivero.Planner.DAL.API
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;

    using CHPUtils;

    using MoreLinq;

    using Brivero.Auth.ClientUtils;
    using Brivero.BidApi.Dto.V1;
    using Brivero.BidApi.Dto.V1.Enums;
    using Brivero.Chp.CHPEnums;
    using Brivero.Planner.DataAndControllers;
    using Brivero.Planner.PBASServer;

    using Newtonsoft.Json;

    using ServiceStack;
    using ServiceStack.Text;

    using BidType = Brivero.Chp.CHPEnums.BidType;
    using Currency = Brivero.Chp.CHPEnums.Currency;

    public class BidApiDao : IBidApiDao
    {
        /// <summary>
        /// Taken from the APIEndpointAddress app setting; the raw-request methods prefix it to
        /// their absolute URLs.
        /// </summary>
        private readonly string _apiHostName;

        /// <summary>
        /// Read for its AccessToken at each raw request, so the token current at call time is the
        /// one sent.
        /// </summary>
        private readonly AuthClient _authClient;

        /// <summary>
        /// Relative paths passed to this client are resolved against its base host.
        /// </summary>
        private readonly JsonServiceClient _client;

        public BidApiDao(AuthClient authClient)
        {
            _apiHostName = ConfigurationManager.AppSettings["APIEndpointAddress"];
            _authClient = authClient;

            _client = JsonClientInitializer.BuildClient(_apiHostName);
            // This is a process-wide ServiceStack setting, so it affects every other client
            // serializing dates too.
            JsConfig.AlwaysUseUtc = true;
        }

        public List<string> SaveBidPlan(AssetBidSeriesV1 bidPlan, DateTime startDay,
            List<string> unitIds, ValidatorSetting validation,  string timeZone = "UTC" ,string cultureKey = "da-DK")
        {
            // The end bound must be computed from the caller's startDay before the next line
            // overwrites startDay with the day start.
            var localtime = startDay.GetDKLocalDayEndhourInUTC();
            startDay = startDay.GetDKLocalDayStarthourInUTC();

            // Only the exact labels "CET" and "CEST" trigger conversion; any other zone string
            // sends both bounds as the UTC values computed above.
            if (timeZone == "CET" || timeZone == "CEST")
            {
                // The day's bounds are sent as Danish local times, in the zone the label names.
                localtime = localtime.UTCToDKLocal();
                startDay = startDay.UTCToDKLocal();
            }

            var response = SaveBidPlan(bidPlan, startDay, localtime, unitIds, validation, timeZone, cultureKey);
            return response;
        }

        public List<string> SaveBidPlan(AssetBidSeriesV1 bidPlan, DateTime startDay, DateTime endDay,
            List<string> unitIds, ValidatorSetting validation, string timeZone = "UTC" ,string cultureKey = "da-DK")
        {
          
            // Unit ids are comma-joined, so ["a","b"] becomes "a,b" in the query.
            var id = string.Join(",", unitIds);
            // An unknown culture name throws CultureNotFoundException here, before any request is
            // sent.
            var culture = new CultureInfo(cultureKey);
            
            // CultureInfo formats as its name, such as "da-DK". The validator setting formats as
            // its enum name, and both dates use the round-trip "O" format.
            var relativePath = string.Format("BidApi/v3/assets/units/bids/dayPlan?validatorSetting={0}&culture={1}&unitIds={2}&start={3:O}&end={4:O}&timeZone={5}", validation, culture, id, startDay, endDay, timeZone);
            var response = _client.Post<List<string>>(relativePath, bidPlan);
            return response;
        }

        public List<string> InsertBids(AssetBidSeriesV1 bidPlan,  ValidatorSetting validation, string cultureKey = "da-DK")
        {
            // need to set with culture and if bid validation and multiple bids at the same timestamp
            var culture = new CultureInfo(cultureKey);
            var responseList = new List<string>();
            // Unlike SaveBidPlan, this is an absolute URL built from the configured host.
            var url = string.Format("{0}/BidApi/v3/bids?validatorSetting={1}&culture={2}", _apiHostName, validation, culture);
            var encoding = new ASCIIEncoding();
            // The body is serialized with Newtonsoft rather than ServiceStack, and ContentLength
            // below is the length of these encoded bytes.
            var postData = encoding.GetBytes(JsonConvert.SerializeObject(bidPlan));

            // this does not use our integrated client which handles authentication internally... Currently this is not a problem as the pbas client connects to the api gateway directly.
            var httpClient = WebRequest.Create(url) as HttpWebRequest;

            httpClient.Method = "POST";
            // -1 is Timeout.Infinite, so the call waits for the server with no time limit.
            httpClient.Timeout = -1;
            httpClient.KeepAlive = true;
            httpClient.ContentType = "application/json";
            httpClient.ContentLength = postData.Length;
            httpClient.Expect = "application/json";
            httpClient.UseDefaultCredentials = true;

            // The token is added by hand because a raw HttpWebRequest gets none of the service
            // client's own authentication.
            httpClient.Headers.Add("Authorization", $"bearer {_authClient.AccessToken}");

            var outputGetStream = httpClient.GetRequestStream();
            outputGetStream.Write(postData, 0, postData.Length);

            // GetResponse throws WebException on a non-success status, so error responses surface
            // as exceptions rather than as messages.
            var httpResponse = (HttpWebResponse)httpClient.GetResponse();

            using var streamReader = new StreamReader(httpResponse.GetResponseStream());
            var responseString = streamReader.ReadToEnd();

            // TypeNameHandling.None means any type names in the response are not used to choose
            // what gets created; the body is read only as strings.
            var json = new JsonSerializerSettings
                           {
                               TypeNameHandling =
                                   Newtonsoft.Json.TypeNameHandling.None
                           };

            // A body of JSON null deserializes to null, and AddRange then throws
            // ArgumentNullException.
            responseList.AddRange(JsonConvert.DeserializeObject<List<string>>(responseString, json));

            return responseList;
        }

        public List<string> DeleteBids(List<Guid> bidICollection, string cultureKey = "da-DK")
        {
            // need to set with culture and if bid validation and multiple bids at the same timestamp
            var culture = new CultureInfo(cultureKey);
            var responseList = new List<string>();
            // Bid ids go into the query comma-joined; no request body is sent for the delete.
            string id = string.Join<Guid>(",", bidICollection);
            var url = _apiHostName+string.Format("/BidApi/v3/bids?ids={0}&culture={1}",id,culture);
         
            // this does not use our integrated client which handles authentication internally... Currently this is not a problem as the pbas client connects to the api gateway directly.
            var httpClient = WebRequest.Create(url) as HttpWebRequest;

            httpClient.Method = "DELETE";
            httpClient.Timeout = -1;
            httpClient.KeepAlive = true;
            httpClient.Expect = "application/json";
            httpClient.UseDefaultCredentials = true;

            httpClient.Headers.Add("Authorization", $"bearer {_authClient.AccessToken}");

            // As in InsertBids, a non-success status throws WebException here.
            var httpResponse = (HttpWebResponse)httpClient.GetResponse();

            using var streamReader = new StreamReader(httpResponse.GetResponseStream());
            var responseString = streamReader.ReadToEnd();

            var json = new JsonSerializerSettings
            {
                TypeNameHandling =
                    Newtonsoft.Json.TypeNameHandling.None
            };

            responseList.AddRange(JsonConvert.DeserializeObject<List<string>>(responseString, json));

            return responseList;
        }

        public List<AssetBidV1> GetBidsByBalanceArea(List<string> balanceArea, DateTime startDateUtc, DateTime stopDateUTc, BidType market)
        {
            var responseList = new List<AssetBidV1>();
            string id = string.Join(",", balanceArea);
            // The market enum is written by name into bidTypes, and the dates use the round-trip
            // "O" format.
            var path = $"BidApi/v3/balanceAreas/bids?ids={id}&start={startDateUtc:O}&end={stopDateUTc:O}&bidTypes={market}";
            var response = _client.Get<AssetBidV1[]>(path);
            // The array is copied into a fresh list, so callers may modify the result freely.
            responseList.AddRange(response.ToList());
            return responseList;
        }

        public List<AssetBidV1> GetBidsFromUnitGuids(List<Guid> unitCollection, DateTime startUtc, DateTime endUtc, BidType bidType)
        {
            var responseList = new List<AssetBidV1>();
            string id = string.Join<Guid>(",",unitCollection);
            // Same query shape as GetBidsByUnits, but with a bidTypes filter, sent through a raw
            // request with a hand-added token.
            var url = _apiHostName+string.Format("/BidApi/v3/assets/units/bids?ids={0}&start={1:O}&end={2:O}&bidTypes={3}", id, startUtc, endUtc, bidType);

            var httpClient = WebRequest.Create(url) as HttpWebRequest;

            httpClient.Method = "GET";
            httpClient.Timeout = -1;
            httpClient.KeepAlive = true;
            httpClient.Expect = "application/json";
            httpClient.UseDefaultCredentials = true;

            httpClient.Headers.Add("Authorization", $"bearer {_authClient.AccessToken}");

            var httpResponse = (HttpWebResponse)httpClient.GetResponse();
            using var streamReader = new StreamReader(httpResponse.GetResponseStream());
            var responseString = streamReader.ReadToEnd();

            var json = new JsonSerializerSettings
                           {
                               TypeNameHandling =
                                   Newtonsoft.Json.TypeNameHandling.None
                           };

            var responseArray = JsonConvert.DeserializeObject<List<AssetBidV1>>(responseString, json);

            responseList.AddRange(responseArray.ToList());
            return responseList;
        }

        /// <summary>
        /// No bid type filter is applied, so every bid for the units in the window comes back.
        /// </summary>
        public List<AssetBidV1> GetBidsByUnits(DateTime fromUtc, DateTime toUtc, List<Guid> unitIds)
        {
            // Batch yields chunks of up to four ids: 10 units give batches of 4, 4 and 2, so three
            // requests.
            var batches = unitIds.Batch(4).ToList(); // take batches of 4 at the time to avoid too high server impact.
            // A ConcurrentBag is used because parallel batches add bids from several threads. The
            // returned order therefore follows neither unitIds nor the request order.
            ConcurrentBag<AssetBidV1> resultAssetBids = new ConcurrentBag<AssetBidV1>();
            // If any batch request throws, Parallel.ForEach rethrows it inside an
            // AggregateException once the running batches stop.
            Parallel.ForEach(batches, batchedIds =>
                {
                    var id = string.Join<Guid>(",", batchedIds);
                    var path = $"BidApi/v3/assets/units/bids?ids={id}&start={fromUtc:O}&end={toUtc:O}";
                    var assetBids = _client.Get<AssetBidV1[]>(path);
                    foreach (var bid in assetBids)
                    {
                        resultAssetBids.Add(bid);
                    }
                });

            return resultAssetBids.ToList();
        }

        public List<double> GetHourBidPriceSteps(int productionGroupId, DateTime productionDay, Currency currency)
        {
            try
            {
                // ToUniversalTime converts a Local or Unspecified day as local time and leaves a
                // Utc value unchanged.
                var path = $"v3/bids/dayahead/HourlyPriceSteps?productionGroupId={productionGroupId}&forDay={productionDay.ToUniversalTime():O}&currency={currency}";

                // Each step's Price is cast to double, keeping the server's order.
                return _client.Get<HourPriceStepV1[]>(path).Select(price => price.Price).Select(dummy => (double)dummy).ToList();
                
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                // Callers get null, not an empty list, after any failure, so they must check for
                // it.
                return null;
            }
        }
    }
}
