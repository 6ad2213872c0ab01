/*
 * Groups a unit's operation modes under a named point that has an id and a PointV2 value.
 */
using System.Collections.Generic;

namespace Brimetra.MasterDataApi.DTOs.V2
{
    public class OperationPointV2
	{
		public int Id { get; set; }

		public IEnumerable<OperationModeV2> OperationModes { get; set; }

		public string Name { get; set; }

		public System.Guid UnitId { get; set; }

		public PointV2 Point { get; set; }
	}
}
