using System;
using System.Collections.ObjectModel;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// The asset level
    /// </summary>
    public class AssetLevel : IEquatable<AssetLevel>
    {
        public AssetLevel(int id, string name)
        {
            Id = id;
            // Name must not be null here. The deserialization constructor leaves it unchecked.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// Deserialization construction.
        /// </summary>
        public AssetLevel()
        {
        }

        /// <summary>
        /// The unique identifier of the asset level.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the unit asset level.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Predefined levels. Equality uses only Id, so a deserialized level with Id 2 equals
        /// MeterPoint whatever its Name.
        /// </summary>
        public static AssetLevel Unspecified { get; } = new AssetLevel(0, nameof(Unspecified));
        public static AssetLevel Unit { get; } = new AssetLevel(1, nameof(Unit));
        public static AssetLevel MeterPoint { get; } = new AssetLevel(2, nameof(MeterPoint));
        public static AssetLevel UnitGroup { get; } = new AssetLevel(3, nameof(UnitGroup));
        public static AssetLevel MeterPointGroup { get; } = new AssetLevel(4, nameof(MeterPointGroup));

        /// <summary>
        /// Holds the same instances as the static properties above, in Id order 0 to 4.
        /// </summary>
        public static ReadOnlyCollection<AssetLevel> KnownValues { get; } = new ReadOnlyCollection<AssetLevel>(
            new[] { Unspecified, Unit, MeterPoint, UnitGroup, MeterPointGroup }
        );

        /// <summary>
        /// Equality by Id only. Through the != operator, null on the left or right compares unequal
        /// without recursion.
        /// </summary>
        public bool Equals(AssetLevel other)
        {
            return other != null && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AssetLevel);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Compares two <see cref="AssetLevel"/> instances for equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are equal; otherwise <b>false</b>.</returns>
        public static bool operator ==(AssetLevel value1, AssetLevel value2)
        {
            // Resolves to static object.Equals, which checks references and nulls before calling
            // the Id-based Equals.
            return Equals(value1, value2);
        }

        /// <summary>
        /// Compares two <see cref="AssetLevel"/> instances for non-equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are not equal; otherwise <b>false</b>.</returns>
        public static bool operator !=(AssetLevel value1, AssetLevel value2)
        {
            return !Equals(value1, value2);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces text such as {Id: 2, Name: MeterPoint}.
            return $"{{{nameof(Id)}: {Id}, {nameof(Name)}: {Name}}}";
        }
    }
}
