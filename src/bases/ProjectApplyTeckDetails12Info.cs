/*
 * Holds a row ID, a ProjectID and a FileType string, all null until assigned, and the subclass
 * adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails12Info
    {
        public int? ProjectApplyTeckDetails12ID { get; set; }
        public int? ProjectID { get; set; }
        public string FileType { get; set; }
    }

    public class ProjectApplyTeckDetails12FuzzyInfo : ProjectApplyTeckDetails12Info
    {
    }
}
