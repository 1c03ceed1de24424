/*
 * Binds DBBase to ProjectApplyTeckDetails3Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails3ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails3 : DBBase<DBProjectApplyTeckDetails3, ProjectApplyTeckDetails3Info, ProjectApplyTeckDetails3FuzzyInfo>
    {
        public DBProjectApplyTeckDetails3() : base("ProjectApplyTeckDetails3ID") { }
    }
}
