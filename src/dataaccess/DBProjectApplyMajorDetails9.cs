/*
 * Binds DBBase to ProjectApplyMajorDetails9Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails9ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails9 : DBBase<DBProjectApplyMajorDetails9, ProjectApplyMajorDetails9Info, ProjectApplyMajorDetails9FuzzyInfo>
    {
        public DBProjectApplyMajorDetails9() : base("ProjectApplyMajorDetails9ID") { }
    }
}
