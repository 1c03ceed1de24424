using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Binds DBBase to RoleRightsInfo and RoleRightsFuzzyInfo, passing "RoleRightsID" to the base.
    /// </summary>
    public class DBRoleRights : DBBase<DBRoleRights, RoleRightsInfo, RoleRightsFuzzyInfo>
    {
        public DBRoleRights() : base("RoleRightsID") { }
    }
}
