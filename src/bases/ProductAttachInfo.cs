/*
 * Holds one nullable ID, which the empty subclass inherits unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProductAttachInfo
    {
        public int? ProductAttachID { get; set; }
    }

    public class ProductAttachFuzzyInfo : ProductAttachInfo
    {
    }
}
