/*
 * Serves as the message-management service layer: every public method forwards its arguments
 * unchanged to one of four data-access singletons, DBMsgNote, DBMessage, DBDetails or
 * DBMaterStatic, and returns that call's result. The class holds no state, so the data layer
 * decides validation, paging and role filtering. Each record group has insert, update, get-by-id,
 * delete, exact search, fuzzy search and two count methods. A paged search and its count stay in
 * step only when both get the same filter object and userRole.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Has no fields; each method looks up its data-access singleton through GetInstance on every
    /// call instead of caching it.
    /// </summary>
    class MessageManageDelegateImpl:MessageManageDelegate
    {
        #region IMessageManage 成员

        /// <summary>
        /// Returns the int produced by DBMsgNote.Insert unchanged; what that number means is set in
        /// the data layer.
        /// </summary>
        public int InsertMsgNote(MsgNoteInfo info)
        {
            return DBMsgNote.GetInstance().Insert(info);
        }

        public void UpdateMsgNote(MsgNoteInfo info)
        {
            DBMsgNote.GetInstance().Update(info);
        }

        public MsgNoteInfo GetMsgNoteByID(int id)
        {
            return DBMsgNote.GetInstance().GetByID(id);
        }

        public void DeleteMsgNote(int id)
        {
            DBMsgNote.GetInstance().Delete(id);
        }

        /// <summary>
        /// The class has four public Search overloads, chosen by the static type of info; with six
        /// arguments a bare null info matches three of them and will not compile, so cast it to
        /// MsgNoteInfo.
        /// </summary>
        public List<MsgNoteInfo> Search(MsgNoteInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBMsgNote.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<MsgNoteInfo> FuzzySearch(MsgNoteFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBMsgNote.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Call with the same info and userRole given to FuzzySearch so the total matches the rows
        /// being paged.
        /// </summary>
        public int GetFuzzyCount(MsgNoteFuzzyInfo info, string userRole)
        {
            return DBMsgNote.GetInstance().GetFuzzyCount(info, userRole);
        }


        /// <summary>
        /// Counts with the exact-match filter, so it pairs with Search rather than FuzzySearch.
        /// </summary>
        public int GetCount(MsgNoteInfo info, string userRole)
        {
            return DBMsgNote.GetInstance().GetCount(info, userRole);
        }

        public void CheckMsgStatus()
        {
        }

        #endregion

        #region IMessageManage 成员


        public int InsertMessage(MessageInfo info)
        {
            return DBMessage.GetInstance().Insert(info);
        }

        public void UpdateMessage(MessageInfo info)
        {
            DBMessage.GetInstance().Update(info);
        }

        public MessageInfo GetMessageByID(int id)
        {
            return DBMessage.GetInstance().GetByID(id);
        }

        public void DeleteMessage(int id)
        {
            DBMessage.GetInstance().Delete(id);
        }

        /// <summary>
        /// Only this Search overload takes isValidate, passed through as a string; it is the only
        /// one with seven arguments, so a null info resolves here without a cast.
        /// </summary>
        public List<MessageInfo> Search(MessageInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isValidate)
        {
            return DBMessage.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole, isValidate);
        }

        /// <summary>
        /// The fuzzy search and its count take no isValidate, so this layer does not narrow their
        /// results by it.
        /// </summary>
        public List<MessageInfo> FuzzySearch(MessageFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBMessage.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(MessageFuzzyInfo info, string userRole)
        {
            return DBMessage.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// Give the same isValidate and userRole used for Search, or the total will not match the
        /// paged rows.
        /// </summary>
        public int GetCount(MessageInfo info, string userRole, string isValidate)
        {
            return DBMessage.GetInstance().GetCount(info, userRole, isValidate);
        }

        #endregion

        #region IMessageManage 成员


        public int InsertDetails(DetailsInfo info)
        {
            return DBDetails.GetInstance().Insert(info);
        }

        public void UpdateDetails(DetailsInfo info)
        {
            DBDetails.GetInstance().Update(info);
        }

        /// <summary>
        /// The result of DBDetails.GetByID is returned as is; this method adds no handling for an
        /// id with no record.
        /// </summary>
        public DetailsInfo GetDetailsByID(int id)
        {
            return DBDetails.GetInstance().GetByID(id);
        }

        public void DeleteDetails(int id)
        {
            DBDetails.GetInstance().Delete(id);
        }

        /// <summary>
        /// Same forwarding as the other groups, bound to DBDetails; the overload is picked by info
        /// being a DetailsInfo.
        /// </summary>
        public List<DetailsInfo> Search(DetailsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDetails.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<DetailsInfo> FuzzySearch(DetailsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDetails.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(DetailsFuzzyInfo info, string userRole)
        {
            return DBDetails.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(DetailsInfo info, string userRole)
        {
            return DBDetails.GetInstance().GetCount(info, userRole);
        }

        #endregion

        #region IMessageManage 成员


        /// <summary>
        /// The MaterStatic group repeats the pattern against DBMaterStatic, with the same pairing
        /// of searches and counts.
        /// </summary>
        public int InsertMaterStatic(MaterStaticInfo info)
        {
            return DBMaterStatic.GetInstance().Insert(info);
        }

        public void UpdateMaterStatic(MaterStaticInfo info)
        {
            DBMaterStatic.GetInstance().Update(info);
        }

        public MaterStaticInfo GetMaterStaticByID(int id)
        {
            return DBMaterStatic.GetInstance().GetByID(id);
        }

        public void DeleteMaterStatic(int id)
        {
            DBMaterStatic.GetInstance().Delete(id);
        }

        public List<MaterStaticInfo> Search(MaterStaticInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBMaterStatic.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<MaterStaticInfo> FuzzySearch(MaterStaticFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBMaterStatic.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(MaterStaticFuzzyInfo info, string userRole)
        {
            return DBMaterStatic.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(MaterStaticInfo info, string userRole)
        {
            return DBMaterStatic.GetInstance().GetCount(info, userRole);
        }

        #endregion
    }
}
