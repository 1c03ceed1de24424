/*
 * Uses the two-argument DBBase form for TblTestInfo, passing "TblTestID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblTest : DBBase<DBTblTest, TblTestInfo>
    {
        public DBTblTest() : base("TblTestID") { }
    }
}
