using System;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    ///     Class for mapping ProducingConsuming to FlowDirectionMapping and back
    /// </summary>
    public class FlowDirectionMapping
    {
        /// <summary>
        ///     Map from ProducingConsuming to FlowDirectionMapping
        /// </summary>
        /// <param name="direction">
        ///     The producing/consuming direciton to be mapped
        /// </param>
        /// <returns>
        ///     The flow direction  given the producing/consuming direciton supplied,
        ///     or an exception (NotSupportedException) if the value to be converted is not supported.
        /// </returns>
        public static FlowDirection Map(ProducingConsuming direction)
        {
            // Only the two named directions map; any other value, including an out-of-range cast
            // integer, throws rather than picking a default.
            switch (direction)
            {
                case ProducingConsuming.PRODUCING:
                    return FlowDirection.Production;

                case ProducingConsuming.CONSUMING:
                    return FlowDirection.Consumption;

                // Failing loudly here keeps a new enum member from silently turning into
                // production or consumption.
                default:
                    throw new NotSupportedException("Unknown direction: " + direction);
            }
        }

        /// <summary>
        ///     Map from FlowDirectionMapping to ProducingConsuming
        /// </summary>
        /// <param name="direction">
        ///     The flow direction to be mapped
        /// </param>
        /// <returns>
        ///     The producing/consuming direciton given the flow model flow direciton supplied,
        ///     or an exception (NotSupportedException) if the value to be converted is not supported.
        /// </returns>
        public static ProducingConsuming Map(FlowDirection direction)
        {
            // Inverse of the mapping above, so the two directions round-trip one to one.
            switch (direction)
            {
                case FlowDirection.Production:
                    return ProducingConsuming.PRODUCING;

                case FlowDirection.Consumption:
                    return ProducingConsuming.CONSUMING;

                // Same rule as the other direction: unmatched values throw NotSupportedException
                // instead of falling back.
                default:
                    throw new NotSupportedException("Unknown direction: " + direction);
            }
        }
    }
}
