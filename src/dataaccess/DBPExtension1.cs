/*
 * DBBase record operations and fuzzy search for table PExtension1, keyed by PExtension1ID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBPExtension1 : DBBase<DBPExtension1, PExtension1Info, PExtension1FuzzyInfo>
    {
        public DBPExtension1() : base("PExtension1ID") { }
    }
}
