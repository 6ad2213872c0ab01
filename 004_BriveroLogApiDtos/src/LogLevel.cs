/*
 * Six severity levels; their underlying values run from Fatal as 0 to Verbose as 5.
 */
namespace Brivero.LogApi.Dtos
{
    public enum LogLevel
    {
        Fatal,
        Error,
        Warning,
        Information,
        Debug,
        Verbose
    }
}
