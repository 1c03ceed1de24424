/*
 * Binds DBBase to ProjectApplyBasicDetails4Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails4ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails4 : DBBase<DBProjectApplyBasicDetails4, ProjectApplyBasicDetails4Info, ProjectApplyBasicDetails4FuzzyInfo>
    {
        public DBProjectApplyBasicDetails4() : base("ProjectApplyBasicDetails4ID") { }
    }
}
