/*
 * Remote control modes: Unspecified 0, Analog 1, NotAnalog 2.
 */
namespace Brivero.Puma.Api.Dto.Ui
{

    public enum RemoteControlMode
    {
        Unspecified,
        Analog,
        NotAnalog
    }
}
