/*
 * DBBase record operations and fuzzy search for table EmailConfig, keyed by EmailConfigID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBEmailConfig : DBBase<DBEmailConfig, EmailConfigInfo, EmailConfigFuzzyInfo>
    {
        public DBEmailConfig() : base("EmailConfigID") { }
    }
}
