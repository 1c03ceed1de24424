/*
 * DBBase record operations and fuzzy search for table AccessIP, keyed by AccessIPID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBAccessIP : DBBase<DBAccessIP, AccessIPInfo, AccessIPFuzzyInfo>
    {
        public DBAccessIP() : base("AccessIPID") { }
    }
}
