/*
 * Binds DBBase to ProjectApplyTeckDetails5Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails5ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails5 : DBBase<DBProjectApplyTeckDetails5, ProjectApplyTeckDetails5Info, ProjectApplyTeckDetails5FuzzyInfo>
    {
        public DBProjectApplyTeckDetails5() : base("ProjectApplyTeckDetails5ID") { }
    }
}
