/*
 * Holds a nullable ID and a Name string, inherited unchanged by the subclass.
 */
namespace com.solletra.project.module.bases
{
    public class RolesInfo
    {
        public int? RolesID { get; set; }
        public string Name { get; set; }
    }

    public class RolesFuzzyInfo : RolesInfo
    {
    }
}
