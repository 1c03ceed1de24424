/*
 * Binds DBBase to ProjectApplyECommerceDevelopHtmlInfo and its FuzzyInfo type, passing the string
 * "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopHtml : DBBase<DBProjectApplyECommerceDevelopHtml, ProjectApplyECommerceDevelopHtmlInfo, ProjectApplyECommerceDevelopHtmlFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopHtml() : base("DetailsID") { }
    }
}
