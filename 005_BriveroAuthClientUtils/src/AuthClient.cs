/*
 * Obtains and keeps tokens from an auth server, either by posting a password grant or by a GET
 * authenticated with the process's Windows credentials. Every successful response passes through
 * ParseTokenResponse, which decodes the JWT access token into ParsedAccessToken, keeps the refresh
 * token and reads bearer metadata into ParsedBearerToken. A response missing any of the three
 * clears all tokens. Reading AccessToken or IsConnected first runs CheckRefreshNeeded, which
 * refreshes or repeats the Windows login once the access token has expired, so a login must come
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Principal;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;

namespace Brivero.Auth.ClientUtils
{
    public class AuthClient
    {
        /// <summary>
        /// Raw JWT string, set only through the AccessToken setter when its payload decoded, or
        /// cleared by ClearTokens.
        /// </summary>
        string _accessToken;
        /// <summary>
        /// Records which login path ran last, so expiry handling and a 400 refresh reply can repeat
        /// the Windows login.
        /// </summary>
        bool _usedWindowsLogin;
        /// <summary>
        /// Taken only in CheckRefreshNeeded, so concurrent readers of AccessToken or IsConnected
        /// run one refresh check at a time.
        /// </summary>
        readonly object _lock = new object();
        readonly string _clientId;
        readonly string _clientSecret;
        /// <summary>
        /// Carries no credentials and serves the password and refresh grants, while _windowsClient
        /// is used only for the Windows token endpoint.
        /// </summary>
        readonly HttpClient _client;
        readonly HttpClient _windowsClient;

        public AuthClient(string authServerUrl, string clientId, string clientSecret = null)
        {
            _clientId = clientId;
            _clientSecret = clientSecret;

            _client = new HttpClient();
            _client.BaseAddress = new Uri(authServerUrl);
            _client.Timeout = new TimeSpan(0, 2, 0);//2 min timeout
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // This handler sends the current process's Windows credentials, which the
            // /auth/windows/token request relies on.
            var winHandler = new HttpClientHandler();
#pragma warning disable 618
            winHandler.UseDefaultCredentials = true;
#pragma warning restore 618

            _windowsClient = new HttpClient(winHandler);
            _windowsClient.Timeout = new TimeSpan(0, 2, 0); //2 min timeout
            _windowsClient.BaseAddress = new Uri(authServerUrl);
            _windowsClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        //Used for unit testing with fake HttpClient
        internal AuthClient(HttpClient client, HttpClient windowsClient, string authServerUrl, string clientId, string clientSecret = null)
        {
            _clientId = clientId;
            _clientSecret = clientSecret;
            _client = client;
            _windowsClient = windowsClient;
        }

        /// <summary>
        /// May first make a network refresh, which can throw if it fails or no refresh token is
        /// held. It is then true only when all token parts are present and the access token's exp
        /// lies in the future.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                CheckRefreshNeeded();

                return ParsedAccessToken != null &&
                       ParsedBearerToken != null &&
                       !string.IsNullOrEmpty(RefreshToken) &&
                       !string.IsNullOrEmpty(_accessToken) &&
                       ParsedAccessToken.Expiry > DateTime.UtcNow;
            }
        }

        public string Error { get; set; }

        public AccessToken ParsedAccessToken { get; private set; }

        public BearerToken ParsedBearerToken { get; private set; }

        public string AccessToken
        {
            get
            {
                CheckRefreshNeeded();

                return _accessToken;
            }
            set
            {
                // ParseAccessToken sets ParsedAccessToken as a side effect; a value with fewer
                // than two dot-separated parts, or whose payload fails to deserialize, stores null
                // instead of the string.
                _accessToken = ParseAccessToken(value) ? value : null;
            }
        }

        void CheckRefreshNeeded()
        {
            lock (_lock)
            {
                // Nothing happens until exp has passed. When the refresh token has also expired
                // after a Windows login, a new Windows login is made. Every other expired case
                // tries a refresh grant, which throws if no refresh token is held.
                if (ParsedAccessToken != null
                    && ParsedAccessToken.Expiry < DateTime.UtcNow)
                {
                    if (ParsedBearerToken != null
                        && ParsedBearerToken.RefreshTokenExpires < DateTime.UtcNow
                        && _usedWindowsLogin)
                    {
                        WindowsLogin();
                    }
                    else
                    {
                        RefreshAccessToken();  
                    }
                }                                               
            }
        }

        //Note! Request refresh token in request when logging on.
        public string RefreshToken { get; private set; }

        public bool Login(string username, string password)
        {
            string error;
            return TryLogin(username, password, out error);
        }

        public bool TryLogin(string username, string password, out string error)
        {
            // Cleared up front so that a failed refresh after this login throws instead of falling
            // back to Windows authentication.
            _usedWindowsLogin = false;

            var postData = new List<KeyValuePair<string, string>>()
                                        {
                                            new KeyValuePair<string, string>("username", username),
                                            new KeyValuePair<string, string>("password", password),
                                            new KeyValuePair<string, string>("grant_type", "password"),
                                            new KeyValuePair<string, string>("client_id", _clientId),
                                        };

            // client_secret is sent only when one was configured; otherwise the grant carries just
            // client_id.
            if (!string.IsNullOrEmpty(_clientSecret))
            {
                postData.Add(new KeyValuePair<string, string>("client_secret", _clientSecret));
            }

            using (var content = new FormUrlEncodedContent(postData))
            {
                // .Result blocks the calling thread until the server answers or the two-minute
                // timeout ends.
                var response = _client.PostAsync("/auth/token", content).Result;

                if (!response.IsSuccessStatusCode)
                {
                    // A rejected login drops any earlier session tokens. The error text joins the
                    // status name and the body, for example "BadRequest: " followed by the
                    // server's reply.
                    ClearTokens();
                    error = string.Format("{0}: {1}",
                                          response.StatusCode,
                                          response.Content.ReadAsStringAsync().Result);
                    return false;
                }

                var responseContent = response.Content.ReadAsStringAsync().Result;
               return ParseTokenResponse(responseContent, out error);
            }
        }

        public bool WindowsLogin()
        {
            // Set before the request, so later expiry handling keeps using Windows login even if
            // this attempt fails.
            _usedWindowsLogin = true;

            using (var response =
                _windowsClient.GetAsync("/auth/windows/token/" + _clientId).Result)
            {
                var content = response.Content.ReadAsStringAsync().Result;
                if (response.IsSuccessStatusCode)
                {
                    string err;
                    return ParseTokenResponse(content, out err);
                }
                Log.Warning("Received error code from auth server: {HttpStatusCode}", response.StatusCode);

                // The current Windows account name is logged to show which identity the server
                // rejected; existing tokens are left as they were.
                var userName = WindowsIdentity.GetCurrent()?.Name;
                var statusCode = response.StatusCode;
                content = response.Content.ReadAsStringAsync().Result;
                Log.Warning("Unable to login to auth server using Windows Authentication (user: '{UserName}'). ErrorCode: {HttpStatusCode}, Content: {Content}", userName, statusCode, content);
            }

            return false;
        }

        public bool RefreshAccessToken()
        {
            // Throws rather than returning false, so CheckRefreshNeeded, and the AccessToken and
            // IsConnected getters through it, propagate the exception when no login has happened.
            if (string.IsNullOrEmpty(RefreshToken))
            {
                throw new ArgumentException("No refresh token set. Logon using Username/Password or Windows credentials");
            }

            var postData = new List<KeyValuePair<string, string>>()
                                        {
                                            new KeyValuePair<string, string>("refresh_token", RefreshToken),
                                            new KeyValuePair<string, string>("client_id", _clientId),
                                            new KeyValuePair<string, string>("grant_type", "refresh_token"),
                                        };

            if (!string.IsNullOrEmpty(_clientSecret))
            {
                postData.Add(new KeyValuePair<string, string>("client_secret", _clientSecret));
            }

            string content;
            using (var refreshContent = new FormUrlEncodedContent(postData))
            {
                var response = _client.PostAsync("/auth/token", refreshContent).Result;

                if (!response.IsSuccessStatusCode)
                {
                    // A 400 reply to a refresh after a Windows login is answered by logging in
                    // again with Windows credentials. Any other failure throws with the status and
                    // the body.
                    if (response.StatusCode == HttpStatusCode.BadRequest && _usedWindowsLogin)
                    {
                        return WindowsLogin();
                    }

                    throw new Exception("Received bad response from Auth Server. ErrorCode: " + response.StatusCode + ", Content: " + response.Content.ReadAsStringAsync().Result);
                }

                content = response.Content.ReadAsStringAsync().Result;
            }

            string err;
            var success = ParseTokenResponse(content, out err);
            if (success)
            {
                Log.Information("Succesfully refreshed access token");
            }
            else
            {
                Log.Warning(err);
            }

            return success;
        }

        private bool ParseTokenResponse(string content, out string error)
        {
            // An empty body is reported as a failure without touching the current tokens.
            if (string.IsNullOrEmpty(content))
            {
                error = "Error getting string from content (was empty).";
                Log.Warning(error);
                return false;
            }

            // JObject.Parse throws on content that is not JSON, and that exception is not caught
            // here.
            JObject bearerObj = JObject.Parse(content);

            if (bearerObj["access_token"] != null)
            {
                try
                {
                    // Going through the setter decodes the JWT. A Base64 error thrown from
                    // ParseAccessToken lands in this catch and becomes a false result.
                    AccessToken = bearerObj["access_token"].ToString();
                }
                catch (Exception ex)
                {
                    error = "Unable to parse access token";
                    Log.Warning(ex, error);
                    return false;
                }
            }

            // When a response omits refresh_token, the earlier one is kept.
            if (bearerObj["refresh_token"] != null)
            {
                RefreshToken = bearerObj["refresh_token"].ToString();
            }

            ParseBearerToken(bearerObj);
            // All three pieces are required. For example, a response with access_token and
            // refresh_token but no .expires field fails and clears every token.
            var success = !string.IsNullOrEmpty(_accessToken)
                   && !string.IsNullOrEmpty(RefreshToken)
                   && ParsedBearerToken != null;
            if (!success)
            {
                ClearTokens();
            }
            error = null;
            return success;
        }

        private void ClearTokens()
        {
            _accessToken = null;
            RefreshToken = null;
            ParsedAccessToken = null;
            ParsedBearerToken = null;
        }

        private void ParseBearerToken(JObject jsonObj)
        {
            // The .expires, .issued and userName fields are all required. If any is absent
            // ParsedBearerToken becomes null, which makes ParseTokenResponse fail.
            if (jsonObj?[".expires"] == null || jsonObj[".issued"] == null || jsonObj["userName"] == null)
            {
                ParsedBearerToken = null;
                return;
            }

            try
            {
                ParsedBearerToken =  new BearerToken
                {
                    RefreshTokenExpires = jsonObj[".expires"].Value<DateTime>(),
                    RefreshTokenIssued = jsonObj[".issued"].Value<DateTime>(),
                    UserName = jsonObj["userName"].Value<string>()
                };
            }
        catch(Exception ex) 
            {
                Log.Warning(ex, "Unable to parse bearer token");
                ParsedBearerToken = null;
            }
        }

        private bool ParseAccessToken(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                ParsedAccessToken = null;
                return false;
            }

            // A JWT has the form header.payload.signature. Only the payload segment, parts[1], is
            // decoded, and no signature is checked here.
            var parts = token.Split('.');
            //Need atleast 2 valid parts, once again JTW standard is 3.
            if (parts.Length < 2)
            {
                ParsedAccessToken = null;
                return false;
            }

            // Base64url uses '-' and '_' and drops padding, so both are restored first.
            // Convert.FromBase64String throws on invalid input, and it sits outside the try below.
            var tokenString = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Pad(parts[1].Replace('-', '+').Replace('_', '/'))));

            try
            {
                // exp is converted from Unix seconds by TimestampToDateTimeConverter, and payload
                // fields not mapped to a property go to ClaimsRaw.
                ParsedAccessToken = JsonConvert.DeserializeObject<AccessToken>(tokenString);
                return true;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Error parsing access token from JWT");
                return false;
            }
        }

        /// <summary>
        /// Pads to a multiple of four. A 10-character segment gives c = 2 and gains two '=', an
        /// 11-character one gains one, and a 12-character one gains none.
        /// </summary>
        private static string Pad(string s)
        {
            var c = s.Length % 4;
            return s.PadRight(s.Length + (4 - c) % 4, '=');
        }
    }
}
