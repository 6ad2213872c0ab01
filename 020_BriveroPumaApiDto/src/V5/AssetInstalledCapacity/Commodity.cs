using System;
using System.Collections.ObjectModel;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// A commodity related to the asset's capacity.
    /// </summary>
    public class Commodity : IEquatable<Commodity>
    {
        public Commodity()
        {
        }

        public Commodity(int id, string name)
        {
            Id = id;
            // Name must not be null here. The deserialization constructor leaves it unchecked.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// The unique identifier of the commodity type.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the commodity type.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Predefined commodities. Equality uses only Id, so any Commodity with Id 3 equals Heat,
        /// whatever its Name.
        /// </summary>
        public static Commodity Unspecified { get; } = new Commodity(0, nameof(Unspecified));
        public static Commodity Electricity { get; } = new Commodity(1, nameof(Electricity));
        public static Commodity Gas { get; } = new Commodity(2, nameof(Gas));
        public static Commodity Heat { get; } = new Commodity(3, nameof(Heat));

        /// <summary>
        /// Same instances as the static properties above, in Id order 0 to 3.
        /// </summary>
        public static ReadOnlyCollection<Commodity> KnownValues { get; } = new ReadOnlyCollection<Commodity>(
            new[] { Unspecified, Electricity, Gas, Heat }
        );

        /// <summary>
        /// Id-only equality. A null argument returns false.
        /// </summary>
        public bool Equals(Commodity other)
        {
            return other != null && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Commodity);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Compares two <see cref="Commodity"/> instances for equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are equal; otherwise <b>false</b>.</returns>
        public static bool operator ==(Commodity value1, Commodity value2)
        {
            // Resolves to static object.Equals, so null on either side is handled before the Id
            // comparison.
            return Equals(value1, value2);
        }

        /// <summary>
        /// Compares two <see cref="Commodity"/> instances for non-equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are not equal; otherwise <b>false</b>.</returns>
        public static bool operator !=(Commodity value1, Commodity value2)
        {
            return !Equals(value1, value2);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces text such as {Id: 1, Name: Electricity}.
            return $"{{{nameof(Id)}: {Id}, {nameof(Name)}: {Name}}}";
        }
    }
}
