/*
 * Binds DBBase to ProjectApplyMajorDetails2Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails2ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails2 : DBBase<DBProjectApplyMajorDetails2, ProjectApplyMajorDetails2Info, ProjectApplyMajorDetails2FuzzyInfo>
    {
        public DBProjectApplyMajorDetails2() : base("ProjectApplyMajorDetails2ID") { }
    }
}
