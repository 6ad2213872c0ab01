/*
 * A Validation carries a date and a list of ValidationInterval entries, each a start, an end and a
 * ValidationState, with data member orders fixing the serialized field order.
 */
namespace Brivero.Quarania.DTOs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class Validation
    {
        public Validation(DateTime date, IList<ValidationInterval> intervals)
        {
            ValidationDateTime = date;
            // The list is kept by reference, so later changes by the caller show here, and null
            // stays null.
            ValidationIntervals = intervals;
        }

        public Validation()
        {
        }
        [DataMember(Order = 1)]
        public DateTime ValidationDateTime { get; set; }

        [DataMember(Order = 2)]
        public IList<ValidationInterval> ValidationIntervals { get; set; }
    }

    [DataContract]
    public enum ValidationState
    {
        /// <summary>
        /// Invalid is explicitly 0, so it is the default for an unset State.
        /// </summary>
        [EnumMember(Value = "Invalid")]
        Invalid = 0,

        [EnumMember(Value = "Valid")]
        Valid = 1,
    }

    [DataContract]
    public class ValidationInterval
    {
        public ValidationInterval(DateTime start, DateTime end, ValidationState state)
        {
            // No check is made that start precedes end or that either value has UTC kind.
            StartUtc = start;
            EndUtc = end;
            State = state;
        }

        public ValidationInterval()
        {
        }

        [DataMember(Order = 1)]
        public DateTime StartUtc { get; set; }

        [DataMember(Order = 2)]
        public DateTime EndUtc { get; set; }

        [DataMember(Order = 3)]
        public ValidationState State { get; set; }
    }
}
