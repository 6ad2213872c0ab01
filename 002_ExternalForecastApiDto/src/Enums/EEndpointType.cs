/*
 * Unspecified is 0, the value an unset endpoint type holds.
 */
namespace ExternalForecastApi.Dto.Enums
{
    public enum EEndpointType
    {
        Unspecified, FTP, FTPS, SFTP, Email
    }
}
