namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Specifies if a Site is RemoteControllable. 
    /// </summary>
    public enum RemoteControllable
    {
        /// <summary>
        /// RemoteControllable unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// RemoteControllable is true.
        /// </summary>
        HasRemoteControl,
        /// <summary>
        /// RemoteControllable is false.
        /// </summary>
        NoRemoteControl,
    }
}
