/*
 * Implements the unit-side service by forwarding most calls to the data-access object for each
 * record kind: unit codes, unit info, attachments, knowledge, verifications, services and
 * apply-number settings. Each of those objects is fetched through GetInstance on every call.
 * Search, FuzzySearch, GetFuzzyCount and GetCount are overloaded once per kind, so the
 * compile-time type of the filter object decides which data-access object is queried. A few
 * methods chain lookups: a user id is first resolved to a unit link through the user delegate's
 * Search, and the unit record is then loaded here. The class keeps no fields, so its calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Declared without an access modifier, so it is internal, and outside code reaches it through
    /// the UnitManageDelegate interface.
    /// </summary>
    class UnitManageDelegateImpl : UnitManageDelegate
    {

        /// <summary>
        /// Returns the recommending unit id of the unit linked to a user, or -1 when the user has
        /// no unit link or that unit's UnitRecomUnitID has no value. Example: a user linked to a
        /// unit whose UnitRecomUnitID is 12 yields 12.
        /// </summary>
        public int GetRecommUnitInfoIdOfUnitUserID(int unitUserID)
        {
            UnitInfoInfo unitInfo = GetUnitInfoByUserId(unitUserID);
            // The null test covers a user without a unit link, for which GetUnitInfoByUserId
            // returns null. The HasValue test keeps an empty UnitRecomUnitID from coming back as 0
            // through Convert.ToInt32.
            if (unitInfo != null && unitInfo.UnitRecomUnitID.HasValue)
                return Convert.ToInt32(unitInfo.UnitRecomUnitID);
            return -1;
        }

        #region interface UnitCode

        public int InsertUnitCode(UnitCodeInfo info)
        {
            return DBUnitCode.GetInstance().Insert(info);
        }

        public void UpdateUnitCode(UnitCodeInfo info)
        {
            DBUnitCode.GetInstance().Update(info);
        }

        public UnitCodeInfo GetUnitCodeByID(int id)       
        {
            return DBUnitCode.GetInstance().GetByID(id);
        }

        public void DeleteUnitCode(int id)
        {
            DBUnitCode.GetInstance().Delete(id);
        }

        public List<UnitCodeInfo> Search(UnitCodeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitCode.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitCodeInfo> FuzzySearch(UnitCodeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitCode.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitCodeFuzzyInfo info, string userRole)
        {
            return DBUnitCode.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitCodeInfo info, string userRole)
        {
            return DBUnitCode.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Recommending units are not read from the unit tables here; they come from the system
        /// code master list with code type RECOMM.
        /// </summary>
        public List<CodeMasterInfo> GetAllRecommUnit()
        {
            return SystemManageDelegateFactory.GetInstance().GetByCodeType("RECOMM");
        }

        /// <summary>
        /// Although this sits in the UnitCode region, it builds a UnitInfoInfo, so GetCount
        /// resolves to the UnitInfoInfo overload. The rows are then counted through DBUnitInfo,
        /// with UnitName and IsRecomm = "Y" as the filters.
        /// </summary>
        public bool IsRecommNameExist(string unitName)
        {
            UnitInfoInfo unitInfo = new UnitInfoInfo();
            unitInfo.UnitName = unitName;
            unitInfo.IsRecomm = "Y";
            // Any nonzero count, such as 2 when the name appears twice, gives true; only 0 gives
            // false.
            return GetCount(unitInfo,null) == 0 ? false : true;
        }

        #endregion 

        /// <summary>
        /// 判断单位是否存在
        /// </summary>
        public bool IsUnitNameExit(string unitName)
        {
            UnitInfoInfo unitInfo = new UnitInfoInfo();
            unitInfo.UnitName = unitName;
            return GetCount(unitInfo, null) == 0 ? false : true;
        }

        #region interface UnitInfo
        /// <summary>
        /// 保存单位基本信息
        /// </summary>
        public int InsertUnitInfo(UnitInfoInfo info)
        {
            return DBUnitInfo.GetInstance().Insert(info);
        }

        public void UpdateUnitInfo(UnitInfoInfo info)
        {
            DBUnitInfo.GetInstance().Update(info);
        }

        public UnitInfoInfo GetUnitInfoByID(int id)
        {
            return DBUnitInfo.GetInstance().GetByID(id);
        }

        public void DeleteUnitInfo(int id)
        {
            DBUnitInfo.GetInstance().Delete(id);
        }

        public List<UnitInfoInfo> Search(UnitInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitInfo.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitInfoInfo> FuzzySearch(UnitInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitInfo.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitInfoFuzzyInfo info, string userRole)
        {
            return DBUnitInfo.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitInfoInfo info, string userRole)
        {
            return DBUnitInfo.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Update receives a new UnitInfoInfo with only UnitInfoID and UnitState filled in, not a
        /// record loaded first. How the properties left at their defaults are treated is therefore
        /// decided by DBUnitInfo.Update.
        /// </summary>
        public void UpdateUnitState(int unitinfoid, string type)
        {
            UnitInfoInfo unitInfo = new UnitInfoInfo();
            unitInfo.UnitInfoID = unitinfoid;
            unitInfo.UnitState = type;
            DBUnitInfo.GetInstance().Update(unitInfo);
        }
        #endregion 

        /// <summary>
        /// Resolves a user id to the UnitInfoID of its first unit-user link, or returns -1 when the
        /// user search finds nothing.
        /// </summary>
        public int GetUnitInfoId(int userid)
        {
            UnitUserInfo userinfo = new UnitUserInfo();
            userinfo.UserID = userid;
            // Page index 1 with page size 1 asks the user delegate for just the first
            // UnitUserInfo, filtered only by UserID.
            List<UnitUserInfo> unitUserList = UserManageDelegateFactory.GetInstance().Search(userinfo, 1, 1,null,false,null);

            // Same test as Count > 0: a user with no unit link falls through to the -1 below.
            if (unitUserList.ToArray().Length > 0)
            {
                UnitUserInfo uinfo = unitUserList[0];
                // If UnitInfoID is null, Convert.ToInt32 returns 0, so a link row without a unit
                // id yields 0 rather than -1.
                return Convert.ToInt32(uinfo.UnitInfoID); 
            }
            return -1;
        }

        /// <summary>
        /// Uses the same user-to-unit lookup as GetUnitInfoId, then loads the full unit record with
        /// GetUnitInfoByID; it returns null instead of -1 when no link is found.
        /// </summary>
        public UnitInfoInfo GetUnitInfoByUserId(int userid)
        {
            UnitUserInfo userinfo = new UnitUserInfo();
            userinfo.UserID = userid;
            List<UnitUserInfo> unitUserList = UserManageDelegateFactory.GetInstance().Search(userinfo, 1, 1, null, false, null);

            if (unitUserList.ToArray().Length > 0)
            {
                UnitUserInfo uinfo = unitUserList[0];
                int unitinfoid = Convert.ToInt32(uinfo.UnitInfoID);
                // Whatever GetUnitInfoByID returns for that id is passed back unchanged.
                return GetUnitInfoByID(unitinfoid);
            }
            return null;
        }

        /// <summary>
        /// Finds the unit through the user's project-user link rather than the unit-user link. The
        /// first ProjectUserInfo found for the user supplies a UnitInfoID, which then becomes the
        /// only filter on the unit search.
        /// </summary>
        public UnitInfoInfo GetUnitInfoByProjectInfo(int userid)
        {
            ProjectUserInfo userinfo = new ProjectUserInfo();
            userinfo.UserID = userid;

            UnitInfoInfo unit = UnitManageDelegateFactory.GetInstance().GetUnitInfoByUserId(userid);
            // Page index 1 and page size 0 are passed straight to the user delegate, and only
            // element 0 of the result is used below.
            List<ProjectUserInfo> projectUserList = UserManageDelegateFactory.GetInstance().Search(userinfo, 1, 0, null, false, null);

            if (projectUserList.Count > 0)
            {
                
                    UnitInfoInfo org = new UnitInfoInfo();
                    org.UnitInfoID = projectUserList[0].UnitInfoID;

                    // Goes through UnitManageDelegateFactory.GetInstance() instead of calling
                    // Search on this object; the UnitInfoInfo filter carries only UnitInfoID.
                    List<UnitInfoInfo> unitList = UnitManageDelegateFactory.GetInstance().Search(org, 1, 0, null, false, null);
                    if (unitList.ToArray().Length > 0)
                    {
                        return unitList[0];
                    }
                    else
                    {
                        // A project-user link whose unit is not found gives null, while no link at
                        // all throws below, so callers must handle both outcomes.
                        return null;
                    }
               
                
            }
            else
            {
                // Thrown as a plain Exception with a fixed message, so callers cannot catch it by
                // a more specific exception type.
                throw new Exception("找不到用户所属单位信息！");
            }

        }



        #region interface UnitAttach
        /// <summary>
        /// 保存附件
        /// </summary>
        public int InsertUnitAttach(UnitAttachInfo info)
        {
            return DBUnitAttach.GetInstance().Insert(info);
        }

        public void UpdateUnitAttach(UnitAttachInfo info)
        {
            DBUnitAttach.GetInstance().Update(info);
        }

        public UnitAttachInfo GetUnitAttachByID(int id)
        {
            return DBUnitAttach.GetInstance().GetByID(id);
        }

        public void DeleteUnitAttach(int id)
        {
            DBUnitAttach.GetInstance().Delete(id);
        }

        public List<UnitAttachInfo> Search(UnitAttachInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitAttach.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitAttachInfo> FuzzySearch(UnitAttachFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitAttach.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitAttachFuzzyInfo info, string userRole)
        {
            return DBUnitAttach.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitAttachInfo info, string userRole)
        {
            return DBUnitAttach.GetInstance().GetCount(info, userRole);
        }
        #endregion 

        #region interface UnitKnowledge
        /// <summary>
        /// 保存知识产权信息
        /// </summary>
        public int InsertUnitKnowledge(UnitKnowledgeInfo info)
        {
            return DBUnitKnowledge.GetInstance().Insert(info);
        }

        public void UpdateUnitKnowledge(UnitKnowledgeInfo info)
        {
            DBUnitKnowledge.GetInstance().Update(info);
        }

        public UnitKnowledgeInfo GetUnitKnowledgeByID(int id)
        {
            return DBUnitKnowledge.GetInstance().GetByID(id);
        }

        public void DeleteUnitKnowledge(int id)
        {
            DBUnitKnowledge.GetInstance().Delete(id);
        }

        public List<UnitKnowledgeInfo> Search(UnitKnowledgeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitKnowledge.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitKnowledgeInfo> FuzzySearch(UnitKnowledgeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitKnowledge.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitKnowledgeFuzzyInfo info, string userRole)
        {
            return DBUnitKnowledge.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitKnowledgeInfo info, string userRole)
        {
            return DBUnitKnowledge.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Returns the knowledge record for a unit in the current year, or null when the first page
        /// of size 1 comes back empty.
        /// </summary>
        public UnitKnowledgeInfo GetUnitKnowledgeByUnitId(int unitid)
        {
            UnitKnowledgeInfo info = new UnitKnowledgeInfo();
            info.UnitInfoID = unitid;
            // YearRange is set to the current year from the local clock, written as a string of
            // its digits, so a call made after the year changes filters on the new year.
            info.YearRange = DateTime.Now.Year.ToString();
            List<UnitKnowledgeInfo> list = Search(info, 1, 1, null, false, null);

            if (list.Count > 0)
            {
                return list[0]; 
            }
            else
            {
                return null; 
            }
        }
        #endregion

        #region interface UnitVerify
        public int InsertUnitVerify(UnitVerifyInfo info)
        {
            return DBUnitVerify.GetInstance().Insert(info);
        }

        public void UpdateUnitVerify(UnitVerifyInfo info)
        {
            DBUnitVerify.GetInstance().Update(info);
        }

        public UnitVerifyInfo GetUnitVerifyByID(int id)
        {
            return DBUnitVerify.GetInstance().GetByID(id);
        }

        public void DeleteUnitVerify(int id)
        {
            DBUnitVerify.GetInstance().Delete(id);
        }

        public List<UnitVerifyInfo> Search(UnitVerifyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitVerify.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitVerifyInfo> FuzzySearch(UnitVerifyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitVerify.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitVerifyFuzzyInfo info, string userRole)
        {
            return DBUnitVerify.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitVerifyInfo info, string userRole)
        {
            return DBUnitVerify.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region
        /// <summary>
        /// This region has no delete method, and its lookup key is the string mainno instead of an
        /// int id.
        /// </summary>
        public int InsertUnitService(UnitServiceInfo info)
        {
            return DBUnitService.GetInstance().Insert(info);
        }

        public void UpdateUnitService(UnitServiceInfo info)
        {
            DBUnitService.GetInstance().Update(info);
        }

        /// <summary>
        /// The string key mainno is passed as it is to DBUnitService.GetByID.
        /// </summary>
        public UnitServiceInfo GetUnitServiceByID(string mainno)
        {
            return DBUnitService.GetInstance().GetByID(mainno);
        }


        public List<UnitServiceInfo> Search(UnitServiceInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitService.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitServiceInfo> FuzzySearch(UnitServiceFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitService.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitServiceFuzzyInfo info, string userRole)
        {
            return DBUnitService.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitServiceInfo info, string userRole)
        {
            return DBUnitService.GetInstance().GetCount(info, userRole);
        }


        #endregion
        #region interface SetApplyNumber
        /// <summary>
        /// Apply-number settings follow the same insert, update, get, delete, search and count
        /// pattern as the other record kinds.
        /// </summary>
        public int InsertSetApplyNumber(SetApplyNumberInfo info)
        {
            return DBSetApplyNumber.GetInstance().Insert(info);
        }

        public void UpdateSetApplyNumber(SetApplyNumberInfo info)
        {
            DBSetApplyNumber.GetInstance().Update(info);
        }

        public SetApplyNumberInfo GetSetApplyNumberByID(int id)
        {
            return DBSetApplyNumber.GetInstance().GetByID(id);
        }

        public void DeleteSetApplyNumber(int id)
        {
            DBSetApplyNumber.GetInstance().Delete(id);
        }

        public List<SetApplyNumberInfo> Search(SetApplyNumberInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBSetApplyNumber.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<SetApplyNumberInfo> FuzzySearch(SetApplyNumberFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBSetApplyNumber.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(SetApplyNumberFuzzyInfo info, string userRole)
        {
            return DBSetApplyNumber.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(SetApplyNumberInfo info, string userRole)
        {
            return DBSetApplyNumber.GetInstance().GetCount(info, userRole);
        }
        #endregion
    }
}
