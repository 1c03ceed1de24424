/*
 * Pairs a nullable ModuleID with a string Url; ModuleFuzzyInfo inherits both unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ModuleInfo
    {
        public int? ModuleID { get; set; }
        public string Url { get; set; }
    }

    public class ModuleFuzzyInfo : ModuleInfo
    {
    }
}
