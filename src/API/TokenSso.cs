/*
 * A single sign-on token with its user, type and an expiry held as a double.
 */
using System;

namespace Gestor.Model.API
{
    public class TokenSso
    {
        public UserSso User { get; set; }
        public double Expires { get; set; }
        public string Token { get; set; }
        public String Type { get; set; }
    }
}
