/*
 * DBBase record operations and fuzzy search for table LoadConfigure, keyed by LoadConfigureID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBLoadConfigure : DBBase<DBLoadConfigure, LoadConfigureInfo, LoadConfigureFuzzyInfo>
    {
        public DBLoadConfigure() : base("LoadConfigureID") { }
    }
}
