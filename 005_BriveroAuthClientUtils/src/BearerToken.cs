/*
 * Refresh-token expiry, issue time and user name, read from a token response's .expires, .issued
 * and userName fields.
 */
using System;

namespace Brivero.Auth.ClientUtils
{
    public class BearerToken
    {
        public DateTime RefreshTokenExpires { get; internal set; }
        public DateTime RefreshTokenIssued { get; internal set; }
        public string UserName { get; internal set; }
    }
}
