/*
 * Uses the two-argument DBBase form for TblTechCenterDeveloperInfo, passing
 * "TblTechCenterDeveloperID" and adding no members.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblTechCenterDeveloper : DBBase<DBTblTechCenterDeveloper, TblTechCenterDeveloperInfo>
    {
        public DBTblTechCenterDeveloper() : base("TblTechCenterDeveloperID") { }
    }
}
