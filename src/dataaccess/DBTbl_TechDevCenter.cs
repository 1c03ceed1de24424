/*
 * Specializes DBBase for Tbl_TechDevCenterInfo and its fuzzy type, passing "ProID" rather than a
 * name built from the class.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTbl_TechDevCenter : DBBase<DBTbl_TechDevCenter, Tbl_TechDevCenterInfo, Tbl_TechDevCenterFuzzyInfo>
    {
        public DBTbl_TechDevCenter() : base("ProID") { }
    }
}
