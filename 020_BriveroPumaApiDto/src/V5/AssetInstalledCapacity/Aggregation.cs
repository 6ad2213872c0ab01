using System;
using System.Collections.ObjectModel;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// Performs an aggregation action on a measurement from an asset.
    /// </summary>
    public class Aggregation : IEquatable<Aggregation>
    {

        /// <summary>
        /// The enum-like value of the action.
        /// </summary>
        public static Aggregation None { get; } = new Aggregation(0, "None");

        /// <summary>
        /// Compute the summarizes of the used measurements for an asset.
        /// </summary>
        public static Aggregation Sum { get; } = new Aggregation(1, "Sum");

        /// <summary>
        /// A read-only collection containing the known <see cref="Aggregation"/> instances.
        /// </summary>
        public static ReadOnlyCollection<Aggregation> KnownValues { get; } =
            new ReadOnlyCollection<Aggregation>(new[] { None, Sum });

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public Aggregation(int id, string name)
        {
            Id = id;
            // Name must not be null here. The parameterless constructor skips this check, so a
            // deserialized instance can still have a null Name.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        public Aggregation()
        {
        }

        public int Id { get; set; }

        public string Name { get; set; }

        #region Equality, comparing, toString

        /// <inheritdoc />
        public bool Equals(Aggregation other)
        {
            // Equality ignores Name, so new Aggregation(1, "Total") equals Sum.
            return other != null && Id == other.Id;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Anything that is not an Aggregation, including null, becomes null through as and
            // compares unequal.
            return Equals(obj as Aggregation);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash is the Id, matching Id-only equality in dictionaries and sets.
            return Id;
        }

        /// <summary>
        /// Compares two <see cref="Aggregation"/> instances for equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are equal; otherwise <b>false</b>.</returns>
        public static bool operator ==(Aggregation value1, Aggregation value2)
        {
            // Static object.Equals handles null on either side and then calls the Id-based Equals.
            // Two nulls are equal.
            return object.Equals(value1, value2);
        }

        /// <summary>
        /// Compares two <see cref="Aggregation"/> instances for non-equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are not equal; otherwise <b>false</b>.</returns>
        public static bool operator !=(Aggregation value1, Aggregation value2)
        {
            return !object.Equals(value1, value2);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces text such as {Id: 1, Name: Sum}. The doubled braces emit literal braces.
            return $"{{{nameof(Id)}: {Id}, {nameof(Name)}: {Name}}}";
        }

        #endregion
    }
}
