/*
 * Holds one nullable ID, and the subclass declares no members of its own.
 */
namespace com.solletra.project.module.bases
{
    public class TablePInfo
    {
        public int? TablePID { get; set; }
    }

    public class TablePFuzzyInfo : TablePInfo
    {
    }
}
