/*
 * Binds DBBase to ProjectApplyMajorDetails7Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails7ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails7 : DBBase<DBProjectApplyMajorDetails7, ProjectApplyMajorDetails7Info, ProjectApplyMajorDetails7FuzzyInfo>
    {
        public DBProjectApplyMajorDetails7() : base("ProjectApplyMajorDetails7ID") { }
    }
}
