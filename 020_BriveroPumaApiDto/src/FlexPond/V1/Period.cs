/*
 * Holds a value of type T that is valid from FromUtc to ToUtc. The Order values fix the serialized
 * sequence as FromUtc, ToUtc and then Value; the constructor stores its arguments unchanged, with
 * no range check and no change to DateTime kind.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1
{
    [DataContract]
    public class Period<T>
    {
        [DataMember(Order = 1)]
        public DateTime FromUtc { get; set; }

        [DataMember(Order = 2)]
        public DateTime ToUtc { get; set; }

        [DataMember(Order = 3)]
        public T Value { get; set; }

        public Period(DateTime fromUtc, DateTime toUtc, T value)
        {
            FromUtc = fromUtc;
            ToUtc = toUtc;
            Value = value;
        }

        /// <summary>
        /// The empty constructor leaves both dates at DateTime.MinValue and Value at default(T).
        /// </summary>
        public Period()
        {
        }
    }
}
