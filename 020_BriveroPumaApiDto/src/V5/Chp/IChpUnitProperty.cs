using System;

namespace Brivero.Puma.Api.Dto.V5.Chp
{
    /// <summary>
    /// Class designed to be used by PUMA Sales to send updated properties to PUMA Tech for Unit's properties,
    /// involving all the necessary data that every of teh property should implement.
    /// </summary>
    public interface IChpUnitProperty
    {
        /// <summary>
        /// Puma unitId, required to locate the complementary Properties
        /// </summary>
        public Guid UnitId { get; set; }

        /// <summary>
        /// New requested value for the update
        /// </summary>
        public object NewValue { get; set; }

        /// <summary>
        /// old value stored on the DB before the update, optional, null is accepted
        /// </summary>
        public object OldValue { get; set; }

    }
    /// <summary>
    /// Class designed to be used by PUMA Sales to send updated properties to PUMA Tech for Unit's properties,
    /// this is a genering instantiation, each new propery should implement this with or own or prexisting data type.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IChpUnitProperty<T>
    {
        /// <summary>
        /// Puma unitId, required to locate the complementary Properties
        /// </summary>
        public Guid UnitId { get; set; }

        /// <summary>
        /// New requested value for the update
        /// </summary>
        public T NewValue { get; set; }

        /// <summary>
        /// old value stored on the DB before the update, optional, null is accepted
        /// </summary>
        public T OldValue { get; set; }
    }
}
