/*
 * Describes a data interface by id, name, data id, endpoint type, optional scale and verification
 * flag, and the unit group it belongs to; InterfaceUnit gives the id, type and name of each unit
 * on it.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class InterfaceInformation
    {
        public int InterfaceId { get; set; }
        public string InterfaceName { get; set; }
        public string DataId { get; set; }
        public EndPointType Type { get; set; }
        public double? Scale { get; set; }
        public ICollection<InterfaceUnit> InterfaceUnits { get; set; }
        public Guid UnitGroupId { get; set; }
        public bool? IsVerified { get; set; }
    }

    public class InterfaceUnit
    {
        public Guid Id { get; set; }
        public UnitType Type { get; set; }
        public string DisplayName { get; set; }
    }
}
