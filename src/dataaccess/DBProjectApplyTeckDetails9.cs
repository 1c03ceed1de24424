/*
 * Binds DBBase to ProjectApplyTeckDetails9Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails9ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails9 : DBBase<DBProjectApplyTeckDetails9, ProjectApplyTeckDetails9Info, ProjectApplyTeckDetails9FuzzyInfo>
    {
        public DBProjectApplyTeckDetails9() : base("ProjectApplyTeckDetails9ID") { }
    }
}
