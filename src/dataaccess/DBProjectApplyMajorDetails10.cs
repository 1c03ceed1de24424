/*
 * Binds DBBase to ProjectApplyMajorDetails10Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails10ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails10 : DBBase<DBProjectApplyMajorDetails10, ProjectApplyMajorDetails10Info, ProjectApplyMajorDetails10FuzzyInfo>
    {
        public DBProjectApplyMajorDetails10() : base("ProjectApplyMajorDetails10ID") { }
    }
}
