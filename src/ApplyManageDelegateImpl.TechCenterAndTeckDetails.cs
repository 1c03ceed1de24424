/*
 * Forwards project-application records, their numbered Teck detail sections and the
 * technology-centre tables to their data-access classes. It also adds a DataSet-returning advanced
 * search and three helpers that find a project's single section row by project ID. Each helper
 * builds a probe record holding only ProjectID, runs it through this class's own Search overload
 * for that record type with page index 1 and page size 1, and returns the first row or null. Every
 * other method fetches the data class's instance on each call and hands its result back unchanged,
 * so no state is shared between calls and they can run in any order.
 */
namespace com.solletra.project.module.service
{
    internal partial class ApplyManageDelegateImpl : ApplyManageDelegate
    {
        #region 国家级科技计划项目初次申报书 DataSet高级查询
        /// <summary>
        /// Advanced search over national project applications that returns a raw DataSet instead of
        /// typed records; every argument, including the extra filter values and the sqlstr text, is
        /// passed to the data-access layer unchanged, so any checking of them has to happen there
        /// or in the caller.
        /// </summary>
        public System.Data.DataSet AdvanceFuzzySearch(com.solletra.project.module.bases.ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int usertype, string M, string Y, string MM, string YY, string sqlstr)
        {
            // The result is a DataSet, so callers read rows by column name, and the columns depend
            // on the query DBProjectApply builds. usertype, M, Y, MM, YY and sqlstr are forwarded
            // in declared order. Because the last five are all strings, two of them swapped at a
            // call site still compile and reach the data layer in each other's positions.
            return dataaccess.DBProjectApply.GetInstance().AdvanceFuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole, usertype, M, Y, MM, YY, sqlstr);
        }
        #endregion

        #region 国家级科技计划项目初次申报书辅助方法
        /// <summary>
        /// Looks up the technical basic-information section of a project by its project ID and
        /// returns the first matching record, or null when the search returns none.
        /// </summary>
        public bases.ProjectApplyTeckDetails2Info GetProjectApplyTeckDetails2ByProID(int ProID)
        {

            // The probe object carries only the project ID as a filter; other fields stay at their
            // defaults, so which of them are used as filters is decided by the data-access search.
            bases.ProjectApplyTeckDetails2Info info1 = new bases.ProjectApplyTeckDetails2Info();

            // When the search finds no row with this ProID, the length check below sends control
            // to the null return.
            info1.ProjectID = ProID;



            // Asks for page index 1 with page size 1, so at most one record is expected; no
            // ordering is given, so when several rows share the project ID, the one returned
            // depends on the data-access layer.
            System.Collections.Generic.List<bases.ProjectApplyTeckDetails2Info> list1 = Search(info1, 1, 1, null, false, null);

            // An empty list means no section exists yet for this project; callers must handle the
            // null that follows.
            if (list1.ToArray().Length > 0)
            {

                // Worked case: with ProID 42 and one matching row, ToArray gives an array of
                // length 1, the test 1 > 0 passes and element 0 is returned. With no match the
                // length is 0 and null is returned instead. ToArray builds a new array on each
                // call, so the test and this index each read their own copy of the same rows.
                return list1.ToArray()[0];

            }
            else
                return null;
        }

        /// <summary>
        /// Looks up the basic-details section of a project by its project ID; same single-row
        /// lookup as the technical section above, returning null when nothing matches.
        /// </summary>
        public bases.ProjectApplyBasicDetails2Info GetProjectApplyBasicDetails2ByProID(int ProID)
        {
            // The probe's static type, ProjectApplyBasicDetails2Info, binds the Search call below
            // to the basic-details overload. The three helpers differ only in this type, so a
            // helper copied for another section needs the type changed in all three places it
            // appears.
            bases.ProjectApplyBasicDetails2Info info1 = new bases.ProjectApplyBasicDetails2Info();

            // Only ProjectID is set on the probe, the same filter the technical-section helper
            // uses.
            info1.ProjectID = ProID;



            // Page index 1 and page size 1 with no ordering and no user role, so only one record
            // comes back and any role-based filtering in the search is not applied here.
            System.Collections.Generic.List<bases.ProjectApplyBasicDetails2Info> list1 = Search(info1, 1, 1, null, false, null);

            // Empty result returns null rather than a new empty record, so callers can tell a
            // missing section from a blank one.
            if (list1.ToArray().Length > 0)
            {

                // Element 0 is taken only after the length test, so an empty list never throws
                // here; a null list from Search would throw at the first ToArray call instead.
                return list1.ToArray()[0];

            }
            else
                return null;
        }

        /// <summary>
        /// Looks up the major-details section of a project by its project ID; same single-row
        /// lookup pattern, returning null when nothing matches.
        /// </summary>
        public bases.ProjectApplyMajorDetails2Info GetProjectApplyMajorDetails2ByProID(int ProID)
        {
            // Same probe-and-first-row steps as the two helpers above, with
            // ProjectApplyMajorDetails2Info selecting the Search overload.
            bases.ProjectApplyMajorDetails2Info info1 = new bases.ProjectApplyMajorDetails2Info();

            // ProID is copied into the probe unchanged, so a zero or negative id is not rejected
            // here and simply becomes part of the filter.
            info1.ProjectID = ProID;



            // Page index 1 and page size 1 with no ordering and no user role; when duplicates
            // exist for one project ID, which one is returned is not fixed here.
            System.Collections.Generic.List<bases.ProjectApplyMajorDetails2Info> list1 = Search(info1, 1, 1, null, false, null);

            // Returns null on an empty result; callers must check before use.
            if (list1.ToArray().Length > 0)
            {

                // Returns the row as the data layer built it; no fields are copied or adjusted
                // before it reaches the caller.
                return list1.ToArray()[0];

            }
            else
                return null;
        }

        #endregion

        #region 企业技术中心管理
        #region"tbl_TechDevCenter企业技术开发中心"
        /// <summary>
        /// Returns the int given back by the data-access insert; what that value holds is set by
        /// that layer.
        /// </summary>
        public int InsertTbl_TechDevCenter(com.solletra.project.module.bases.Tbl_TechDevCenterInfo info)
        {
            return dataaccess.DBTbl_TechDevCenter.GetInstance().Insert(info);
        }
        /// <summary>
        /// No id argument is taken, so which centre row changes is decided by DBTbl_TechDevCenter
        /// from info, and nothing comes back to show whether a row matched.
        /// </summary>
        public void UpdateTbl_TechDevCenter(com.solletra.project.module.bases.Tbl_TechDevCenterInfo info)
        {
            dataaccess.DBTbl_TechDevCenter.GetInstance().Update(info);
        }
        /// <summary>
        /// Unlike the ByProID helpers above, this lookup adds no null branch, so a miss reaches the
        /// caller in whatever form the data layer returns it.
        /// </summary>
        public com.solletra.project.module.bases.Tbl_TechDevCenterInfo GetTbl_TechDevCenterByID(int id)
        {
            return dataaccess.DBTbl_TechDevCenter.GetInstance().GetByID(id);
        }
        /// <summary>
        /// Deleting a centre row removes nothing from the past-three-year project, new product,
        /// developer, plan, TblDevCenterFujian, budget or TblTechPerson tables through this layer;
        /// each of those has its own Delete below.
        /// </summary>
        public void DeleteTbl_TechDevCenter(int id)
        {
            dataaccess.DBTbl_TechDevCenter.GetInstance().Delete(id);
        }
        /// <summary>
        /// Exact-match search on the technology development centre table; paging, ordering and role
        /// filtering are all decided by the data-access layer.
        /// </summary>
        public System.Collections.Generic.List<com.solletra.project.module.bases.Tbl_TechDevCenterInfo> Search(com.solletra.project.module.bases.Tbl_TechDevCenterInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBTbl_TechDevCenter.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Fuzzy search uses the separate fuzzy-info filter type; pair it with GetFuzzyCount and
        /// the same filter and role so page counts match the listed rows.
        /// </summary>
        public System.Collections.Generic.List<com.solletra.project.module.bases.Tbl_TechDevCenterInfo> FuzzySearch(com.solletra.project.module.bases.Tbl_TechDevCenterFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBTbl_TechDevCenter.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Counts rows for the fuzzy filter; use the same filter and role as the matching
        /// FuzzySearch so paging stays consistent.
        /// </summary>
        public int GetFuzzyCount(com.solletra.project.module.bases.Tbl_TechDevCenterFuzzyInfo info, string userRole)
        {
            return dataaccess.DBTbl_TechDevCenter.GetInstance().GetFuzzyCount(info, userRole);
        }
        /// <summary>
        /// Counts rows for the exact-match filter; keep it in step with Search when building
        /// pagers.
        /// </summary>
        public int GetCount(com.solletra.project.module.bases.Tbl_TechDevCenterInfo info, string userRole)
        {
            return dataaccess.DBTbl_TechDevCenter.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_TechCenter_past3YearProject企业技术中心前3年项目"
        /// <summary>
        /// This block forwards exact-match Search and GetCount for past-three-year projects, and a
        /// pager over this table pairs those two with the same filter and role.
        /// </summary>
        public int InsertTblTechCenterPast3YearProject(com.solletra.project.module.bases.TblTechCenterPast3YearProjectInfo info)
        {
            // The insert result is returned unchanged, and the row's tie to a centre, if any, is
            // carried inside info.
            return dataaccess.DBTblTechCenterPast3YearProject.GetInstance().Insert(info);
        }
        public void UpdateTblTechCenterPast3YearProject(com.solletra.project.module.bases.TblTechCenterPast3YearProjectInfo info)
        {
            dataaccess.DBTblTechCenterPast3YearProject.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblTechCenterPast3YearProjectInfo GetTblTechCenterPast3YearProjectByID(int id)
        {
            return dataaccess.DBTblTechCenterPast3YearProject.GetInstance().GetByID(id);
        }
        public void DeleteTblTechCenterPast3YearProject(int id)
        {
            dataaccess.DBTblTechCenterPast3YearProject.GetInstance().Delete(id);
        }
        /// <summary>
        /// The filter type TblTechCenterPast3YearProjectInfo is what binds this Search overload.
        /// Passing a centre record instead reaches DBTbl_TechDevCenter, even when the fields look
        /// alike.
        /// </summary>
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblTechCenterPast3YearProjectInfo> Search(com.solletra.project.module.bases.TblTechCenterPast3YearProjectInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBTblTechCenterPast3YearProject.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Worked example: a total of 12 with pageSize 5 means three pages of 5, 5 and 2 rows,
        /// provided Search is given the same info and userRole.
        /// </summary>
        public int GetCount(com.solletra.project.module.bases.TblTechCenterPast3YearProjectInfo info, string userRole)
        {
            return dataaccess.DBTblTechCenterPast3YearProject.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_TechCenter_past3YearNewProduct企业技术中心前3年新产品"
        /// <summary>
        /// New-product rows follow the same shape as the past-three-year projects, with each call
        /// fetching DBTblTechCenterPast3YearNewProduct afresh.
        /// </summary>
        public int InsertTblTechCenterPast3YearNewProduct(com.solletra.project.module.bases.TblTechCenterPast3YearNewProductInfo info)
        {
            return dataaccess.DBTblTechCenterPast3YearNewProduct.GetInstance().Insert(info);
        }
        /// <summary>
        /// Update takes no separate id; the row to change is chosen from info inside the data
        /// class.
        /// </summary>
        public void UpdateTblTechCenterPast3YearNewProduct(com.solletra.project.module.bases.TblTechCenterPast3YearNewProductInfo info)
        {
            dataaccess.DBTblTechCenterPast3YearNewProduct.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblTechCenterPast3YearNewProductInfo GetTblTechCenterPast3YearNewProductByID(int id)
        {
            // A miss yields whatever the data class returns for it; no null check or default is
            // added here.
            return dataaccess.DBTblTechCenterPast3YearNewProduct.GetInstance().GetByID(id);
        }
        public void DeleteTblTechCenterPast3YearNewProduct(int id)
        {
            dataaccess.DBTblTechCenterPast3YearNewProduct.GetInstance().Delete(id);
        }
        /// <summary>
        /// Search binds only for a TblTechCenterPast3YearNewProductInfo filter, which keeps
        /// new-product searches apart from the past-three-year project overload with a similar
        /// name.
        /// </summary>
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblTechCenterPast3YearNewProductInfo> Search(com.solletra.project.module.bases.TblTechCenterPast3YearNewProductInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBTblTechCenterPast3YearNewProduct.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.TblTechCenterPast3YearNewProductInfo info, string userRole)
        {
            return dataaccess.DBTblTechCenterPast3YearNewProduct.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_TechCenter_Developer企业技术中心开发人员"
        /// <summary>
        /// Developer rows are inserted one at a time. This layer takes no centre id separately, so
        /// any link to a centre travels inside info.
        /// </summary>
        public int InsertTblTechCenterDeveloper(com.solletra.project.module.bases.TblTechCenterDeveloperInfo info)
        {
            return dataaccess.DBTblTechCenterDeveloper.GetInstance().Insert(info);
        }
        public void UpdateTblTechCenterDeveloper(com.solletra.project.module.bases.TblTechCenterDeveloperInfo info)
        {
            dataaccess.DBTblTechCenterDeveloper.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblTechCenterDeveloperInfo GetTblTechCenterDeveloperByID(int id)
        {
            return dataaccess.DBTblTechCenterDeveloper.GetInstance().GetByID(id);
        }
        /// <summary>
        /// Deletes a single developer row by its own id and removes nothing else from here.
        /// </summary>
        public void DeleteTblTechCenterDeveloper(int id)
        {
            dataaccess.DBTblTechCenterDeveloper.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblTechCenterDeveloperInfo> Search(com.solletra.project.module.bases.TblTechCenterDeveloperInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The static type TblTechCenterDeveloperInfo selects DBTblTechCenterDeveloper, so a
            // filter built as a TblTechPersonInfo reaches a different table even if its fields
            // match.
            return dataaccess.DBTblTechCenterDeveloper.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.TblTechCenterDeveloperInfo info, string userRole)
        {
            return dataaccess.DBTblTechCenterDeveloper.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_TechCenter_Plan企业技术中心计划"
        /// <summary>
        /// Plan rows follow the same forwarding shape, and the int returned by Insert is passed
        /// back unchecked.
        /// </summary>
        public int InsertTblTechCenterPlan(com.solletra.project.module.bases.TblTechCenterPlanInfo info)
        {
            return dataaccess.DBTblTechCenterPlan.GetInstance().Insert(info);
        }
        public void UpdateTblTechCenterPlan(com.solletra.project.module.bases.TblTechCenterPlanInfo info)
        {
            dataaccess.DBTblTechCenterPlan.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblTechCenterPlanInfo GetTblTechCenterPlanByID(int id)
        {
            return dataaccess.DBTblTechCenterPlan.GetInstance().GetByID(id);
        }
        public void DeleteTblTechCenterPlan(int id)
        {
            dataaccess.DBTblTechCenterPlan.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblTechCenterPlanInfo> Search(com.solletra.project.module.bases.TblTechCenterPlanInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBTblTechCenterPlan.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Keep info and userRole the same as for the Search call when counting plan rows for a
        /// pager.
        /// </summary>
        public int GetCount(com.solletra.project.module.bases.TblTechCenterPlanInfo info, string userRole)
        {
            return dataaccess.DBTblTechCenterPlan.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_devCenter_fujian企业技术中心附件"
        /// <summary>
        /// TblDevCenterFujian rows use their own Info type and data class, and the int from Insert
        /// is passed back unchecked.
        /// </summary>
        public int InsertTblDevCenterFujian(com.solletra.project.module.bases.TblDevCenterFujianInfo info)
        {
            return dataaccess.DBTblDevCenterFujian.GetInstance().Insert(info);
        }
        public void UpdateTblDevCenterFujian(com.solletra.project.module.bases.TblDevCenterFujianInfo info)
        {
            // Update forwards info untouched to DBTblDevCenterFujian and returns nothing, so a
            // caller cannot learn from here whether a row changed.
            dataaccess.DBTblDevCenterFujian.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblDevCenterFujianInfo GetTblDevCenterFujianByID(int id)
        {
            return dataaccess.DBTblDevCenterFujian.GetInstance().GetByID(id);
        }
        public void DeleteTblDevCenterFujian(int id)
        {
            dataaccess.DBTblDevCenterFujian.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblDevCenterFujianInfo> Search(com.solletra.project.module.bases.TblDevCenterFujianInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Results come back as a typed list, not as a DataSet like the one AdvanceFuzzySearch
            // returns, so no column-name lookups are needed.
            return dataaccess.DBTblDevCenterFujian.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.TblDevCenterFujianInfo info, string userRole)
        {
            return dataaccess.DBTblDevCenterFujian.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_devCenter_Budget企业技术中心预算"
        /// <summary>
        /// Budget rows forward like the others, and the returned int is handed back unchanged
        /// whatever its value.
        /// </summary>
        public int InsertTblDevCenterBudget(com.solletra.project.module.bases.TblDevCenterBudgetInfo info)
        {
            return dataaccess.DBTblDevCenterBudget.GetInstance().Insert(info);
        }
        public void UpdateTblDevCenterBudget(com.solletra.project.module.bases.TblDevCenterBudgetInfo info)
        {
            dataaccess.DBTblDevCenterBudget.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblDevCenterBudgetInfo GetTblDevCenterBudgetByID(int id)
        {
            return dataaccess.DBTblDevCenterBudget.GetInstance().GetByID(id);
        }
        public void DeleteTblDevCenterBudget(int id)
        {
            dataaccess.DBTblDevCenterBudget.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblDevCenterBudgetInfo> Search(com.solletra.project.module.bases.TblDevCenterBudgetInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // isDesc and orderBy reach DBTblDevCenterBudget unchanged, so sorting budget rows by
            // an unknown name is handled, or rejected, inside that class.
            return dataaccess.DBTblDevCenterBudget.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.TblDevCenterBudgetInfo info, string userRole)
        {
            return dataaccess.DBTblDevCenterBudget.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"tbl_TechPerson工作人员表"
        /// <summary>
        /// TblTechPerson rows sit with the technology-centre tables but have their own Info type
        /// and data class, and inserting one creates nothing else.
        /// </summary>
        public int InsertTblTechPerson(com.solletra.project.module.bases.TblTechPersonInfo info)
        {
            return dataaccess.DBTblTechPerson.GetInstance().Insert(info);
        }
        public void UpdateTblTechPerson(com.solletra.project.module.bases.TblTechPersonInfo info)
        {
            // A TblTechPerson update goes only to DBTblTechPerson; nothing on the centre rows is
            // changed with it.
            dataaccess.DBTblTechPerson.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.TblTechPersonInfo GetTblTechPersonByID(int id)
        {
            return dataaccess.DBTblTechPerson.GetInstance().GetByID(id);
        }
        public void DeleteTblTechPerson(int id)
        {
            dataaccess.DBTblTechPerson.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.TblTechPersonInfo> Search(com.solletra.project.module.bases.TblTechPersonInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Exact-match Search over TblTechPerson rows; a filter of static type
            // TblTechPersonInfo binds here and nowhere else.
            return dataaccess.DBTblTechPerson.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.TblTechPersonInfo info, string userRole)
        {
            return dataaccess.DBTblTechPerson.GetInstance().GetCount(info, userRole);
        }
        #endregion
        #endregion

        #region 国家级科技计划项目初次申报书
        #region"Project_Apply国家级项目申报表"
        /// <summary>
        /// Returns the int given back by the data-access insert; the project ID used by the section
        /// lookups above refers to project application records.
        /// </summary>
        public int InsertProjectApply(com.solletra.project.module.bases.ProjectApplyInfo info)
        {
            return dataaccess.DBProjectApply.GetInstance().Insert(info);
        }
        /// <summary>
        /// Updating the application row does not update any of its Teck detail sections; each
        /// section is saved through its own numbered Update below.
        /// </summary>
        public void UpdateProjectApply(com.solletra.project.module.bases.ProjectApplyInfo info)
        {
            dataaccess.DBProjectApply.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.ProjectApplyInfo GetProjectApplyByID(int id)
        {
            // Reads the application by its own id. Its sections are reached separately, for
            // instance through the ByProID helpers above.
            return dataaccess.DBProjectApply.GetInstance().GetByID(id);
        }
        public void DeleteProjectApply(int id)
        {
            // Only the DBProjectApply row is deleted here. Section rows that carry this project's
            // ID are not removed by this method, so the ByProID helpers may still find them
            // afterwards.
            dataaccess.DBProjectApply.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyInfo> Search(com.solletra.project.module.bases.ProjectApplyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Exact-match search over applications. A ProjectApplyFuzzyInfo filter goes to
            // FuzzySearch or AdvanceFuzzySearch instead, both of which take that type.
            return dataaccess.DBProjectApply.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Typed fuzzy search over project applications; the DataSet variant above takes extra
        /// filters this one does not.
        /// </summary>
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyInfo> FuzzySearch(com.solletra.project.module.bases.ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // userRole travels with the filter, so the same ProjectApplyFuzzyInfo run under two
            // roles may list different applications; the rule for that lives in DBProjectApply.
            return dataaccess.DBProjectApply.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Use the same filter and role as FuzzySearch so totals agree with the listed page.
        /// </summary>
        public int GetFuzzyCount(com.solletra.project.module.bases.ProjectApplyFuzzyInfo info, string userRole)
        {
            return dataaccess.DBProjectApply.GetInstance().GetFuzzyCount(info, userRole);
        }
        /// <summary>
        /// Use the same filter and role as Search so totals agree with the listed page.
        /// </summary>
        public int GetCount(com.solletra.project.module.bases.ProjectApplyInfo info, string userRole)
        {
            return dataaccess.DBProjectApply.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"Project_Apply_Teck_Details1国家级项目申报表-技术_研发评估"
        /// <summary>
        /// Teck Details1 rows are read with GetProjectApplyTeckDetails1ByID or through Search. Each
        /// Teck section has its own Info, FuzzyInfo and data class.
        /// </summary>
        public int InsertProjectApplyTeckDetails1(com.solletra.project.module.bases.ProjectApplyTeckDetails1Info info)
        {
            return dataaccess.DBProjectApplyTeckDetails1.GetInstance().Insert(info);
        }
        public void UpdateProjectApplyTeckDetails1(com.solletra.project.module.bases.ProjectApplyTeckDetails1Info info)
        {
            // Update forwards info unchanged, so the Details1 row to change is picked by
            // DBProjectApplyTeckDetails1 from info.
            dataaccess.DBProjectApplyTeckDetails1.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.ProjectApplyTeckDetails1Info GetProjectApplyTeckDetails1ByID(int id)
        {
            // Reads one Details1 row by its own id. Unlike in the ByProID helpers, a miss is not
            // turned into null here but passed back as the data layer gives it.
            return dataaccess.DBProjectApplyTeckDetails1.GetInstance().GetByID(id);
        }
        public void DeleteProjectApplyTeckDetails1(int id)
        {
            dataaccess.DBProjectApplyTeckDetails1.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails1Info> Search(com.solletra.project.module.bases.ProjectApplyTeckDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails1Info> FuzzySearch(com.solletra.project.module.bases.ProjectApplyTeckDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy search over Details1. Pair it with GetFuzzyCount on the same filter and role
            // to keep a pager's totals in step with its pages.
            return dataaccess.DBProjectApplyTeckDetails1.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(com.solletra.project.module.bases.ProjectApplyTeckDetails1FuzzyInfo info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails1.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.ProjectApplyTeckDetails1Info info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails1.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region "Project_Apply_Teck_Details2国家级项目申报表-技术_基本信息"
        /// <summary>
        /// Nothing here checks whether this project already has a Details2 row before inserting
        /// another, and the int result is passed back unchanged.
        /// </summary>
        public int InsertProjectApplyTeckDetails2(com.solletra.project.module.bases.ProjectApplyTeckDetails2Info info)
        {
            return dataaccess.DBProjectApplyTeckDetails2.GetInstance().Insert(info);
        }
        public void UpdateProjectApplyTeckDetails2(com.solletra.project.module.bases.ProjectApplyTeckDetails2Info info)
        {
            dataaccess.DBProjectApplyTeckDetails2.GetInstance().Update(info);
        }
        /// <summary>
        /// Looks up by the section row's own id, whereas GetProjectApplyTeckDetails2ByProID takes
        /// the owning project's ID. Passing one kind of key where the other is expected still
        /// compiles, since both are int.
        /// </summary>
        public com.solletra.project.module.bases.ProjectApplyTeckDetails2Info GetProjectApplyTeckDetails2ByID(int id)
        {
            return dataaccess.DBProjectApplyTeckDetails2.GetInstance().GetByID(id);
        }
        public void DeleteProjectApplyTeckDetails2(int id)
        {
            // Deleting a Details2 row can make GetProjectApplyTeckDetails2ByProID return null for
            // that project when no other Details2 row carries the same ProjectID.
            dataaccess.DBProjectApplyTeckDetails2.GetInstance().Delete(id);
        }
        /// <summary>
        /// The section lookup by project ID above goes through this overload with page size 1.
        /// </summary>
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails2Info> Search(com.solletra.project.module.bases.ProjectApplyTeckDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails2.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails2Info> FuzzySearch(com.solletra.project.module.bases.ProjectApplyTeckDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The ByProID helper does not use this fuzzy overload; it goes through the exact-match
            // Search, so the fuzzy filter type plays no part in it.
            return dataaccess.DBProjectApplyTeckDetails2.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(com.solletra.project.module.bases.ProjectApplyTeckDetails2FuzzyInfo info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails2.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.ProjectApplyTeckDetails2Info info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails2.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"Project_Apply_Teck_Details3国家级项目申报表-技术_主要研究开发人员及团队"
        /// <summary>
        /// Teck Details3 follows the same forwarding shape, and the int from Insert comes back
        /// unchanged.
        /// </summary>
        public int InsertProjectApplyTeckDetails3(com.solletra.project.module.bases.ProjectApplyTeckDetails3Info info)
        {
            return dataaccess.DBProjectApplyTeckDetails3.GetInstance().Insert(info);
        }
        public void UpdateProjectApplyTeckDetails3(com.solletra.project.module.bases.ProjectApplyTeckDetails3Info info)
        {
            dataaccess.DBProjectApplyTeckDetails3.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.ProjectApplyTeckDetails3Info GetProjectApplyTeckDetails3ByID(int id)
        {
            return dataaccess.DBProjectApplyTeckDetails3.GetInstance().GetByID(id);
        }
        public void DeleteProjectApplyTeckDetails3(int id)
        {
            dataaccess.DBProjectApplyTeckDetails3.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails3Info> Search(com.solletra.project.module.bases.ProjectApplyTeckDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Search binds only for a ProjectApplyTeckDetails3Info filter, so the section number
            // of the filter type decides which data class answers.
            return dataaccess.DBProjectApplyTeckDetails3.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails3Info> FuzzySearch(com.solletra.project.module.bases.ProjectApplyTeckDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy search over Details3. userRole and the paging values pass through untouched,
            // so two roles can receive different pages for the same filter.
            return dataaccess.DBProjectApplyTeckDetails3.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(com.solletra.project.module.bases.ProjectApplyTeckDetails3FuzzyInfo info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails3.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.ProjectApplyTeckDetails3Info info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails3.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region"Project_Apply_Teck_Details4国家级项目申报表-技术_战略定位及远景目标"
        /// <summary>
        /// Teck Details4 rows are saved independently of the application row and of the other
        /// sections.
        /// </summary>
        public int InsertProjectApplyTeckDetails4(com.solletra.project.module.bases.ProjectApplyTeckDetails4Info info)
        {
            return dataaccess.DBProjectApplyTeckDetails4.GetInstance().Insert(info);
        }
        public void UpdateProjectApplyTeckDetails4(com.solletra.project.module.bases.ProjectApplyTeckDetails4Info info)
        {
            dataaccess.DBProjectApplyTeckDetails4.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.ProjectApplyTeckDetails4Info GetProjectApplyTeckDetails4ByID(int id)
        {
            return dataaccess.DBProjectApplyTeckDetails4.GetInstance().GetByID(id);
        }
        public void DeleteProjectApplyTeckDetails4(int id)
        {
            dataaccess.DBProjectApplyTeckDetails4.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails4Info> Search(com.solletra.project.module.bases.ProjectApplyTeckDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails4.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails4Info> FuzzySearch(com.solletra.project.module.bases.ProjectApplyTeckDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The fuzzy Details4 search binds only for ProjectApplyTeckDetails4FuzzyInfo, which
            // keeps it apart from the exact-match overload just above.
            return dataaccess.DBProjectApplyTeckDetails4.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(com.solletra.project.module.bases.ProjectApplyTeckDetails4FuzzyInfo info, string userRole)
        {
            // Count for the Details4 fuzzy filter; use the same filter and role as FuzzySearch.
            // For example, 9 rows with pageSize 4 give pages of 4, 4 and 1.
            return dataaccess.DBProjectApplyTeckDetails4.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.ProjectApplyTeckDetails4Info info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails4.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region "Project_Apply_Teck_Details5国家级项目申报表-技术_经费及工期"
        /// <summary>
        /// Teck Details5 inserts are forwarded without checking that a matching application exists.
        /// </summary>
        public int InsertProjectApplyTeckDetails5(com.solletra.project.module.bases.ProjectApplyTeckDetails5Info info)
        {
            return dataaccess.DBProjectApplyTeckDetails5.GetInstance().Insert(info);
        }
        public void UpdateProjectApplyTeckDetails5(com.solletra.project.module.bases.ProjectApplyTeckDetails5Info info)
        {
            dataaccess.DBProjectApplyTeckDetails5.GetInstance().Update(info);
        }
        public com.solletra.project.module.bases.ProjectApplyTeckDetails5Info GetProjectApplyTeckDetails5ByID(int id)
        {
            // Reads one Details5 row by its own id; the application it belongs to is not loaded
            // with it.
            return dataaccess.DBProjectApplyTeckDetails5.GetInstance().GetByID(id);
        }
        public void DeleteProjectApplyTeckDetails5(int id)
        {
            dataaccess.DBProjectApplyTeckDetails5.GetInstance().Delete(id);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails5Info> Search(com.solletra.project.module.bases.ProjectApplyTeckDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Search over Details5: pageIndex, pageSize, orderBy and isDesc go to
            // DBProjectApplyTeckDetails5 untouched.
            return dataaccess.DBProjectApplyTeckDetails5.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public System.Collections.Generic.List<com.solletra.project.module.bases.ProjectApplyTeckDetails5Info> FuzzySearch(com.solletra.project.module.bases.ProjectApplyTeckDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Fuzzy Details5 search; pair it with GetFuzzyCount on the same filter and role.
            return dataaccess.DBProjectApplyTeckDetails5.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(com.solletra.project.module.bases.ProjectApplyTeckDetails5FuzzyInfo info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails5.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(com.solletra.project.module.bases.ProjectApplyTeckDetails5Info info, string userRole)
        {
            return dataaccess.DBProjectApplyTeckDetails5.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region "Project_Apply_Teck_Details6国家级项目申报表-技术_其它需要说明的事项"
        /// <summary>
        /// Teck Details6 insert: the result is whatever DBProjectApplyTeckDetails6 returns, passed
        /// through as is.
        /// </summary>
        public int InsertProjectApplyTeckDetails6(com.solletra.project.module.bases.ProjectApplyTeckDetails6Info info)
        {
            return dataaccess.DBProjectApplyTeckDetails6.GetInstance().Insert(info);
        }
        #endregion
        #endregion
    }
}
