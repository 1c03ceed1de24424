/*
 * Pairs a nullable ApplyUnitInfoID with a nullable ProjectID; the Fuzzy subclass inherits both and
 * adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ApplyUnitInfoInfo
    {
        public int? ApplyUnitInfoID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ApplyUnitInfoFuzzyInfo : ApplyUnitInfoInfo
    {
    }
}
