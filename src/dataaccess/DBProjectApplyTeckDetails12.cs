/*
 * Binds DBBase to ProjectApplyTeckDetails12Info and its FuzzyInfo type, passing the string
 * "ProjectApplyTeckDetails12ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails12 : DBBase<DBProjectApplyTeckDetails12, ProjectApplyTeckDetails12Info, ProjectApplyTeckDetails12FuzzyInfo>
    {
        public DBProjectApplyTeckDetails12() : base("ProjectApplyTeckDetails12ID") { }
    }
}
