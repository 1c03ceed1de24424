/*
 * Binds DBBase to ProjectApplyBasicDetails2Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails2ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails2 : DBBase<DBProjectApplyBasicDetails2, ProjectApplyBasicDetails2Info, ProjectApplyBasicDetails2FuzzyInfo>
    {
        public DBProjectApplyBasicDetails2() : base("ProjectApplyBasicDetails2ID") { }
    }
}
