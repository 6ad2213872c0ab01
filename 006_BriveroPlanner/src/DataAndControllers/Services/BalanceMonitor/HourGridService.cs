using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using System;
using System.Reflection;

namespace Brivero.Planner.DataAndControllers.Services.BalanceMonitor
{
    public class HourGridService
    {
        public bool Match(GridModel model, GridModel modelToCompare, string propToCompare)
        {
            object val1 = GetPropertyFromString(model, propToCompare);
            object val2 = GetPropertyFromString(modelToCompare, propToCompare); 

            bool match = false;

            // Both values must be boxed decimals to use the tolerance; a decimal against any other
            // numeric type, or a missing (null) value, falls to exact Equals, which is false across
            // boxed types and between null and a value.
            if (val1?.GetType() == typeof(decimal) && val2?.GetType() == typeof(decimal))
            {
                // IsApproximately comes from CHPUtils; values are compared as doubles with
                // tolerance 0.1.
                match = Convert.ToDouble(val1).IsApproximately(Convert.ToDouble(val2), 0.1);
            }
            else
            {
                match = Equals(val1, val2);
            }

            return match;
        }

        private object GetPropertyFromString(object obj, string property)
        {
            Type type = obj.GetType();
            // GetProperty is case-sensitive and looks only at public members.
            PropertyInfo propInfo = type.GetProperty(property);

            object val = propInfo.GetValue(obj, null);

            return val;
        }
    }
}
