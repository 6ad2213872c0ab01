using System;
using System.Linq;
using System.Reflection;

namespace Brivero.Puma.Api.Dto.Attributes
{
    /// <summary>
    /// An Attribute that can be applied to the property of an API DTO used to specify one or more validation constraints for values set from request.ReqeusttBody.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class JsonValidationAttribute : Attribute
    {
        /// <summary>
        /// An optional error message on the Puma API error response to be returned if this attribute fails
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// An optional property name, if set, this attribute will be validated only if the dependent property holds one of the <see cref="ExpectedValues"/>
        /// </summary>
        public string DependentPropertyName { get; set; }

        /// <summary>
        /// Optional values, if set along with the DependentPropertyName attribute, this attribute
        /// should be validated only if the dependent propertyholds one of the expected values
        /// </summary>
        public string[] ExpectedValues { get; set; }

        /// <summary>
        /// Validates the specified Json value
        /// </summary>
        /// <param name="value">The deserialized Json value</param>
        /// <returns>true if the value is valid for the attribute</returns>
        public virtual bool IsValid(object value)
        {
            // Base rule accepts any value. Subclasses override this to add their own check.
            return true;
        }

        /// <summary>
        /// Validates the specified Json value
        /// </summary>
        /// <param name="model">the model object that has the dependent property with the DependentPropertyName attribute name</param>
        /// <param name="value">the value of the currently processed property wit this instance of attribute</param>
        /// <returns></returns>
        public virtual bool IsValid(object model, object value)
        {
            // A null model or an unknown property name gives null here instead of an exception.
            var hasParentProperty = model?
                .GetType()
                .GetProperty(DependentPropertyName);

            // When the property is missing, the dependent value is null, so it matches no non-null
            // expected value.
            var dependentPropertyValue = hasParentProperty?
                .GetValue(model, null);

            // The value is valid when the dependent property holds none of ExpectedValues, because
            // the rule then does not apply. Otherwise the overridden single-value check decides.
            // The comparison uses ToString with current-culture, case-insensitive matching, so
            // "TRUE" matches a bool true.
            return !ExpectedValues
                        .Any(x => 
                            string.Equals(
                                dependentPropertyValue?.ToString(), 
                                x, 
                                StringComparison.CurrentCultureIgnoreCase
                            )
                        ) || IsValid(value);
        }
    }
}
