/*
 * DBBase record operations and fuzzy search for table Module, keyed by ModuleID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBModule : DBBase<DBModule, ModuleInfo, ModuleFuzzyInfo>
    {
        public DBModule() : base("ModuleID") { }
    }
}
