/*
 * Carries a nullable OpenTimeID only; OpenTimeFuzzyInfo inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class OpenTimeInfo
    {
        public int? OpenTimeID { get; set; }
    }

    public class OpenTimeFuzzyInfo : OpenTimeInfo
    {
    }
}
