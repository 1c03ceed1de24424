/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails1Info
    {
        public int? ProjectApplyTeckDetails1ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyTeckDetails1FuzzyInfo : ProjectApplyTeckDetails1Info
    {
    }
}
