/*
 * Binds DBBase to ProjectApplyBasicDetails6Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails6ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails6 : DBBase<DBProjectApplyBasicDetails6, ProjectApplyBasicDetails6Info, ProjectApplyBasicDetails6FuzzyInfo>
    {
        public DBProjectApplyBasicDetails6() : base("ProjectApplyBasicDetails6ID") { }
    }
}
