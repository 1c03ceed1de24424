/*
 * Holds a ProID, a nullable int ApplyCode and ten free-text strings, all null until set, and the
 * subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class Tbl_TechDevCenterInfo
    {
        public int? ProID { get; set; }
        /// <summary>
        /// As an int, ApplyCode cannot keep leading zeros or letters, so a code such as 007 is
        /// stored as 7.
        /// </summary>
        public int? ApplyCode { get; set; }
        public string AimAndLevel { get; set; }
        public string UnitBaseStatus { get; set; }
        public string GoalandMission { get; set; }
        public string Implementation { get; set; }
        public string Management { get; set; }
        public string Economic { get; set; }
        public string BasicCondition { get; set; }
        public string ContentandLevel { get; set; }
        /// <summary>
        /// The remark is a separate string, so this class never requires it to be filled when
        /// P2YCorpZizhi is.
        /// </summary>
        public string P2YCorpZizhi { get; set; }
        public string P2YCorpZizhiRemark { get; set; }
    }

    public class Tbl_TechDevCenterFuzzyInfo : Tbl_TechDevCenterInfo
    {
    }
}
