namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO to mark it as mandatory. Any values will be validated to have a non empty value for each of them.
    /// </summary>
    public class RequiredAttribute : JsonValidationAttribute
    {
        /// <summary>
        /// Checks if the value provided is an empty string, is not null or is not only whitespace characters
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool IsValid(object value)
        {
            // Null, "" and "   " fail. Any non-string passes when its ToString is non-blank, so
            // the int 0 is valid.
            return value != null && !string.IsNullOrWhiteSpace(value.ToString());
        }

    }
}
