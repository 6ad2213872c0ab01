/*
 * DbComment inherits every DbPlanBlock member, including the shifted start and stop times, and
 * adds Text. CommentV1 stands alone, with its own id, asset id, time span, text and creator
 * stamps.
 */
using System;

namespace Brivero.Pbas.CommonApi.Dto.Dbo
{
    public class DbComment : DbPlanBlock
    {
        public string Text { get; set; }
    }
}

namespace Brivero.Pbas.CommonApi.Dto
{
    /// <summary>
    /// Mostly building block for versions
    /// </summary>
    public class CommentV1
    {
        public Guid Id { get; set; }
        public Guid AssetId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public string Text { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
