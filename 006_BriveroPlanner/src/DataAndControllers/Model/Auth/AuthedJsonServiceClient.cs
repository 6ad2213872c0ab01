using ServiceStack;

namespace Brivero.Planner.DataAndControllers.Model.Auth.AuthedJsonServiceClient
{
    /// <summary>
    /// A JSON service client for the API gateway that sends the logged-in user's access token as
    /// bearer token on every request. The token is read from the AuthClient at each request, so a
    /// refreshed token is used as soon as the AuthClient has it.
    /// </summary>
    public class AuthedJsonServiceClient : JsonServiceClient
    {
        public AuthedJsonServiceClient(string baseUrl) : base(baseUrl)
        {
        }

        public override string BearerToken
        {
            get => DataManager.Instance.GetAuthClient()?.AccessToken ?? base.BearerToken;
            set => base.BearerToken = value;
        }
    }
}
