/*
 * Binds DBBase to ProjectApplyMajorDetails12Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails12ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails12 : DBBase<DBProjectApplyMajorDetails12, ProjectApplyMajorDetails12Info, ProjectApplyMajorDetails12FuzzyInfo>
    {
        public DBProjectApplyMajorDetails12() : base("ProjectApplyMajorDetails12ID") { }
    }
}
