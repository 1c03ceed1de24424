/*
 * Binds DBBase to ProjectApplyTeckDetails13Info and its FuzzyInfo type, passing the string
 * "ProjectApplyTeckDetails13ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails13 : DBBase<DBProjectApplyTeckDetails13, ProjectApplyTeckDetails13Info, ProjectApplyTeckDetails13FuzzyInfo>
    {
        public DBProjectApplyTeckDetails13() : base("ProjectApplyTeckDetails13ID") { }
    }
}
