/*
 * Carries one nullable ProductApplyDetails3ID; ProductApplyDetails3FuzzyInfo inherits it and adds
 * no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails3Info
    {
        public int? ProductApplyDetails3ID { get; set; }
    }

    public class ProductApplyDetails3FuzzyInfo : ProductApplyDetails3Info
    {
    }
}
