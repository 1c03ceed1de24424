/*
 * Binds DBBase to ProjectApplyECommerceDevelopNormInfo and its FuzzyInfo type, passing the string
 * "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopNorm : DBBase<DBProjectApplyECommerceDevelopNorm, ProjectApplyECommerceDevelopNormInfo, ProjectApplyECommerceDevelopNormFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopNorm() : base("DetailsID") { }
    }
}
