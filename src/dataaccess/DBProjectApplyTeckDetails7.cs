/*
 * Binds DBBase to ProjectApplyTeckDetails7Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails7ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails7 : DBBase<DBProjectApplyTeckDetails7, ProjectApplyTeckDetails7Info, ProjectApplyTeckDetails7FuzzyInfo>
    {
        public DBProjectApplyTeckDetails7() : base("ProjectApplyTeckDetails7ID") { }
    }
}
