/*
 * DBBase record operations and fuzzy search for table ApiConfig, keyed by ApiConfigID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBApiConfig : DBBase<DBApiConfig, ApiConfigInfo, ApiConfigFuzzyInfo>
    {
        public DBApiConfig() : base("ApiConfigID") { }
    }
}
