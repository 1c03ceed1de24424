/*
 * Holds a nullable ProductApplyDetails4ID as its only member; ProductApplyDetails4FuzzyInfo
 * inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails4Info
    {
        public int? ProductApplyDetails4ID { get; set; }
    }

    public class ProductApplyDetails4FuzzyInfo : ProductApplyDetails4Info
    {
    }
}
