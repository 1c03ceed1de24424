/*
 * Binds DBBase to ProjectApplyMajorDetails4Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails4ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails4 : DBBase<DBProjectApplyMajorDetails4, ProjectApplyMajorDetails4Info, ProjectApplyMajorDetails4FuzzyInfo>
    {
        public DBProjectApplyMajorDetails4() : base("ProjectApplyMajorDetails4ID") { }
    }
}
