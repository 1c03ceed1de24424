/*
 * Binds DBBase to ProjectApplyBasicDetails7Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails7ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails7 : DBBase<DBProjectApplyBasicDetails7, ProjectApplyBasicDetails7Info, ProjectApplyBasicDetails7FuzzyInfo>
    {
        public DBProjectApplyBasicDetails7() : base("ProjectApplyBasicDetails7ID") { }
    }
}
