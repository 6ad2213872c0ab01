/*
 * Defines a serializable fuel-type value that travels as an Id and Name pair, plus a fixed set of
 * shared instances numbered 0 to 25. Identity rests on Id alone. Equals, the hash code and both
 * operators compare only Id, so a received instance whose Name differs still matches the shared
 * instance with the same Id.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class FuelType : IEquatable<FuelType>
    {
        /// <summary>
        /// Backs Id and starts at 0, the same Id as Unspecified, so a default-constructed instance
        /// compares equal to Unspecified.
        /// </summary>
        private int _id = 0;

        /// <summary>
        /// Leaves Id at 0 and Name null until the serializer or a caller sets them.
        /// </summary>
        public FuelType()
        { }

        public FuelType(int id, string name)
        {
            Id = id;
            // Only this constructor rejects a null name; the Name setter and the parameterless
            // constructor still allow null.
            Name = name ?? throw new ArgumentNullException("name");
        }

        /// <summary>
        /// Each shared instance is built once with a distinct Id from 0 to 25, so no two of them
        /// share a hash code.
        /// </summary>
        public static FuelType Unspecified { get; } = new (0, "Unspecified");

        public static FuelType Lignite { get; } = new (1, "Lignite");

        public static FuelType SubBituminous { get; } = new (2, "SubBituminous");

        public static FuelType Bituminous { get; } = new (3, "Bituminous");

        public static FuelType Anthracite { get; } = new (4, "Anthracite");

        public static FuelType Coal { get; } = new (5, "Coal");

        public static FuelType Gas { get; } = new (6, "Gas");

        public static FuelType Oil { get; } = new (7, "Oil");

        public static FuelType Biomass { get; } = new (8, "Biomass");

        public static FuelType FossilCoalDerivedGas { get; } = new (9, "Fossil coal-derived gas");

        public static FuelType FossilOilShale { get; } = new (10, "Fossil oil shale");

        public static FuelType FossilPeat { get; } = new (11, "Fossil peat");

        public static FuelType Geothermal { get; } = new (12, "Geothermal");

        public static FuelType Waste { get; } = new (13, "Waste");

        public static FuelType HydroPumpedStorage { get; } = new (14, "Hydro pumped storage");

        public static FuelType HydroRunOfRiverAndPoundage { get; } = new (15, "Hydro run-of-river and poundage");

        public static FuelType HydroWaterReservoir { get; } = new (16, "Hydro water reservoir");

        public static FuelType Marine { get; } = new (17, "Marine");

        public static FuelType Nuclear { get; } = new (18, "Nuclear");

        public static FuelType OtherRenewable { get; } = new (19, "Other renewable");

        public static FuelType Solar { get; } = new (20, "Solar");

        public static FuelType WindOffshore { get; } = new (21, "Wind Offshore");

        public static FuelType WindOnshore { get; } = new (22, "Wind Onshore");

        public static FuelType BioorganicCompound { get; } = new (23, "Bioorganic Compound");

        public static FuelType Biogas { get; } = new (24, "Biogas");

        public static FuelType Electricity { get; } = new (25, "Electricity");

        /// <summary>
        /// Order places Id before Name in serialized output.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id { get => _id; set => _id = value; }

        [DataMember(Order = 1)]
        public string Name { get; set; }

        public bool Equals(FuelType other)
        {
            // Name plays no part here, so {Id: 6, Name: "Natural gas"} equals Gas.
            return other != null && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FuelType);
        }

        public override int GetHashCode()
        {
            // Returns the Id itself, which matches the Id-only Equals; for example, Oil hashes to
            // 7.
            return Id;
        }

        public static bool operator ==(FuelType value1, FuelType value2)
        {
            // object.Equals returns true for two nulls and false when only one is null, and
            // otherwise calls the overridden Equals, so comparing with null never throws.
            return object.Equals(value1, value2);
        }

        public static bool operator !=(FuelType value1, FuelType value2)
        {
            return !object.Equals(value1, value2);
        }

        public override string ToString()
        {
            // Doubled braces print literal braces, so Coal prints as {Id: 5, Name: Coal}.
            return $"{{{nameof(Id)}: {Id}, {nameof(Name)}: {Name}}}";
        }
    }
}
