/*
 * DC capacity for one meter point, keyed by its Guid.
 */
using System;
namespace Brivero.Puma.Api.Dto.Ui
{
    public class SolarDCCapacity
    {
        public Guid MeterPointId { get; set; }
        public decimal Capacity { get; set; }
    }
}
