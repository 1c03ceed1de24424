/*
 * Binds DBBase to ProjectApplyTeckDetails4Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails4ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails4 : DBBase<DBProjectApplyTeckDetails4, ProjectApplyTeckDetails4Info, ProjectApplyTeckDetails4FuzzyInfo>
    {
        public DBProjectApplyTeckDetails4() : base("ProjectApplyTeckDetails4ID") { }
    }
}
