/*
 * Holds one nullable ID, and the subclass reuses it as is, adding nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails7Info
    {
        public int? ProductApplyDetails7ID { get; set; }
    }

    public class ProductApplyDetails7FuzzyInfo : ProductApplyDetails7Info
    {
    }
}
