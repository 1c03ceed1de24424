/*
 * Holds a nullable ExpertProID; ExpertProFuzzyInfo inherits it and declares nothing further.
 */
namespace com.solletra.project.module.bases
{
    public class ExpertProInfo
    {
        public int? ExpertProID { get; set; }
    }

    public class ExpertProFuzzyInfo : ExpertProInfo
    {
    }
}
