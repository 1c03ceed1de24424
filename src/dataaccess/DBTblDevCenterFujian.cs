/*
 * Uses the two-argument DBBase form for TblDevCenterFujianInfo, passing "TblDevCenterFujianID" to
 * the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblDevCenterFujian : DBBase<DBTblDevCenterFujian, TblDevCenterFujianInfo>
    {
        public DBTblDevCenterFujian() : base("TblDevCenterFujianID") { }
    }
}
