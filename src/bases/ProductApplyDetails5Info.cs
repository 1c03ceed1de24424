/*
 * Holds one nullable integer ID, and the empty subclass inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails5Info
    {
        public int? ProductApplyDetails5ID { get; set; }
    }

    public class ProductApplyDetails5FuzzyInfo : ProductApplyDetails5Info
    {
    }
}
