/*
 * Binds DBBase to ProjectUserInfo and ProjectUserFuzzyInfo, passing "ProjectUserID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectUser : DBBase<DBProjectUser, ProjectUserInfo, ProjectUserFuzzyInfo>
    {
        public DBProjectUser() : base("ProjectUserID") { }
    }
}
