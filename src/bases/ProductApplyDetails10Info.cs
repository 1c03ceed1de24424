/*
 * Holds one nullable ProductApplyDetails10ID; ProductApplyDetails10FuzzyInfo inherits it and
 * declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails10Info
    {
        public int? ProductApplyDetails10ID { get; set; }
    }

    public class ProductApplyDetails10FuzzyInfo : ProductApplyDetails10Info
    {
    }
}
