/*
 * Holds one nullable ID, which the empty subclass inherits unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class Tb_RecordInfo
    {
        public int? Tb_RecordID { get; set; }
    }

    public class Tb_RecordFuzzyInfo : Tb_RecordInfo
    {
    }
}
