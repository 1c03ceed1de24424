/*
 * Binds DBBase to ProjectApplyBasicDetails5Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails5ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails5 : DBBase<DBProjectApplyBasicDetails5, ProjectApplyBasicDetails5Info, ProjectApplyBasicDetails5FuzzyInfo>
    {
        public DBProjectApplyBasicDetails5() : base("ProjectApplyBasicDetails5ID") { }
    }
}
