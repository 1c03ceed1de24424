/*
 * Uses the two-argument DBBase form for TblTechCenterPast3YearProjectInfo, passing
 * "TblTechCenterPast3YearProjectID" to the base and adding no members.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblTechCenterPast3YearProject : DBBase<DBTblTechCenterPast3YearProject, TblTechCenterPast3YearProjectInfo>
    {
        public DBTblTechCenterPast3YearProject() : base("TblTechCenterPast3YearProjectID") { }
    }
}
