/*
 * Binds DBBase to QuestionInfo and QuestionFuzzyInfo, passing "QuestionID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBQuestion : DBBase<DBQuestion, QuestionInfo, QuestionFuzzyInfo>
    {
        public DBQuestion() : base("QuestionID") { }
    }
}
