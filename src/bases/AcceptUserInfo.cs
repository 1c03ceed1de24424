/*
 * Holds two nullable integer IDs, both null until set; AcceptUserFuzzyInfo inherits them unchanged
 * and adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class AcceptUserInfo
    {
        public int? AcceptUserID { get; set; }
        public int? UserID { get; set; }
    }

    public class AcceptUserFuzzyInfo : AcceptUserInfo
    {
    }
}
