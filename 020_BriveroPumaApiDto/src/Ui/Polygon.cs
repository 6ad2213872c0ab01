/*
 * A named polygon in a balance area, with its shape stored as a string.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class Polygon
    {
        public Guid Id { get; set; }
        public Guid BalanceAreaId { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
