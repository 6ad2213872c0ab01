/*
 * Asset data for duplicate comparison made of a decimal latitude, a decimal longitude and a unit
 * type, all set once in the constructor.
 */
namespace Brivero.Puma.Api.Dto.Ui.DuplicateDetection
{
    public class LocationAndType : IAssetData
    {
        public LocationAndType(decimal latitude, decimal longitude, UnitType type)
        {
            Latitude = latitude;
            Longitude = longitude;
            Type = type;
        }

        public decimal Latitude { get; }

        public decimal Longitude { get; }

        public UnitType Type { get; }
    }
}
