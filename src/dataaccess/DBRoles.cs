using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Binds DBBase to RolesInfo and RolesFuzzyInfo, passing "RolesID" to the base.
    /// </summary>
    public class DBRoles : DBBase<DBRoles, RolesInfo, RolesFuzzyInfo>
    {
        public DBRoles() : base("RolesID") { }
    }
}
