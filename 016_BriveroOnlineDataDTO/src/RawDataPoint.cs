using System;

namespace Brivero.OnlineData.DTO
{
    /// <summary>
    /// Values are positional: 8 and 11 are skipped by the explicit values. New kinds belong at the
    /// end so stored numbers keep their meaning.
    /// </summary>
    public enum MeasurementType
    {
        ActiveProdMWh,
        Status,
        EstimatedProdMWh,
        EstimatedReducMWh,
        EnergyInAccTankMWh,
        WindDirection, 
        WindSpeed,
        Temperature,
        /// <summary>
        /// The explicit value leaves 8 unused and restarts counting, so TsoOnShore is 10.
        /// </summary>
        Tso = 9,
        TsoOnShore,
        /// <summary>
        /// The explicit value leaves 11 unused, so NacelleDirection is 13 and
        /// EstimatedSetPointPercentage is 24.
        /// </summary>
        LinScaledProdMWh = 12,
        NacelleDirection,
        AirPressure,
        Humidity,
        HeatOfftake,
        HorizontalIrradiance,
        WindSpeedNorthSouth,
        WindSpeedEastWest,
        EstimatedRunningCapacityMw,
        TiltedIrradiance,
        DerateDetectionStage,
        PossibleProdMwh
        ,EstimatedSetPointPercentage
    }

    /// <summary>
    /// The unit of measurement used by a measured value.
    /// </summary>
    public enum MeasurementUnit
    {
        /// <summary>
        /// The measurement unit is unspecified.
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// Numbered implicitly from 1 onward, so inserting a member shifts every later value, e.g.
        /// WattNegative is 20.
        /// </summary>
        NanoWatt,
        MegaWatt,
        KiloWatt,
        MeterPerSecond,
        DegreesCelcious,
        WindDirectionDegreesFromNorth,
        RoundsPerMinut,
        Watt,
        /// <summary>
        /// Negative units are distinct members, so a reader must flip the sign itself when
        /// converting.
        /// </summary>
        KiloWattNegative,
        Percentage,
        NanoWattHour,
        WattHour,
        KiloWattHour,
        KiloWattHourNegative,
        MegaWattHour,
        Hektopascal,
        Bar,
        WattPerSquareMeter,
        MilliBar,
        WattNegative
    }

    /// <summary>
    /// 8 and 9 are not defined, so a cast from a raw int can still yield an unnamed value.
    /// </summary>
    public enum Status
    {
        NoData = 0,
        Stopped = 1,
        Standby = 2,
        Starting = 3,
        Running = 4,
        Freerun = 5,
        Breaking = 6,
        Derated = 7,
        ComProblem = 10,
        InService = 11,
        ExternalReduction = 12,
        InternalReduction = 13,
        Unspecified = 14
    }

    /// <summary>
    /// Zero is Unspecified, so a default or unset value reads as unknown, not as a detection
    /// method.
    /// </summary>
    public enum DerateDetectionStage
    {
        Unspecified = 0,
        ConfirmedByDSO = 1,
        SetPointZeroByNearestNeighbour = 2,
        SetPointByPossiblePower =3,
        SetPointByNearestNeighbour = 4,
        SetPointZeroByForecast = 5,
        NoSetPointDetected = 6,
        MeasuredByOnlineDataInterface = 7,
        DeratedByBRIVERO = 8
    }

    /// <summary>
    /// Data transfer object that holds a single data point that has been retrieved from a data
    /// source.
    /// </summary>
    public class RawDataPoint
    {
        /// <summary>
        /// Gets or sets the id of the online data device.
        /// </summary>        
        public string OnlineDataID { get; set; }

        /// <summary>
        /// Gets or sets the time for which the data point is valid from. 
        /// </summary>
        public DateTime FromUTC { get; set; }

        /// <summary>
        /// Null leaves the end of the interval open. FromUTC alone is always set.
        /// </summary>
        public DateTime? ToUTC
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the average energy produced per measured hour starting at 'FromUTC'.
        /// </summary>
        public double? Effect { get; set; }
        /// <summary>
        /// Each value has its own unit so sources can report in different scales. A null unit
        /// leaves the value unscaled or unknown.
        /// </summary>
        public MeasurementUnit? EffectMeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the average derated energy per measured hour starting at 'FromUTC'.
        /// </summary>
        public double? Derate { get; set; }
        public MeasurementUnit? DerateMeasurementUnit { get; set; }
        
        /// <summary>
        /// Gets or sets the possible power.
        /// </summary>
        public double? PossiblePower { get; set; }
        public MeasurementUnit? PossiblePowerMeasurementUnit { get; set; }

        /// <summary>
        /// The energy in the accumulator tanks
        /// </summary>
        public double? EnergyInAccTank { get; set; }
        public MeasurementUnit? EnergyInAccTankMeasurementUnit { get; set; }

        /// <summary>
        /// Heat off-take for heat co-generation fired DERs
        /// </summary>
        public double? HeatOfftake { get; set; }
        public MeasurementUnit? HeatOfftakeMeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the wind speed in meters per second.
        /// </summary>
        public double? WindSpeed { get; set; }
        public MeasurementUnit? WindSpeedMeasurementUnit { get; set; }
        /// <summary>
        /// Gets or sets the temperature in celcius.
        /// </summary>
        public double? Temperature { get; set; }
        public MeasurementUnit? TemperatureMeasurementUnit { get; set; }
        /// <summary>
        /// Gets or sets the wind direction in degrees from north.
        /// </summary>
        public double? WindDirection { get; set; }
        public MeasurementUnit? WindDirectionMeasurementUnit { get; set; }
        /// <summary>
        /// Gets or sets the Nacelle direction in degrees from north.
        /// </summary>
        public double? NacelleDirection { get; set; }
        public MeasurementUnit? NacelleDirectionMeasurementUnit { get; set; }
        /// <summary>
        /// Gets or sets the Air pressure.
        /// </summary>
        public double? AirPressure { get; set; }
        public MeasurementUnit? AirPressureMeasurementUnit { get; set; }
        /// <summary>
        /// Gets or sets the humidity in percent.
        /// </summary>
        public double? Humidity { get; set; }
        public MeasurementUnit? HumidityMeasurementUnit { get; set; }

        /// <summary>
        ///The power strentgh from the sun in w/m2 on a surface that are perpendicular (90 degree) 
        ///to the direct sunlight. I makes most sense with respect to power producion to consider 
        ///this measuresment as DNI: direct normal irradiance.
        /// </summary>
        public double? HorizontalIrradiance { get; set; }
        public MeasurementUnit? HorizontalIrradianceMeasurementUnit { get; set; }
        /// <summary>
        /// Measured on a tilted surface, kept apart from HorizontalIrradiance with its own unit.
        /// </summary>
        public double? TiltedIrradiance { get; set; }
        public MeasurementUnit? TiltedIrradianceMeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the status of the online data device.
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// Sits beside the raw integer Status, so the two can disagree when the source code has no
        /// matching member.
        /// </summary>
        public Status? StatusType { get; set; }

        /// <summary>
        /// Nullable, so it stays null until the point has been stored.
        /// </summary>
        public DateTime? InsertedUTC { get; set; }
    }
}
