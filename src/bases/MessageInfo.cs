/*
 * Pairs a nullable MessageID with a string IsValidate; MessageFuzzyInfo inherits both and adds
 * nothing.
 */
namespace com.solletra.project.module.bases
{
    public class MessageInfo
    {
        public int? MessageID { get; set; }
        public string IsValidate { get; set; }
    }

    public class MessageFuzzyInfo : MessageInfo
    {
    }
}
