/*
 * DBBase record operations and fuzzy search for table MaterStatic, keyed by MaterStaticID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBMaterStatic : DBBase<DBMaterStatic, MaterStaticInfo, MaterStaticFuzzyInfo>
    {
        public DBMaterStatic() : base("MaterStaticID") { }
    }
}
