namespace com.solletra.project.module.bases
{
    /// <summary>
    /// The signed-in user's rights on the current module, bound by the pages.
    /// </summary>
    public class UsersRightInfo
    {
        public bool HasViewRight { get; set; }
        public bool HasAddRight { get; set; }
        public bool HasDeleteRight { get; set; }
        public bool HasModifyRight { get; set; }
        public bool HasVerifyRight { get; set; }
    }
}
