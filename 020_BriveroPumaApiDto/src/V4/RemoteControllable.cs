/*
 * Zero means not stated, which differs from an explicit NoRemoteControl.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum RemoteControllable
    {
        Unspecified = 0,
        
        HasRemoteControl = 1,
        NoRemoteControl = 2
    }
}
