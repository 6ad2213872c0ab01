using System;
using System.Linq;

namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO to specify the expected time zone id value for a specified property.
    /// </summary>
    public class TimeZoneAttribute : JsonValidationAttribute
    {
        /// <summary>
        /// Checks if the time zone id provided is the id of one of the .NET system TimeZoneInfo instances
        /// </summary>
        /// <param name="value">The deserialized Json value</param>
        /// <returns>true if the value is valid for the attribute</returns>
        public override bool IsValid(object value)
        {
            // The list comes from the host machine, so the same id can be valid on one server and
            // invalid on another.
            var localTimeZones = TimeZoneInfo.GetSystemTimeZones();
            // Null passes. The ids are compared ordinally, ignoring case.
            return
                value == null ||
                localTimeZones
                    .Any(tz => tz.Id.Equals(value.ToString(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
