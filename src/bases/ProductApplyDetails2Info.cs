/*
 * Holds only a nullable ProductApplyDetails2ID, null until set; the Fuzzy subclass inherits it
 * unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails2Info
    {
        public int? ProductApplyDetails2ID { get; set; }
    }

    public class ProductApplyDetails2FuzzyInfo : ProductApplyDetails2Info
    {
    }
}
