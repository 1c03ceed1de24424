/*
 * Stores one nullable integer ID, which the empty subclass inherits without change.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails8Info
    {
        public int? ProductApplyDetails8ID { get; set; }
    }

    public class ProductApplyDetails8FuzzyInfo : ProductApplyDetails8Info
    {
    }
}
