namespace com.solletra.project.module.bases
{
    /// <summary>
    /// The signed-in user, kept in the session under "users".
    /// </summary>
    public class UsersSessionInfo
    {
        public int? UserID { get; set; }
        public string UserName { get; set; }
        public string RealName { get; set; }
        public string Type { get; set; }
        public string IsActive { get; set; }
        public string IsApprove { get; set; }
        public int? RoleID { get; set; }
        public string RoleName { get; set; }
        public int? Skin { get; set; }
    }
}
