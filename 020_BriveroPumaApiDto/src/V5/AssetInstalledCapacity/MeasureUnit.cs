using System;
using System.Collections.ObjectModel;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// The 'measure' unit associated with the installed capacity.
    /// </summary>
    public class MeasureUnit : IEquatable<MeasureUnit>
    {
        public MeasureUnit(int id, string name)
        {
            Id = id;
            // Name must not be null here. The parameterless constructor leaves it unchecked for
            // deserialization.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public MeasureUnit()
        {
        }

        /// <summary>
        /// The unique identifier of the measure unit.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the measure unit.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Predefined units. The ids are not sequential (34, 8, 10, 11), so never derive them from
        /// list position. Equality uses only Id.
        /// </summary>
        public static MeasureUnit Unspecified { get; } = new MeasureUnit(0, nameof(Unspecified));
        public static MeasureUnit Kw { get; } = new MeasureUnit(34, "kW");
        public static MeasureUnit Kwh { get; } = new MeasureUnit(8, "kWh");
        public static MeasureUnit Mw { get; } = new MeasureUnit(10, "MW");
        public static MeasureUnit Mwh { get; } = new MeasureUnit(11, "MWh");

        /// <summary>
        /// Same instances as the static properties above. The list order is not Id order.
        /// </summary>
        public static ReadOnlyCollection<MeasureUnit> KnownValues { get; } = new ReadOnlyCollection<MeasureUnit>(
            new[] { Unspecified, Kw, Kwh, Mw, Mwh }
        );

        public bool Equals(MeasureUnit other)
        {
            // Id-only equality. A MeasureUnit with Id 10 equals Mw even if its Name is not "MW".
            return other != null && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as MeasureUnit);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Compares two <see cref="MeasureUnit"/> instances for equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are equal; otherwise <b>false</b>.</returns>
        public static bool operator ==(MeasureUnit value1, MeasureUnit value2)
        {
            // Resolves to static object.Equals, so null on either side is handled before the Id
            // comparison.
            return Equals(value1, value2);
        }

        /// <summary>
        /// Compares two <see cref="MeasureUnit"/> instances for non-equality.
        /// </summary>
        /// <param name="value1">The first value.</param>
        /// <param name="value2">The second value.</param>
        /// <returns><b>True</b> if the two values are not equal; otherwise <b>false</b>.</returns>
        public static bool operator !=(MeasureUnit value1, MeasureUnit value2)
        {
            return !Equals(value1, value2);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces text such as {Id: 10, Name: MW}.
            return $"{{{nameof(Id)}: {Id}, {nameof(Name)}: {Name}}}";
        }
    }
}
