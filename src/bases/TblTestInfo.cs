/*
 * Holds only a nullable TblTestID, and no derived class is declared for it.
 */
namespace com.solletra.project.module.bases
{
    public class TblTestInfo
    {
        public int? TblTestID { get; set; }
    }
}
