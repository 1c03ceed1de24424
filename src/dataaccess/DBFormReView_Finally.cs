/*
 * DBBase record operations and fuzzy search for table FormReView_Finally, keyed by the
 * FormReView_FinallyID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBFormReView_Finally : DBBase<DBFormReView_Finally, FormReView_FinallyInfo, FormReView_FinallyFuzzyInfo>
    {
        public DBFormReView_Finally() : base("FormReView_FinallyID") { }
    }
}
