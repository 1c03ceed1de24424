/*
 * Uses the two-argument DBBase form for TblTechCenterPast3YearNewProductInfo, passing
 * "TblTechCenterPast3YearNewProductID" to the base and adding no members.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblTechCenterPast3YearNewProduct : DBBase<DBTblTechCenterPast3YearNewProduct, TblTechCenterPast3YearNewProductInfo>
    {
        public DBTblTechCenterPast3YearNewProduct() : base("TblTechCenterPast3YearNewProductID") { }
    }
}
