/*
 * Binds DBBase to ProjectApplyECommerceDevelopUnitDetailsInfo and its FuzzyInfo type, passing the
 * string "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopUnitDetails : DBBase<DBProjectApplyECommerceDevelopUnitDetails, ProjectApplyECommerceDevelopUnitDetailsInfo, ProjectApplyECommerceDevelopUnitDetailsFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopUnitDetails() : base("DetailsID") { }
    }
}
