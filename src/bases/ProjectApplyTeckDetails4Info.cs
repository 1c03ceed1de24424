/*
 * Holds a row ID, a ProjectID and two nullable decimal amounts, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails4Info
    {
        public int? ProjectApplyTeckDetails4ID { get; set; }
        public int? ProjectID { get; set; }
        public decimal? ProFundTotal { get; set; }
        /// <summary>
        /// No relation to ProFundTotal is enforced here, so either amount may be null alone.
        /// </summary>
        public decimal? ProFund8 { get; set; }
    }

    public class ProjectApplyTeckDetails4FuzzyInfo : ProjectApplyTeckDetails4Info
    {
    }
}
