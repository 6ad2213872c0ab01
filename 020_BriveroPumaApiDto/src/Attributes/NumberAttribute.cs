using System;

namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO to specify the expected number value for a specified property.
    /// </summary>
    public class NumberAttribute : JsonValidationAttribute
    {
        /// <summary>
        /// Checks if the value provided is an integer or decimal number or is not equal to Double.NaN
        /// </summary>
        /// <param name="value">The deserialized Json value</param>
        /// <returns>true if the value is valid for the attribute</returns>
        public override bool IsValid(object value)
        {
            // Accepts text that parses as int or decimal under the current culture. "12" and "1.5"
            // pass, but "NaN" and exponent forms such as "1e3" fail both parses.
            return (int.TryParse(value?.ToString(), out var _) || decimal.TryParse(value?.ToString(), out var _));
        }
    }
}
