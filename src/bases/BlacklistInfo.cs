/*
 * Holds a nullable BlacklistID, null until assigned; BlacklistFuzzyInfo adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class BlacklistInfo
    {
        public int? BlacklistID { get; set; }
    }

    public class BlacklistFuzzyInfo : BlacklistInfo
    {
    }
}
