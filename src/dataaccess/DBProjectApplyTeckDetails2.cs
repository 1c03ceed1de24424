/*
 * Binds DBBase to ProjectApplyTeckDetails2Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails2ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails2 : DBBase<DBProjectApplyTeckDetails2, ProjectApplyTeckDetails2Info, ProjectApplyTeckDetails2FuzzyInfo>
    {
        public DBProjectApplyTeckDetails2() : base("ProjectApplyTeckDetails2ID") { }
    }
}
