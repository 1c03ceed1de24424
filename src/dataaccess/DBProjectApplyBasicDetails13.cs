/*
 * Binds DBBase to ProjectApplyBasicDetails13Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails13ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails13 : DBBase<DBProjectApplyBasicDetails13, ProjectApplyBasicDetails13Info, ProjectApplyBasicDetails13FuzzyInfo>
    {
        public DBProjectApplyBasicDetails13() : base("ProjectApplyBasicDetails13ID") { }
    }
}
