/*
 * Upload is 0, so an ETrialMode that is never assigned reads as Upload.
 */
namespace ExternalForecastApi.Dto.Enums
{
    public enum ETrialMode
    {
        Upload, Download
    }
}
