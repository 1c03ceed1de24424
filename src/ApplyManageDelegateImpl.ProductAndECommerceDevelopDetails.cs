/*
 * Forwards record operations for several application-form and product tables to a per-type data
 * accessor fetched through GetInstance on every call. Insert, update, fetch and delete by ID,
 * exact search, fuzzy search and the two counts go straight through with their arguments
 * unchanged. Search, FuzzySearch, GetCount and GetFuzzyCount are overloads, picked at compile time
 * by the static type of the criteria object. The project-ID helpers build on these wrappers. They
 * set only ProjectID on a blank record and search for one row. Update or delete then uses that
 * row's DetailsID, so those calls need a row already inserted for the project.
 */
namespace com.solletra.project.module.service
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using com.solletra.project.module.utility;
    using com.solletra.project.module.bases;
    using com.solletra.project.module.dataaccess;

    internal partial class ApplyManageDelegateImpl : ApplyManageDelegate
    {
        #region ProductApplyDetails9 成立时间及注册资金实施任务备案申请书
        /// <summary>
        /// 查询出一个ProductApplyDetails9信息
        /// </summary>
        /// <returns> ProductApplyDetails9 </returns>
        public ProductApplyDetails9Info GetProductApplyDetails9ByID(int id)
        {
            // The record comes back exactly as the Details9 accessor's GetByID returns it. No
            // check is made here, so an unknown id is handled however that accessor handles it.
            return DBProductApplyDetails9.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProductApplyDetails9
        /// </summary>

        public void DeleteProductApplyDetails9(int id)
        {
            // The id goes to the accessor with no lookup first, so nothing here confirms that a
            // row existed.
            DBProductApplyDetails9.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProductApplyDetails9列表
        /// </summary>
        public List<ProductApplyDetails9Info> Search(ProductApplyDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // This overload binds when the criteria's static type is ProductApplyDetails9Info. All
            // six arguments, userRole included, are passed on untouched, and this layer never
            // reads userRole itself.
            return DBProductApplyDetails9.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Fuzzy matching takes its own FuzzyInfo criteria type rather than the Info record. That
        /// gives exact and fuzzy lookups on the same table separate overloads.
        /// </summary>
        public List<ProductApplyDetails9Info> FuzzySearch(ProductApplyDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Paging and ordering arguments are forwarded as given. How an out-of-range page or a
            // null orderBy is treated is left to the accessor.
            return DBProductApplyDetails9.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Takes the same criteria type and role as FuzzySearch but no paging arguments. Passing
        /// the same values gives the total behind the pages that FuzzySearch returns.
        /// </summary>
        public int GetFuzzyCount(ProductApplyDetails9FuzzyInfo info, string userRole)
        {
            return DBProductApplyDetails9.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// Unpaged counterpart of the exact Search above, filtered by the same kind of criteria
        /// record and role.
        /// </summary>
        public int GetCount(ProductApplyDetails9Info info, string userRole)
        {
            return DBProductApplyDetails9.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProductApplyDetails10 战略新兴产业审批服务备案申请书
        /// <summary>
        /// 插入ProductApplyDetails10
        /// </summary>
        public int InsertProductApplyDetails10(ProductApplyDetails10Info info)
        {
            // The int produced by the accessor's Insert is handed back to the caller unchanged.
            return DBProductApplyDetails10.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProductApplyDetails10
        /// </summary>
        public void UpdateProductApplyDetails10(ProductApplyDetails10Info info)
        {
            // The whole record is passed, and the accessor decides from its fields which stored
            // row is changed.
            DBProductApplyDetails10.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProductApplyDetails10信息
        /// </summary>
        /// <returns> ProductApplyDetails10 </returns>
        public ProductApplyDetails10Info GetProductApplyDetails10ByID(int id)
        {
            // Same pass-through fetch as the Details9 region, against the Details10 accessor.
            return DBProductApplyDetails10.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProductApplyDetails10
        /// </summary>

        public void DeleteProductApplyDetails10(int id)
        {
            // Deletes by id through the Details10 accessor with no existence check first.
            DBProductApplyDetails10.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProductApplyDetails10列表
        /// </summary>
        public List<ProductApplyDetails10Info> Search(ProductApplyDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Binds when the criteria are a ProductApplyDetails10Info. Arguments go through
            // unchanged.
            return DBProductApplyDetails10.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProductApplyDetails10Info> FuzzySearch(ProductApplyDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy lookup for Details10, selected by the ProductApplyDetails10FuzzyInfo criteria
            // type.
            return DBProductApplyDetails10.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProductApplyDetails10FuzzyInfo info, string userRole)
        {
            // Count matching the Details10 fuzzy criteria, with no paging applied.
            return DBProductApplyDetails10.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProductApplyDetails10Info info, string userRole)
        {
            // Count matching the exact Details10 criteria, with no paging applied.
            return DBProductApplyDetails10.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProductAttach 产品简介附件
        /// <summary>
        /// 插入ProductAttach
        /// </summary>
        public int InsertProductAttach(ProductAttachInfo info)
        {
            // Returns the accessor's Insert result for the attachment record unchanged.
            return DBProductAttach.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProductAttach
        /// </summary>
        public void UpdateProductAttach(ProductAttachInfo info)
        {
            // Attachment update, with the target row decided by the accessor from the record's
            // fields.
            DBProductAttach.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProductAttach信息
        /// </summary>
        /// <returns> ProductAttach </returns>
        public ProductAttachInfo GetProductAttachByID(int id)
        {
            // Attachment fetch by id, returned as the accessor yields it.
            return DBProductAttach.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProductAttach
        /// </summary>

        public void DeleteProductAttach(int id)
        {
            // Attachment delete by id, with no lookup beforehand.
            DBProductAttach.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProductAttach列表
        /// </summary>
        public List<ProductAttachInfo> Search(ProductAttachInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Binds when the criteria are a ProductAttachInfo. Paging, ordering and role are
            // forwarded.
            return DBProductAttach.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProductAttachInfo> FuzzySearch(ProductAttachFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy attachment lookup, chosen by the ProductAttachFuzzyInfo type.
            return DBProductAttach.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProductAttachFuzzyInfo info, string userRole)
        {
            // Unpaged total for the attachment fuzzy criteria.
            return DBProductAttach.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProductAttachInfo info, string userRole)
        {
            // Unpaged total for the exact attachment criteria.
            return DBProductAttach.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ApprovalsProduct 产品简介
        /// <summary>
        /// 插入ApprovalsProduct
        /// </summary>
        public int InsertApprovalsProduct(ApprovalsProductInfo info)
        {
            // Returns the accessor's Insert result for the ApprovalsProduct record unchanged.
            return DBApprovalsProduct.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ApprovalsProduct
        /// </summary>
        public void UpdateApprovalsProduct(ApprovalsProductInfo info)
        {
            // The accessor identifies the ApprovalsProduct row to change from the record passed
            // in.
            DBApprovalsProduct.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ApprovalsProduct信息
        /// </summary>
        /// <returns> ApprovalsProduct </returns>
        public ApprovalsProductInfo GetApprovalsProductByID(int id)
        {
            // ApprovalsProduct fetch by id, returned as the accessor yields it.
            return DBApprovalsProduct.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ApprovalsProduct
        /// </summary>

        public void DeleteApprovalsProduct(int id)
        {
            // ApprovalsProduct delete by id, with no existence check here.
            DBApprovalsProduct.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ApprovalsProduct列表
        /// </summary>
        public List<ApprovalsProductInfo> Search(ApprovalsProductInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Binds when the criteria are an ApprovalsProductInfo. All arguments are passed
            // through.
            return DBApprovalsProduct.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ApprovalsProductInfo> FuzzySearch(ApprovalsProductFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy ApprovalsProduct lookup, chosen by the ApprovalsProductFuzzyInfo type.
            return DBApprovalsProduct.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ApprovalsProductFuzzyInfo info, string userRole)
        {
            // Unpaged total for the ApprovalsProduct fuzzy criteria.
            return DBApprovalsProduct.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ApprovalsProductInfo info, string userRole)
        {
            // Unpaged total for the exact ApprovalsProduct criteria.
            return DBApprovalsProduct.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region Productcq 自建产品
        /// <summary>
        /// 插入Productcq
        /// </summary>
        public int InsertProductcq(ProductcqInfo info)
        {
            // Returns the accessor's Insert result for the Productcq record unchanged.
            return DBProductcq.GetInstance().Insert(info);
        }

        /// <summary>
        /// 更新Productcq
        /// </summary>
        public void UpdateProductcq(ProductcqInfo info)
        {
            // The accessor identifies the Productcq row to change from the record passed in.
            DBProductcq.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个Productcq信息
        /// </summary>
        /// <returns> Productcq </returns>
        public ProductcqInfo GetProductcqByID(int id)
        {
            // Productcq fetch by id, returned as the accessor yields it.
            return DBProductcq.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除Productcq
        /// </summary>  
        public void DeleteProductcq(int id)
        {
            // Productcq delete by id, with no lookup first.
            DBProductcq.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到Productcq列表
        /// </summary>
        public List<ProductcqInfo> Search(ProductcqInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Binds when the criteria are a ProductcqInfo. Arguments go through unchanged.
            return DBProductcq.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProductcqInfo> FuzzySearch(ProductcqFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Productcq lookup, chosen by the ProductcqFuzzyInfo type.
            return DBProductcq.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProductcqFuzzyInfo info, string userRole)
        {
            // Unpaged total for the Productcq fuzzy criteria.
            return DBProductcq.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProductcqInfo info, string userRole)
        {
            // Unpaged total for the exact Productcq criteria.
            return DBProductcq.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails2 研发物流/计划媒介/平台设计/方案撰写/数字传播
        /// <summary>
        /// 插入ProjectApplyECommerceDevelopDetails2
        /// </summary>
        public int InsertProjectApplyECommerceDevelopDetails2(ProjectApplyECommerceDevelopDetails2Info info)
        {
            // Returns the Details2 accessor's Insert result unchanged. A row must exist for a
            // project before the project-ID update below can touch it.
            return DBProjectApplyECommerceDevelopDetails2.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProjectApplyECommerceDevelopDetails2
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails2(ProjectApplyECommerceDevelopDetails2Info info)
        {
            // Called by the project-ID update helper once DetailsID has been copied from the
            // stored row onto the record.
            DBProjectApplyECommerceDevelopDetails2.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProjectApplyECommerceDevelopDetails2信息
        /// </summary>
        /// <returns> ProjectApplyECommerceDevelopDetails2 </returns>
        public ProjectApplyECommerceDevelopDetails2Info GetProjectApplyECommerceDevelopDetails2ByID(int id)
        {
            // Fetch by row id. The project-ID lookup below reaches rows through Search instead of
            // this call.
            return DBProjectApplyECommerceDevelopDetails2.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProjectApplyECommerceDevelopDetails2
        /// </summary>

        public void DeleteProjectApplyECommerceDevelopDetails2(int id)
        {
            // Details2 delete by row id, with no existence check.
            DBProjectApplyECommerceDevelopDetails2.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProjectApplyECommerceDevelopDetails2列表
        /// </summary>
        public List<ProjectApplyECommerceDevelopDetails2Info> Search(ProjectApplyECommerceDevelopDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The project-ID lookup for Details2 calls this overload with a record holding only
            // ProjectID, page 1 and size 1.
            return DBProjectApplyECommerceDevelopDetails2.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopDetails2Info> FuzzySearch(ProjectApplyECommerceDevelopDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Details2 lookup, chosen by the ProjectApplyECommerceDevelopDetails2FuzzyInfo
            // type.
            return DBProjectApplyECommerceDevelopDetails2.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopDetails2FuzzyInfo info, string userRole)
        {
            // Unpaged total for the Details2 fuzzy criteria.
            return DBProjectApplyECommerceDevelopDetails2.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopDetails2Info info, string userRole)
        {
            // Unpaged total for the exact Details2 criteria.
            return DBProjectApplyECommerceDevelopDetails2.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails3 品牌策划
        /// <summary>
        /// 插入ProjectApplyECommerceDevelopDetails3
        /// </summary>
        public int InsertProjectApplyECommerceDevelopDetails3(ProjectApplyECommerceDevelopDetails3Info info)
        {
            // Returns the Details3 accessor's Insert result unchanged. Updates by project ID need
            // this row to exist first.
            return DBProjectApplyECommerceDevelopDetails3.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProjectApplyECommerceDevelopDetails3
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails3(ProjectApplyECommerceDevelopDetails3Info info)
        {
            // Reached from the project-ID helper after DetailsID has been set from the stored row.
            DBProjectApplyECommerceDevelopDetails3.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProjectApplyECommerceDevelopDetails3信息
        /// </summary>
        /// <returns> ProjectApplyECommerceDevelopDetails3 </returns>
        public ProjectApplyECommerceDevelopDetails3Info GetProjectApplyECommerceDevelopDetails3ByID(int id)
        {
            // Details3 fetch by row id, returned as the accessor yields it.
            return DBProjectApplyECommerceDevelopDetails3.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProjectApplyECommerceDevelopDetails3
        /// </summary>

        public void DeleteProjectApplyECommerceDevelopDetails3(int id)
        {
            // Details3 delete by row id, with no lookup first.
            DBProjectApplyECommerceDevelopDetails3.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProjectApplyECommerceDevelopDetails3列表
        /// </summary>
        public List<ProjectApplyECommerceDevelopDetails3Info> Search(ProjectApplyECommerceDevelopDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The project-ID helper for Details3 calls this overload with ProjectID as the only
            // criterion set.
            return DBProjectApplyECommerceDevelopDetails3.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopDetails3Info> FuzzySearch(ProjectApplyECommerceDevelopDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Details3 lookup, chosen by its own FuzzyInfo type.
            return DBProjectApplyECommerceDevelopDetails3.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopDetails3FuzzyInfo info, string userRole)
        {
            // Unpaged total for the Details3 fuzzy criteria.
            return DBProjectApplyECommerceDevelopDetails3.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopDetails3Info info, string userRole)
        {
            // Unpaged total for the exact Details3 criteria.
            return DBProjectApplyECommerceDevelopDetails3.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region 项目电子商务开发-研发-网站内容研发-内容填报
        /// <summary>
        /// 插入ProjectApplyECommerceDevelopDetails1
        /// </summary>
        public int InsertProjectApplyECommerceDevelopDetails1(ProjectApplyECommerceDevelopDetails1Info info)
        {
            // Returns the Details1 accessor's Insert result unchanged. The project-ID helpers only
            // find a Details1 row once it has been inserted here.
            return DBProjectApplyECommerceDevelopDetails1.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProjectApplyECommerceDevelopDetails1
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails1(ProjectApplyECommerceDevelopDetails1Info info)
        {
            // Details1 update. The project-ID helper calls it after copying the stored row's
            // DetailsID onto the record.
            DBProjectApplyECommerceDevelopDetails1.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProjectApplyECommerceDevelopDetails1信息
        /// </summary>
        /// <returns> ProjectApplyECommerceDevelopDetails1 </returns>
        public ProjectApplyECommerceDevelopDetails1Info GetProjectApplyECommerceDevelopDetails1ByID(int id)
        {
            // Details1 fetch by row id, returned as the accessor yields it.
            return DBProjectApplyECommerceDevelopDetails1.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProjectApplyECommerceDevelopDetails1
        /// </summary>

        public void DeleteProjectApplyECommerceDevelopDetails1(int id)
        {
            // Details1 delete by row id, with no existence check here.
            DBProjectApplyECommerceDevelopDetails1.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProjectApplyECommerceDevelopDetails1列表
        /// </summary>
        public List<ProjectApplyECommerceDevelopDetails1Info> Search(ProjectApplyECommerceDevelopDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The Details1 project-ID lookup calls this overload. That lookup relies on the
            // accessor filtering by the fields set on the criteria record.
            return DBProjectApplyECommerceDevelopDetails1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopDetails1Info> FuzzySearch(ProjectApplyECommerceDevelopDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Details1 lookup, chosen by its own FuzzyInfo type.
            return DBProjectApplyECommerceDevelopDetails1.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopDetails1FuzzyInfo info, string userRole)
        {
            // Unpaged total for the Details1 fuzzy criteria.
            return DBProjectApplyECommerceDevelopDetails1.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopDetails1Info info, string userRole)
        {
            // Unpaged total for the exact Details1 criteria.
            return DBProjectApplyECommerceDevelopDetails1.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails 按项目ID获取
        /// <summary>
        /// 按项目ID获取
        /// </summary>
        public ProjectApplyECommerceDevelopDetails1Info GetProjectApplyECommerceDevelopDetails1InfoByProjectID(int projectID)
        {
            // A fresh record serves as search criteria, with ProjectID as the only field this code
            // assigns. Any other field keeps whatever default the record type gives it.
            ProjectApplyECommerceDevelopDetails1Info info = new ProjectApplyECommerceDevelopDetails1Info();
            info.ProjectID = projectID;
            // Page 1 with size 1 asks for the first row matching the project. Null orderBy, false
            // isDesc and null role are passed, so which row comes first when several match is up
            // to the accessor.
            List<ProjectApplyECommerceDevelopDetails1Info> list = Search(info, 1, 1, null, false, null);
            ProjectApplyECommerceDevelopDetails1Info[] arr = list.ToArray();
            // An empty result gives null, so callers must check for null. For example, a project
            // with no Details1 row yields a list of 0, an array of length 0, and so null.
            return arr.Length == 0 ? null : arr[0];
        }

        /// <summary>
        /// 按项目ID获取
        /// </summary>
        public ProjectApplyECommerceDevelopDetails2Info GetProjectApplyECommerceDevelopDetails2InfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopDetails2Info info = new ProjectApplyECommerceDevelopDetails2Info();
            info.ProjectID = projectID;
            // The same one-row probe as the Details1 lookup, using the Details2 Search overload.
            // Null is returned when nothing matches.
            List<ProjectApplyECommerceDevelopDetails2Info> list = Search(info, 1, 1, null, false, null);
            ProjectApplyECommerceDevelopDetails2Info[] arr = list.ToArray();
            return arr.Length == 0 ? null : arr[0];
        }

        /// <summary>
        /// 按项目ID获取
        /// </summary>
        public ProjectApplyECommerceDevelopDetails3Info GetProjectApplyECommerceDevelopDetails3InfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopDetails3Info info = new ProjectApplyECommerceDevelopDetails3Info();
            info.ProjectID = projectID;
            // The same one-row probe through the Details3 Search overload. The first row or null
            // is returned.
            List<ProjectApplyECommerceDevelopDetails3Info> list = Search(info, 1, 1, null, false, null);
            ProjectApplyECommerceDevelopDetails3Info[] arr = list.ToArray();
            return arr.Length == 0 ? null : arr[0];
        }

        /// <summary>
        /// 按项目ID获取
        /// </summary>
        public ProjectApplyECommerceDevelopDetails5Info GetProjectApplyECommerceDevelopDetails5InfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopDetails5Info info = new ProjectApplyECommerceDevelopDetails5Info();
            info.ProjectID = projectID;
            // The same one-row probe through the Details5 Search overload. The update helper for
            // Details5 depends on this lookup.
            List<ProjectApplyECommerceDevelopDetails5Info> list = Search(info, 1, 1, null, false, null);
            ProjectApplyECommerceDevelopDetails5Info[] arr = list.ToArray();
            return arr.Length == 0 ? null : arr[0];
        }

        /// <summary>
        /// 按项目ID获取
        /// </summary>
        public ProjectApplyECommerceDevelopUnitDetailsInfo GetProjectApplyECommerceDevelopUnitDetailsInfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopUnitDetailsInfo info = new ProjectApplyECommerceDevelopUnitDetailsInfo();
            info.ProjectID = projectID;
            // The same one-row probe for unit details. The delete loop below calls it repeatedly,
            // and each call runs a new search.
            List<ProjectApplyECommerceDevelopUnitDetailsInfo> list = Search(info, 1, 1, null, false, null);
            ProjectApplyECommerceDevelopUnitDetailsInfo[] arr = list.ToArray();
            return arr.Length == 0 ? null : arr[0];
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails 更新
        /// <summary>
        /// 按项目ID更新
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails1InfoByProjectID(ProjectApplyECommerceDevelopDetails1Info updInfo, int projectID)
        {
            // The stored row is looked up by project first, because the record passed in may not
            // carry the row's DetailsID.
            ProjectApplyECommerceDevelopDetails1Info updItem = GetProjectApplyECommerceDevelopDetails1InfoByProjectID(projectID);
            // When no row exists for the project, nothing is written. The method neither inserts a
            // row nor reports an error, so the caller cannot tell from here whether an update
            // happened.
            if (updItem != null)
            {
                // Overwrites DetailsID on the caller's own object, so after the call updInfo holds
                // the stored row's id. For example, a record sent with DetailsID 0 for a project
                // whose row has id 17 goes to Update carrying 17.
                updInfo.DetailsID = updItem.DetailsID;
                // The update goes through the plain wrapper, so the accessor sees a record keyed
                // like one fetched directly.
                UpdateProjectApplyECommerceDevelopDetails1(updInfo);
            }
        }

        /// <summary>
        /// 按项目ID更新
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails2InfoByProjectID(ProjectApplyECommerceDevelopDetails2Info updInfo, int projectID)
        {
            // Same lookup-then-update pattern for Details2. The method silently does nothing if
            // the project has no row.
            ProjectApplyECommerceDevelopDetails2Info updItem = GetProjectApplyECommerceDevelopDetails2InfoByProjectID(projectID);
            if (updItem != null)
            {
                // Writes the found row's DetailsID onto the caller's Details2 record before
                // updating.
                updInfo.DetailsID = updItem.DetailsID;
                UpdateProjectApplyECommerceDevelopDetails2(updInfo);
            }
        }

        /// <summary>
        /// 按项目ID更新
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails3InfoByProjectID(ProjectApplyECommerceDevelopDetails3Info updInfo, int projectID)
        {
            // Same lookup-then-update pattern for Details3, with no insert when no row is found.
            ProjectApplyECommerceDevelopDetails3Info updItem = GetProjectApplyECommerceDevelopDetails3InfoByProjectID(projectID);
            if (updItem != null)
            {
                // Writes the found row's DetailsID onto the caller's Details3 record before
                // updating.
                updInfo.DetailsID = updItem.DetailsID;
                UpdateProjectApplyECommerceDevelopDetails3(updInfo);
            }
        }

        /// <summary>
        /// 按项目ID更新
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails5InfoByProjectID(ProjectApplyECommerceDevelopDetails5Info updInfo, int projectID)
        {
            // Same lookup-then-update pattern for Details5, using the Details5 project-ID lookup
            // above.
            ProjectApplyECommerceDevelopDetails5Info updItem = GetProjectApplyECommerceDevelopDetails5InfoByProjectID(projectID);
            if (updItem != null)
            {
                // Writes the found row's DetailsID onto the caller's Details5 record before the
                // Details5 Update below is called.
                updInfo.DetailsID = updItem.DetailsID;
                UpdateProjectApplyECommerceDevelopDetails5(updInfo);
            }
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails 删除
        /// <summary>
        /// 按项目ID删除
        /// </summary>
        public void DeleteProjectApplyECommerceDevelopUnitDetailsByProjectID(int projectID)
        {
            // Each row found by the one-row lookup is deleted until none is left, so every unit
            // detail row filed under this project ID goes.
            ProjectApplyECommerceDevelopUnitDetailsInfo delItem;
            // Ending the loop depends on each delete removing the row the lookup just returned.
            // For example, three rows for a project take four lookups and three deletes, and the
            // fourth lookup returns null.
            while ((delItem = GetProjectApplyECommerceDevelopUnitDetailsInfoByProjectID(projectID)) != null)
            {
                // Convert.ToInt32 turns DetailsID into the int that the delete-by-id call takes.
                DeleteProjectApplyECommerceDevelopUnitDetails(Convert.ToInt32(delItem.DetailsID));
            }
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails4 策略制定/创意/活动支持
        /// <summary>
        /// 插入ProjectApplyECommerceDevelopDetails4
        /// </summary>
        public int InsertProjectApplyECommerceDevelopDetails4(ProjectApplyECommerceDevelopDetails4Info info)
        {
            // Returns the Details4 accessor's Insert result unchanged.
            return DBProjectApplyECommerceDevelopDetails4.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProjectApplyECommerceDevelopDetails4
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails4(ProjectApplyECommerceDevelopDetails4Info info)
        {
            // The accessor identifies the Details4 row to change from the record passed in. No
            // project-ID update helper covers this type.
            DBProjectApplyECommerceDevelopDetails4.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProjectApplyECommerceDevelopDetails4信息
        /// </summary>
        /// <returns> ProjectApplyECommerceDevelopDetails4 </returns>
        public ProjectApplyECommerceDevelopDetails4Info GetProjectApplyECommerceDevelopDetails4ByID(int id)
        {
            // Details4 fetch by row id, returned as the accessor yields it.
            return DBProjectApplyECommerceDevelopDetails4.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProjectApplyECommerceDevelopDetails4
        /// </summary>

        public void DeleteProjectApplyECommerceDevelopDetails4(int id)
        {
            // Details4 delete by row id, with no lookup first.
            DBProjectApplyECommerceDevelopDetails4.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProjectApplyECommerceDevelopDetails4列表
        /// </summary>
        public List<ProjectApplyECommerceDevelopDetails4Info> Search(ProjectApplyECommerceDevelopDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Binds when the criteria are a ProjectApplyECommerceDevelopDetails4Info. Arguments
            // are forwarded unchanged.
            return DBProjectApplyECommerceDevelopDetails4.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopDetails4Info> FuzzySearch(ProjectApplyECommerceDevelopDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Details4 lookup, chosen by its own FuzzyInfo type.
            return DBProjectApplyECommerceDevelopDetails4.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopDetails4FuzzyInfo info, string userRole)
        {
            // Unpaged total for the Details4 fuzzy criteria.
            return DBProjectApplyECommerceDevelopDetails4.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopDetails4Info info, string userRole)
        {
            // Unpaged total for the exact Details4 criteria.
            return DBProjectApplyECommerceDevelopDetails4.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProjectApplyECommerceDevelopDetails5 网站维护计划表
        /// <summary>
        /// 插入ProjectApplyECommerceDevelopDetails5
        /// </summary>
        public int InsertProjectApplyECommerceDevelopDetails5(ProjectApplyECommerceDevelopDetails5Info info)
        {
            // Returns the Details5 accessor's Insert result unchanged. The project-ID update
            // helper needs this row in place before it can change anything.
            return DBProjectApplyECommerceDevelopDetails5.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProjectApplyECommerceDevelopDetails5
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopDetails5(ProjectApplyECommerceDevelopDetails5Info info)
        {
            // The Details5 project-ID update helper calls this once DetailsID has been copied from
            // the stored row.
            DBProjectApplyECommerceDevelopDetails5.GetInstance().Update(info);
        }

        /// <summary>
        /// 查询出一个ProjectApplyECommerceDevelopDetails5信息
        /// </summary>
        /// <returns> ProjectApplyECommerceDevelopDetails5 </returns>
        public ProjectApplyECommerceDevelopDetails5Info GetProjectApplyECommerceDevelopDetails5ByID(int id)
        {
            // Details5 fetch by row id, returned as the accessor yields it.
            return DBProjectApplyECommerceDevelopDetails5.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 根据ID删除ProjectApplyECommerceDevelopDetails5
        /// </summary>

        public void DeleteProjectApplyECommerceDevelopDetails5(int id)
        {
            // Details5 delete by row id, with no existence check.
            DBProjectApplyECommerceDevelopDetails5.GetInstance().Delete(id);
        }

        /// <summary>
        /// 根据指定条件得到ProjectApplyECommerceDevelopDetails5列表
        /// </summary>
        public List<ProjectApplyECommerceDevelopDetails5Info> Search(ProjectApplyECommerceDevelopDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The Details5 project-ID lookup calls this overload with page 1, size 1 and only
            // ProjectID set.
            return DBProjectApplyECommerceDevelopDetails5.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopDetails5Info> FuzzySearch(ProjectApplyECommerceDevelopDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Details5 lookup, chosen by its own FuzzyInfo type.
            return DBProjectApplyECommerceDevelopDetails5.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopDetails5FuzzyInfo info, string userRole)
        {
            // Unpaged total for the Details5 fuzzy criteria.
            return DBProjectApplyECommerceDevelopDetails5.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopDetails5Info info, string userRole)
        {
            // Unpaged total for the exact Details5 criteria.
            return DBProjectApplyECommerceDevelopDetails5.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region ProjectApplyECommerceDevelopUnitDetails
        /// <summary>
        /// 插入ProjectApplyECommerceDevelopUnitDetails
        /// </summary>
        public int InsertProjectApplyECommerceDevelopUnitDetails(ProjectApplyECommerceDevelopUnitDetailsInfo info)
        {
            // Returns the unit-details accessor's Insert result unchanged. Rows added here under a
            // project ID are the ones the project-ID delete loop later removes.
            return DBProjectApplyECommerceDevelopUnitDetails.GetInstance().Insert(info);

        }

        /// <summary>
        /// 更新ProjectApplyECommerceDevelopUnitDetails
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopUnitDetails(ProjectApplyECommerceDevelopUnitDetailsInfo info)
        {
            // The accessor identifies the unit-details row to change from the record passed in.
            // Unlike Details1 to Details5, this type has no project-ID update helper that fills in
            // DetailsID first.
            DBProjectApplyECommerceDevelopUnitDetails.GetInstance().Update(info);
        }
        #endregion

    }
}
