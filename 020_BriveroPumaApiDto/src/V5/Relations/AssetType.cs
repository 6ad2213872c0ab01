/*
 * An enum-like asset type with an integer id and a name. Equality and the hash code use only Id,
 * so names are ignored when comparing. No == operator is defined, so == compares references.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5.Relations
{
    public class AssetType:IEquatable<AssetType>
    {
        public AssetType()
        {
        }

        public AssetType(int id, string assetTypeName)
        {
            Id = id;
            AssetTypeName = assetTypeName;
        }

        public int Id { get; set; }

        public string AssetTypeName { get; set; }

        public bool Equals(AssetType other)
        {
            if (other == null)
            {
                return false;
            }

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

            // The exact runtime type must match, so an AssetRelationType with id 1 is never equal
            // to MeterPoint.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AssetType)obj);
        }

        public override int GetHashCode()
        {
            // Returning Id keeps the hash consistent with Id-only equality.
            return Id;
        }

        /// <summary>
        /// The only predefined instance, with id 1.
        /// </summary>
        public static AssetType MeterPoint { get; } = new AssetType(1, "MeterPoint");
    }

}
