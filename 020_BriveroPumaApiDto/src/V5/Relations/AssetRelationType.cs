/*
 * An enum-like relation kind with an integer id and a description. Equality and the hash code use
 * only Id, so two instances with the same id but different descriptions are equal. No == operator
 * is defined, so == compares references, and comparing by id needs Equals. Two predefined
 * instances, ids 1 and 2, take their descriptions from TextResources.
 */
using System;
using Brivero.Puma.Api.Dto.Common;

namespace Brivero.Puma.Api.Dto.V5.Relations
{
    public class AssetRelationType : IEquatable<AssetRelationType>
    {
        public AssetRelationType()
        {
        }

        public AssetRelationType(int id, string description)
        {
            Id = id;
            Description = description;
        }

        public int Id { get; set; }

        public string Description { get; set; }

        public bool Equals(AssetRelationType other)
        {
            if (other == null)
            {
                return false;
            }

            // The reference check is a shortcut; the Id comparison below gives the same answer.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Id == other.Id;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact runtime type must match here, so a subclass instance is not equal through
            // this override, while the typed Equals above ignores the runtime type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AssetRelationType)obj);
        }

        public override int GetHashCode()
        {
            // Returning Id keeps the hash consistent with Id-only equality.
            return Id;
        }

        /// <summary>
        /// Static instances are created once when the type initializes, reading their descriptions
        /// from TextResources at that time.
        /// </summary>
        public static AssetRelationType ForecastContributor { get; } =
            new AssetRelationType(1, TextResources.AssetRelationTypeForecastContributorDescription);

        public static AssetRelationType MeterDataProvider { get; } =
            new AssetRelationType(2, TextResources.AssetRelationTypeMeterDataProviderContributorDescription);
    }
}
