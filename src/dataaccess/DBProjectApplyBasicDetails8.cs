/*
 * Binds DBBase to ProjectApplyBasicDetails8Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails8ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails8 : DBBase<DBProjectApplyBasicDetails8, ProjectApplyBasicDetails8Info, ProjectApplyBasicDetails8FuzzyInfo>
    {
        public DBProjectApplyBasicDetails8() : base("ProjectApplyBasicDetails8ID") { }
    }
}
