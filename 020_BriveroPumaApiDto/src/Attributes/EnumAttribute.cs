using System;

namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO to specify the expected enum value for a specified property.
    /// </summary>
    public class EnumAttribute : JsonValidationAttribute
    {
        /// <summary>
        /// Enum type checked by IsValid. It must be an enum type for Enum.IsDefined to accept it.
        /// </summary>
        private readonly Type _enumType;

        /// <summary>
        /// Use this constructor to mark that the specified property should have a specific value equals to one of <see cref="enumType"/>
        /// </summary>
        /// <param name="enumType"></param>
        public EnumAttribute(Type enumType)
        {
            _enumType = enumType;
        }

        /// <summary>
        /// Checks if the value provided is an enum, value is not null and has value that is the enum specified by<see cref="_enumType"/>
        /// </summary>
        /// <param name="value">The deserialized Json value</param>
        /// <returns>true if the value is valid for the attribute</returns>
        public override bool IsValid(object value)
        {
            // Null fails. Otherwise Enum.IsDefined accepts a defined member name as a string or a
            // number of the enum's underlying type. For example, 2 is valid for FlowDirection but
            // 7 is not.
            return (value != null && Enum.IsDefined(_enumType, value));
        }
    }
}
