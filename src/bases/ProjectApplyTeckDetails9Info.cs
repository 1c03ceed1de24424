/*
 * Holds a row ID, a ProjectID and three strings, ProCount5 to ProCount7, and the subclass adds
 * nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails9Info
    {
        public int? ProjectApplyTeckDetails9ID { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// These are strings, so this class does no parsing or range check on them.
        /// </summary>
        public string ProCount5 { get; set; }
        public string ProCount6 { get; set; }
        public string ProCount7 { get; set; }
    }

    public class ProjectApplyTeckDetails9FuzzyInfo : ProjectApplyTeckDetails9Info
    {
    }
}
