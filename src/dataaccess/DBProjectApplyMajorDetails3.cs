/*
 * Binds DBBase to ProjectApplyMajorDetails3Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails3ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails3 : DBBase<DBProjectApplyMajorDetails3, ProjectApplyMajorDetails3Info, ProjectApplyMajorDetails3FuzzyInfo>
    {
        public DBProjectApplyMajorDetails3() : base("ProjectApplyMajorDetails3ID") { }
    }
}
