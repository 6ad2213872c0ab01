/*
 * Holds a contract's begin and end instants, both in UTC.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class ContractV1
	{
		public DateTime BeginUtc { get; set; }

		public DateTime EndUtc { get; set; }
	}
}
