/*
 * Unit model catalogue entry with type, name, manufacturer and default capacity; the wind subtype
 * adds a rotor diameter and a power curve of wind speed to MW points.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    /// <summary>
    /// Lets a data contract serializer accept a WindTurbineModel wherever a UnitModel is declared.
    /// </summary>
    [KnownType(typeof(WindTurbineModel))]
    public class UnitModel
    {
        public Guid Id { get; set; }
        public string SourceSystemId { get; set; }
        public UnitType UnitType { get; set; }
        public string Name { get; set; }
        public string ManufacturerName { get; set; }
        public decimal DefaultCapacityMw { get; set; }
    }

    public class WindTurbineModel : UnitModel
    {
        public decimal DefaultRotorDiameter { get; set; }
        /// <summary>
        /// Points keep the order they are given in; nothing here sorts them by wind speed.
        /// </summary>
        public WindPowerCurveData[] PowerCurve { get; set; }
    }

    public class WindPowerCurveData
    {
        public decimal WindSpeed { get; set; }
        public decimal PowerMw { get; set; }
    }
}
