/*
 * Unlike most of these classes, FormReView_FinallyID is a string rather than a nullable int; the
 * Fuzzy subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class FormReView_FinallyInfo
    {
        public string FormReView_FinallyID { get; set; }
    }

    public class FormReView_FinallyFuzzyInfo : FormReView_FinallyInfo
    {
    }
}
