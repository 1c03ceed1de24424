/*
 * Binds DBBase to ProjectApplyMajorDetails6Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails6ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails6 : DBBase<DBProjectApplyMajorDetails6, ProjectApplyMajorDetails6Info, ProjectApplyMajorDetails6FuzzyInfo>
    {
        public DBProjectApplyMajorDetails6() : base("ProjectApplyMajorDetails6ID") { }
    }
}
