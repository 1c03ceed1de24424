/*
 * Binds DBBase to ProjectApplyECommerceDevelopPersonInfo and its FuzzyInfo type, passing the
 * string "ProjectApplyECommerceDevelopPersonID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopPerson : DBBase<DBProjectApplyECommerceDevelopPerson, ProjectApplyECommerceDevelopPersonInfo, ProjectApplyECommerceDevelopPersonFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopPerson() : base("ProjectApplyECommerceDevelopPersonID") { }
    }
}
