/*
 * Holds one nullable ID, and the derived class declares no members.
 */
namespace com.solletra.project.module.bases
{
    public class QuestionInfo
    {
        public int? QuestionID { get; set; }
    }

    public class QuestionFuzzyInfo : QuestionInfo
    {
    }
}
