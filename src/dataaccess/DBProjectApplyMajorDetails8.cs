/*
 * Binds DBBase to ProjectApplyMajorDetails8Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails8ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails8 : DBBase<DBProjectApplyMajorDetails8, ProjectApplyMajorDetails8Info, ProjectApplyMajorDetails8FuzzyInfo>
    {
        public DBProjectApplyMajorDetails8() : base("ProjectApplyMajorDetails8ID") { }
    }
}
