/*
 * Nested types that describe a change to one CHP unit setting as a unit id with a new and an old
 * value. The generic abstract base stores typed values and also exposes them as object through the
 * non-generic IChpUnitProperty, so callers can handle any setting the same way. Each nested
 * subclass fixes the value type: decimal for base load and TimeSpan for the timing settings. The
 * outer class holds no state and only scopes these types.
 */
using System;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.V5.Chp
{
    /// <summary>
    /// Properties for specific CHP Unit objects.
    /// </summary>
    public class ChpUnitProperties
    {
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ChpUnitProperties()
        {
        }

        /// <summary>
        /// CHP unit property for old/new values.
        /// </summary>
        public abstract class ChpUnitProperty<T> : IChpUnitProperty<T>, IChpUnitProperty
        {
            /// <summary>
            /// Protected, so only the subclasses construct it, and each one passes through this
            /// constructor.
            /// </summary>
            protected ChpUnitProperty(Guid unitId, T newValue, T oldValue)
            {
                // An all-zero GUID is rejected along with the parameter name; new and old values
                // are not compared, so equal values are accepted.
                if (unitId == Guid.Empty) throw new ArgumentException("Empty GUID is not allowed.", nameof(unitId));

                UnitId = unitId;
                NewValue = newValue;
                OldValue = oldValue;
            }

            /// <inheritdoc />
            public Guid UnitId { get; set; }

            /// <inheritdoc />
            public T NewValue { get; set; }

            /// <inheritdoc />
            public T OldValue { get; set; }

            /// <inheritdoc />
            object IChpUnitProperty.NewValue
            {
                // Reading through the interface boxes the typed value.
                get => NewValue;
                // The cast is an unbox, so it needs the exact type: a boxed int 5 cannot become
                // decimal and throws InvalidCastException, and null for a TimeSpan or decimal
                // property throws NullReferenceException.
                set => NewValue = (T) value;
            }

            /// <inheritdoc />
            object IChpUnitProperty.OldValue
            {
                // The same boxing and unboxing rules as NewValue apply to OldValue.
                get => OldValue;
                set => OldValue = (T) value;
            }
        }

        /// <summary>
        /// The only subclass with decimal values; the unit appears only in the type name.
        /// </summary>
        public class BaseLoadMwh : ChpUnitProperty<decimal>
        {
            /// <inheritdoc />
            public BaseLoadMwh(Guid unitId, decimal newValue, decimal oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        /// <summary>
        /// This subclass and the ones below all carry TimeSpan values and differ only in type, so
        /// the concrete type is what tells which setting changed.
        /// </summary>
        public class CoolDownTime : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public CoolDownTime(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class WarmUpTime : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public WarmUpTime(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class RampDownTime : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public RampDownTime(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class RampUpTime : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public RampUpTime(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class MinimumRunTime : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public MinimumRunTime(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class MaximumRunTime : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public MaximumRunTime(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class MinimumActivationPeriod : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public MinimumActivationPeriod(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }

        public class MinimumDeactivationPeriod : ChpUnitProperty<TimeSpan>
        {
            /// <inheritdoc />
            public MinimumDeactivationPeriod(Guid unitId, TimeSpan newValue, TimeSpan oldValue)
                : base(unitId, newValue, oldValue)
            {
            }
        }
    }
}
