/*
 * Binds DBBase to ProjectApplyMajorDetails13Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails13ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails13 : DBBase<DBProjectApplyMajorDetails13, ProjectApplyMajorDetails13Info, ProjectApplyMajorDetails13FuzzyInfo>
    {
        public DBProjectApplyMajorDetails13() : base("ProjectApplyMajorDetails13ID") { }
    }
}
