/*
 * Holds a single nullable ID, and the empty subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class SetApplyNumberInfo
    {
        public int? SetApplyNumberID { get; set; }
    }

    public class SetApplyNumberFuzzyInfo : SetApplyNumberInfo
    {
    }
}
