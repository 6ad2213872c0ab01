/*
 * Declares comment exchange with the common API: posting comments for several sites over a UTC
 * range, with the culture defaulting to en-GB, and reading one site's comments for a range.
 */
using System;
using System.Collections.Generic;
using Brivero.Pbas.CommonApi.Dto;

namespace Brivero.Planner.DAL.API
{
    public interface ICommonApiDao
    {
        List<string> PostComments(List<CommentV1> comments, List<Guid> siteIds, DateTime startUtc, DateTime endUtc, string culture = "en-GB");
        List<CommentV1> GetComments(Guid siteId, DateTime startUtc, DateTime endUtc);
    }
}
