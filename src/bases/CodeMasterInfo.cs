/*
 * Holds three string properties, CodeKey, CodeType and CodeText, with no integer ID;
 * CodeMasterFuzzyInfo inherits them unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class CodeMasterInfo
    {
        public string CodeKey { get; set; }
        public string CodeType { get; set; }
        public string CodeText { get; set; }
    }

    public class CodeMasterFuzzyInfo : CodeMasterInfo
    {
    }
}
