/*
 * Holds one nullable ID, and the empty subclass inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class UnitAttachInfo
    {
        public int? UnitAttachID { get; set; }
    }

    public class UnitAttachFuzzyInfo : UnitAttachInfo
    {
    }
}
