/*
 * Holds a nullable row ID and a ProjectID, and the subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails1Info
    {
        public int? ProjectApplyBasicDetails1ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails1FuzzyInfo : ProjectApplyBasicDetails1Info
    {
    }
}
