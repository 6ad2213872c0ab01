/*
 * Deserializes a token payload with Json.NET and checks how AccessToken flattens claims into
 * strings: an array claim becomes its items joined by commas with no spaces, and an empty array
 * becomes an empty string.
 */
using Brivero.Auth.ClientUtils;
using Newtonsoft.Json;
using Xunit;

namespace Brivero.Tests
{
    // 005: the claims of the access token's payload, read at login.
    public class AccessTokenTests
    {
        [Fact]
        public void Claims_JoinArrayClaimsAndReadAnEmptyArrayAsEmpty()
        {
            var token = JsonConvert.DeserializeObject<AccessToken>("{\"nameid\":\"7\",\"unique_name\":\"planner\",\"exp\":1900000000,\"role\":[\"admin\",\"user\"],\"groups\":[]}");

            Assert.Equal("admin,user", token.Claims["role"]);
            Assert.Equal("", token.Claims["groups"]);
        }
    }
}
