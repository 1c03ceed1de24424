/*
 * Defines the status codes that a project application can carry, all held as digit strings rather
 * than integers, so they are compared and stored as text.
 */
namespace com.solletra.project.module.service
{
    public class ApplyProjectConstants
    {
        /// <summary>
        /// 编写状态 = 1
        /// </summary>
        public const string WRITING_STATUS = "1";
        /// <summary>
        /// 提交状态 = 2
        /// </summary>
        public const string SUBMIT_STATUS = "2";
        /// <summary>
        /// 预选审核 = 3
        /// </summary>
        public const string PRECHOOSE_VERIFTY_STATUS = "3";
        /// <summary>
        /// 项目管理单位推荐(批准) = 4
        /// </summary>
        public const string APPROVE_STATUS = "4";
        /// <summary>
        /// 形式审查通过 = 6
        /// </summary>
        public const string FORMVIEW_PASS = "6";
        /// <summary>
        /// 不通过 = 7
        /// </summary>
        public const string FORMVIEW_NO_PASS = "7";
        /// <summary>
        /// 退回修改 = 5
        /// </summary>
        public const string RETURN_MODIFY_STATUS = "5";
        /// <summary>
        /// 单位审核 = 8
        /// </summary>
        public const string UNIT_APPROVE_STATUS = "8";
        /// <summary>
        /// 退回修改询问 = 9
        /// </summary>
        public const string RETURN_MODIFTY_FOR_ACCEPT_STATUS = "9";
        /// <summary>
        /// 立项 = 10
        /// </summary>
        public const string LiXian = "10";

        /// <summary>
        /// Its value "0" lies outside the 1 to 10 range used by the status codes above, so it
        /// cannot collide with any of them.
        /// </summary>
        public const string PASS_FOR_PROJECT = "0";
    }
}
