/*
 * Record holding only a nullable UnitBasicInfoID; its fuzzy subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class UnitBasicInfoInfo
    {
        public int? UnitBasicInfoID { get; set; }
    }

    public class UnitBasicInfoFuzzyInfo : UnitBasicInfoInfo
    {
    }
}
