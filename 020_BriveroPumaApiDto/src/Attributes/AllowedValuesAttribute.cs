using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO to specify the expected string value for a specified property.
    /// </summary>
    public class AllowedValuesAttribute : JsonValidationAttribute
    {
        /// <summary>
        /// Copy of the constructor arguments, so later changes to the passed array do not affect
        /// it.
        /// </summary>
        private readonly List<string> _validValues;

        /// <summary>
        /// Use this constructor to mark that the specified property should have a specific value equals to one of <see cref="validValues"/>
        /// </summary>
        /// <param name="validValues"></param>
        public AllowedValuesAttribute(params string[] validValues)
        {
            _validValues = new List<string>(validValues);
        }

        /// <summary>
        /// Checks if the value provided is a string and is equal to one of the <see cref="_validValues"/>
        /// </summary>
        /// <param name="value">The deserialized Json value</param>
        /// <returns>true if the value is valid for the attribute</returns>
        public override bool IsValid(object value)
        {
            // The value is trimmed and compared ordinally, ignoring case. For example, " Sum "
            // matches an allowed "sum".
            return value != null && _validValues.Any(x => x.Equals(value.ToString()?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Get a list of values that are valid for this validation attribute
        /// </summary>
        /// <returns></returns>
        public IEnumerable<object> GetAllowedValues()
        {
            // Returns the backing list itself, not a copy.
            return _validValues;
        }
    }
}
