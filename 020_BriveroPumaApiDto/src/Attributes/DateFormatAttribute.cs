using System;
using System.Globalization;

namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO to specify the expected date format of the DateTime property.
    /// </summary>
    public class DateFormatAttribute : JsonValidationAttribute
    {
        /// <summary>
        /// Null when the parameterless constructor is used. That switches IsValid to the
        /// default-date check.
        /// </summary>
        private readonly string _format;

        /// <summary>
        /// Use this constructor to mark that the date time property should have a specific format - i.e. ISO 8601
        /// </summary>
        /// <param name="format"></param>
        public DateFormatAttribute(string format)
        {
            _format = format;
        }

        /// <summary>
        /// Use this constructor to mark that the date time do not expect a specific format
        /// </summary>
        public DateFormatAttribute()
        {

        }

        /// <summary>
        /// Check if the value is a valid date time and that it has the expected Format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool IsValid(object value)
        {
            // With a format, the value's ToString under the current culture must match exactly.
            // For example, "yyyy-MM-dd" rejects "2020-1-5". Without a format, null passes and
            // DateTime.MinValue (an unset DateTime) fails.
            return _format != null 
                ? value == null || DateTime.TryParseExact(value.ToString(), _format, null, DateTimeStyles.None, out var _) 
                : value == null || Convert.ToDateTime(value) != DateTime.MinValue;
        }
    }
}
