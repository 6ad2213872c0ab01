/*
 * Pairs one asset id with its list of typed value intervals as the constructor receives them; the
 * list is stored by reference, not copied, and may be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class AssetIntervalV3<T>
	{
		[DataMember(Order = 1)]
		public Guid AssetId { get; set; }

		[DataMember(Order = 2)]
		public List<ValueIntervalsV3<T>> Intervals { get; set; }

		public AssetIntervalV3(Guid assetId, List<ValueIntervalsV3<T>> intervals)
		{
			AssetId = assetId;
			Intervals = intervals;
		}
	}
}
