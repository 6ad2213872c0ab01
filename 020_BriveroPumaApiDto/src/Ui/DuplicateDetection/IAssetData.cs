namespace Brivero.Puma.Api.Dto.Ui.DuplicateDetection
{
    /// <summary>
    /// Marker for the data an asset is compared by when looking for duplicates.
    /// </summary>
    public interface IAssetData
    {
    }
}
