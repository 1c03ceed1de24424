/*
 * Holds a single nullable ID, and the derived class adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectItemsInfo
    {
        public int? ProjectItemsID { get; set; }
    }

    public class ProjectItemsFuzzyInfo : ProjectItemsInfo
    {
    }
}
