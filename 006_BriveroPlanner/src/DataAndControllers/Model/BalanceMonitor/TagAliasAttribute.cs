using System;

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    /// <summary>
    /// Groups of stored balance-monitor tags.
    /// </summary>
    public enum TagGroup
    {
        Plan,
        Planpostings,
        Other,
        TotalTag,
        TotalImbalanceTag,
        TotalAktorPlanTag
    }

    /// <summary>
    /// Gives a TagType member the stored tag name it stands for, its group and, where two members
    /// share a name, the text that tells them apart.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TagAliasAttribute : Attribute
    {
        public TagAliasAttribute(string alias, TagGroup group, string sourceAlias = null)
        {
            Alias = alias;
            Group = group;
            SourceAlias = sourceAlias ?? alias;
        }

        public string Alias { get; }

        public TagGroup Group { get; }

        public string SourceAlias { get; }
    }
}
