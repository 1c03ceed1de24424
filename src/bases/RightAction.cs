/*
 * Enum of five actions, where by default View is 0 and VerifyData is 4.
 */
namespace com.solletra.project.module.bases
{
    public enum RightAction
    {
        View,
        AddData,
        DeleteData,
        ModifyData,
        VerifyData
    }
}
