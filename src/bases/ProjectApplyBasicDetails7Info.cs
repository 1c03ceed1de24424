/*
 * Holds a row ID, a ProjectID and thirteen free-text string fields, each null until set, and the
 * subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails7Info
    {
        public int? ProjectApplyBasicDetails7ID { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// None of these strings carries a length, format or emptiness check in this class, so null
        /// and empty text are both kept as given.
        /// </summary>
        public string ProImport { get; set; }
        public string ProTrend { get; set; }
        public string Propect { get; set; }
        public string ProAim { get; set; }
        public string ProCentent { get; set; }
        public string ProSolution { get; set; }
        public string ProFeature { get; set; }
        public string Process { get; set; }
        public string ProForm { get; set; }
        public string ProIndex { get; set; }
        public string ProJJ { get; set; }
        public string ProScope { get; set; }
        public string ProKH { get; set; }
    }

    public class ProjectApplyBasicDetails7FuzzyInfo : ProjectApplyBasicDetails7Info
    {
    }
}
