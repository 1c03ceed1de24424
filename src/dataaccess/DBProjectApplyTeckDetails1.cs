/*
 * Binds DBBase to ProjectApplyTeckDetails1Info and its FuzzyInfo type, passing
 * "ProjectApplyTeckDetails1ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails1 : DBBase<DBProjectApplyTeckDetails1, ProjectApplyTeckDetails1Info, ProjectApplyTeckDetails1FuzzyInfo>
    {
        public DBProjectApplyTeckDetails1() : base("ProjectApplyTeckDetails1ID") { }
    }
}
