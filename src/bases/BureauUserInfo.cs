/*
 * Holds nullable BureauUserID and UserID; BureauUserFuzzyInfo inherits both without adding
 * members.
 */
namespace com.solletra.project.module.bases
{
    public class BureauUserInfo
    {
        public int? BureauUserID { get; set; }
        public int? UserID { get; set; }
    }

    public class BureauUserFuzzyInfo : BureauUserInfo
    {
    }
}
