/*
 * Carries a single nullable ID, and the derived class adds no members of its own.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails6Info
    {
        public int? ProductApplyDetails6ID { get; set; }
    }

    public class ProductApplyDetails6FuzzyInfo : ProductApplyDetails6Info
    {
    }
}
