/*
 * Pairs an asset id with the data used to compare it for duplicates; both are set once in the
 * constructor.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui.DuplicateDetection
{
    public class DuplicateAsset
    {
        public DuplicateAsset(Guid assetId, IAssetData assetData)
        {
            AssetId = assetId;
            AssetData = assetData;
        }

        public Guid AssetId { get; }
        public IAssetData AssetData { get; }
    }
}
