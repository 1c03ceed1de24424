/*
 * Specializes DBBase for TbProjectInfo and TbProjectFuzzyInfo, passing "TbProjectID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTbProject : DBBase<DBTbProject, TbProjectInfo, TbProjectFuzzyInfo>
    {
        public DBTbProject() : base("TbProjectID") { }
    }
}
