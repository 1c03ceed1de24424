/*
 * Exposes lookup, delete, paged search and count operations for a series of record types, plus
 * insert and update for most of them, by forwarding each call unchanged to a matching data-access
 * class obtained through its GetInstance method. Each method is one delegating statement, so
 * validation, query building, role filtering and paging all happen in the accessors, and any
 * exception they throw reaches the caller untouched. This part declares no fields, and each call
 * fetches its accessor afresh. Search, FuzzySearch, GetCount and GetFuzzyCount are overloaded
 * across record types, so the compile-time type of the info argument decides which accessor is
 * queried.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    internal partial class ApplyManageDelegateImpl:ApplyManageDelegate 
    {

   		#region 合作伙伴开发经费使用情况统计表
        /// <summary>
        /// Hands the id to the accessor's GetByID and returns its result as is; the accessor
        /// decides whether an unknown id gives null or an exception.
        /// </summary>
        public ProjectApplyECommerceDevelopUnitDetailsInfo GetProjectApplyECommerceDevelopUnitDetailsByID(int id)
        {
            return DBProjectApplyECommerceDevelopUnitDetails.GetInstance().GetByID(id);
        }

        /// <summary>
        /// The void return gives no row count, so the caller learns of a failed delete only through
        /// an exception thrown by the accessor.
        /// </summary>
        public void DeleteProjectApplyECommerceDevelopUnitDetails(int id)
        {
            DBProjectApplyECommerceDevelopUnitDetails.GetInstance().Delete(id);
        }

        /// <summary>
        /// One of many Search overloads in this class, chosen when info is statically a
        /// ProjectApplyECommerceDevelopUnitDetailsInfo; a bare null argument would be ambiguous
        /// among the overloads and needs a cast.
        /// </summary>
        public List<ProjectApplyECommerceDevelopUnitDetailsInfo> Search(ProjectApplyECommerceDevelopUnitDetailsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectApplyECommerceDevelopUnitDetails.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// The separate fuzzy criteria type routes this call to the accessor's FuzzySearch;
        /// pageIndex, pageSize, orderBy, isDesc and userRole are passed on with no range or null
        /// check at this layer.
        /// </summary>
        public List<ProjectApplyECommerceDevelopUnitDetailsInfo> FuzzySearch(ProjectApplyECommerceDevelopUnitDetailsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopUnitDetails.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// Counting partner of FuzzySearch: a pager should pass it the same info and userRole as
        /// the page query, so the total describes the same set of rows.
        /// </summary>
        public int GetFuzzyCount(ProjectApplyECommerceDevelopUnitDetailsFuzzyInfo info,string userRole)
        {
            return DBProjectApplyECommerceDevelopUnitDetails.GetInstance().GetFuzzyCount(info,userRole);
        }

        /// <summary>
        /// Exact-criteria count paired with Search above; like the other members here, it makes no
        /// role check of its own and leaves userRole for the accessor to apply.
        /// </summary>
        public int GetCount(ProjectApplyECommerceDevelopUnitDetailsInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopUnitDetails.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 申报记录表（电商服务企业）
        /// <summary>
        /// Returns whatever int the accessor's Insert produces, without interpreting it; info is
        /// handed over with no null or field validation here.
        /// </summary>
        public int InsertTb_Record(Tb_RecordInfo info)
        {
            return DBTb_Record.GetInstance().Insert(info);
        }

        /// <summary>
        /// Nothing here confirms that the record exists before it is passed to the accessor's
        /// Update.
        /// </summary>
        public void UpdateTb_Record(Tb_RecordInfo info)
        {
            DBTb_Record.GetInstance().Update(info);
        }

        /// <summary>
        /// The returned object comes straight from the accessor; this layer adds no caching, so two
        /// calls with the same id query the accessor twice.
        /// </summary>
        public Tb_RecordInfo GetTb_RecordByID(int id)
        {
            return DBTb_Record.GetInstance().GetByID(id);
        }

        public void DeleteTb_Record(int id)
        {
            DBTb_Record.GetInstance().Delete(id);
        }

        /// <summary>
        /// Overload resolution picks this Search when info is a Tb_RecordInfo; the same method name
        /// serves every record type in the class.
        /// </summary>
        public List<Tb_RecordInfo> Search(Tb_RecordInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBTb_Record.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// Passing Tb_RecordFuzzyInfo rather than Tb_RecordInfo sends the query to FuzzySearch; the
        /// two kinds of search are kept apart only by their distinct parameter types.
        /// </summary>
        public List<Tb_RecordInfo> FuzzySearch(Tb_RecordFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBTb_Record.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// Gives the total for the fuzzy criteria. Use it with FuzzySearch, not with GetCount, or
        /// the figures will describe different filters.
        /// </summary>
        public int GetFuzzyCount(Tb_RecordFuzzyInfo info,string userRole)
        {
            return DBTb_Record.GetInstance().GetFuzzyCount(info,userRole);
        }

        /// <summary>
        /// Takes no paging arguments, so the count is not limited by pageIndex or pageSize at this
        /// layer, unlike the list that Search returns.
        /// </summary>
        public int GetCount(Tb_RecordInfo info, string userRole)
        {
            return DBTb_Record.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 明细信息表
        /// <summary>
        /// The accessor is fetched through DBDetailsInfo.GetInstance on each call instead of being
        /// held in a field, which keeps this class free of state of its own.
        /// </summary>
        public int InsertDetailsInfo(DetailsInfoInfo info)
        {
            return DBDetailsInfo.GetInstance().Insert(info);
        }

        public void UpdateDetailsInfo(DetailsInfoInfo info)
        {
            // Update returns nothing, so a caller that needs the stored values must read them back
            // with GetDetailsInfoByID.
            DBDetailsInfo.GetInstance().Update(info);
        }

        public DetailsInfoInfo GetDetailsInfoByID(int id)
        {
            return DBDetailsInfo.GetInstance().GetByID(id);
        }

        /// <summary>
        /// No check for dependent rows or for the id's existence is made before the accessor's
        /// Delete runs.
        /// </summary>
        public void DeleteDetailsInfo(int id)
        {
            DBDetailsInfo.GetInstance().Delete(id);
        }

        /// <summary>
        /// Selected when info is statically a DetailsInfoInfo; a value held through another static
        /// type would need a cast to reach this overload.
        /// </summary>
        public List<DetailsInfoInfo> Search(DetailsInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDetailsInfo.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<DetailsInfoInfo> FuzzySearch(DetailsInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDetailsInfo.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// The fuzzy count and FuzzySearch share the criteria type DetailsInfoFuzzyInfo, so one
        /// criteria object can drive both the total and the page.
        /// </summary>
        public int GetFuzzyCount(DetailsInfoFuzzyInfo info,string userRole)
        {
            return DBDetailsInfo.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(DetailsInfoInfo info, string userRole)
        {
            return DBDetailsInfo.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 申报单位基础信息表
        /// <summary>
        /// The insert call has no surrounding handler, so any exception raised by the accessor
        /// leaves this method directly.
        /// </summary>
        public int InsertUnitBasicInfo(UnitBasicInfoInfo info)
        {
            return DBUnitBasicInfo.GetInstance().Insert(info);
        }

        public void UpdateUnitBasicInfo(UnitBasicInfoInfo info)
        {
            // The whole info object is passed on; which fields the accessor writes is not decided
            // here.
            DBUnitBasicInfo.GetInstance().Update(info);
        }

        public UnitBasicInfoInfo GetUnitBasicInfoByID(int id)
        {
            return DBUnitBasicInfo.GetInstance().GetByID(id);
        }

        /// <summary>
        /// If the same id is deleted twice, the call is forwarded twice; whether the second call
        /// has no effect or fails depends on the accessor.
        /// </summary>
        public void DeleteUnitBasicInfo(int id)
        {
            DBUnitBasicInfo.GetInstance().Delete(id);
        }

        /// <summary>
        /// userRole travels with every search and count in this group, so the same criteria can
        /// give different results for different roles, depending on the accessor.
        /// </summary>
        public List<UnitBasicInfoInfo> Search(UnitBasicInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitBasicInfo.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<UnitBasicInfoInfo> FuzzySearch(UnitBasicInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitBasicInfo.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// Both count methods in this group pass userRole through, so counts stay in step with the
        /// role-filtered searches only if the caller supplies the same role string.
        /// </summary>
        public int GetFuzzyCount(UnitBasicInfoFuzzyInfo info,string userRole)
        {
            return DBUnitBasicInfo.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(UnitBasicInfoInfo info, string userRole)
        {
            return DBUnitBasicInfo.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 申请许可证的明细
        /// <summary>
        /// Inserts go to DBDetailsMany; the int result is passed back untouched for the caller to
        /// use.
        /// </summary>
        public int InsertDetailsMany(DetailsManyInfo info)
        {
            return DBDetailsMany.GetInstance().Insert(info);
        }

        public void UpdateDetailsMany(DetailsManyInfo info)
        {
            DBDetailsMany.GetInstance().Update(info);
        }

        public DetailsManyInfo GetDetailsManyByID(int id)
        {
            // Lookups by id use the same accessor as the inserts, so a value returned by
            // InsertDetailsMany can be used here only if the accessor defines that int as the id.
            return DBDetailsMany.GetInstance().GetByID(id);
        }

        public void DeleteDetailsMany(int id)
        {
            DBDetailsMany.GetInstance().Delete(id);
        }

        /// <summary>
        /// Worked case: Search(criteria, 2, 20, "name", true, role) reaches the accessor with
        /// exactly those six values. Nothing here turns pageIndex into a row offset, so whether
        /// pages start at 0 or 1 is fixed by the accessor.
        /// </summary>
        public List<DetailsManyInfo> Search(DetailsManyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDetailsMany.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<DetailsManyInfo> FuzzySearch(DetailsManyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDetailsMany.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// Counting here uses no page size, so a pager works out its page total from this value,
        /// for example 45 matches at 20 per page give 3 pages.
        /// </summary>
        public int GetFuzzyCount(DetailsManyFuzzyInfo info,string userRole)
        {
            return DBDetailsMany.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(DetailsManyInfo info, string userRole)
        {
            return DBDetailsMany.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 申报产品(域名)登记表
        /// <summary>
        /// Product records follow the same forwarding pattern; any rule on their fields has to live
        /// in the accessor or the caller.
        /// </summary>
        public int InsertProjectApplyProduct(ProjectApplyProductInfo info)
        {
            return DBProjectApplyProduct.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyProduct(ProjectApplyProductInfo info)
        {
            DBProjectApplyProduct.GetInstance().Update(info);
        }

        public ProjectApplyProductInfo GetProjectApplyProductByID(int id)
        {
            return DBProjectApplyProduct.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyProduct(int id)
        {
            // Deletion is immediate as far as this layer is concerned; there is no soft-delete
            // flag or confirmation step here.
            DBProjectApplyProduct.GetInstance().Delete(id);
        }

        public List<ProjectApplyProductInfo> Search(ProjectApplyProductInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // orderBy is an arbitrary string handed on unchanged; how it and isDesc become an
            // ordering is decided inside the accessor.
            return DBProjectApplyProduct.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectApplyProductInfo> FuzzySearch(ProjectApplyProductFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyProduct.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(ProjectApplyProductFuzzyInfo info,string userRole)
        {
            return DBProjectApplyProduct.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(ProjectApplyProductInfo info, string userRole)
        {
            return DBProjectApplyProduct.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 数字证书(CA认证)登记表
        /// <summary>
        /// Each of the four write and lookup methods in this group goes to
        /// DBProjectApplyBasicDetails14, so a change to how this record type is stored touches only
        /// that accessor.
        /// </summary>
        public int InsertProjectApplyBasicDetails14(ProjectApplyBasicDetails14Info info)
        {
            return DBProjectApplyBasicDetails14.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyBasicDetails14(ProjectApplyBasicDetails14Info info)
        {
            DBProjectApplyBasicDetails14.GetInstance().Update(info);
        }

        public ProjectApplyBasicDetails14Info GetProjectApplyBasicDetails14ByID(int id)
        {
            return DBProjectApplyBasicDetails14.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyBasicDetails14(int id)
        {
            DBProjectApplyBasicDetails14.GetInstance().Delete(id);
        }

        /// <summary>
        /// Chosen when info is a ProjectApplyBasicDetails14Info; the fuzzy variant below needs
        /// ProjectApplyBasicDetails14FuzzyInfo instead.
        /// </summary>
        public List<ProjectApplyBasicDetails14Info> Search(ProjectApplyBasicDetails14Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyBasicDetails14.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectApplyBasicDetails14Info> FuzzySearch(ProjectApplyBasicDetails14FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyBasicDetails14.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(ProjectApplyBasicDetails14FuzzyInfo info,string userRole)
        {
            return DBProjectApplyBasicDetails14.GetInstance().GetFuzzyCount(info,userRole);
        }

        /// <summary>
        /// Returns the accessor's count unchanged, with no adjustment for paging or role at this
        /// layer.
        /// </summary>
        public int GetCount(ProjectApplyBasicDetails14Info info, string userRole)
        {
            return DBProjectApplyBasicDetails14.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 项目指标
        /// <summary>
        /// Project item records are inserted one at a time; no batch operation is offered in this
        /// group.
        /// </summary>
        public int InsertProjectItems(ProjectItemsInfo info)
        {
            return DBProjectItems.GetInstance().Insert(info);
        }

        public void UpdateProjectItems(ProjectItemsInfo info)
        {
            DBProjectItems.GetInstance().Update(info);
        }

        public ProjectItemsInfo GetProjectItemsByID(int id)
        {
            return DBProjectItems.GetInstance().GetByID(id);
        }

        public void DeleteProjectItems(int id)
        {
            DBProjectItems.GetInstance().Delete(id);
        }

        /// <summary>
        /// The returned list is whatever the accessor builds. This method neither copies nor
        /// filters it further, so an empty result reaches the caller as given.
        /// </summary>
        public List<ProjectItemsInfo> Search(ProjectItemsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectItems.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectItemsInfo> FuzzySearch(ProjectItemsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectItems.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(ProjectItemsFuzzyInfo info,string userRole)
        {
            return DBProjectItems.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(ProjectItemsInfo info, string userRole)
        {
            return DBProjectItems.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 推荐中心财政资金
        /// <summary>
        /// Fund records share the general pattern, and any amount rules belong to the accessor or
        /// the caller, because none are applied here.
        /// </summary>
        public int InsertDevcenterFund(DevcenterFundInfo info)
        {
            return DBDevcenterFund.GetInstance().Insert(info);
        }

        public void UpdateDevcenterFund(DevcenterFundInfo info)
        {
            DBDevcenterFund.GetInstance().Update(info);
        }

        public DevcenterFundInfo GetDevcenterFundByID(int id)
        {
            return DBDevcenterFund.GetInstance().GetByID(id);
        }

        public void DeleteDevcenterFund(int id)
        {
            DBDevcenterFund.GetInstance().Delete(id);
        }

        /// <summary>
        /// This Search overload is picked by the DevcenterFundInfo type of info; the paging and
        /// role arguments pass through without any change.
        /// </summary>
        public List<DevcenterFundInfo> Search(DevcenterFundInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDevcenterFund.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<DevcenterFundInfo> FuzzySearch(DevcenterFundFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBDevcenterFund.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(DevcenterFundFuzzyInfo info,string userRole)
        {
            return DBDevcenterFund.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(DevcenterFundInfo info, string userRole)
        {
            return DBDevcenterFund.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 黑名单表（申报库-管理员黑名单，省合作推荐专用）
        /// <summary>
        /// No duplicate check is made at this layer, so whether a repeated blacklist entry is
        /// rejected is left to the accessor or the database.
        /// </summary>
        public int InsertBlacklist(BlacklistInfo info)
        {
            return DBBlacklist.GetInstance().Insert(info);
        }

        public void UpdateBlacklist(BlacklistInfo info)
        {
            DBBlacklist.GetInstance().Update(info);
        }

        public BlacklistInfo GetBlacklistByID(int id)
        {
            return DBBlacklist.GetInstance().GetByID(id);
        }

        public void DeleteBlacklist(int id)
        {
            DBBlacklist.GetInstance().Delete(id);
        }

        /// <summary>
        /// Searches of this list pass userRole on like every other group; no special rule for this
        /// record type is applied in this class.
        /// </summary>
        public List<BlacklistInfo> Search(BlacklistInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBBlacklist.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<BlacklistInfo> FuzzySearch(BlacklistFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBBlacklist.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(BlacklistFuzzyInfo info,string userRole)
        {
            return DBBlacklist.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(BlacklistInfo info, string userRole)
        {
            return DBBlacklist.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region (续办)项目计划
        /// <summary>
        /// Inserting a ProjectExtensionInfo does not touch the PExtension1 group below; each record
        /// type is written through its own accessor only.
        /// </summary>
        public int InsertProjectExtension(ProjectExtensionInfo info)
        {
            return DBProjectExtension.GetInstance().Insert(info);
        }

        public void UpdateProjectExtension(ProjectExtensionInfo info)
        {
            DBProjectExtension.GetInstance().Update(info);
        }

        public ProjectExtensionInfo GetProjectExtensionByID(int id)
        {
            return DBProjectExtension.GetInstance().GetByID(id);
        }

        public void DeleteProjectExtension(int id)
        {
            DBProjectExtension.GetInstance().Delete(id);
        }

        public List<ProjectExtensionInfo> Search(ProjectExtensionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Result order and page contents come entirely from DBProjectExtension; this overload
            // adds nothing beyond choosing that accessor.
            return DBProjectExtension.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectExtensionInfo> FuzzySearch(ProjectExtensionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectExtension.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(ProjectExtensionFuzzyInfo info,string userRole)
        {
            return DBProjectExtension.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(ProjectExtensionInfo info, string userRole)
        {
            return DBProjectExtension.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region (续办)项目计划-上年未完成任务情况
        /// <summary>
        /// Records of this type have their own accessor, DBPExtension1, separate from the one used
        /// for ProjectExtension. A caller that links the two must insert both explicitly.
        /// </summary>
        public int InsertPExtension1(PExtension1Info info)
        {
            return DBPExtension1.GetInstance().Insert(info);
        }

        public void UpdatePExtension1(PExtension1Info info)
        {
            DBPExtension1.GetInstance().Update(info);
        }

        public PExtension1Info GetPExtension1ByID(int id)
        {
            return DBPExtension1.GetInstance().GetByID(id);
        }

        public void DeletePExtension1(int id)
        {
            DBPExtension1.GetInstance().Delete(id);
        }

        /// <summary>
        /// Bound when info is statically a PExtension1Info; the PExtension1FuzzyInfo type leads to
        /// FuzzySearch instead.
        /// </summary>
        public List<PExtension1Info> Search(PExtension1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBPExtension1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<PExtension1Info> FuzzySearch(PExtension1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBPExtension1.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(PExtension1FuzzyInfo info,string userRole)
        {
            return DBPExtension1.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(PExtension1Info info, string userRole)
        {
            return DBPExtension1.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 项目立项推荐意见表
        /// <summary>
        /// The int from the accessor's Insert is returned without change; the caller decides how to
        /// use it.
        /// </summary>
        public int InsertProjectRecomm_View(ProjectRecomm_ViewInfo info)
        {
            return DBProjectRecomm_View.GetInstance().Insert(info);
        }

        public void UpdateProjectRecomm_View(ProjectRecomm_ViewInfo info)
        {
            DBProjectRecomm_View.GetInstance().Update(info);
        }

        public ProjectRecomm_ViewInfo GetProjectRecomm_ViewByID(int id)
        {
            return DBProjectRecomm_View.GetInstance().GetByID(id);
        }

        public void DeleteProjectRecomm_View(int id)
        {
            DBProjectRecomm_View.GetInstance().Delete(id);
        }

        /// <summary>
        /// A ProjectRecomm_ViewInfo argument selects this overload; the paging values go straight
        /// on to the accessor.
        /// </summary>
        public List<ProjectRecomm_ViewInfo> Search(ProjectRecomm_ViewInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectRecomm_View.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectRecomm_ViewInfo> FuzzySearch(ProjectRecomm_ViewFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectRecomm_View.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(ProjectRecomm_ViewFuzzyInfo info,string userRole)
        {
            return DBProjectRecomm_View.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(ProjectRecomm_ViewInfo info, string userRole)
        {
            return DBProjectRecomm_View.GetInstance().GetCount(info, userRole);
        }
		#endregion
   
   		#region 开发经费使用情况统计表
        /// <summary>
        /// Insert forwards to DBProjectApplyECommerceDevelopFund, an accessor separate from
        /// DBProjectApplyECommerceDevelopUnitDetails used in the first group, so each record type
        /// is stored through its own accessor.
        /// </summary>
        public int InsertProjectApplyECommerceDevelopFund(ProjectApplyECommerceDevelopFundInfo info)
        {
            return DBProjectApplyECommerceDevelopFund.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDevelopFund(ProjectApplyECommerceDevelopFundInfo info)
        {
            DBProjectApplyECommerceDevelopFund.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDevelopFundInfo GetProjectApplyECommerceDevelopFundByID(int id)
        {
            return DBProjectApplyECommerceDevelopFund.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDevelopFund(int id)
        {
            DBProjectApplyECommerceDevelopFund.GetInstance().Delete(id);
        }

        /// <summary>
        /// The exact-criteria search takes a ProjectApplyECommerceDevelopFundInfo, and the fuzzy
        /// search below takes the separate fuzzy type.
        /// </summary>
        public List<ProjectApplyECommerceDevelopFundInfo> Search(ProjectApplyECommerceDevelopFundInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopFund.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectApplyECommerceDevelopFundInfo> FuzzySearch(ProjectApplyECommerceDevelopFundFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopFund.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// Takes the fuzzy criteria type, so it pairs with FuzzySearch above; a
        /// ProjectApplyECommerceDevelopFundInfo argument will not bind to this method.
        /// </summary>
        public int GetFuzzyCount(ProjectApplyECommerceDevelopFundFuzzyInfo info,string userRole)
        {
            return DBProjectApplyECommerceDevelopFund.GetInstance().GetFuzzyCount(info,userRole);
        }
		#endregion
   
    }
}
