/*
 * Record with one text member, MainNo; the fuzzy subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class UnitServiceInfo
    {
        public string MainNo { get; set; }
    }

    public class UnitServiceFuzzyInfo : UnitServiceInfo
    {
    }
}
