namespace Gestor.Model.API
{
    /// <summary>
    /// A user as the sign-on service knows it; Usuario.ToUserSso builds it.
    /// </summary>
    public class UserSso
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Serial { get; set; }
        public string CustomerDocument { get; set; }
        public long IdEmpresa { get; set; }
        public string Document { get; set; }
        public bool IsDeleted { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
