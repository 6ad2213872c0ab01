using System;

namespace Brivero.Pbas.CommonApi.Dto
{
    /// <summary>
    /// Mostly building block for versions
    /// </summary>
    public class OperatorV1
    {
        /// <summary>
        /// Same four fields as DbOperator.
        /// </summary>
        public Guid UserId { get; set; }
        public bool IsActive { get; set; }
        public string ImgUrl { get; set; }
        public string Name { get; set; }
    }
}
