/*
 * Carries a short asset summary of name, id, country, balance area, type, level, primary group
 * name and reference id as data members serialized in ascending Order, with no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class AssetSummary
	{
		[DataMember(Order = 1)]
		public string Name { get; set; }

		[DataMember(Order = 2)]
		public Guid Id { get; set; }

		[DataMember(Order = 3)]
		public Country Country { get; set; }

		[DataMember(Order = 4)]
		public string BalanceArea { get; set; }

		[DataMember(Order = 5)]
		public AssetType AssetType { get; set; }

		[DataMember(Order = 6)]
		public AssetLevel AssetLevel { get; set; }

		[DataMember(Order = 7)]
		public string PrimaryGroupName { get; set; }

		[DataMember(Order = 8)]
		public string ReferenceId { get; set; }
	}
}
