/*
 * Record pairing a UserID with a UnitInfoID under its own UnitUserID, all nullable.
 */
namespace com.solletra.project.module.bases
{
    public class UnitUserInfo
    {
        public int? UnitUserID { get; set; }
        public int? UserID { get; set; }
        public int? UnitInfoID { get; set; }
    }

    public class UnitUserFuzzyInfo : UnitUserInfo
    {
    }
}
