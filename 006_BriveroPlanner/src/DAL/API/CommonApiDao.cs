/*
 * Posts and reads comments attached to sites through the shared authenticated service client.
 * PostComments sends one batch of comments for a set of sites and time window and returns the
 * server's non-empty messages. GetComments reads the comments for one site.
 */
namespace Brivero.Planner.DAL.API
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brivero.Pbas.CommonApi.Dto;

    using ServiceStack;
    using ServiceStack.Text;

    public class CommonApiDao : ICommonApiDao
    {
        private string _apiHostName;
        private readonly JsonServiceClient _client;

        public CommonApiDao()
        {
            // _apiHostName is still null here, so BuildClient falls back to the APIEndpointAddress
            // setting.
            _client = JsonClientInitializer.BuildClient(_apiHostName);
            JsConfig.AlwaysUseUtc = true;
        }
        
        public List<string> PostComments(List<CommentV1> comments, List<Guid> siteIds, DateTime startUtc, DateTime endUtc, string culture = "en-GB")
        {
            List<string> responseList = new List<string>();

            // The user is taken from the first comment only; an empty list leaves it null, which
            // is sent as an empty user value.
            var userName = comments.FirstOrDefault()?.CreatedBy;
            
            // Site ids form a comma-joined path segment, so two sites give "id1,id2" in the URL.
            var ids = string.Join(",", siteIds.Select(g => g.ToString()).ToArray());
            var path = $"v1/PbasCommon/Sites/{ids}/Comments?start={startUtc:O}&end={endUtc:O}&culture={culture}";
            path = path + $"&user={userName}";
            responseList.AddRange(_client.Put<string[]>(path, comments));

            // Empty strings are dropped, so an all-empty reply yields an empty list.
            List<string> result = responseList.Where(x => x != "").ToList();
            return result;
        }

        public List<CommentV1> GetComments(Guid siteId, DateTime startUtc, DateTime endUtc)
        {
            // This read uses fromUtc/toUtc query names, while the write above uses start/end.
            var path = $"v1/PbasCommon/Sites/{siteId}/Comments?fromUtc={startUtc:O}&toUtc={endUtc:O}";
            return _client.Get<CommentV1[]>(path).ToList();
        }
    }
}
