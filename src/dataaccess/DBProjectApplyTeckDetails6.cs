/*
 * Binds DBBase to ProjectApplyTeckDetails6Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails6ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails6 : DBBase<DBProjectApplyTeckDetails6, ProjectApplyTeckDetails6Info, ProjectApplyTeckDetails6FuzzyInfo>
    {
        public DBProjectApplyTeckDetails6() : base("ProjectApplyTeckDetails6ID") { }
    }
}
