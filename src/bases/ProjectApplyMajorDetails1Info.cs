/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails1Info
    {
        public int? ProjectApplyMajorDetails1ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails1FuzzyInfo : ProjectApplyMajorDetails1Info
    {
    }
}
