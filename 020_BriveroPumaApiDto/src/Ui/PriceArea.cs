/*
 * A price area's id, name, source-system id, commodity and country.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class PriceArea
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string SourceSystemId { get; set; }
        public Commodity Commodity { get; set; }
        public Country Country { get; set; }
    }
}
