/*
 * DBBase record operations and fuzzy search for table ExpertPro, keyed by ExpertProID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBExpertPro : DBBase<DBExpertPro, ExpertProInfo, ExpertProFuzzyInfo>
    {
        public DBExpertPro() : base("ExpertProID") { }
    }
}
