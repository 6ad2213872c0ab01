/*
 * Plain data shapes with no logic: DbOperator holds a user id, an active flag, an image URL and a
 * name, and AlarmV1 carries an application name and a message.
 */
using System;
using Brivero.Pbas.CommonApi.Dto.Enums;

namespace Brivero.Pbas.CommonApi.Dto
{

    public class DbOperator
    {
        public Guid UserId { get; set; }
        public bool IsActive { get; set; }
        public string ImgUrl { get; set; }
        public string Name { get; set; }
    }


    /// <summary>
    /// Mostly building block for versions
    /// </summary>
    public class AlarmV1
    {
        public string ApplicationName { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Nullable, so an alarm may carry no unit id.
        /// </summary>
        public Guid? UnitId { get; set; }
    }
}
