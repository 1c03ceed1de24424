/*
 * Binds DBBase to ProjectApplyMajorDetails1Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails1ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails1 : DBBase<DBProjectApplyMajorDetails1, ProjectApplyMajorDetails1Info, ProjectApplyMajorDetails1FuzzyInfo>
    {
        public DBProjectApplyMajorDetails1() : base("ProjectApplyMajorDetails1ID") { }
    }
}
