/*
 * DBBase record operations and fuzzy search for table Log, keyed by LogID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBLog : DBBase<DBLog, LogInfo, LogFuzzyInfo>
    {
        public DBLog() : base("LogID") { }
    }
}
