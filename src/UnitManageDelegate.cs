using System;
using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary> 
    /// UnitManage委托类，定义UnitManage的业务操作接口
    /// </summary>
    public interface UnitManageDelegate
    {
        //获取推荐单位信息表ID，根据推荐单位用户ID。
        int GetRecommUnitInfoIdOfUnitUserID(int unitUserID);

        #region 单位对码信息
        /// <summary>
        /// 插入UnitCode操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待插入的UnitCodeInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertUnitCode(UnitCodeInfo info);

        /// <summary>
        /// 更新unitCode操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待更新的unitCodeInfo实例info</param>
        void UpdateUnitCode(UnitCodeInfo info);

        /// <summary>
        /// 获取特定的UnitCodeInfo实例（可能为空）
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的UnitCodeInfo实例</returns>
        UnitCodeInfo GetUnitCodeByID(int id);

        /// <summary>
        /// 删除特定的UnitCode实例（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteUnitCode(int id);

        /// <summary>
        /// 获得UnitCodeInfo实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数UnitCodeInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<UnitCodeInfo> Search(UnitCodeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得UnitCodeInfo实例模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数UnitCodeFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<UnitCodeInfo> FuzzySearch(UnitCodeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数UnitCodeFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(UnitCodeFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数UnitCodeInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(UnitCodeInfo info, string userRole);
        #endregion

        //获取推荐单位。
        List<CodeMasterInfo> GetAllRecommUnit();

        /// <summary>
        /// 判断单位名是否已存在。
        /// </summary>
        /// <param name="unitName">单位名</param>
        /// <returns>返回真或假</returns>
        bool IsUnitNameExit(string unitName);

        /// <summary>
        /// 判断推荐单位名是否已存在。
        /// </summary>
        /// <param name="unitName">单位名</param>
        /// <returns>返回真或假</returns>
        bool IsRecommNameExist(string unitName);

        #region 项目客户基本信息
        /// <summary>
        /// 插入UnitInfo操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待插入的UnitInfoInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertUnitInfo(UnitInfoInfo info);

        /// <summary>
        /// 更新UnitInfo操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待更新的UnitInfoInfo实例info</param>
        void UpdateUnitInfo(UnitInfoInfo info);

        /// <summary>
        /// 获取特定的UnitInfoInfo实例（可能为空）
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的UnitInfoInfo实例</returns>
        UnitInfoInfo GetUnitInfoByID(int id);

        /// <summary>
        /// 删除特定的UnitInfo实例（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteUnitInfo(int id);

        /// <summary>
        /// 获得UnitInfoInfo实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数UnitInfoInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<UnitInfoInfo> Search(UnitInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得UnitInfoInfo实例模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数UnitInfoFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<UnitInfoInfo> FuzzySearch(UnitInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数UnitInfoFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(UnitInfoFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数UnitInfoInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(UnitInfoInfo info, string userRole);
        #endregion

        /// <summary>
        /// 更新单位状态。
        /// </summary>
        /// <param name="unitinfoid">单位序号</param>
        /// <param name="type">状态类型</param>
        void UpdateUnitState(int unitinfoid, string type);

        /// <summary>
        /// 根据用户序号获取单位序号。
        /// </summary>
        /// <param name="userid">用户序号</param>
        /// <returns>返回单位序号</returns>
        int GetUnitInfoId(int userid);

        /// <summary>
        /// 根据用户id获取单位资料
        /// </summary>
        /// <param name="userid">用户序号</param>
        /// <returns>返回单位资料</returns>
        UnitInfoInfo GetUnitInfoByUserId(int userid);

        /// <summary>
        /// 根据项目号获取单位资料。
        /// </summary>
        /// <param name="userid">项目编号</param>
        /// <returns>返回单位资料</returns>
        UnitInfoInfo GetUnitInfoByProjectInfo(int userid);

        #region 单位资料附加信息
        ///// <summary>
        ///// 将单位资料附加信息插入数据库
        ///// </summary>
        ///// <param name="info">单位资料附加信息</param>
        ///// <returns>返回插入记录的ID</returns>
        int InsertUnitAttach(UnitAttachInfo info);

        ///// <summary>
        ///// 更新单位资料附加信息。
        ///// </summary>
        ///// <param name="info">要修改的单位资料附加信息</param>
        void UpdateUnitAttach(UnitAttachInfo info);

        ///// <summary>
        ///// 获取单位资料附加信息数据。
        ///// </summary>
        ///// <param name="id">ID序号</param>
        ///// <returns>返回单位资料附加信息</returns>
        UnitAttachInfo GetUnitAttachByID(int id);

        ///// <summary>
        ///// 删除单位资料附加信息数据。
        ///// </summary>
        ///// <param name="id">ID序号</param>
        void DeleteUnitAttach(int id);

        ///// <summary>
        ///// 根据参数获取单位资料附加信息列表。
        ///// </summary>
        ///// <param name="info">单位资料附加信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的单位资料附加信息泛型List</returns>
        List<UnitAttachInfo> Search(UnitAttachInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 单位资料附加信息模糊查询。
        ///// </summary>
        ///// <param name="info">单位资料附加信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的单位资料附加信息泛型List</returns>
        List<UnitAttachInfo> FuzzySearch(UnitAttachFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 获取满足条件的单位资料附加信息数量。
        ///// </summary>
        ///// <param name="info">单位资料附加信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetFuzzyCount(UnitAttachFuzzyInfo info, string userRole);

        ///// <summary>
        ///// 根据参数获取满足条件的单位资料附加信息数量。
        ///// </summary>
        ///// <param name="info">单位资料附加信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetCount(UnitAttachInfo info, string userRole);
        #endregion

        /// <summary>
        /// 插入单位基本情况操作
        /// </summary>
        /// <param name="info">待插入的UnitKnowledgeInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertUnitKnowledge(UnitKnowledgeInfo info);

        /// <summary>
        /// 更新单位基本情况操作
        /// </summary>
        /// <param name="info">待更新的UnitKnowledgeInfo实例info</param>
        void UpdateUnitKnowledge(UnitKnowledgeInfo info);

        /// <summary>
        /// 获得单位基本情况
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的UnitKnowledgeInfo实例</returns>
        UnitKnowledgeInfo GetUnitKnowledgeByID(int id);

        /// <summary>
        /// 删除单位基本情况
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteUnitKnowledge(int id);

        /// <summary>
        /// 获得单位基本情况实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数UnitKnowledgeInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<UnitKnowledgeInfo> Search(UnitKnowledgeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得单位基本情况模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数UnitKnowledgeFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<UnitKnowledgeInfo> FuzzySearch(UnitKnowledgeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数UnitKnowledgeFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(UnitKnowledgeFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数UnitKnowledgeInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(UnitKnowledgeInfo info, string userRole);

        /// <summary>
        /// Looks up a unit's basic-situation record by unit ID rather than by its own record ID, so
        /// the argument is a unit-info ID, the same kind of value GetUnitInfoId returns for a user.
        /// This delegate's other nullable getters are documented as possibly returning null, so
        /// callers should handle a null result here too, for example when a unit has no such record
        /// yet.
        /// </summary>
        UnitKnowledgeInfo GetUnitKnowledgeByUnitId(int unitid);

        #region 核实采信信息
        ///// <summary>
        ///// 将核实采信信息插入数据库
        ///// </summary>
        ///// <param name="info">核实采信信息</param>
        ///// <returns>返回插入记录的ID</returns>
        int InsertUnitVerify(UnitVerifyInfo info);

        ///// <summary>
        ///// 更新核实采信信息。
        ///// </summary>
        ///// <param name="info">要修改的核实采信信息</param>
        void UpdateUnitVerify(UnitVerifyInfo info);

        ///// <summary>
        ///// 获取核实采信。
        ///// </summary>
        ///// <param name="id">ID序号</param>
        ///// <returns>返回核实采信信息</returns>
        UnitVerifyInfo GetUnitVerifyByID(int id);

        ///// <summary>
        ///// 删除核实采信信息。
        ///// </summary>
        ///// <param name="id">ID序号</param>
        void DeleteUnitVerify(int id);

        ///// <summary>
        ///// 根据参数获取核实采信信息列表。
        ///// </summary>
        ///// <param name="info">核实采信信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的核实采信信息泛型List</returns>
        List<UnitVerifyInfo> Search(UnitVerifyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 核实采信信息模糊查询。
        ///// </summary>
        ///// <param name="info">核实采信信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的核实采信信息泛型List</returns>
        List<UnitVerifyInfo> FuzzySearch(UnitVerifyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 获取满足条件的核实采信信息数量。
        ///// </summary>
        ///// <param name="info">核实采信信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetFuzzyCount(UnitVerifyFuzzyInfo info, string userRole);

        ///// <summary>
        ///// 根据参数获取满足条件的核实采信信息数量。
        ///// </summary>
        ///// <param name="info">核实采信信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetCount(UnitVerifyInfo info, string userRole);
        #endregion

        #region 受理人信息
        ///// <summary>
        ///// 将受理人信息插入数据库
        ///// </summary>
        ///// <param name="info">受理人信息</param>
        ///// <returns>返回插入记录的ID</returns>
        int InsertUnitService(UnitServiceInfo info);

        ///// <summary>
        ///// 更新受理人信息。
        ///// </summary>
        ///// <param name="info">要修改的受理人信息</param>
        void UpdateUnitService(UnitServiceInfo info);

        ///// <summary>
        ///// 获取受理人信息数据。
        ///// </summary>
        ///// <param name="mainno">编号</param>
        ///// <returns>返回受理人信息</returns>
        UnitServiceInfo GetUnitServiceByID(string mainno);

        ///// <summary>
        ///// 根据参数获取受理人信息列表。
        ///// </summary>
        ///// <param name="info">受理人信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的受理人信息泛型List</returns>
        List<UnitServiceInfo> Search(UnitServiceInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 受理人信息模糊查询。
        ///// </summary>
        ///// <param name="info">受理人信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的受理人信息泛型List</returns>
        List<UnitServiceInfo> FuzzySearch(UnitServiceFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 获取满足条件的受理人信息数量。
        ///// </summary>
        ///// <param name="info">受理人信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetFuzzyCount(UnitServiceFuzzyInfo info, string userRole);

        ///// <summary>
        ///// 根据参数获取满足条件的受理人信息数量。
        ///// </summary>
        ///// <param name="info">受理人信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetCount(UnitServiceInfo info, string userRole);
        #endregion

        #region 单位用户的申报管理数
        /// <summary>
        /// 将申报管理数插入数据库
        /// </summary>
        /// <param name="info">用户申报管理数</param>
        /// <returns>返回插入记录的ID</returns>
        int InsertSetApplyNumber(SetApplyNumberInfo info);

        /// <summary>
        /// 更新设置用户申报管理数信息。
        /// </summary>
        /// <param name="info">要修改的用户申报管理数信息</param>
        void UpdateSetApplyNumber(SetApplyNumberInfo info);

        /// <summary>
        /// 获取用户申报管理数。
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>用户申报管理数实体类</returns>
        SetApplyNumberInfo GetSetApplyNumberByID(int id);

        /// <summary>
        /// 删除用户申报管理数信息。
        /// </summary>
        /// <param name="id">ID序号</param>
        void DeleteSetApplyNumber(int id);

        /// <summary>
        /// 用户申报管理数信息
        /// </summary>
        /// <param name="info">用户申报管理数</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数，-1表示不分页查询</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        List<SetApplyNumberInfo> Search(SetApplyNumberInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 用户申报管理数据模糊查询。
        /// </summary>
        /// <param name="info">用户申报管理数信息</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数，-1表示不分页查询</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        /// <returns>满足条件的实体数据</returns>
        List<SetApplyNumberInfo> FuzzySearch(SetApplyNumberFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获取模糊查询满足条件的用户申报管理数。
        /// </summary>
        /// <param name="info">用户申报管理数信息</param>
        /// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        /// <returns>返回符合条件的记录数量</returns>
        int GetFuzzyCount(SetApplyNumberFuzzyInfo info, string userRole);

        /// <summary>
        /// 获取满足条件的用户申报管理数。
        /// </summary>
        /// <param name="info">用户申报管理数</param>
        /// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        /// <returns>返回符合条件的记录数量</returns>
        int GetCount(SetApplyNumberInfo info, string userRole);
        #endregion
    }
}
