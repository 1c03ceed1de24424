/*
 * Holds one nullable DetailsInfoID, which DetailsInfoFuzzyInfo inherits without adding members.
 */
namespace com.solletra.project.module.bases
{
    public class DetailsInfoInfo
    {
        public int? DetailsInfoID { get; set; }
    }

    public class DetailsInfoFuzzyInfo : DetailsInfoInfo
    {
    }
}
