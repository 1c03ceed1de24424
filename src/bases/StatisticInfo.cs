/*
 * Holds an ID with nullable TotalNum and OnlineNum values, and no relation between the two is
 * enforced here.
 */
namespace com.solletra.project.module.bases
{
    public class StatisticInfo
    {
        public int? StatisticID { get; set; }
        public int? TotalNum { get; set; }
        public int? OnlineNum { get; set; }
    }

    public class StatisticFuzzyInfo : StatisticInfo
    {
    }
}
