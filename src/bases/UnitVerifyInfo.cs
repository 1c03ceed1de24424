/*
 * Record holding only a nullable UnitVerifyID; its fuzzy subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class UnitVerifyInfo
    {
        public int? UnitVerifyID { get; set; }
    }

    public class UnitVerifyFuzzyInfo : UnitVerifyInfo
    {
    }
}
