/*
 * Names a country by integer id and name, both set after construction.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class CountryV3
	{
		[DataMember(Order = 1)]
		public int Id { get; set; }

		[DataMember(Order = 2)]
		public string Name { get; set; }

		public CountryV3()
		{

		}
	}
}
