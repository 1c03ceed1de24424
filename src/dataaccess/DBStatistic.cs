/*
 * Binds DBBase to StatisticInfo and StatisticFuzzyInfo, passing "StatisticID" to its constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBStatistic : DBBase<DBStatistic, StatisticInfo, StatisticFuzzyInfo>
    {
        public DBStatistic() : base("StatisticID") { }
    }
}
