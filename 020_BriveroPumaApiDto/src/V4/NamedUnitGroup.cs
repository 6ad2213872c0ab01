/*
 * Data contract with no members, so it serializes as an empty element.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4
{
	[DataContract]
	public class NamedUnitGroup
	{
	}
}
