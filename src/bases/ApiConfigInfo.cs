/*
 * Groups a nullable ApiConfigID with five string settings, each null until assigned;
 * ApiConfigFuzzyInfo inherits all six unchanged and declares nothing of its own.
 */
namespace com.solletra.project.module.bases
{
    public class ApiConfigInfo
    {
        public int? ApiConfigID { get; set; }
        public string ApiIp { get; set; }
        public string ApiUserName { get; set; }
        public string ApiPassword { get; set; }
        public string ApiCode { get; set; }
        public string ApiDatabase { get; set; }
    }

    public class ApiConfigFuzzyInfo : ApiConfigInfo
    {
    }
}
