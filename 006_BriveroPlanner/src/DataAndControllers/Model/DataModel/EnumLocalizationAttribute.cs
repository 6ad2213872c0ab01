using System;

namespace Brivero.Planner.DataAndControllers.Model.DataModel
{
    /// <summary>
    /// Names the localization key, and the group it belongs to, that gives an enum member its
    /// display text when that text differs from the member name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumLocalizationAttribute : Attribute
    {
        public EnumLocalizationAttribute(string key, string group)
        {
            Key = key;
            Group = group;
        }

        public string Key { get; }

        public string Group { get; }
    }
}
