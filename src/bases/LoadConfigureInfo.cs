/*
 * Carries a nullable LoadConfigureID only, inherited unchanged by the empty LoadConfigureFuzzyInfo
 * subclass.
 */
namespace com.solletra.project.module.bases
{
    public class LoadConfigureInfo
    {
        public int? LoadConfigureID { get; set; }
    }

    public class LoadConfigureFuzzyInfo : LoadConfigureInfo
    {
    }
}
