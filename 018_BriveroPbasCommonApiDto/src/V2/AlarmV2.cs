/*
 * Repeats AlarmV1's three fields and adds an AlarmType.
 */
using System;
using Brivero.Pbas.CommonApi.Dto.Enums;

namespace Brivero.Pbas.CommonApi.Dto.V2
{
    /// <summary>
    /// Mostly building block for versions
    /// </summary>
    public class AlarmV2
    {
        public string ApplicationName { get; set; }
        public string Message { get; set; }
        public Guid? UnitId { get; set; }
        /// <summary>
        /// If left unset, it defaults to Alarm, whose value is 0.
        /// </summary>
        public AlarmType Type { get; set; }
    }
}
