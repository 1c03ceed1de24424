/*
 * DBBase record operations and fuzzy search for table OpenTime, keyed by OpenTimeID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBOpenTime : DBBase<DBOpenTime, OpenTimeInfo, OpenTimeFuzzyInfo>
    {
        public DBOpenTime() : base("OpenTimeID") { }
    }
}
