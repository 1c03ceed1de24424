/*
 * Holds its own nullable ID plus nullable UserID and UnitInfoID values, and the subclass adds
 * nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectUserInfo
    {
        public int? ProjectUserID { get; set; }
        public int? UserID { get; set; }
        public int? UnitInfoID { get; set; }
    }

    public class ProjectUserFuzzyInfo : ProjectUserInfo
    {
    }
}
