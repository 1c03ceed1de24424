/*
 * Binds DBBase to ProjectApplyBasicDetails9Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails9ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails9 : DBBase<DBProjectApplyBasicDetails9, ProjectApplyBasicDetails9Info, ProjectApplyBasicDetails9FuzzyInfo>
    {
        public DBProjectApplyBasicDetails9() : base("ProjectApplyBasicDetails9ID") { }
    }
}
