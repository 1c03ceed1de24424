/*
 * Uses the two-argument DBBase form for TblTechPersonInfo, passing "TblTechPersonID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblTechPerson : DBBase<DBTblTechPerson, TblTechPersonInfo>
    {
        public DBTblTechPerson() : base("TblTechPersonID") { }
    }
}
