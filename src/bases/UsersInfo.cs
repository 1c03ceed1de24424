/*
 * User record whose members are all nullable or text, so null means unset; Type is text, which
 * DBProjectApply compares with the string form of its numeric usertype.
 */
namespace com.solletra.project.module.bases
{
    public class UsersInfo
    {
        public int? UserID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string RealName { get; set; }
        public string Type { get; set; }
        public string IsActive { get; set; }
        public string IsApprove { get; set; }
        public int? RoleID { get; set; }
        public int? Skin { get; set; }
    }

    public class UsersFuzzyInfo : UsersInfo
    {
    }
}
