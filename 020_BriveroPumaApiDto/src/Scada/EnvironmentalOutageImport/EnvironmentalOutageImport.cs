/*
 * Defines the input shape for an environmental outage import: a Restriction holds a type,
 * timestamps and date ranges; each range holds a day and month window and definitions; each
 * definition combines weather parameters, a start and end time and the available capacity
 * percentage. Validation rules are attached as attributes, with error messages that state the
 * expected formats. TimeParameter.Value has format rules that each apply only for certain values
 * of its Unit property.
 */
using Brivero.Puma.Api.Dto.Attributes;
using System;

namespace Brivero.Puma.Api.Dto.Scada.EnvironmentalOutageImport
{
    public class Restriction
    {
        /// <summary>
        /// The Enum attribute names RestrictionType, the same type as the property.
        /// </summary>
        [Required]
        [Brivero.Puma.Api.Dto.Attributes.Enum(typeof(RestrictionType))]
        public RestrictionType RestrictionType { get; set; }

        [Required]
        [DateFormat(ErrorMessage = "InsertedAtUtc should be of format yyyy-MM-ddTHH:mm:ssZ")]
        public DateTime InsertedAtUtc { get; set; }

        /// <summary>
        /// Nullable, so a restriction that has not been deleted has no DeletedAtUtc value.
        /// </summary>
        [DateFormat(ErrorMessage = "DeletedAtUtc should be of format yyyy-MM-ddTHH:mm:ssZ")]
        public DateTime? DeletedAtUtc { get; set; }

        [Required]
        public RestrictionEntry[] DateRanges { get; set; }
    }

    public class RestrictionEntry
    {
        [Required]
        public DateRangeDefinition DateRangeDefinition { get; set; }

        [Required]
        public Definition[] Definitions { get; set; }
    }

    public class Definition
    {
        [Required]
        public WeatherParameter[] WeatherParameters { get; set; }

        [Required]
        public TimeParameter StartTime { get; set; }

        [Required]
        public TimeParameter EndTime { get; set; }

        /// <summary>
        /// Declared as decimal?, so an omitted percentage stays null instead of silently becoming
        /// 0.
        /// </summary>
        [Required]
        public decimal? CapacityPercentageAvailable { get; set; }
    }

    public class DateRangeDefinition
    {
        /// <summary>
        /// Start and End are strings in day and month form with no year, such as 01/06, so the
        /// range repeats each year.
        /// </summary>
        [Required]
        [DateFormat("dd/MM", ErrorMessage = "Start should be of format dd/MM")]
        public string Start { get; set; }
        
        [Required]
        [DateFormat("dd/MM", ErrorMessage = "End should be of format dd/MM")]
        public string End { get; set; }
    }

    public class WeatherParameter
    {
        [Required]
        public string Name { get; set; }
        
        /// <summary>
        /// Nullable, so a weather value that is left out stays null instead of reading as 0.
        /// </summary>
        [Required]
        public decimal? Value { get; set; }

        [Required]
        [Brivero.Puma.Api.Dto.Attributes.Enum(typeof(Limit))]
        public Limit Limit { get; set; }
    }

    public class TimeParameter
    {
        /// <summary>
        /// Which format applies depends on Unit: ClockTime calls for the mm:ss form, while the two
        /// sunset and sunrise units and NightSplitDecimal call for a number.
        /// </summary>
        [Required]
        [DateFormat("mm:ss", DependentPropertyName = "Unit", ExpectedValues = new string[] { "ClockTime" }, ErrorMessage = "Value should of valid time format mm:ss for unit ClockTime.")]
        [Number(DependentPropertyName = "Unit", ExpectedValues = new string[] { "MinutesRelativeToSunset", "MinutesRelativeToSunrise", "NightSplitDecimal" }, ErrorMessage = "Value should be a valid number.")]
        public string Value { get; set; }
        
        [Required]
        [Brivero.Puma.Api.Dto.Attributes.Enum(typeof(Unit))]
        public Unit Unit { get; set; }

        /// <summary>
        /// TimeZone has no attributes and is the only member of this type without Required.
        /// </summary>
        public string TimeZone { get; set; }
    }
}
