/*
 * Describes a dated link between two assets, each given by a Guid and an integer type, with an
 * integer relation type and a From/To range.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class AssetRelation
    {
        public Guid AssetAId { get; set; }
        public int AssetAType { get; set; }
        public Guid AssetBId { get; set; }
        public int AssetBType { get; set; }
        public int RelationType { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }

        /// <summary>
        /// Sets every property as given, with no check that from comes before to.
        /// </summary>
        public AssetRelation(Guid assetAId, int assetAType, Guid assetBId, int assetBType, int relationType, DateTime from, DateTime to)
        {
            AssetAId = assetAId;
            AssetAType = assetAType;
            AssetBId = assetBId;
            AssetBType = assetBType;
            RelationType = relationType;
            From = from;
            To = to;
        }

        /// <summary>
        /// Leaves the Guids empty and both dates at DateTime.MinValue, so the properties must be
        /// filled afterwards.
        /// </summary>
        public AssetRelation() { }
    }
}
