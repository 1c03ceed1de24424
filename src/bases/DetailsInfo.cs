/*
 * Holds one nullable DetailsID; the empty DetailsFuzzyInfo subclass inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class DetailsInfo
    {
        public int? DetailsID { get; set; }
    }

    public class DetailsFuzzyInfo : DetailsInfo
    {
    }
}
