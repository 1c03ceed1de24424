/*
 * Holds a nullable PreChooseID; the empty PreChooseFuzzyInfo subclass inherits it.
 */
namespace com.solletra.project.module.bases
{
    public class PreChooseInfo
    {
        public int? PreChooseID { get; set; }
    }

    public class PreChooseFuzzyInfo : PreChooseInfo
    {
    }
}
