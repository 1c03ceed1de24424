/*
 * Holds a nullable ID only, and the subclass declares no extra members.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails9Info
    {
        public int? ProductApplyDetails9ID { get; set; }
    }

    public class ProductApplyDetails9FuzzyInfo : ProductApplyDetails9Info
    {
    }
}
