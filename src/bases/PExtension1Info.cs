/*
 * Holds nullable PExtension1ID and ProjectID; PExtension1FuzzyInfo inherits both and adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class PExtension1Info
    {
        public int? PExtension1ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class PExtension1FuzzyInfo : PExtension1Info
    {
    }
}
