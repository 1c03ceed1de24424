/*
 * Pairs a nullable ID with a ProID, with no derived class declared.
 */
namespace com.solletra.project.module.bases
{
    public class TblTechCenterPast3YearNewProductInfo
    {
        public int? TblTechCenterPast3YearNewProductID { get; set; }
        public int? ProID { get; set; }
    }
}
