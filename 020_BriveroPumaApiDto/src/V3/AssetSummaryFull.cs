/*
 * Repeats the eight summary fields of AssetSummary with the same names and Order values, then adds
 * communication id, owner, administrator, online date id and remote id.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class AssetSummaryFull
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

		/// <summary>
		/// The members from here on come after the eight summary fields, so the leading members
		/// match AssetSummary's layout member for member.
		/// </summary>
		[DataMember(Order = 9)]
		public string CommunicationId { get; set; }

		[DataMember(Order = 10)]
		public string Owner { get; set; }

		[DataMember(Order = 11)]
		public string Administrator { get; set; }

		[DataMember(Order = 12)]
		public string OnlineDateId { get; set; }

		[DataMember(Order = 12)]
		public string RemoteId { get; set; }
	}
}
