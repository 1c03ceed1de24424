/*
 * Binds DBBase to ProjectItemsInfo and ProjectItemsFuzzyInfo, passing "ProjectItemsID" to the
 * base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectItems : DBBase<DBProjectItems, ProjectItemsInfo, ProjectItemsFuzzyInfo>
    {
        public DBProjectItems() : base("ProjectItemsID") { }
    }
}
