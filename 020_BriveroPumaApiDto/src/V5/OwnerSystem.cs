/*
 * Defines a serializable owner-system value carried as an Id and a Name, with four shared
 * instances numbered 0 to 3. Equality, hashing and both operators require Id and Name to match,
 * and Name is compared with case-sensitive ordinal string equality.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class OwnerSystem : IEquatable<OwnerSystem>
    {
        /// <summary>
        /// Accepts the name as given, including null.
        /// </summary>
        public OwnerSystem(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public OwnerSystem()
        {
        }

        public static OwnerSystem Unspecified { get; } = new (0, "Unspecified");

        public static OwnerSystem Puma { get; } = new (1, "Puma");

        public static OwnerSystem Vedk { get; } = new (2, "Vedk");

        public static OwnerSystem Crm { get; } = new (3, "Crm");

        /// <summary>
        /// Order numbering starts at 1 here, but serialization still puts Id before Name.
        /// </summary>
        [DataMember(Order = 1)]
        public int Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as OwnerSystem);
        }

        public bool Equals(OwnerSystem other)
        {
            // (1, "puma") does not equal Puma because the case differs, while two instances with
            // null names and equal ids are equal.
            return other != null &&
                   Id == other.Id &&
                   Name == other.Name;
        }

        public override int GetHashCode()
        {
            // Combines the Id hash and then the Name hash with fixed multipliers; a null Name
            // contributes 0 through the default comparer, so hashing never throws.
            return (unchecked((-1919740922 * -1521134295) + Id.GetHashCode()) * -1521134295) + EqualityComparer<string>.Default.GetHashCode(Name);
        }

        public static bool operator ==(OwnerSystem system1, OwnerSystem system2)
        {
            // The default comparer settles nulls first, with two nulls equal and one null unequal,
            // and otherwise calls Equals(OwnerSystem).
            return EqualityComparer<OwnerSystem>.Default.Equals(system1, system2);
        }

        public static bool operator !=(OwnerSystem system1, OwnerSystem system2)
        {
            return !(system1 == system2);
        }
    }
}
