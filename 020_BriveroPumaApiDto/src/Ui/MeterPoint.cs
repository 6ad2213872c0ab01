/*
 * A meter point's id, display name and flow direction.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class MeterPoint
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public FlowDirection FlowDirection { get; set; }
    }
}
