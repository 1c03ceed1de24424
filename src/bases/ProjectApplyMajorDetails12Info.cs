/*
 * Holds a row ID, a ProjectID and a FileType string, all null until assigned, and the subclass
 * adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails12Info
    {
        public int? ProjectApplyMajorDetails12ID { get; set; }
        public int? ProjectID { get; set; }
        public string FileType { get; set; }
    }

    public class ProjectApplyMajorDetails12FuzzyInfo : ProjectApplyMajorDetails12Info
    {
    }
}
