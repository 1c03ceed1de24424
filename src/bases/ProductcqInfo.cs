/*
 * Stores a nullable ProductcqID, and the subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProductcqInfo
    {
        public int? ProductcqID { get; set; }
    }

    public class ProductcqFuzzyInfo : ProductcqInfo
    {
    }
}
