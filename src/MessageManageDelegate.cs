using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 消息信息业务委托接口
    /// </summary>
    public interface MessageManageDelegate
    {
        /// <summary>
        /// This call takes no arguments and returns nothing, so any status change is a side effect
        /// the caller cannot check from the result. In this contract, Search and GetCount for
        /// messages also take isValidate, while FuzzySearch and GetFuzzyCount do not. Pass the same
        /// isValidate to a Search and its GetCount so the totals match.
        /// </summary>
        void CheckMsgStatus();
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertMessage(MessageInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateMessage(MessageInfo info);

        /// <summary>
        /// 根据消息编号获取消息详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        MessageInfo GetMessageByID(int id);

        /// <summary>
        /// 根据消息编号删除消息
        /// </summary>
        /// <param name="id"></param>
        void DeleteMessage(int id);

        /// <summary>
        /// 获取消息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<MessageInfo> Search(MessageInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole,string isValidate);

        /// <summary>
        /// 模糊获取消息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<MessageInfo> FuzzySearch(MessageFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索消息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(MessageFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索消息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(MessageInfo info, string userRole,string isValidate);
        //---------------------------------消息备注

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertMsgNote(MsgNoteInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateMsgNote(MsgNoteInfo info);

        /// <summary>
        /// 根据消息备注文件编号获取消息备注文件详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        MsgNoteInfo GetMsgNoteByID(int id);

        /// <summary>
        /// 根据消息备注文件编号删除消息备注文件
        /// </summary>
        /// <param name="id"></param>
        void DeleteMsgNote(int id);

        /// <summary>
        /// 获取消息备注文件信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<MsgNoteInfo> Search(MsgNoteInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取消息备注文件信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<MsgNoteInfo> FuzzySearch(MsgNoteFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索消息备注文件求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(MsgNoteFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索消息备注文件求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(MsgNoteInfo info, string userRole);
        //---------------------------------细则规定
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertDetails(DetailsInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateDetails(DetailsInfo info);

        /// <summary>
        /// 根据细则规定编号获取细则规定详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DetailsInfo GetDetailsByID(int id);

        /// <summary>
        /// 根据细则规定编号删除细则规定
        /// </summary>
        /// <param name="id"></param>
        void DeleteDetails(int id);

        /// <summary>
        /// 获取细则规定信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<DetailsInfo> Search(DetailsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取细则规定信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<DetailsInfo> FuzzySearch(DetailsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索细则规定求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(DetailsFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索细则规定求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(DetailsInfo info, string userRole);
        //-----------------------材料处理-
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertMaterStatic(MaterStaticInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateMaterStatic(MaterStaticInfo info);

        /// <summary>
        /// 根据材料处理情况编号获取材料处理情况详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        MaterStaticInfo GetMaterStaticByID(int id);

        /// <summary>
        /// 根据材料处理情况编号删除材料处理情况
        /// </summary>
        /// <param name="id"></param>
        void DeleteMaterStatic(int id);

        /// <summary>
        /// 获取材料处理情况信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<MaterStaticInfo> Search(MaterStaticInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取材料处理情况信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<MaterStaticInfo> FuzzySearch(MaterStaticFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索材料处理情况求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(MaterStaticFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索材料处理情况求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(MaterStaticInfo info, string userRole);
    }
}
