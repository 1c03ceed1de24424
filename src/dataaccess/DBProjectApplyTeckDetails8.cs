/*
 * Binds DBBase to ProjectApplyTeckDetails8Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails8ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails8 : DBBase<DBProjectApplyTeckDetails8, ProjectApplyTeckDetails8Info, ProjectApplyTeckDetails8FuzzyInfo>
    {
        public DBProjectApplyTeckDetails8() : base("ProjectApplyTeckDetails8ID") { }
    }
}
