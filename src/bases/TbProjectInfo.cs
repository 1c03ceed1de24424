/*
 * Carries a single nullable ID, and the derived class adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class TbProjectInfo
    {
        public int? TbProjectID { get; set; }
    }

    public class TbProjectFuzzyInfo : TbProjectInfo
    {
    }
}
