using System;
using System.Collections.ObjectModel;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// Describes whether the installed capacity is produced or consumed by the asset
    /// </summary>
    public class FlowDirection : IEquatable<FlowDirection>
    {
        public FlowDirection(int id, string name)
        {
            Id = id;
            // Name must not be null here. The parameterless constructor leaves it unchecked for
            // deserialization.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public FlowDirection()
        {
        }

        /// <summary>
        /// The unique identifier of the flow direction.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the flow direction.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Predefined directions. Equality uses only Id, so a FlowDirection with Id 2 equals
        /// Consuming whatever its Name.
        /// </summary>
        public static FlowDirection Unspecified { get; } = new FlowDirection(0, nameof(Unspecified));
        public static FlowDirection Producing { get; } = new FlowDirection(1, nameof(Producing));
        public static FlowDirection Consuming { get; } = new FlowDirection(2, nameof(Consuming));

        /// <summary>
        /// Same instances as the static properties above, in Id order 0 to 2.
        /// </summary>
        public static ReadOnlyCollection<FlowDirection> KnownValues { get; } = new ReadOnlyCollection<FlowDirection>(
            new[] { Unspecified, Producing, Consuming }
        );

        public bool Equals(FlowDirection other)
        {
            // Id-only equality. Null returns false, and the hash below is the Id as well.
            return other != null && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FlowDirection);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Compares two <see cref="FlowDirection"/> instances for equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are equal; otherwise <b>false</b>.</returns>
        public static bool operator ==(FlowDirection value1, FlowDirection value2)
        {
            // Resolves to static object.Equals, so null on either side is handled before the Id
            // comparison.
            return Equals(value1, value2);
        }

        /// <summary>
        /// Compares two <see cref="FlowDirection"/> instances for non-equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are not equal; otherwise <b>false</b>.</returns>
        public static bool operator !=(FlowDirection value1, FlowDirection value2)
        {
            return !Equals(value1, value2);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces text such as {Id: 1, Name: Producing}.
            return $"{{{nameof(Id)}: {Id}, {nameof(Name)}: {Name}}}";
        }
    }
}
