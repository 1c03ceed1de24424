/*
 * Stores a nullable ID that the empty subclass inherits unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectExtensionInfo
    {
        public int? ProjectExtensionID { get; set; }
    }

    public class ProjectExtensionFuzzyInfo : ProjectExtensionInfo
    {
    }
}
