/*
 * A plain data object that links two assets by id, holding each side's type and the relation kind
 * as integers and a From/To period.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5.Relations
{

    public class AssetRelation
    {

        public Guid AssetAId { get; set; }

        public Guid AssetBId { get; set; }

        /// <summary>
        /// These types are stored as bare integers; ids such as AssetType.MeterPoint.Id (1) can be
        /// supplied here.
        /// </summary>
        public int AssetAType { get; set; }

        public int AssetBType { get; set; }

        public int RelationType { get; set; }

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        /// <summary>
        /// Copies all seven values as given, with no check of From against To and no change to the
        /// DateTime kind.
        /// </summary>
        public AssetRelation(
            Guid assetAId,
            Guid assetBId,
            int assetAType,
            int assetBType,
            int relationType,
            DateTime from,
            DateTime to
        )
        {
            AssetAId = assetAId;
            AssetBId = assetBId;
            AssetAType = assetAType;
            AssetBType = assetBType;
            RelationType = relationType;
            From = from;
            To = to;
        }

        /// <summary>
        /// The parameterless constructor leaves the ids empty, the types at 0 and both dates at
        /// DateTime.MinValue.
        /// </summary>
        public AssetRelation()
        {
        }

    }

}
