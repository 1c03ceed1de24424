/*
 * Sends SMS messages through an ImApiDotNet APIClient that the constructor sets up with API
 * configuration 1. The three string-returning Send overloads all funnel into the full overload.
 * That overload checks the number, calls sendSM, maps the absolute return code to text through
 * returnvalues, and records the result in the message table. The array overload expands number
 * ranges and throws on failure instead of recording anything. Release, or the finalizer, frees the
 * client, after which no Send can be used.
 */
using System;
using ImApiDotNet;
using System.Text.RegularExpressions;
using com.solletra.project.module.bases;
namespace com.solletra.project.module.service
{
    public class MsgSendService
    {
        /// <summary>
        /// Indexed by the absolute value of a sendSM return code, where 0 means success; for
        /// example, -8 maps to index 8, 消息内容太长. A code above 11 throws IndexOutOfRangeException.
        /// </summary>
        string[] returnvalues = { "发送成功", "连接数据库出错", "数据库关闭失败", "数据库插入错误", "数据库删除错误", "数据库查询错误", "参数错误", "API标识非法", "消息内容太长", "没有初始化或初始化失败", "API接口处于暂停（失效）状态", "短信网关未连接" };
        /// <summary>
        /// Indexed the same way by the absolute init return code, from 0 to 4.
        /// </summary>
        string[] initvalues = { "初始化成功", "连接失败", "用户名或密码错误", "密码错误", "接口编码不存在" };
        private APIClient apiclient = new APIClient();
        ApiConfigInfo apiconfig = new ApiConfigInfo();
        public MsgSendService()
        {
            apiconfig = SystemManageDelegateFactory.GetInstance().GetApiConfigByID(1);
            Init();
        }

        public void Init() 
        {
            try
            {
                // Every configuration field is trimmed, so a null field throws
                // NullReferenceException. A nonzero code throws with the matching initvalues text.
                int i = apiclient.init(apiconfig.ApiIp.Trim(), apiconfig.ApiUserName.Trim(), apiconfig.ApiPassword.Trim(), apiconfig.ApiCode.Trim(), apiconfig.ApiDatabase.Trim());
                i = Math.Abs(i);
                if (i != 0)
                    throw new Exception(initvalues[i] + "\n\r请检查短信配置参数");
            }
            catch (Exception) {
                // A bare throw rethrows the exception with its stack trace unchanged.
                throw;
            }
        }

        public enum SMSMessageType
        {
            /// <summary>
            /// 普通短信，内容小于500字
            /// </summary>
            Normal,

            /// <summary>
            /// WAP短信，可以内含一个URL，内容小于500字
            /// </summary>
            Wap,

            /// <summary>
            /// Pdu短信,用于转移打上 8116 包头的短信 
            /// </summary>
            Pdu
        };


        /// <summary>
        /// Send a normal message right now.
        /// 立即发送短消息
        /// </summary>
        /// <param name="mobileStr">手机号码列表，短号码需加端口号发送</param>
        /// <param name="content">内容</param>
        /// <returns>发送短信状态 
        /// （成功发送为"发送成功"）</returns>
        public string Send(string mobileStr, string content, string msgtouser, int msgfromuserID, int msgID)
        {
            // Uses smID 0, srcID 0, an empty URL and the current time as the send time.
            return Send(mobileStr, content, 0, 0, "", DateTime.Now, SMSMessageType.Normal, msgtouser, msgfromuserID, msgID);
        }


        /// <summary>
        ///  Send a normal message in the assigned time
        ///  按时发送
        /// </summary>
        /// <param name="mobileStr">手机号码列表，短号码需加端口号发送</param>
        /// <param name="content">内容</param>
        /// <param name="sendTime">发送时间</param>
        /// <returns>发送短信状态
        /// （成功发送为"发送成功"）</returns>
        public string Send(string mobileStr, string content, DateTime sendTime, string msgtouser, int msgfromuserID, int msdID)
        {
            return Send(mobileStr, content, 0, 0, "", sendTime, SMSMessageType.Normal, msgtouser, msgfromuserID, msdID);
        }

        /// <summary>
        /// common
        /// 发送各种类型短消息
        /// </summary>
        /// <param name="mobileStr">手机号码列表，短号码需加端口号发送</param>
        /// <param name="content">内容</param>
        /// <param name="smID">短信ID,由用户指定，可用于重发或者其他控制</param>
        /// <param name="srcID">上级（业务层）标识ID，用于区分业务系统</param>
        /// <param name="url">WAP PUSH地址</param>
        /// <param name="sendTime">发送时间</param>
        /// <param name="type">发送消息类型</param>
        /// <returns></returns>
        public string Send(string mobileStr, string content, long smID, long srcID, string url, DateTime sendTime, SMSMessageType type,string msgtouser,int msgfromuserID,int msgID)
        {
            string state = "";
            // The pattern has no comma, so only a single number passes, and the Split below then
            // yields one element. An invalid number is always inserted as a new record, even when
            // msgID is nonzero.
            if (!isMobile(mobileStr))
            {
                InsertMsgTable(mobileStr, content, msgtouser, msgfromuserID, "手机号码有误");
                state = "手机号码有误";
            }
            else
            {
                int i = 1;
                if (type == SMSMessageType.Normal)
                {
                    i = apiclient.sendSM(mobileStr.Split(','), content, sendTime.ToString("yyyy-MM-dd HH:mm:ss"), smID, srcID);
                }
                else if (type == SMSMessageType.Wap)
                {
                    i = apiclient.sendSM(mobileStr.Split(','), content, smID, srcID, url, sendTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else if (type == SMSMessageType.Pdu)
                {
                    // Pdu throws before any record is written.
                    throw new Exception("pdu短信暂不支持");
                }
                i = Math.Abs(i);
                if (msgID != 0)
                {
                    UpdateMsgTable(returnvalues[i], msgID);
                }
                else
                {
                    InsertMsgTable(mobileStr, content, msgtouser, msgfromuserID, returnvalues[i]);
                }
                state = returnvalues[i];
            }
            return state;
        }



        /// <summary>
        /// An entry such as "13800000001-13800000003" expands to each number in that range,
        /// inclusive. A leading '-' is not treated as a range, because IndexOf must be greater than
        /// 0.
        /// </summary>
        public bool Send(string[] mobiles, string content, long smID, long srcID, string url, DateTime sendTime, SMSMessageType type)
        {
            string mobileStr = "";
            for (int i = 0; i < mobiles.Length; i++)
            {
                string str = mobiles[i];
                if (str.IndexOf("-") > 0)
                {
                    long d1 = Convert.ToInt64(str.Substring(0, str.IndexOf("-")));
                    long d2 = Convert.ToInt64(str.Substring(str.IndexOf("-") + 1));
                    for (long m = d1; m <= d2; m++)
                    {
                        mobileStr += m + ",";
                    }
                }
                else
                {
                    // Every number is followed by a comma, so Split leaves an empty string as the
                    // last element.
                    mobileStr += str + ",";
                }

            }
            string time = sendTime.ToString("yyyy-MM-dd HH:mm:ss");    //定时短信
            int j = 1;
            if (type == SMSMessageType.Normal)
            {
                j = apiclient.sendSM(mobileStr.Split(','), content, time, smID, srcID);
            }
            else if (type == SMSMessageType.Wap)
            {
                j = apiclient.sendSM(mobileStr.Split(','), content, smID, srcID, url, time);
            }
            else if (type == SMSMessageType.Pdu)
            {
                throw new Exception("pdu短信暂不支持");
            }
            j = Math.Abs(j);
            // A nonzero code throws with the matching returnvalues text; this overload writes no
            // record.
            if (j != 0) throw new Exception(returnvalues[j]);
            return true;
        }


        /// <summary>
        /// Setting the field to null makes a later Release or finalizer skip the second release.
        /// Any Send after this throws NullReferenceException.
        /// </summary>
        public void Release()
        {
            if (apiclient != null)
            {
                apiclient.release();
                apiclient = null;
            }
        }

        ~MsgSendService()
        {
            if (apiclient != null)
            {
                apiclient.release();
                apiclient = null;
            }
        }
        /// <summary>
        /// No title is set, and the type is fixed as 短信.
        /// </summary>
        private int InsertMsgTable(string MobileStr, string Content, string msgtouser, int msgfromuserID, string msgstate)
        {
            MsgTableInfo msg = new MsgTableInfo();
            msg.MsgContent = Content;
            msg.MsgDate = DateTime.Now;
            msg.MsgType = "短信";
            msg.MsgToAdd = MobileStr;
            msg.MsgState = msgstate;
            msg.MsgToUser = msgtouser;
            msg.MsgFromUserID = msgfromuserID;
            return SystemManageDelegateFactory.GetInstance().InsertMsgTable(msg);
        }

        private void UpdateMsgTable(string msgstate, int MsgID)
        {
            MsgTableInfo msg = new MsgTableInfo();
            msg.MsgDate = DateTime.Now;
            msg.MsgState = msgstate;
            msg.MsgID = MsgID;
            SystemManageDelegateFactory.GetInstance().UpdateMsgTable(msg);
        }

        private static bool isMobile(string inputMobile)
        {
            // The number must start with 1, then one of the characters 3, |, 5 or 8, then 5 to 9
            // digits, giving 7 to 11 characters in total. For example, "13812345678" matches.
            string strRegex = @"^^1[3|5|8][0-9]\d{4,8}$";

            Regex re = new Regex(strRegex);

            if (re.IsMatch(inputMobile))
                return true;
            else
                return false;
        }
    }
}
