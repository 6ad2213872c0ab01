/*
 * Wraps a single meter-point Guid and, unlike the data-contract types, carries no serialization
 * attributes.
 */
using System;

namespace CRMApi.Dto.V3
{
    public class MeterPointForPostV3
    {
        #region constructors

        public Guid Id { get; set; }

        public MeterPointForPostV3(Guid id)
        {
            Id = id;
        }

        public MeterPointForPostV3()
        {
            
        }

        #endregion
    }
}
