/*
 * Pairs a RoleID with a ModuleID and a Rights string, all nullable, and the subclass adds no
 * members.
 */
namespace com.solletra.project.module.bases
{
    public class RoleRightsInfo
    {
        public int? RoleRightsID { get; set; }
        public int? RoleID { get; set; }
        public int? ModuleID { get; set; }
        public string Rights { get; set; }
    }

    public class RoleRightsFuzzyInfo : RoleRightsInfo
    {
    }
}
