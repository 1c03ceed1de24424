/*
 * Binds DBBase to ProjectApplyTeckDetails10Info and its FuzzyInfo type, passing the string
 * "ProjectApplyTeckDetails10ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails10 : DBBase<DBProjectApplyTeckDetails10, ProjectApplyTeckDetails10Info, ProjectApplyTeckDetails10FuzzyInfo>
    {
        public DBProjectApplyTeckDetails10() : base("ProjectApplyTeckDetails10ID") { }
    }
}
