/*
 * Record holding only a nullable UnitCodeID; its fuzzy subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class UnitCodeInfo
    {
        public int? UnitCodeID { get; set; }
    }

    public class UnitCodeFuzzyInfo : UnitCodeInfo
    {
    }
}
