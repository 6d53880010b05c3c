/*
 * Wraps a single sign-on token payload together with an integer result code.
 */
namespace Gestor.Model.API
{
    public class AuthSso
    {
        public TokenSso Data { get; set; }
        public int Code { get; set; }
    }
}
