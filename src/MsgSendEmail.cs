/*
 * Sends one HTML email over SMTP with an account configuration loaded by ID, and records every
 * outcome in the message table. When msgID is nonzero the existing record is updated; otherwise a
 * new record is inserted. SendMail returns the same status text that it records: 邮箱帐号有误, 发送成功 or
 * 发送失败.
 */
using System;
using System.Text;
using System.Net.Mail;
using System.Text.RegularExpressions;
using com.solletra.project.module.bases;
namespace com.solletra.project.module.service
{
    public class MsgSendEmail
    {
        /// <summary>
        /// Replaced in Init by the configuration loaded for the given ID; the server, account and
        /// password are all read from it.
        /// </summary>
        private EmailConfigInfo emailconfig = new EmailConfigInfo();
        public MsgSendEmail(int Emailid)
        {
            Init(Emailid);
        }

        /// <summary>
        /// Any failure is rethrown as a plain Exception that carries only the original message.
        /// </summary>
        public void Init(int Emailid)
        {
            try
            {
                emailconfig = SystemManageDelegateFactory.GetInstance().GetEmailConfigByID(Emailid);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string SendMail(string mailto, string senderNote, string mailsubject, string mailbody,string msgtouser,int msgfromuserID,int msgID)
        {
            string state = "";
            //发送email的代码
            SmtpClient smtpClient = null;
            MailMessage mailMessage = null;
            //如果邮箱帐号不是邮箱格式
            if (!isEmail(mailto))
            {
                // An address that fails the format check never reaches SMTP; only the status is
                // recorded.
                if (msgID != 0)
                {
                    UpdateMsgTable("邮箱帐号有误", msgID);
                }
                else
                {
                    InsertMsgTable(mailto, mailsubject, mailbody, msgtouser, msgfromuserID, "邮箱帐号有误");
                }
                state = "邮箱帐号有误";
            }
            else
            {
                try
                {
                    smtpClient = null;
                    smtpClient = new SmtpClient(emailconfig.EmailIp);
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = new System.Net.NetworkCredential(emailconfig.EmailAccrount, emailconfig.EmailPassword);
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    mailMessage = new MailMessage(emailconfig.EmailAccrount, mailto, mailsubject, mailbody);
                    mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                    mailMessage.IsBodyHtml = true;
                    // The From set by the constructor above is replaced with the same account plus
                    // senderNote as its display name.
                    mailMessage.From = new System.Net.Mail.MailAddress(emailconfig.EmailAccrount, senderNote);
                    smtpClient.Send(mailMessage);
                    if (msgID != 0)
                    {
                        UpdateMsgTable("发送成功", msgID);
                    }
                    else
                    {
                        InsertMsgTable(mailto, mailsubject, mailbody, msgtouser, msgfromuserID, "发送成功");
                    }
                    state = "发送成功";
                }
                catch
                {
                    if (msgID != 0)
                    {
                        UpdateMsgTable("发送失败", msgID);
                    }
                    else
                    {
                        InsertMsgTable(mailto, mailsubject, mailbody, msgtouser, msgfromuserID, "发送失败");
                    }
                    state = "发送失败";
                }
                finally
                {
                    // Both objects are disposed in finally, whether the send succeeded or failed.
                    if (mailMessage != null) mailMessage.Dispose();
                    if (smtpClient != null) smtpClient.Dispose();
                }
            }
            return state;
        }

        /// <summary>
        /// Returns the ID of the new record as given by InsertMsgTable; the type is fixed as 邮件.
        /// </summary>
        private int InsertMsgTable(string mailto, string title, string Content, string msgtouser, int msgfromuserID, string msgstate)
        {
            MsgTableInfo msg = new MsgTableInfo();
            msg.MsgTitle = title;
            msg.MsgContent = Content;
            msg.MsgDate = DateTime.Now;
            msg.MsgType = "邮件";
            msg.MsgToAdd = mailto;
            msg.MsgState = msgstate;
            msg.MsgToUser = msgtouser;
            msg.MsgFromUserID = msgfromuserID;
            return SystemManageDelegateFactory.GetInstance().InsertMsgTable(msg);
        }

        /// <summary>
        /// Only the state, date and ID are set on the object passed to UpdateMsgTable.
        /// </summary>
        private void UpdateMsgTable(string msgstate, int MsgID)
        {
            MsgTableInfo msg = new MsgTableInfo();
            msg.MsgDate = DateTime.Now;
            msg.MsgState = msgstate;
            msg.MsgID = MsgID;
           SystemManageDelegateFactory.GetInstance().UpdateMsgTable(msg);
        }

        private bool isEmail(string inputEmail)
        {
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$";

            Regex re = new Regex(strRegex);

            if (re.IsMatch(inputEmail))
                return true;
            else
                return false;
        }
    }
}
