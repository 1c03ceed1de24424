/*
 * Binds DBBase to ProjectApplyBasicDetails3Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails3ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails3 : DBBase<DBProjectApplyBasicDetails3, ProjectApplyBasicDetails3Info, ProjectApplyBasicDetails3FuzzyInfo>
    {
        public DBProjectApplyBasicDetails3() : base("ProjectApplyBasicDetails3ID") { }
    }
}
