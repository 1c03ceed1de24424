/*
 * Binds DBBase to ProjectApplyBasicDetails12Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails12ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails12 : DBBase<DBProjectApplyBasicDetails12, ProjectApplyBasicDetails12Info, ProjectApplyBasicDetails12FuzzyInfo>
    {
        public DBProjectApplyBasicDetails12() : base("ProjectApplyBasicDetails12ID") { }
    }
}
