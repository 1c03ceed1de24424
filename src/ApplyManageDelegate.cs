/*
 * Declares one service contract, ApplyManageDelegate, through which callers create, read, change,
 * delete and page through many kinds of application, review, product, unit and project records.
 * Each kind has its own info class. Most kinds repeat one shape: an Insert that takes the info
 * object and returns an int, an Update that returns nothing, a Get and a Delete keyed by an int
 * id, and paged queries that take a page index and size, an order-by string, a descending flag and
 * a user-role string, each with a count method beside it. Search and GetCount take the kind's own
 * info class as their filter, while FuzzySearch and GetFuzzyCount take a matching Fuzzy class.
 * Because every kind reuses those four query names, C# picks the overload from the compile-time
 * type of the first argument. A smaller set of methods read or update records by project id,
 * answer yes-or-no questions about users and units, or return untyped DataSet results for views,
 * printing, pre-selection and advanced search.
 */
using System.Collections.Generic;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.bases;
using System.Data;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Members of a C# interface declared like these are implicitly public and abstract, so every
    /// implementing class must supply each one. Adding, removing or retyping a member breaks each
    /// implementer and each caller bound to the old signature. Because dozens of kinds share the
    /// names Search, FuzzySearch, GetCount and GetFuzzyCount, retyping a first parameter can also
    /// make an existing call bind to a different overload without any error.
    /// </summary>
    public interface ApplyManageDelegate
    {
        #region 是否和列出E商务企业建设项目经费支持申请书

        /// <summary>
        /// Insert is the only write in this group that hands a value back, an int. Update and
        /// Delete return void, so a caller that wants to confirm a change has to read the record
        /// back through GetECommerceUnitFundsSupportByID; the signatures report nothing else.
        /// </summary>
        int InsertECommerceUnitFundsSupport(ECommerceUnitFundsSupportInfo info);
        void UpdateECommerceUnitFundsSupport(ECommerceUnitFundsSupportInfo info);
        /// <summary>
        /// The id is a plain int, so the signature does not stop a caller from passing zero or a
        /// negative value. What such an id finds is left to the implementer.
        /// </summary>
        ECommerceUnitFundsSupportInfo GetECommerceUnitFundsSupportByID(int id);
        void DeleteECommerceUnitFundsSupport(int id);
        /// <summary>
        /// This is one of many overloads named Search, and C# chooses it only when the first
        /// argument's compile-time type is ECommerceUnitFundsSupportInfo. A bare null literal as
        /// the first argument gives the compiler no type to choose by, so use a typed variable or a
        /// cast to pick this overload.
        /// </summary>
        List<ECommerceUnitFundsSupportInfo> Search(ECommerceUnitFundsSupportInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        /// <summary>
        /// The filter here is a separate class, ECommerceUnitFundsSupportFuzzyInfo, not the entity
        /// class. That is what lets FuzzySearch and Search coexist for the same kind and lets the
        /// compiler tell the count overloads apart.
        /// </summary>
        List<ECommerceUnitFundsSupportInfo> FuzzySearch(ECommerceUnitFundsSupportFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        /// <summary>
        /// Takes only the filter and userRole, with no page, order or direction arguments, because
        /// ordering and slicing do not change how many rows match. For page counts to agree with
        /// FuzzySearch, pass this method the same filter object and role.
        /// </summary>
        int GetFuzzyCount(ECommerceUnitFundsSupportFuzzyInfo info, string userRole);
        /// <summary>
        /// Paging example: if this returns 45 and the caller pages with pageSize 10, ceiling(45 /
        /// 10) = 5 pages cover every row, and the last page holds 45 − 4 × 10 = 5 rows. This holds
        /// only when Search received the same filter and role.
        /// </summary>
        int GetCount(ECommerceUnitFundsSupportInfo info,string userRole);
        #endregion
        #region 是否和列出按项目查看（暂未通过）
        /// <summary>
        /// Here isPass and sqlText are plain strings, so the interface fixes neither the values
        /// isPass accepts nor any format for sqlText. Those rules sit with the implementer. The
        /// filter type, ProjectApplyFuzzyInfo, is shared with several other view and search
        /// methods, so the method name, not the argument type, tells them apart.
        /// </summary>
        int GetCountForView(ProjectApplyFuzzyInfo info, string userRole, string isPass, string sqlText);
        /// <summary>
        /// Returns a System.Data DataSet rather than a typed list, so callers reach rows through
        /// its Tables collection and read columns by name or index. The compiler cannot check those
        /// names, and a column that is renamed or missing shows up only at run time. The trailing
        /// userRole, isPass and sqlText keep the same relative order as in GetCountForView.
        /// </summary>
        DataSet SearchForPreView(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isPass,string sqlText);
        #endregion

        #region 合同书 相关是否和列出

        /// <summary>
        /// Contracts follow the common shape: Insert returns an int, and Update and Delete by id
        /// return nothing. The four query overloads below are told apart from the other kinds only
        /// by ContractInfo and ContractFuzzyInfo.
        /// </summary>
        int InsertContract(ContractInfo info);

        void UpdateContract(ContractInfo info);

        ContractInfo GetContractByID(int id);

        void DeleteContract(int id);

        /// <summary>
        /// ContractInfo serves both as the filter argument and as the element type of the returned
        /// list. A caller therefore handles one class for reading and for filtering contracts.
        /// </summary>
        List<ContractInfo> Search(ContractInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        List<ContractInfo> FuzzySearch(ContractFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Counts for the fuzzy filter; to compute the page total for FuzzySearch, pair it with the
        /// same ContractFuzzyInfo object rather than the plain ContractInfo one.
        /// </summary>
        int GetFuzzyCount(ContractFuzzyInfo info, string userRole);

        int GetCount(ContractInfo info,string userRole);
        #endregion

        #region 是否和列出打印

        /// <summary>
        /// Shares its filter type, ProjectApplyBasicFuzzyInfo, with the FuzzySearch and
        /// GetFuzzyCount overloads for ProjectApplyBasic further down. Because the names differ,
        /// there is no overload clash, but a caller must choose the right name, since the argument
        /// type alone does not say which query runs.
        /// </summary>
        int GetCountForPrint(ProjectApplyBasicFuzzyInfo info, string userRole);
        /// <summary>
        /// Like the other DataSet queries, this returns untyped tables instead of a list of info
        /// objects. Code that binds the result must use the column names the implementer produces,
        /// and nothing here states them.
        /// </summary>
        DataSet SearchForPrint(ProjectApplyBasicFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        #endregion

        #region 是否和列出网上评审意见

        /// <summary>
        /// Review opinions for this kind keep the usual eight-member shape. Its Fuzzy class,
        /// ECommerceApprovalsOpinionFuzzyInfo, is distinct from the ApprovalsOpinionFuzzyInfo used
        /// further down, so the two opinion groups never compete in overload resolution.
        /// </summary>
        int InsertECommerceApprovalsOpinion(ECommerceApprovalsOpinionInfo info);

        void UpdateECommerceApprovalsOpinion(ECommerceApprovalsOpinionInfo info);

        ECommerceApprovalsOpinionInfo GetECommerceApprovalsOpinionByID(int id);

        void DeleteECommerceApprovalsOpinion(int id);

        List<ECommerceApprovalsOpinionInfo> Search(ECommerceApprovalsOpinionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Fuzzy filter and plain filter are different classes, so a value built for Search cannot
        /// be passed here without converting it; the compiler enforces the split.
        /// </summary>
        List<ECommerceApprovalsOpinionInfo> FuzzySearch(ECommerceApprovalsOpinionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ECommerceApprovalsOpinionFuzzyInfo info, string userRole);

        int GetCount(ECommerceApprovalsOpinionInfo info,string userRole);
        #endregion

        #region 申报指南的相关是否和方法

        /// <summary>
        /// Details5 has ByID access only. Unlike Details1 to Details3, it has no ByProjectID getter
        /// or updater in the project-keyed group, so callers holding only a project id must locate
        /// its id through Search first.
        /// </summary>
        int InsertProjectApplyECommerceDetails5(ProjectApplyECommerceDetails5Info info);

        void UpdateProjectApplyECommerceDetails5(ProjectApplyECommerceDetails5Info info);

        ProjectApplyECommerceDetails5Info GetProjectApplyECommerceDetails5ByID(int id);

        void DeleteProjectApplyECommerceDetails5(int id);

        /// <summary>
        /// The page is chosen by pageIndex and pageSize together; the interface does not say
        /// whether indexing starts at zero or one, so callers must match the implementer's
        /// convention on every overload alike.
        /// </summary>
        List<ProjectApplyECommerceDetails5Info> Search(ProjectApplyECommerceDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDetails5Info> FuzzySearch(ProjectApplyECommerceDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDetails5FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDetails5Info info,string userRole);

        #endregion

        #region 和申报指南相关

        /// <summary>
        /// These three getters key on a project id, while the ByID getters for the same three
        /// types, declared further down, key on the record's own id. A caller holding only a
        /// project id uses these; one that already has the record id can use either.
        /// </summary>
        ProjectApplyECommerceDetails1Info GetProjectApplyECommerceDetails1InfoByProjectID(int projectID);
        /// <summary>
        /// Returns one ProjectApplyECommerceDetails2Info rather than a list, so the signature
        /// leaves room for a single record per project id. If several exist, which one comes back
        /// is up to the implementer.
        /// </summary>
        ProjectApplyECommerceDetails2Info GetProjectApplyECommerceDetails2InfoByProjectID(int projectID);
        ProjectApplyECommerceDetails3Info GetProjectApplyECommerceDetails3InfoByProjectID(int projectID);

        /// <summary>
        /// The project id is passed as its own argument next to updInfo, whereas the plain
        /// UpdateProjectApplyECommerceDetails1 takes only the info object. Callers choose between
        /// the two by which key they hold.
        /// </summary>
        void UpdateProjectApplyECommerceDetails1InfoByProjectID(ProjectApplyECommerceDetails1Info updInfo, int projectID);
        void UpdateProjectApplyECommerceDetails2InfoByProjectID(ProjectApplyECommerceDetails2Info updInfo, int projectID);
        /// <summary>
        /// There are updaters by project id for Details1, Details2 and Details3 only; Details4 and
        /// Details5 can be changed only through their plain Update methods.
        /// </summary>
        void UpdateProjectApplyECommerceDetails3InfoByProjectID(ProjectApplyECommerceDetails3Info updInfo, int projectID);
        #endregion

        #region 申报指南概况的相关是否和方法

        /// <summary>
        /// Details4 keeps the full eight-member shape but appears in no project-keyed method. Its
        /// records are reached only by their own id or through its Search and FuzzySearch
        /// overloads.
        /// </summary>
        int InsertProjectApplyECommerceDetails4(ProjectApplyECommerceDetails4Info info);

        void UpdateProjectApplyECommerceDetails4(ProjectApplyECommerceDetails4Info info);

        ProjectApplyECommerceDetails4Info GetProjectApplyECommerceDetails4ByID(int id);

        void DeleteProjectApplyECommerceDetails4(int id);

        /// <summary>
        /// Takes ProjectApplyECommerceDetails4Info; passing a Details3 or Details5 object instead
        /// binds to that kind's overload, since each Details class is a separate type.
        /// </summary>
        List<ProjectApplyECommerceDetails4Info> Search(ProjectApplyECommerceDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDetails4Info> FuzzySearch(ProjectApplyECommerceDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDetails4FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDetails4Info info,string userRole);

        #endregion

        #region 申报指南联系方式的相关是否和方法

        /// <summary>
        /// Details3 can be read in two ways: by its own id here, or by project id through
        /// GetProjectApplyECommerceDetails3InfoByProjectID. An update likewise goes through either
        /// UpdateProjectApplyECommerceDetails3 or the ByProjectID variant.
        /// </summary>
        int InsertProjectApplyECommerceDetails3(ProjectApplyECommerceDetails3Info info);

        /// <summary>
        /// Receives only the info object, so whichever key the implementer updates by must already
        /// be set on it. The ByProjectID variant supplies that key separately instead.
        /// </summary>
        void UpdateProjectApplyECommerceDetails3(ProjectApplyECommerceDetails3Info info);

        ProjectApplyECommerceDetails3Info GetProjectApplyECommerceDetails3ByID(int id);

        void DeleteProjectApplyECommerceDetails3(int id);

        List<ProjectApplyECommerceDetails3Info> Search(ProjectApplyECommerceDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDetails3Info> FuzzySearch(ProjectApplyECommerceDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDetails3FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDetails3Info info,string userRole);

        #endregion

        #region 申报指南依托单位.相关是否和方法

        /// <summary>
        /// Details2 has the same two access paths as Details3: by record id in this group, and by
        /// project id in the project-keyed group higher up.
        /// </summary>
        int InsertProjectApplyECommerceDetails2(ProjectApplyECommerceDetails2Info info);

        void UpdateProjectApplyECommerceDetails2(ProjectApplyECommerceDetails2Info info);

        ProjectApplyECommerceDetails2Info GetProjectApplyECommerceDetails2ByID(int id);

        void DeleteProjectApplyECommerceDetails2(int id);

        /// <summary>
        /// The return type is a List, so callers iterate it directly. Its Count is the size of this
        /// page only; the total number of matches comes from GetCount.
        /// </summary>
        List<ProjectApplyECommerceDetails2Info> Search(ProjectApplyECommerceDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDetails2Info> FuzzySearch(ProjectApplyECommerceDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDetails2FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDetails2Info info,string userRole);

        #endregion

        #region 项目申报基本信息的相关是否和方法

        /// <summary>
        /// The groups for Details1 to Details5 are declared in descending order, but the order of
        /// members in an interface has no effect on behaviour or binding.
        /// </summary>
        int InsertProjectApplyECommerceDetails1(ProjectApplyECommerceDetails1Info info);

        void UpdateProjectApplyECommerceDetails1(ProjectApplyECommerceDetails1Info info);

        /// <summary>
        /// For a project-keyed read of the same type,
        /// GetProjectApplyECommerceDetails1InfoByProjectID is the alternative; both return a single
        /// Details1Info.
        /// </summary>
        ProjectApplyECommerceDetails1Info GetProjectApplyECommerceDetails1ByID(int id);

        void DeleteProjectApplyECommerceDetails1(int id);

        List<ProjectApplyECommerceDetails1Info> Search(ProjectApplyECommerceDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDetails1Info> FuzzySearch(ProjectApplyECommerceDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDetails1FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDetails1Info info,string userRole);

        #endregion

        #region 和列出申报基本信息

        /// <summary>
        /// ProjectApplyBasic records have their own Search and GetCount, plus a FuzzySearch whose
        /// filter type, ProjectApplyBasicFuzzyInfo, is also taken by the print queries,
        /// GetCountForPrint and SearchForPrint.
        /// </summary>
        int InsertProjectApplyBasic(ProjectApplyBasicInfo info);

        void UpdateProjectApplyBasic(ProjectApplyBasicInfo info);

        ProjectApplyBasicInfo GetProjectApplyBasicByID(int id);

        void DeleteProjectApplyBasic(int id);

        List<ProjectApplyBasicInfo> Search(ProjectApplyBasicInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Returns a typed list built on the same filter class that SearchForPrint answers with a
        /// DataSet. Choose this method when typed objects are wanted, and the print query when a
        /// tabular result is wanted.
        /// </summary>
        List<ProjectApplyBasicInfo> FuzzySearch(ProjectApplyBasicFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicInfo info,string userRole);

        #endregion
        #region 是否和列出项目预选
        /// <summary>
        /// Three of the trailing filters, isPreChoose, verify and isPass, are adjacent strings. The
        /// compiler cannot catch two of them swapped, so named arguments are the surest way to pass
        /// them. The count and SearchForPreChoose list them in the same order.
        /// </summary>
        int GetCountForPreChoose(ProjectApplyFuzzyInfo info, string userRole, string isPreChoose, string verify, string isPass);
        /// <summary>
        /// A DataSet query; its pageIndex and pageSize sit before the string filters, whereas in
        /// GetCountForPreChoose the string filters follow userRole directly. Both methods must
        /// still get the same filter values for their results to agree.
        /// </summary>
        DataSet SearchForPreChoose(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isPreChoose, string verify, string isPass);
        #endregion
        #region 无异议统计
        /// <summary>
        /// The role parameter is spelled userRol here but userRole on SearchForPreChooseForPint.
        /// Positional calls are unaffected, while a caller using named arguments must write
        /// userRol: for this count and userRole: for the search. This pair has no isPreChoose or
        /// verify filter.
        /// </summary>
        int GetCountForPreChooseForPint(ProjectApplyFuzzyInfo info, string userRol, string isPass);
        /// <summary>
        /// Shares ProjectApplyFuzzyInfo with the view, pre-choose, fuzzy and advanced queries. The
        /// method name alone decides which query runs, since all of them accept the same filter
        /// object.
        /// </summary>
        DataSet SearchForPreChooseForPint(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isPass);
        #endregion
        #region 特有查询

        /// <summary>
        /// Each of these three answers a yes-or-no question from a single int id and returns bool.
        /// A caller learns only whether a match exists, not which records match or how many; the
        /// paged queries give those.
        /// </summary>
        bool HasApplyProjectForUser(int userID);

        /// <summary>
        /// Takes a unit id rather than a user id. All three Has methods take a single int, so
        /// passing the wrong kind of id compiles without complaint and yields a misleading answer.
        /// </summary>
        bool HasApplyProjectForUnit(int unitInfoID);
        /// <summary>
        /// The third check keys on recommUnitInfoID. Like the other two, it returns false and true
        /// only, with no way to tell an unknown id from one with no match.
        /// </summary>
        bool HasApplyProjectForRecomm(int recommUnitInfoID);

        #endregion

        #region 和列出研发

        #region
        /// <summary>
        /// Looks up by a project id passed as ProID rather than by the record's own id. The ByID
        /// getter for ProjectApplyTeckDetails2Info comes later, in the Teck groups, so both keys
        /// reach the same type.
        /// </summary>
        ProjectApplyTeckDetails2Info GetProjectApplyTeckDetails2ByProID(int ProID);
        #endregion

        #endregion
        #region 是否和列出核心业务相关信息

        /// <summary>
        /// Another single-record getter keyed by ProID. A project-keyed getter exists only for this
        /// BasicDetails number; for the other Basic details, callers need the record id or a
        /// Search.
        /// </summary>
        ProjectApplyBasicDetails2Info GetProjectApplyBasicDetails2ByProID(int ProID);

        #endregion

        #region 和列出重点项目相关信息

        /// <summary>
        /// As with Teck2 and Basic2, only MajorDetails2 has a ProID getter. It returns one
        /// ProjectApplyMajorDetails2Info, not a list.
        /// </summary>
        ProjectApplyMajorDetails2Info GetProjectApplyMajorDetails2ByProID(int ProID);

        #endregion
        #region 项目高级查询 和 申报情况详单查询

        /// <summary>
        /// Besides the int usertype, four string arguments follow it in a row. The compiler will
        /// not notice two of them swapped, so named arguments help keep them straight. Passing the
        /// same values to AdvanceSearch keeps its pages consistent with this total.
        /// </summary>
        int GetAdvanceCount(ProjectApplyInfo info, string userRole, int usertype, string M, string Y, string MM, string YY);

        /// <summary>
        /// Takes the same argument list as GetAdvanceCount plus the paging and ordering arguments,
        /// and returns typed ProjectApplyInfo objects. Its fuzzy counterpart, AdvanceFuzzySearch,
        /// returns a DataSet instead, so the two cannot be swapped without changing how results are
        /// read.
        /// </summary>
        List<ProjectApplyInfo> AdvanceSearch(ProjectApplyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int usertype, string M, string Y, string MM, string YY);


        /// <summary>
        /// Adds a trailing sqlstr string to the advanced arguments. The interface fixes no format
        /// for it, so its accepted content is whatever the implementer defines, and the same value
        /// must reach AdvanceFuzzySearch for count and rows to agree.
        /// </summary>
        int GetAdvanceFuzzyCount(ProjectApplyFuzzyInfo info, string userRole, int usertype, string M, string Y, string MM, string YY, string sqlstr);

        /// <summary>
        /// The only advanced search that returns a DataSet. Callers read its columns by name, which
        /// the compiler cannot verify.
        /// </summary>
        DataSet AdvanceFuzzySearch(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int usertype, string M, string Y, string MM, string YY, string sqlstr);
        #endregion

        #region 是否和列出研发中心或研究小组的规章制度管理办法

        /// <summary>
        /// Tbl_TechDevCenter, with an underscore, keeps the full shape including fuzzy queries. The
        /// Tbl groups that follow drop FuzzySearch and GetFuzzyCount, so the two families are not
        /// interchangeable.
        /// </summary>
        int InsertTbl_TechDevCenter(Tbl_TechDevCenterInfo info);

        void UpdateTbl_TechDevCenter(Tbl_TechDevCenterInfo info);

        Tbl_TechDevCenterInfo GetTbl_TechDevCenterByID(int id);

        void DeleteTbl_TechDevCenter(int id);

        List<Tbl_TechDevCenterInfo> Search(Tbl_TechDevCenterInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<Tbl_TechDevCenterInfo> FuzzySearch(Tbl_TechDevCenterFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Takes Tbl_TechDevCenterFuzzyInfo; the underscore-free Tbl types below have no Fuzzy
        /// class in this interface at all.
        /// </summary>
        int GetFuzzyCount(Tbl_TechDevCenterFuzzyInfo info, string userRole);

        int GetCount(Tbl_TechDevCenterInfo info,string userRole);

        #endregion

        #region 是否和列出过去三年产品或项目

        /// <summary>
        /// This group offers only Search and GetCount for querying, with no FuzzySearch or
        /// GetFuzzyCount. Adding a fuzzy query later would need its own Fuzzy filter class so that
        /// it does not collide with the existing overloads.
        /// </summary>
        int InsertTblTechCenterPast3YearProject(TblTechCenterPast3YearProjectInfo info);

        void UpdateTblTechCenterPast3YearProject(TblTechCenterPast3YearProjectInfo info);

        TblTechCenterPast3YearProjectInfo GetTblTechCenterPast3YearProjectByID(int id);

        void DeleteTblTechCenterPast3YearProject(int id);

        /// <summary>
        /// The only paged query for this type, so any filtering a caller needs has to be expressed
        /// through the fields of a TblTechCenterPast3YearProjectInfo object.
        /// </summary>
        List<TblTechCenterPast3YearProjectInfo> Search(TblTechCenterPast3YearProjectInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        /// <summary>
        /// The only count for this type; it takes the same class as Search, so the pair always
        /// works off one kind of filter object.
        /// </summary>
        int GetCount(TblTechCenterPast3YearProjectInfo info,string userRole);

        #endregion

        #region 是否和列出研发中心或研究小组新产品开发费用

        /// <summary>
        /// Same six-member shape as the group above: write, read and delete by id, plus one paged
        /// Search and its count, with no fuzzy pair.
        /// </summary>
        int InsertTblTechCenterPast3YearNewProduct(TblTechCenterPast3YearNewProductInfo info);

        void UpdateTblTechCenterPast3YearNewProduct(TblTechCenterPast3YearNewProductInfo info);

        TblTechCenterPast3YearNewProductInfo GetTblTechCenterPast3YearNewProductByID(int id);

        void DeleteTblTechCenterPast3YearNewProduct(int id);

        /// <summary>
        /// Chosen over the other Search overloads only through the
        /// TblTechCenterPast3YearNewProductInfo argument type. A caller holding a Past3YearProject
        /// object reaches a different overload.
        /// </summary>
        List<TblTechCenterPast3YearNewProductInfo> Search(TblTechCenterPast3YearNewProductInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblTechCenterPast3YearNewProductInfo info,string userRole);

        #endregion

        #region 是否和列出研发中心或研究小组研发人员

        /// <summary>
        /// Developer records follow the six-member shape without fuzzy queries; all filtering goes
        /// through TblTechCenterDeveloperInfo.
        /// </summary>
        int InsertTblTechCenterDeveloper(TblTechCenterDeveloperInfo info);

        void UpdateTblTechCenterDeveloper(TblTechCenterDeveloperInfo info);

        TblTechCenterDeveloperInfo GetTblTechCenterDeveloperByID(int id);

        void DeleteTblTechCenterDeveloper(int id);

        /// <summary>
        /// The returned list is one page; pair it with GetCount on the same object to know how many
        /// pages exist, for example 23 matches at pageSize 5 give ceiling(23 / 5) = 5 pages.
        /// </summary>
        List<TblTechCenterDeveloperInfo> Search(TblTechCenterDeveloperInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblTechCenterDeveloperInfo info,string userRole);

        #endregion

        #region 是否和列出研发中心或研究小组机构设置

        /// <summary>
        /// Plan records use the six-member shape as well; Update returns void, so reading the
        /// record back through GetTblTechCenterPlanByID is the only way the interface offers to see
        /// its stored state.
        /// </summary>
        int InsertTblTechCenterPlan(TblTechCenterPlanInfo info);

        void UpdateTblTechCenterPlan(TblTechCenterPlanInfo info);

        TblTechCenterPlanInfo GetTblTechCenterPlanByID(int id);

        void DeleteTblTechCenterPlan(int id);

        List<TblTechCenterPlanInfo> Search(TblTechCenterPlanInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblTechCenterPlanInfo info,string userRole);
        #endregion
        #region 是否和列出研发中心或研究小组附件管理

        /// <summary>
        /// This group spells its type TblDevCenterFujianInfo and keeps the six-member shape with no
        /// fuzzy pair.
        /// </summary>
        int InsertTblDevCenterFujian(TblDevCenterFujianInfo info);

        void UpdateTblDevCenterFujian(TblDevCenterFujianInfo info);

        TblDevCenterFujianInfo GetTblDevCenterFujianByID(int id);

        void DeleteTblDevCenterFujian(int id);

        /// <summary>
        /// Like the other queries, takes orderBy as a free string and isDesc as a bool. The
        /// interface does not restrict which column names orderBy may hold, so callers must stick
        /// to names the implementer accepts.
        /// </summary>
        List<TblDevCenterFujianInfo> Search(TblDevCenterFujianInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblDevCenterFujianInfo info, string userRole);
        #endregion
        #region 是否和列出研发中心财务及预算

        /// <summary>
        /// Budget records likewise lack fuzzy queries. Search and GetCount with the same
        /// TblDevCenterBudgetInfo object give a page and its total.
        /// </summary>
        int InsertTblDevCenterBudget(TblDevCenterBudgetInfo info);

        void UpdateTblDevCenterBudget(TblDevCenterBudgetInfo info);

        TblDevCenterBudgetInfo GetTblDevCenterBudgetByID(int id);

        void DeleteTblDevCenterBudget(int id);

        List<TblDevCenterBudgetInfo> Search(TblDevCenterBudgetInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblDevCenterBudgetInfo info, string userRole);

        #endregion

        #region 研发中心人员管理相关是否和方法
        /// <summary>
        /// TblTechPerson closes the run of Tbl groups without fuzzy queries. Its Delete takes only
        /// an int id, so no filter-based bulk delete exists here or in any other group.
        /// </summary>
        int InsertTblTechPerson(TblTechPersonInfo info);

        void UpdateTblTechPerson(TblTechPersonInfo info);

        TblTechPersonInfo GetTblTechPersonByID(int id);

        void DeleteTblTechPerson(int id);

        List<TblTechPersonInfo> Search(TblTechPersonInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblTechPersonInfo info, string userRole);

        #endregion

        #region 是否和列出项目申报的相关是否和方法

        /// <summary>
        /// ProjectApply has the standard eight members, but its two classes are also taken by the
        /// advanced queries: ProjectApplyInfo by GetAdvanceCount and AdvanceSearch, and
        /// ProjectApplyFuzzyInfo by several view, pre-choose and advanced methods.
        /// </summary>
        int InsertProjectApply(ProjectApplyInfo info);

        void UpdateProjectApply(ProjectApplyInfo info);

        ProjectApplyInfo GetProjectApplyByID(int id);

        void DeleteProjectApply(int id);

        /// <summary>
        /// Shares its argument type with AdvanceSearch, but takes no usertype or advanced strings.
        /// Both return List&lt;ProjectApplyInfo&gt;, so results from either can be handled by the
        /// same code.
        /// </summary>
        List<ProjectApplyInfo> Search(ProjectApplyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        /// <summary>
        /// Returns typed objects, while SearchForPreView, SearchForPreChoose,
        /// SearchForPreChooseForPint and AdvanceFuzzySearch take the same ProjectApplyFuzzyInfo but
        /// return DataSets.
        /// </summary>
        List<ProjectApplyInfo> FuzzySearch(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyFuzzyInfo info, string userRole);

        /// <summary>
        /// The plain count for ProjectApplyInfo filters. Advanced filters need GetAdvanceCount, so
        /// use that one whenever the rows come from AdvanceSearch.
        /// </summary>
        int GetCount(ProjectApplyInfo info,string userRole);
        #endregion
        #region 和列出研发项目的相关是否和方法

        /// <summary>
        /// The thirteen numbered Teck groups that start here share one eight-member shape and
        /// differ only in their info and Fuzzy classes. Each number is a separate type, so a
        /// Details1 object can never be saved through a Details2 method.
        /// </summary>
        int InsertProjectApplyTeckDetails1(ProjectApplyTeckDetails1Info info);

        void UpdateProjectApplyTeckDetails1(ProjectApplyTeckDetails1Info info);

        ProjectApplyTeckDetails1Info GetProjectApplyTeckDetails1ByID(int id);

        void DeleteProjectApplyTeckDetails1(int id);

        List<ProjectApplyTeckDetails1Info> Search(ProjectApplyTeckDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Fuzzy search for Teck Details1 takes ProjectApplyTeckDetails1FuzzyInfo; calling
        /// FuzzySearch with a Details1Info instead does not compile, because no FuzzySearch
        /// overload takes the plain class.
        /// </summary>
        List<ProjectApplyTeckDetails1Info> FuzzySearch(ProjectApplyTeckDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails1FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails1Info info,string userRole);

        #endregion

        #region 和列出研发面向的产品的国内外的相关是否和方法

        /// <summary>
        /// Teck Details2 is the only Teck type that can also be read by project id, through
        /// GetProjectApplyTeckDetails2ByProID; the getter here keys on the record's own id.
        /// </summary>
        int InsertProjectApplyTeckDetails2(ProjectApplyTeckDetails2Info info);

        void UpdateProjectApplyTeckDetails2(ProjectApplyTeckDetails2Info info);

        /// <summary>
        /// Both this method and GetProjectApplyTeckDetails2ByProID take an int and return the same
        /// type, so passing a project id here compiles but looks up by the wrong key.
        /// </summary>
        ProjectApplyTeckDetails2Info GetProjectApplyTeckDetails2ByID(int id);

        void DeleteProjectApplyTeckDetails2(int id);

        List<ProjectApplyTeckDetails2Info> Search(ProjectApplyTeckDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyTeckDetails2Info> FuzzySearch(ProjectApplyTeckDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails2FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails2Info info,string userRole);

        #endregion

        #region 和列出预期开发的主要研发内容的关键性的相关是否和方法

        /// <summary>
        /// Teck Details3 offers only ByID access plus paged queries; reaching it from a project
        /// means searching with a filter first.
        /// </summary>
        int InsertProjectApplyTeckDetails3(ProjectApplyTeckDetails3Info info);

        void UpdateProjectApplyTeckDetails3(ProjectApplyTeckDetails3Info info);

        ProjectApplyTeckDetails3Info GetProjectApplyTeckDetails3ByID(int id);

        void DeleteProjectApplyTeckDetails3(int id);

        /// <summary>
        /// With isDesc false the order follows orderBy as given; the interface carries direction as
        /// a separate bool rather than in the orderBy string.
        /// </summary>
        List<ProjectApplyTeckDetails3Info> Search(ProjectApplyTeckDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyTeckDetails3Info> FuzzySearch(ProjectApplyTeckDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails3FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails3Info info,string userRole);

        #endregion

        #region 和列出预期开发的主要研发内容的技术的相关是否和方法

        /// <summary>
        /// Teck Details4 has the same eight members. Insert returns an int and is the only member
        /// that returns a value without a lookup.
        /// </summary>
        int InsertProjectApplyTeckDetails4(ProjectApplyTeckDetails4Info info);

        void UpdateProjectApplyTeckDetails4(ProjectApplyTeckDetails4Info info);

        ProjectApplyTeckDetails4Info GetProjectApplyTeckDetails4ByID(int id);

        void DeleteProjectApplyTeckDetails4(int id);

        List<ProjectApplyTeckDetails4Info> Search(ProjectApplyTeckDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Takes ProjectApplyTeckDetails4FuzzyInfo; a count for the same filter comes from the
        /// GetFuzzyCount overload with the same first-argument type.
        /// </summary>
        List<ProjectApplyTeckDetails4Info> FuzzySearch(ProjectApplyTeckDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails4FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails4Info info,string userRole);

        #endregion

        #region 和列出研发项目的技术创新和先进性的相关是否和方法

        /// <summary>
        /// Teck Details5 keeps the common shape; its Update takes only the info object, so whatever
        /// key the implementer uses must already be set on it.
        /// </summary>
        int InsertProjectApplyTeckDetails5(ProjectApplyTeckDetails5Info info);

        void UpdateProjectApplyTeckDetails5(ProjectApplyTeckDetails5Info info);

        ProjectApplyTeckDetails5Info GetProjectApplyTeckDetails5ByID(int id);

        void DeleteProjectApplyTeckDetails5(int id);

        List<ProjectApplyTeckDetails5Info> Search(ProjectApplyTeckDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// One page of fuzzy matches; for the total, call GetFuzzyCount with the same filter and
        /// userRole, leaving out the page and order arguments.
        /// </summary>
        List<ProjectApplyTeckDetails5Info> FuzzySearch(ProjectApplyTeckDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails5FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails5Info info,string userRole);

        #endregion

        #region 和列出研发项目的竞争力的相关是否和方法

        /// <summary>
        /// Teck Details6 has the same eight members and no project-keyed access.
        /// </summary>
        int InsertProjectApplyTeckDetails6(ProjectApplyTeckDetails6Info info);

        void UpdateProjectApplyTeckDetails6(ProjectApplyTeckDetails6Info info);

        ProjectApplyTeckDetails6Info GetProjectApplyTeckDetails6ByID(int id);

        /// <summary>
        /// Delete returns void, so a caller cannot tell from the call alone whether a row with that
        /// id existed.
        /// </summary>
        void DeleteProjectApplyTeckDetails6(int id);

        List<ProjectApplyTeckDetails6Info> Search(ProjectApplyTeckDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyTeckDetails6Info> FuzzySearch(ProjectApplyTeckDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails6FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails6Info info,string userRole);

        #endregion

        #region 和列出本企业现有的为支持该项目的实施的研发基础和条件的相关是否和方法

        /// <summary>
        /// Teck Details7 follows the same pattern; like its neighbours it reaches records only by
        /// record id or through paging.
        /// </summary>
        int InsertProjectApplyTeckDetails7(ProjectApplyTeckDetails7Info info);

        void UpdateProjectApplyTeckDetails7(ProjectApplyTeckDetails7Info info);

        ProjectApplyTeckDetails7Info GetProjectApplyTeckDetails7ByID(int id);

        void DeleteProjectApplyTeckDetails7(int id);

        /// <summary>
        /// userRole is the last argument of every Search overload, and also of GetCount. Passing it
        /// in the same position everywhere keeps the many overloads easy to call correctly.
        /// </summary>
        List<ProjectApplyTeckDetails7Info> Search(ProjectApplyTeckDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyTeckDetails7Info> FuzzySearch(ProjectApplyTeckDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails7FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails7Info info,string userRole);

        #endregion

        #region 和列出给该项目的研发团队的研发内容.实施计划的相关是否和方法

        /// <summary>
        /// Teck Details8 adds nothing beyond the shared shape.
        /// </summary>
        int InsertProjectApplyTeckDetails8(ProjectApplyTeckDetails8Info info);

        void UpdateProjectApplyTeckDetails8(ProjectApplyTeckDetails8Info info);

        ProjectApplyTeckDetails8Info GetProjectApplyTeckDetails8ByID(int id);

        void DeleteProjectApplyTeckDetails8(int id);

        List<ProjectApplyTeckDetails8Info> Search(ProjectApplyTeckDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// The two count methods for this type take different filter classes, so the count must
        /// come from the overload whose filter matches the query used.
        /// </summary>
        List<ProjectApplyTeckDetails8Info> FuzzySearch(ProjectApplyTeckDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails8FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails8Info info,string userRole);

        #endregion

        #region 和列出企业是否无偿为该研发项目提供可共享使用的在岗的相关是否和方法

        /// <summary>
        /// Teck Details9 likewise exposes the eight shared members only.
        /// </summary>
        int InsertProjectApplyTeckDetails9(ProjectApplyTeckDetails9Info info);

        void UpdateProjectApplyTeckDetails9(ProjectApplyTeckDetails9Info info);

        ProjectApplyTeckDetails9Info GetProjectApplyTeckDetails9ByID(int id);

        void DeleteProjectApplyTeckDetails9(int id);

        /// <summary>
        /// The result list is one page; an empty list here means either no matches or a pageIndex
        /// past the last page, and GetCount tells the two apart.
        /// </summary>
        List<ProjectApplyTeckDetails9Info> Search(ProjectApplyTeckDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyTeckDetails9Info> FuzzySearch(ProjectApplyTeckDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails9FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails9Info info,string userRole);

        #endregion

        #region 和列出研发所需经费及计划开支明细.其他.相关是否和方法

        /// <summary>
        /// Teck Details10 to Details13 are four more groups of the same shape; code that handles
        /// one of them can be copied for the others by changing only the types.
        /// </summary>
        int InsertProjectApplyTeckDetails10(ProjectApplyTeckDetails10Info info);

        void UpdateProjectApplyTeckDetails10(ProjectApplyTeckDetails10Info info);

        ProjectApplyTeckDetails10Info GetProjectApplyTeckDetails10ByID(int id);

        void DeleteProjectApplyTeckDetails10(int id);

        List<ProjectApplyTeckDetails10Info> Search(ProjectApplyTeckDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Fuzzy search for Teck Details10; its filter class name ends in FuzzyInfo, like every
        /// fuzzy filter in this interface.
        /// </summary>
        List<ProjectApplyTeckDetails10Info> FuzzySearch(ProjectApplyTeckDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails10FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails10Info info,string userRole);

        #endregion

        #region 和列出研发的经费及计划开支明细.软件开发调研和推广.相关是否和方法

        /// <summary>
        /// Teck Details11 offers the usual members; its ByID getter is the only single-record read.
        /// </summary>
        int InsertProjectApplyTeckDetails11(ProjectApplyTeckDetails11Info info);

        void UpdateProjectApplyTeckDetails11(ProjectApplyTeckDetails11Info info);

        ProjectApplyTeckDetails11Info GetProjectApplyTeckDetails11ByID(int id);

        void DeleteProjectApplyTeckDetails11(int id);

        List<ProjectApplyTeckDetails11Info> Search(ProjectApplyTeckDetails11Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Matches the argument order of the other FuzzySearch overloads: filter, pageIndex,
        /// pageSize, orderBy, isDesc, userRole. Swapping pageIndex and pageSize would compile,
        /// since both are int.
        /// </summary>
        List<ProjectApplyTeckDetails11Info> FuzzySearch(ProjectApplyTeckDetails11FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails11FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails11Info info,string userRole);

        #endregion

        #region 和列出研发所需经费及的计划开支的研发设备租赁费的相关是否和方法

        /// <summary>
        /// Teck Details12 has no extra methods beyond the standard eight.
        /// </summary>
        int InsertProjectApplyTeckDetails12(ProjectApplyTeckDetails12Info info);

        void UpdateProjectApplyTeckDetails12(ProjectApplyTeckDetails12Info info);

        ProjectApplyTeckDetails12Info GetProjectApplyTeckDetails12ByID(int id);

        void DeleteProjectApplyTeckDetails12(int id);

        List<ProjectApplyTeckDetails12Info> Search(ProjectApplyTeckDetails12Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// orderBy and userRole are both strings in the same signature, so passing them in the
        /// wrong positions compiles; only the positions of these arguments keep them apart.
        /// </summary>
        List<ProjectApplyTeckDetails12Info> FuzzySearch(ProjectApplyTeckDetails12FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails12FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyTeckDetails12Info info,string userRole);

        #endregion

        #region 和列出研发所需经费及计划开支明细的租赁费用.相关是否和方法

        /// <summary>
        /// Teck Details13 closes the numbered Teck groups.
        /// </summary>
        int InsertProjectApplyTeckDetails13(ProjectApplyTeckDetails13Info info);

        void UpdateProjectApplyTeckDetails13(ProjectApplyTeckDetails13Info info);

        ProjectApplyTeckDetails13Info GetProjectApplyTeckDetails13ByID(int id);

        void DeleteProjectApplyTeckDetails13(int id);

        List<ProjectApplyTeckDetails13Info> Search(ProjectApplyTeckDetails13Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyTeckDetails13Info> FuzzySearch(ProjectApplyTeckDetails13FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyTeckDetails13FuzzyInfo info, string userRole);

        /// <summary>
        /// Plain-filter count for Teck Details13; it pairs with the Search overload that takes
        /// ProjectApplyTeckDetails13Info.
        /// </summary>
        int GetCount(ProjectApplyTeckDetails13Info info,string userRole);

        #endregion


        #region 申报企业基本情况表相关是否和方法

        /// <summary>
        /// The numbered Basic groups start here and run to Details13; Details14 appears much
        /// further down, but declaration order does not matter in an interface, so all fourteen
        /// behave the same way.
        /// </summary>
        int InsertProjectApplyBasicDetails1(ProjectApplyBasicDetails1Info info);

        void UpdateProjectApplyBasicDetails1(ProjectApplyBasicDetails1Info info);

        ProjectApplyBasicDetails1Info GetProjectApplyBasicDetails1ByID(int id);

        void DeleteProjectApplyBasicDetails1(int id);

        List<ProjectApplyBasicDetails1Info> Search(ProjectApplyBasicDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Returns typed ProjectApplyBasicDetails1Info objects, and its filter class is not
        /// ProjectApplyBasicFuzzyInfo, so this overload never clashes with the print or
        /// ProjectApplyBasic queries.
        /// </summary>
        List<ProjectApplyBasicDetails1Info> FuzzySearch(ProjectApplyBasicDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails1FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails1Info info,string userRole);

        #endregion

        #region 被推荐企业的基本情况表.相关是否和方法

        /// <summary>
        /// Basic Details2 is the only Basic type with a ProID getter as well,
        /// GetProjectApplyBasicDetails2ByProID, so two different int keys reach it.
        /// </summary>
        int InsertProjectApplyBasicDetails2(ProjectApplyBasicDetails2Info info);

        void UpdateProjectApplyBasicDetails2(ProjectApplyBasicDetails2Info info);

        /// <summary>
        /// Looks up by the record's own id; passing a project id here compiles but uses the wrong
        /// key, which is easy to do because GetProjectApplyBasicDetails2ByProID has the same
        /// parameter type.
        /// </summary>
        ProjectApplyBasicDetails2Info GetProjectApplyBasicDetails2ByID(int id);

        void DeleteProjectApplyBasicDetails2(int id);

        List<ProjectApplyBasicDetails2Info> Search(ProjectApplyBasicDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails2Info> FuzzySearch(ProjectApplyBasicDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails2FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails2Info info,string userRole);

        #endregion

        #region 人员构成.相关是否和方法

        /// <summary>
        /// The region label over this group is reused over MajorDetails3 and MajorDetails10; the
        /// types, not the labels, decide which methods a call binds to.
        /// </summary>
        int InsertProjectApplyBasicDetails3(ProjectApplyBasicDetails3Info info);

        void UpdateProjectApplyBasicDetails3(ProjectApplyBasicDetails3Info info);

        ProjectApplyBasicDetails3Info GetProjectApplyBasicDetails3ByID(int id);

        void DeleteProjectApplyBasicDetails3(int id);

        /// <summary>
        /// Binds only when given ProjectApplyBasicDetails3Info; a MajorDetails3Info argument
        /// selects the Major overload instead.
        /// </summary>
        List<ProjectApplyBasicDetails3Info> Search(ProjectApplyBasicDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails3Info> FuzzySearch(ProjectApplyBasicDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails3FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails3Info info,string userRole);

        #endregion

        #region 需求及未来发展和列出.相关是否和方法

        /// <summary>
        /// Basic Details4 keeps the eight shared members.
        /// </summary>
        int InsertProjectApplyBasicDetails4(ProjectApplyBasicDetails4Info info);

        void UpdateProjectApplyBasicDetails4(ProjectApplyBasicDetails4Info info);

        ProjectApplyBasicDetails4Info GetProjectApplyBasicDetails4ByID(int id);

        void DeleteProjectApplyBasicDetails4(int id);

        /// <summary>
        /// A page of plain-filter matches for Basic Details4; its total comes from GetCount with
        /// the same object.
        /// </summary>
        List<ProjectApplyBasicDetails4Info> Search(ProjectApplyBasicDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails4Info> FuzzySearch(ProjectApplyBasicDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails4FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails4Info info,string userRole);

        #endregion

        #region 和列出技术基础.相关是否和方法

        /// <summary>
        /// Basic Details5 follows the same pattern.
        /// </summary>
        int InsertProjectApplyBasicDetails5(ProjectApplyBasicDetails5Info info);

        void UpdateProjectApplyBasicDetails5(ProjectApplyBasicDetails5Info info);

        ProjectApplyBasicDetails5Info GetProjectApplyBasicDetails5ByID(int id);

        void DeleteProjectApplyBasicDetails5(int id);

        List<ProjectApplyBasicDetails5Info> Search(ProjectApplyBasicDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Fuzzy query for Basic Details5; like every FuzzySearch here it returns a List, never a
        /// DataSet.
        /// </summary>
        List<ProjectApplyBasicDetails5Info> FuzzySearch(ProjectApplyBasicDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails5FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails5Info info,string userRole);

        #endregion

        #region 和列出发展现状.相关是否和方法

        /// <summary>
        /// Basic Details6 has only the eight standard members.
        /// </summary>
        int InsertProjectApplyBasicDetails6(ProjectApplyBasicDetails6Info info);

        void UpdateProjectApplyBasicDetails6(ProjectApplyBasicDetails6Info info);

        ProjectApplyBasicDetails6Info GetProjectApplyBasicDetails6ByID(int id);

        void DeleteProjectApplyBasicDetails6(int id);

        List<ProjectApplyBasicDetails6Info> Search(ProjectApplyBasicDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// pageSize sets the rows per page: with 30 matches and pageSize 30 everything fits on one
        /// page, while pageSize 29 needs a second page holding one row.
        /// </summary>
        List<ProjectApplyBasicDetails6Info> FuzzySearch(ProjectApplyBasicDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails6FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails6Info info,string userRole);

        #endregion

        #region 和列出周边环境.相关是否和方法

        /// <summary>
        /// Basic Details7 offers no project-keyed access.
        /// </summary>
        int InsertProjectApplyBasicDetails7(ProjectApplyBasicDetails7Info info);

        void UpdateProjectApplyBasicDetails7(ProjectApplyBasicDetails7Info info);

        ProjectApplyBasicDetails7Info GetProjectApplyBasicDetails7ByID(int id);

        void DeleteProjectApplyBasicDetails7(int id);

        /// <summary>
        /// The returned list holds ProjectApplyBasicDetails7Info objects, the same class passed in
        /// as the filter.
        /// </summary>
        List<ProjectApplyBasicDetails7Info> Search(ProjectApplyBasicDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails7Info> FuzzySearch(ProjectApplyBasicDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails7FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails7Info info,string userRole);

        #endregion

        #region 和列出经营情况.相关是否和方法

        /// <summary>
        /// Basic Details8 uses the standard shape.
        /// </summary>
        int InsertProjectApplyBasicDetails8(ProjectApplyBasicDetails8Info info);

        void UpdateProjectApplyBasicDetails8(ProjectApplyBasicDetails8Info info);

        ProjectApplyBasicDetails8Info GetProjectApplyBasicDetails8ByID(int id);

        void DeleteProjectApplyBasicDetails8(int id);

        List<ProjectApplyBasicDetails8Info> Search(ProjectApplyBasicDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Pass the same orderBy and isDesc on every page request, or rows can shift between pages
        /// as the order changes.
        /// </summary>
        List<ProjectApplyBasicDetails8Info> FuzzySearch(ProjectApplyBasicDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails8FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails8Info info,string userRole);

        #endregion

        #region 和列出市场销售.相关是否和方法

        /// <summary>
        /// Basic Details9 uses the standard shape as well.
        /// </summary>
        int InsertProjectApplyBasicDetails9(ProjectApplyBasicDetails9Info info);

        void UpdateProjectApplyBasicDetails9(ProjectApplyBasicDetails9Info info);

        ProjectApplyBasicDetails9Info GetProjectApplyBasicDetails9ByID(int id);

        void DeleteProjectApplyBasicDetails9(int id);

        List<ProjectApplyBasicDetails9Info> Search(ProjectApplyBasicDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails9Info> FuzzySearch(ProjectApplyBasicDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails9FuzzyInfo info, string userRole);

        /// <summary>
        /// Pairs with the plain Search for this type; calling GetFuzzyCount instead needs the Fuzzy
        /// filter class and may count a different set of rows.
        /// </summary>
        int GetCount(ProjectApplyBasicDetails9Info info,string userRole);

        #endregion

        #region 和列出投标管理职责.相关是否和方法

        /// <summary>
        /// Basic Details10 exposes the standard eight members.
        /// </summary>
        int InsertProjectApplyBasicDetails10(ProjectApplyBasicDetails10Info info);

        void UpdateProjectApplyBasicDetails10(ProjectApplyBasicDetails10Info info);

        ProjectApplyBasicDetails10Info GetProjectApplyBasicDetails10ByID(int id);

        void DeleteProjectApplyBasicDetails10(int id);

        List<ProjectApplyBasicDetails10Info> Search(ProjectApplyBasicDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// userRole travels with every query call, so any restriction tied to the role lives in the
        /// implementation; the signature only carries the value.
        /// </summary>
        List<ProjectApplyBasicDetails10Info> FuzzySearch(ProjectApplyBasicDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails10FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails10Info info,string userRole);

        #endregion

        #region 和列出贷款管理.相关是否和方法

        /// <summary>
        /// Basic Details11 follows the shape without extras.
        /// </summary>
        int InsertProjectApplyBasicDetails11(ProjectApplyBasicDetails11Info info);

        void UpdateProjectApplyBasicDetails11(ProjectApplyBasicDetails11Info info);

        ProjectApplyBasicDetails11Info GetProjectApplyBasicDetails11ByID(int id);

        void DeleteProjectApplyBasicDetails11(int id);

        List<ProjectApplyBasicDetails11Info> Search(ProjectApplyBasicDetails11Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails11Info> FuzzySearch(ProjectApplyBasicDetails11FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails11FuzzyInfo info, string userRole);

        /// <summary>
        /// Plain count for Basic Details11; it takes no paging arguments.
        /// </summary>
        int GetCount(ProjectApplyBasicDetails11Info info,string userRole);

        #endregion

        #region 和列出技改投入.相关是否和方法

        /// <summary>
        /// Basic Details12 keeps the common members.
        /// </summary>
        int InsertProjectApplyBasicDetails12(ProjectApplyBasicDetails12Info info);

        void UpdateProjectApplyBasicDetails12(ProjectApplyBasicDetails12Info info);

        ProjectApplyBasicDetails12Info GetProjectApplyBasicDetails12ByID(int id);

        void DeleteProjectApplyBasicDetails12(int id);

        List<ProjectApplyBasicDetails12Info> Search(ProjectApplyBasicDetails12Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Fuzzy filter class ProjectApplyBasicDetails12FuzzyInfo; the matching count is
        /// GetFuzzyCount with that same type.
        /// </summary>
        List<ProjectApplyBasicDetails12Info> FuzzySearch(ProjectApplyBasicDetails12FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails12FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails12Info info,string userRole);

        #endregion

        #region 和列出核心业务.相关是否和方法

        /// <summary>
        /// Basic Details13 ends the first run of Basic groups; Details14 is declared later with the
        /// same eight members.
        /// </summary>
        int InsertProjectApplyBasicDetails13(ProjectApplyBasicDetails13Info info);

        void UpdateProjectApplyBasicDetails13(ProjectApplyBasicDetails13Info info);

        ProjectApplyBasicDetails13Info GetProjectApplyBasicDetails13ByID(int id);

        void DeleteProjectApplyBasicDetails13(int id);

        /// <summary>
        /// Chosen only for ProjectApplyBasicDetails13Info arguments; the Details14 overload needs
        /// its own class.
        /// </summary>
        List<ProjectApplyBasicDetails13Info> Search(ProjectApplyBasicDetails13Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyBasicDetails13Info> FuzzySearch(ProjectApplyBasicDetails13FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyBasicDetails13FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyBasicDetails13Info info,string userRole);

        #endregion




        #region 和列出申报企业重点支持方向.相关是否和方法

        /// <summary>
        /// The thirteen numbered Major groups begin here. Like the Teck and Basic runs, each number
        /// is its own type with the full eight members.
        /// </summary>
        int InsertProjectApplyMajorDetails1(ProjectApplyMajorDetails1Info info);

        void UpdateProjectApplyMajorDetails1(ProjectApplyMajorDetails1Info info);

        ProjectApplyMajorDetails1Info GetProjectApplyMajorDetails1ByID(int id);

        void DeleteProjectApplyMajorDetails1(int id);

        List<ProjectApplyMajorDetails1Info> Search(ProjectApplyMajorDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Fuzzy search for Major Details1; its results are typed objects, like every FuzzySearch
        /// in this interface.
        /// </summary>
        List<ProjectApplyMajorDetails1Info> FuzzySearch(ProjectApplyMajorDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails1FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails1Info info,string userRole);

        #endregion

        #region 和列出被推荐企业重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details2 is also reachable by project id through
        /// GetProjectApplyMajorDetails2ByProID; the methods here work by record id.
        /// </summary>
        int InsertProjectApplyMajorDetails2(ProjectApplyMajorDetails2Info info);

        void UpdateProjectApplyMajorDetails2(ProjectApplyMajorDetails2Info info);

        /// <summary>
        /// Same int parameter type as the ProID getter, so the key's meaning is not checked by the
        /// compiler.
        /// </summary>
        ProjectApplyMajorDetails2Info GetProjectApplyMajorDetails2ByID(int id);

        void DeleteProjectApplyMajorDetails2(int id);

        List<ProjectApplyMajorDetails2Info> Search(ProjectApplyMajorDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails2Info> FuzzySearch(ProjectApplyMajorDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails2FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails2Info info,string userRole);

        #endregion

        #region 人员构成.相关是否和方法

        /// <summary>
        /// Another group under the same region label as BasicDetails3 and MajorDetails10; only the
        /// ProjectApplyMajorDetails3Info type separates it from them.
        /// </summary>
        int InsertProjectApplyMajorDetails3(ProjectApplyMajorDetails3Info info);

        void UpdateProjectApplyMajorDetails3(ProjectApplyMajorDetails3Info info);

        ProjectApplyMajorDetails3Info GetProjectApplyMajorDetails3ByID(int id);

        void DeleteProjectApplyMajorDetails3(int id);

        List<ProjectApplyMajorDetails3Info> Search(ProjectApplyMajorDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails3Info> FuzzySearch(ProjectApplyMajorDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails3FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails3Info info,string userRole);

        #endregion

        #region 和列出要推荐的项目名称和推进的方向相关是否和方法

        /// <summary>
        /// The region label here is repeated over MajorDetails11; the methods differ by type only.
        /// </summary>
        int InsertProjectApplyMajorDetails4(ProjectApplyMajorDetails4Info info);

        void UpdateProjectApplyMajorDetails4(ProjectApplyMajorDetails4Info info);

        ProjectApplyMajorDetails4Info GetProjectApplyMajorDetails4ByID(int id);

        void DeleteProjectApplyMajorDetails4(int id);

        List<ProjectApplyMajorDetails4Info> Search(ProjectApplyMajorDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails4Info> FuzzySearch(ProjectApplyMajorDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails4FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails4Info info,string userRole);

        #endregion

        #region 被推荐企业重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details5 keeps the standard eight members.
        /// </summary>
        int InsertProjectApplyMajorDetails5(ProjectApplyMajorDetails5Info info);

        void UpdateProjectApplyMajorDetails5(ProjectApplyMajorDetails5Info info);

        ProjectApplyMajorDetails5Info GetProjectApplyMajorDetails5ByID(int id);

        void DeleteProjectApplyMajorDetails5(int id);

        List<ProjectApplyMajorDetails5Info> Search(ProjectApplyMajorDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails5Info> FuzzySearch(ProjectApplyMajorDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails5FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails5Info info,string userRole);

        #endregion

        #region 申报企业的重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details6 shares its region label with MajorDetails13, yet the two take different
        /// classes.
        /// </summary>
        int InsertProjectApplyMajorDetails6(ProjectApplyMajorDetails6Info info);

        void UpdateProjectApplyMajorDetails6(ProjectApplyMajorDetails6Info info);

        ProjectApplyMajorDetails6Info GetProjectApplyMajorDetails6ByID(int id);

        void DeleteProjectApplyMajorDetails6(int id);

        List<ProjectApplyMajorDetails6Info> Search(ProjectApplyMajorDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails6Info> FuzzySearch(ProjectApplyMajorDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails6FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails6Info info,string userRole);

        #endregion

        #region 推荐方的业务培训方向.相关是否和方法

        /// <summary>
        /// Major Details7 uses the standard eight members.
        /// </summary>
        int InsertProjectApplyMajorDetails7(ProjectApplyMajorDetails7Info info);

        void UpdateProjectApplyMajorDetails7(ProjectApplyMajorDetails7Info info);

        ProjectApplyMajorDetails7Info GetProjectApplyMajorDetails7ByID(int id);

        void DeleteProjectApplyMajorDetails7(int id);

        List<ProjectApplyMajorDetails7Info> Search(ProjectApplyMajorDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails7Info> FuzzySearch(ProjectApplyMajorDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails7FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails7Info info,string userRole);

        #endregion

        #region 和列出申报企业重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details8 shares its region label with MajorDetails1.
        /// </summary>
        int InsertProjectApplyMajorDetails8(ProjectApplyMajorDetails8Info info);

        void UpdateProjectApplyMajorDetails8(ProjectApplyMajorDetails8Info info);

        ProjectApplyMajorDetails8Info GetProjectApplyMajorDetails8ByID(int id);

        void DeleteProjectApplyMajorDetails8(int id);

        List<ProjectApplyMajorDetails8Info> Search(ProjectApplyMajorDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails8Info> FuzzySearch(ProjectApplyMajorDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails8FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails8Info info,string userRole);

        #endregion

        #region 被推荐企业重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details9 shares its region label with several other groups in this run.
        /// </summary>
        int InsertProjectApplyMajorDetails9(ProjectApplyMajorDetails9Info info);

        void UpdateProjectApplyMajorDetails9(ProjectApplyMajorDetails9Info info);

        ProjectApplyMajorDetails9Info GetProjectApplyMajorDetails9ByID(int id);

        void DeleteProjectApplyMajorDetails9(int id);

        List<ProjectApplyMajorDetails9Info> Search(ProjectApplyMajorDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails9Info> FuzzySearch(ProjectApplyMajorDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails9FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails9Info info,string userRole);

        #endregion

        #region 人员构成.相关是否和方法

        /// <summary>
        /// Major Details10 uses the standard shape under a label seen twice before.
        /// </summary>
        int InsertProjectApplyMajorDetails10(ProjectApplyMajorDetails10Info info);

        void UpdateProjectApplyMajorDetails10(ProjectApplyMajorDetails10Info info);

        ProjectApplyMajorDetails10Info GetProjectApplyMajorDetails10ByID(int id);

        void DeleteProjectApplyMajorDetails10(int id);

        List<ProjectApplyMajorDetails10Info> Search(ProjectApplyMajorDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails10Info> FuzzySearch(ProjectApplyMajorDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails10FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails10Info info,string userRole);

        #endregion

        #region 和列出要推荐的项目名称和推进的方向相关是否和方法

        /// <summary>
        /// Major Details11 uses the standard shape.
        /// </summary>
        int InsertProjectApplyMajorDetails11(ProjectApplyMajorDetails11Info info);

        void UpdateProjectApplyMajorDetails11(ProjectApplyMajorDetails11Info info);

        ProjectApplyMajorDetails11Info GetProjectApplyMajorDetails11ByID(int id);

        void DeleteProjectApplyMajorDetails11(int id);

        List<ProjectApplyMajorDetails11Info> Search(ProjectApplyMajorDetails11Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails11Info> FuzzySearch(ProjectApplyMajorDetails11FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails11FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails11Info info,string userRole);

        #endregion

        #region 被推荐企业重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details12 uses the standard shape.
        /// </summary>
        int InsertProjectApplyMajorDetails12(ProjectApplyMajorDetails12Info info);

        void UpdateProjectApplyMajorDetails12(ProjectApplyMajorDetails12Info info);

        ProjectApplyMajorDetails12Info GetProjectApplyMajorDetails12ByID(int id);

        void DeleteProjectApplyMajorDetails12(int id);

        List<ProjectApplyMajorDetails12Info> Search(ProjectApplyMajorDetails12Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails12Info> FuzzySearch(ProjectApplyMajorDetails12FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails12FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails12Info info,string userRole);

        #endregion

        #region 申报企业的重点支持方向.相关是否和方法

        /// <summary>
        /// Major Details13 closes the numbered Major groups.
        /// </summary>
        int InsertProjectApplyMajorDetails13(ProjectApplyMajorDetails13Info info);

        void UpdateProjectApplyMajorDetails13(ProjectApplyMajorDetails13Info info);

        ProjectApplyMajorDetails13Info GetProjectApplyMajorDetails13ByID(int id);

        void DeleteProjectApplyMajorDetails13(int id);

        List<ProjectApplyMajorDetails13Info> Search(ProjectApplyMajorDetails13Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyMajorDetails13Info> FuzzySearch(ProjectApplyMajorDetails13FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyMajorDetails13FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyMajorDetails13Info info,string userRole);

        #endregion


        #region  研发评审意见相关是否和方法

        /// <summary>
        /// Approvals use their own info and Fuzzy classes. They are distinct from ApprovalsOpinion,
        /// ApprovalsProduct and ECommerceApprovalsOpinion, so all four review kinds can be queried
        /// without overload conflicts.
        /// </summary>
        int InsertApprovals(ApprovalsInfo info);

        void UpdateApprovals(ApprovalsInfo info);

        ApprovalsInfo GetApprovalsByID(int id);

        void DeleteApprovals(int id);

        List<ApprovalsInfo> Search(ApprovalsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ApprovalsInfo> FuzzySearch(ApprovalsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ApprovalsFuzzyInfo info, string userRole);

        int GetCount(ApprovalsInfo info,string userRole);

        #endregion

        #region 是否和列出研发专家意见管理

        /// <summary>
        /// ApprovalsOpinion is one of four review-related kinds here. Its methods bind only through
        /// ApprovalsOpinionInfo and ApprovalsOpinionFuzzyInfo.
        /// </summary>
        int InsertApprovalsOpinion(ApprovalsOpinionInfo info);

        void UpdateApprovalsOpinion(ApprovalsOpinionInfo info);

        ApprovalsOpinionInfo GetApprovalsOpinionByID(int id);

        void DeleteApprovalsOpinion(int id);

        List<ApprovalsOpinionInfo> Search(ApprovalsOpinionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ApprovalsOpinionInfo> FuzzySearch(ApprovalsOpinionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ApprovalsOpinionFuzzyInfo info, string userRole);

        int GetCount(ApprovalsOpinionInfo info,string userRole);

        #endregion

        #region 是否和列出测试.相关是否和方法

        /// <summary>
        /// TblTest follows the reduced shape with no fuzzy pair, like the TblTechCenter groups.
        /// </summary>
        int InsertTblTest(TblTestInfo info);

        void UpdateTblTest(TblTestInfo info);

        TblTestInfo GetTblTestByID(int id);

        void DeleteTblTest(int id);

        /// <summary>
        /// The only paged query for TblTest; filtering beyond what TblTestInfo carries is not
        /// available.
        /// </summary>
        List<TblTestInfo> Search(TblTestInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetCount(TblTestInfo info, string userRole);

        #endregion

        #region 是否和列出申报单位知识产权.相关是否和方法

        /// <summary>
        /// Knowledge records for applying units have the full eight members.
        /// </summary>
        int InsertApplyUnitKnowledge(ApplyUnitKnowledgeInfo info);

        void UpdateApplyUnitKnowledge(ApplyUnitKnowledgeInfo info);

        ApplyUnitKnowledgeInfo GetApplyUnitKnowledgeByID(int id);

        void DeleteApplyUnitKnowledge(int id);

        List<ApplyUnitKnowledgeInfo> Search(ApplyUnitKnowledgeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ApplyUnitKnowledgeInfo> FuzzySearch(ApplyUnitKnowledgeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ApplyUnitKnowledgeFuzzyInfo info, string userRole);

        int GetCount(ApplyUnitKnowledgeInfo info,string userRole);

        #endregion

        #region 是否和列出申报单位信息.相关是否和方法

        /// <summary>
        /// The type is named ApplyUnitInfoInfo and its fuzzy filter ApplyUnitInfoFuzzyInfo; calls
        /// must use those names exactly as declared.
        /// </summary>
        int InsertApplyUnitInfo(ApplyUnitInfoInfo info);

        void UpdateApplyUnitInfo(ApplyUnitInfoInfo info);

        ApplyUnitInfoInfo GetApplyUnitInfoByID(int id);

        void DeleteApplyUnitInfo(int id);

        /// <summary>
        /// Binds when the first argument is ApplyUnitInfoInfo; the similarly named
        /// UnitBasicInfoInfo further down selects a different overload.
        /// </summary>
        List<ApplyUnitInfoInfo> Search(ApplyUnitInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ApplyUnitInfoInfo> FuzzySearch(ApplyUnitInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ApplyUnitInfoFuzzyInfo info, string userRole);

        int GetCount(ApplyUnitInfoInfo info,string userRole);

        #endregion

        #region 是否和列出E商务示范企业助贷项目申请表

        /// <summary>
        /// HelpFunds keeps the standard eight members.
        /// </summary>
        int InsertHelpFunds(HelpFundsInfo info);

        void UpdateHelpFunds(HelpFundsInfo info);

        HelpFundsInfo GetHelpFundsByID(int id);

        void DeleteHelpFunds(int id);

        List<HelpFundsInfo> Search(HelpFundsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        List<HelpFundsInfo> FuzzySearch(HelpFundsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// Pairs with FuzzySearch for HelpFunds; the plain-filter count follows.
        /// </summary>
        int GetFuzzyCount(HelpFundsFuzzyInfo info, string userRole);
        int GetCount(HelpFundsInfo info,string userRole);

        #endregion

        #region 是否和列出研发中心项目专用资金申报书封面.相关是否和方法

        /// <summary>
        /// TbProject keeps the full shape; its FuzzySearch lists its arguments in the same order as
        /// every other FuzzySearch.
        /// </summary>
        int InsertTbProject(TbProjectInfo info);

        void UpdateTbProject(TbProjectInfo info);

        TbProjectInfo GetTbProjectByID(int id);

        void DeleteTbProject(int id);

        List<TbProjectInfo> Search(TbProjectInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<TbProjectInfo> FuzzySearch(TbProjectFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        int GetFuzzyCount(TbProjectFuzzyInfo info, string userRole);

        int GetCount(TbProjectInfo info,string userRole);

        #endregion

        #region 是否和列出必须提交的材料.相关是否和方法

        /// <summary>
        /// TableP has the standard eight members.
        /// </summary>
        int InsertTableP(TablePInfo info);

        void UpdateTableP(TablePInfo info);

        TablePInfo GetTablePByID(int id);

        void DeleteTableP(int id);

        List<TablePInfo> Search(TablePInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<TablePInfo> FuzzySearch(TablePFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,  string userRole);

        int GetFuzzyCount(TablePFuzzyInfo info,  string userRole);

        int GetCount(TablePInfo info, string userRole);

        #endregion

        #region 是否和列出专家项目报告.相关是否和方法

        /// <summary>
        /// ExpertPro follows the standard shape.
        /// </summary>
        int InsertExpertPro(ExpertProInfo info);

        void UpdateExpertPro(ExpertProInfo info);

        ExpertProInfo GetExpertProByID(int id);

        void DeleteExpertPro(int id);

        List<ExpertProInfo> Search(ExpertProInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ExpertProInfo> FuzzySearch(ExpertProFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        int GetFuzzyCount(ExpertProFuzzyInfo info,string userRole);

        int GetCount(ExpertProInfo info,string userRole);

        #endregion

        #region 是否和列出产品认定申请.相关是否和方法

        /// <summary>
        /// ProductApply is the parent-level kind for the ten numbered ProductApplyDetails groups
        /// that follow, but no method here links them by key; each is reached by its own id or
        /// query.
        /// </summary>
        int InsertProductApply(ProductApplyInfo info);

        void UpdateProductApply(ProductApplyInfo info);

        ProductApplyInfo GetProductApplyByID(int id);

        void DeleteProductApply(int id);

        List<ProductApplyInfo> Search(ProductApplyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyInfo> FuzzySearch(ProductApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyFuzzyInfo info, string userRole);

        int GetCount(ProductApplyInfo info, string userRole);

        #endregion

        #region 和列出t_ProductApplydetails1的相关是否和方法

        /// <summary>
        /// ProductApplyDetails1 to Details10 repeat the full shape. Because each number is a
        /// separate type, code for one cannot save another's objects.
        /// </summary>
        int InsertProductApplyDetails1(ProductApplyDetails1Info info);

        void UpdateProductApplyDetails1(ProductApplyDetails1Info info);

        ProductApplyDetails1Info GetProductApplyDetails1ByID(int id);

        void DeleteProductApplyDetails1(int id);

        List<ProductApplyDetails1Info> Search(ProductApplyDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails1Info> FuzzySearch(ProductApplyDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails1FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails1Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails2的相关是否和方法

        /// <summary>
        /// ProductApplyDetails2 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails2(ProductApplyDetails2Info info);

        void UpdateProductApplyDetails2(ProductApplyDetails2Info info);

        ProductApplyDetails2Info GetProductApplyDetails2ByID(int id);

        void DeleteProductApplyDetails2(int id);

        List<ProductApplyDetails2Info> Search(ProductApplyDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails2Info> FuzzySearch(ProductApplyDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails2FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails2Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails3的相关是否和方法

        /// <summary>
        /// ProductApplyDetails3 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails3(ProductApplyDetails3Info info);

        void UpdateProductApplyDetails3(ProductApplyDetails3Info info);

        ProductApplyDetails3Info GetProductApplyDetails3ByID(int id);

        void DeleteProductApplyDetails3(int id);

        List<ProductApplyDetails3Info> Search(ProductApplyDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails3Info> FuzzySearch(ProductApplyDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails3FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails3Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails4的相关是否和方法

        /// <summary>
        /// ProductApplyDetails4 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails4(ProductApplyDetails4Info info);

        void UpdateProductApplyDetails4(ProductApplyDetails4Info info);

        ProductApplyDetails4Info GetProductApplyDetails4ByID(int id);

        void DeleteProductApplyDetails4(int id);

        List<ProductApplyDetails4Info> Search(ProductApplyDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails4Info> FuzzySearch(ProductApplyDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails4FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails4Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails5的相关是否和方法

        /// <summary>
        /// ProductApplyDetails5 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails5(ProductApplyDetails5Info info);

        void UpdateProductApplyDetails5(ProductApplyDetails5Info info);

        ProductApplyDetails5Info GetProductApplyDetails5ByID(int id);

        void DeleteProductApplyDetails5(int id);

        List<ProductApplyDetails5Info> Search(ProductApplyDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails5Info> FuzzySearch(ProductApplyDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails5FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails5Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails6的相关是否和方法

        /// <summary>
        /// ProductApplyDetails6 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails6(ProductApplyDetails6Info info);

        void UpdateProductApplyDetails6(ProductApplyDetails6Info info);

        ProductApplyDetails6Info GetProductApplyDetails6ByID(int id);

        void DeleteProductApplyDetails6(int id);

        List<ProductApplyDetails6Info> Search(ProductApplyDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails6Info> FuzzySearch(ProductApplyDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails6FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails6Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails7的相关是否和方法

        /// <summary>
        /// ProductApplyDetails7 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails7(ProductApplyDetails7Info info);

        void UpdateProductApplyDetails7(ProductApplyDetails7Info info);

        ProductApplyDetails7Info GetProductApplyDetails7ByID(int id);

        void DeleteProductApplyDetails7(int id);

        List<ProductApplyDetails7Info> Search(ProductApplyDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails7Info> FuzzySearch(ProductApplyDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails7FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails7Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails8的相关是否和方法

        /// <summary>
        /// ProductApplyDetails8 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails8(ProductApplyDetails8Info info);

        void UpdateProductApplyDetails8(ProductApplyDetails8Info info);

        ProductApplyDetails8Info GetProductApplyDetails8ByID(int id);

        void DeleteProductApplyDetails8(int id);

        List<ProductApplyDetails8Info> Search(ProductApplyDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails8Info> FuzzySearch(ProductApplyDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails8FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails8Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails9的相关是否和方法

        /// <summary>
        /// ProductApplyDetails9 follows the common shape.
        /// </summary>
        int InsertProductApplyDetails9(ProductApplyDetails9Info info);

        void UpdateProductApplyDetails9(ProductApplyDetails9Info info);

        ProductApplyDetails9Info GetProductApplyDetails9ByID(int id);

        void DeleteProductApplyDetails9(int id);

        List<ProductApplyDetails9Info> Search(ProductApplyDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails9Info> FuzzySearch(ProductApplyDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails9FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails9Info info,string userRole);

        #endregion

        #region 和列出t_ProductApplydetails10的相关是否和方法

        /// <summary>
        /// ProductApplyDetails10 closes the ProductApplyDetails run.
        /// </summary>
        int InsertProductApplyDetails10(ProductApplyDetails10Info info);

        void UpdateProductApplyDetails10(ProductApplyDetails10Info info);

        ProductApplyDetails10Info GetProductApplyDetails10ByID(int id);

        void DeleteProductApplyDetails10(int id);

        List<ProductApplyDetails10Info> Search(ProductApplyDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductApplyDetails10Info> FuzzySearch(ProductApplyDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductApplyDetails10FuzzyInfo info, string userRole);

        int GetCount(ProductApplyDetails10Info info,string userRole);

        #endregion

        #region 和列出附件相关是否和方法

        /// <summary>
        /// ProductAttach offers single-record access by id only; there is no lookup by product, so
        /// finding a product's attachments goes through Search or FuzzySearch.
        /// </summary>
        int InsertProductAttach(ProductAttachInfo info);

        void UpdateProductAttach(ProductAttachInfo info);

        ProductAttachInfo GetProductAttachByID(int id);

        void DeleteProductAttach(int id);

        List<ProductAttachInfo> Search(ProductAttachInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductAttachInfo> FuzzySearch(ProductAttachFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductAttachFuzzyInfo info, string userRole);

        int GetCount(ProductAttachInfo info,string userRole);

        #endregion

        #region 是否和列出认定申请评审意见.相关是否和方法

        /// <summary>
        /// ApprovalsProduct is the product-side review kind, with its own classes, so its overloads
        /// do not mix with the other approval kinds.
        /// </summary>
        int InsertApprovalsProduct(ApprovalsProductInfo info);

        void UpdateApprovalsProduct(ApprovalsProductInfo info);

        ApprovalsProductInfo GetApprovalsProductByID(int id);

        void DeleteApprovalsProduct(int id);

        List<ApprovalsProductInfo> Search(ApprovalsProductInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ApprovalsProductInfo> FuzzySearch(ApprovalsProductFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ApprovalsProductFuzzyInfo info, string userRole);

        int GetCount(ApprovalsProductInfo info, string userRole);

        #endregion

        #region 和列出t_Productcq的相关是否和方法

        /// <summary>
        /// Productcq keeps the full eight members.
        /// </summary>
        int InsertProductcq(ProductcqInfo info);

        void UpdateProductcq(ProductcqInfo info);

        ProductcqInfo GetProductcqByID(int id);

        void DeleteProductcq(int id);

        List<ProductcqInfo> Search(ProductcqInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProductcqInfo> FuzzySearch(ProductcqFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProductcqFuzzyInfo info, string userRole);

        int GetCount(ProductcqInfo info,string userRole);

        #endregion


        #region 和列出申报指南基本信息申请建设内容和方式的相关是否和方法

        /// <summary>
        /// The DevelopDetails groups begin here. Details1, 2, 3 and 5 and UnitDetails also have
        /// project-keyed methods in the group further down, while Details4 does not.
        /// </summary>
        int InsertProjectApplyECommerceDevelopDetails1(ProjectApplyECommerceDevelopDetails1Info info);

        void UpdateProjectApplyECommerceDevelopDetails1(ProjectApplyECommerceDevelopDetails1Info info);

        ProjectApplyECommerceDevelopDetails1Info GetProjectApplyECommerceDevelopDetails1ByID(int id);

        void DeleteProjectApplyECommerceDevelopDetails1(int id);

        List<ProjectApplyECommerceDevelopDetails1Info> Search(ProjectApplyECommerceDevelopDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopDetails1Info> FuzzySearch(ProjectApplyECommerceDevelopDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopDetails1FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopDetails1Info info,string userRole);

        #endregion

        #region 和列出申报指南基本信息.建设单位情况的相关是否和方法

        /// <summary>
        /// DevelopDetails2 can also be read and updated by project id.
        /// </summary>
        int InsertProjectApplyECommerceDevelopDetails2(ProjectApplyECommerceDevelopDetails2Info info);

        void UpdateProjectApplyECommerceDevelopDetails2(ProjectApplyECommerceDevelopDetails2Info info);

        ProjectApplyECommerceDevelopDetails2Info GetProjectApplyECommerceDevelopDetails2ByID(int id);

        void DeleteProjectApplyECommerceDevelopDetails2(int id);

        List<ProjectApplyECommerceDevelopDetails2Info> Search(ProjectApplyECommerceDevelopDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopDetails2Info> FuzzySearch(ProjectApplyECommerceDevelopDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopDetails2FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopDetails2Info info,string userRole);

        #endregion

        #region 和列出申报指南建设单位联系人信息相关是否和方法

        /// <summary>
        /// DevelopDetails3 can also be read and updated by project id.
        /// </summary>
        int InsertProjectApplyECommerceDevelopDetails3(ProjectApplyECommerceDevelopDetails3Info info);

        void UpdateProjectApplyECommerceDevelopDetails3(ProjectApplyECommerceDevelopDetails3Info info);

        ProjectApplyECommerceDevelopDetails3Info GetProjectApplyECommerceDevelopDetails3ByID(int id);

        void DeleteProjectApplyECommerceDevelopDetails3(int id);

        List<ProjectApplyECommerceDevelopDetails3Info> Search(ProjectApplyECommerceDevelopDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopDetails3Info> FuzzySearch(ProjectApplyECommerceDevelopDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopDetails3FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopDetails3Info info,string userRole);

        #endregion

        #region 和列出申报指南概况单位资质信息的相关是否和方法

        /// <summary>
        /// DevelopDetails4 is the only numbered DevelopDetails type with no ByProjectID getter or
        /// updater, so callers must use its record id or a query.
        /// </summary>
        int InsertProjectApplyECommerceDevelopDetails4(ProjectApplyECommerceDevelopDetails4Info info);

        void UpdateProjectApplyECommerceDevelopDetails4(ProjectApplyECommerceDevelopDetails4Info info);

        ProjectApplyECommerceDevelopDetails4Info GetProjectApplyECommerceDevelopDetails4ByID(int id);

        void DeleteProjectApplyECommerceDevelopDetails4(int id);

        List<ProjectApplyECommerceDevelopDetails4Info> Search(ProjectApplyECommerceDevelopDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopDetails4Info> FuzzySearch(ProjectApplyECommerceDevelopDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopDetails4FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopDetails4Info info,string userRole);

        #endregion

        #region 和列出项目申报基本信息.推荐方专家姓名和职称职务的相关是否和方法

        /// <summary>
        /// DevelopDetails5 can also be read and updated by project id.
        /// </summary>
        int InsertProjectApplyECommerceDevelopDetails5(ProjectApplyECommerceDevelopDetails5Info info);

        void UpdateProjectApplyECommerceDevelopDetails5(ProjectApplyECommerceDevelopDetails5Info info);

        ProjectApplyECommerceDevelopDetails5Info GetProjectApplyECommerceDevelopDetails5ByID(int id);

        void DeleteProjectApplyECommerceDevelopDetails5(int id);

        List<ProjectApplyECommerceDevelopDetails5Info> Search(ProjectApplyECommerceDevelopDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopDetails5Info> FuzzySearch(ProjectApplyECommerceDevelopDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopDetails5FuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopDetails5Info info,string userRole);

        #endregion

        #region 和列出申报指南基本信单位名称数据填充相关是否和方法

        /// <summary>
        /// UnitDetails has a project-keyed getter and the interface's only project-keyed delete,
        /// but no project-keyed update.
        /// </summary>
        int InsertProjectApplyECommerceDevelopUnitDetails(ProjectApplyECommerceDevelopUnitDetailsInfo info);

        void UpdateProjectApplyECommerceDevelopUnitDetails(ProjectApplyECommerceDevelopUnitDetailsInfo info);

        ProjectApplyECommerceDevelopUnitDetailsInfo GetProjectApplyECommerceDevelopUnitDetailsByID(int id);

        void DeleteProjectApplyECommerceDevelopUnitDetails(int id);

        List<ProjectApplyECommerceDevelopUnitDetailsInfo> Search(ProjectApplyECommerceDevelopUnitDetailsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopUnitDetailsInfo> FuzzySearch(ProjectApplyECommerceDevelopUnitDetailsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopUnitDetailsFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopUnitDetailsInfo info,string userRole);

        #endregion

        #region 和列出申报指南按项目相关是否和方法

        /// <summary>
        /// Getters by project id for DevelopDetails1, 2, 3 and 5 and for UnitDetails; each returns
        /// a single object, not a list.
        /// </summary>
        ProjectApplyECommerceDevelopDetails1Info GetProjectApplyECommerceDevelopDetails1InfoByProjectID(int projectID);
        ProjectApplyECommerceDevelopDetails2Info GetProjectApplyECommerceDevelopDetails2InfoByProjectID(int projectID);
        ProjectApplyECommerceDevelopDetails3Info GetProjectApplyECommerceDevelopDetails3InfoByProjectID(int projectID);
        ProjectApplyECommerceDevelopDetails5Info GetProjectApplyECommerceDevelopDetails5InfoByProjectID(int projectID);
        ProjectApplyECommerceDevelopUnitDetailsInfo GetProjectApplyECommerceDevelopUnitDetailsInfoByProjectID(int projectID);

        /// <summary>
        /// Updaters by project id exist for DevelopDetails1, 2, 3 and 5; UnitDetails has none, so
        /// its changes go through UpdateProjectApplyECommerceDevelopUnitDetails.
        /// </summary>
        void UpdateProjectApplyECommerceDevelopDetails1InfoByProjectID(ProjectApplyECommerceDevelopDetails1Info updInfo, int projectID);
        void UpdateProjectApplyECommerceDevelopDetails2InfoByProjectID(ProjectApplyECommerceDevelopDetails2Info updInfo, int projectID);
        void UpdateProjectApplyECommerceDevelopDetails3InfoByProjectID(ProjectApplyECommerceDevelopDetails3Info updInfo, int projectID);
        void UpdateProjectApplyECommerceDevelopDetails5InfoByProjectID(ProjectApplyECommerceDevelopDetails5Info updInfo, int projectID);

        /// <summary>
        /// Deletes by project id rather than by record id, so a single call may affect whatever
        /// UnitDetails rows the implementer ties to that project. The void return gives no count of
        /// rows removed.
        /// </summary>
        void DeleteProjectApplyECommerceDevelopUnitDetailsByProjectID(int projectID);

        #endregion

        #region 和列出接收记录相关是否和方法
        /// <summary>
        /// Tb_Record keeps the full eight members, written without blank lines between them.
        /// </summary>
        int InsertTb_Record(Tb_RecordInfo info);
        void UpdateTb_Record(Tb_RecordInfo info);
        Tb_RecordInfo GetTb_RecordByID(int id);
        void DeleteTb_Record(int id);
        List<Tb_RecordInfo> Search(Tb_RecordInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<Tb_RecordInfo> FuzzySearch(Tb_RecordFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(Tb_RecordFuzzyInfo info, string userRole);
        int GetCount(Tb_RecordInfo info, string userRole);
        #endregion
        #region 和列出打印相关是否和方法
        /// <summary>
        /// The type is named DetailsInfoInfo, with a fuzzy filter named DetailsInfoFuzzyInfo.
        /// </summary>
        int InsertDetailsInfo(DetailsInfoInfo info);
        void UpdateDetailsInfo(DetailsInfoInfo info);
        DetailsInfoInfo GetDetailsInfoByID(int id);
        void DeleteDetailsInfo(int id);
        List<DetailsInfoInfo> Search(DetailsInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<DetailsInfoInfo> FuzzySearch(DetailsInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(DetailsInfoFuzzyInfo info, string userRole);
        int GetCount(DetailsInfoInfo info, string userRole);
        #endregion
        #region 和列出单位基本信息相关是否和方法
        /// <summary>
        /// UnitBasicInfoInfo follows the same naming pattern as ApplyUnitInfoInfo but is a
        /// different type.
        /// </summary>
        int InsertUnitBasicInfo(UnitBasicInfoInfo info);
        void UpdateUnitBasicInfo(UnitBasicInfoInfo info);
        UnitBasicInfoInfo GetUnitBasicInfoByID(int id);
        void DeleteUnitBasicInfo(int id);
        List<UnitBasicInfoInfo> Search(UnitBasicInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<UnitBasicInfoInfo> FuzzySearch(UnitBasicInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(UnitBasicInfoFuzzyInfo info, string userRole);
        int GetCount(UnitBasicInfoInfo info, string userRole);
        #endregion  

        #region 和列出精简基本信息相关是否和方法
        /// <summary>
        /// DetailsMany keeps the full eight members.
        /// </summary>
        int InsertDetailsMany(DetailsManyInfo info);
        void UpdateDetailsMany(DetailsManyInfo info);
        DetailsManyInfo GetDetailsManyByID(int id);
        void DeleteDetailsMany(int id);
        List<DetailsManyInfo> Search(DetailsManyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<DetailsManyInfo> FuzzySearch(DetailsManyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(DetailsManyFuzzyInfo info, string userRole);
        int GetCount(DetailsManyInfo info, string userRole);
        #endregion
        #region 和列出产品建设相关是否和方法
        /// <summary>
        /// ProjectApplyProduct is separate from ProductApply; neither type's methods accept the
        /// other's objects.
        /// </summary>
        int InsertProjectApplyProduct(ProjectApplyProductInfo info);
        void UpdateProjectApplyProduct(ProjectApplyProductInfo info);
        ProjectApplyProductInfo GetProjectApplyProductByID(int id);
        void DeleteProjectApplyProduct(int id);
        List<ProjectApplyProductInfo> Search(ProjectApplyProductInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<ProjectApplyProductInfo> FuzzySearch(ProjectApplyProductFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(ProjectApplyProductFuzzyInfo info, string userRole);
        int GetCount(ProjectApplyProductInfo info, string userRole);
        #endregion

        #region 和列出硬件产品开发重点支持方向相关是否和方法
        /// <summary>
        /// Basic Details14 extends the numbered Basic run with the same eight members as Details1
        /// to 13.
        /// </summary>
        int InsertProjectApplyBasicDetails14(ProjectApplyBasicDetails14Info info);
        void UpdateProjectApplyBasicDetails14(ProjectApplyBasicDetails14Info info);
        ProjectApplyBasicDetails14Info GetProjectApplyBasicDetails14ByID(int id);
        void DeleteProjectApplyBasicDetails14(int id);
        List<ProjectApplyBasicDetails14Info> Search(ProjectApplyBasicDetails14Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<ProjectApplyBasicDetails14Info> FuzzySearch(ProjectApplyBasicDetails14FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(ProjectApplyBasicDetails14FuzzyInfo info, string userRole);
        int GetCount(ProjectApplyBasicDetails14Info info, string userRole);
        #endregion

        #region 和列出支持项目相关是否和方法
        /// <summary>
        /// ProjectItems keeps the full eight members.
        /// </summary>
        int InsertProjectItems(ProjectItemsInfo info);
        void UpdateProjectItems(ProjectItemsInfo info);
        ProjectItemsInfo GetProjectItemsByID(int id);
        void DeleteProjectItems(int id);
        List<ProjectItemsInfo> Search(ProjectItemsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<ProjectItemsInfo> FuzzySearch(ProjectItemsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(ProjectItemsFuzzyInfo info, string userRole);
        int GetCount(ProjectItemsInfo info, string userRole);
        #endregion
        #region 和列出支持资金相关是否和方法
        int InsertDevcenterFund(DevcenterFundInfo info);                // 插入
        void UpdateDevcenterFund(DevcenterFundInfo info);               // 更新
        DevcenterFundInfo GetDevcenterFundByID(int id);                 // 获取信息
        void DeleteDevcenterFund(int id);                               // 删除
        /// <summary>
        /// Like its siblings, this Search binds on DevcenterFundInfo, while FuzzySearch below needs
        /// DevcenterFundFuzzyInfo.
        /// </summary>
        List<DevcenterFundInfo> Search(DevcenterFundInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);     // 简单查询
        List<DevcenterFundInfo> FuzzySearch(DevcenterFundFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole); // 模糊查询
        int GetFuzzyCount(DevcenterFundFuzzyInfo info, string userRole);  // 结果统计
        int GetCount(DevcenterFundInfo info, string userRole);                    // 查询统计
        #endregion
        #region 和列出黑名单名称相关是否和方法
        /// <summary>
        /// Blacklist has the standard eight members; the has-style checks above do not consult it,
        /// since they take only user, unit and recommending-unit ids.
        /// </summary>
        int InsertBlacklist(BlacklistInfo info);
        void UpdateBlacklist(BlacklistInfo info);
        BlacklistInfo GetBlacklistByID(int id);
        void DeleteBlacklist(int id);
        List<BlacklistInfo> Search(BlacklistInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<BlacklistInfo> FuzzySearch(BlacklistFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(BlacklistFuzzyInfo info, string userRole);
        int GetCount(BlacklistInfo info, string userRole);
        #endregion
        #region 和列出项目延期相关是否和方法
        /// <summary>
        /// ProjectExtension keeps the full eight members.
        /// </summary>
        int InsertProjectExtension(ProjectExtensionInfo info);
        void UpdateProjectExtension(ProjectExtensionInfo info);
        ProjectExtensionInfo GetProjectExtensionByID(int id);
        void DeleteProjectExtension(int id);
        List<ProjectExtensionInfo> Search(ProjectExtensionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<ProjectExtensionInfo> FuzzySearch(ProjectExtensionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(ProjectExtensionFuzzyInfo info, string userRole);
        int GetCount(ProjectExtensionInfo info, string userRole);
        #endregion
        #region 和列出复审项目延期
        /// <summary>
        /// PExtension1 is a separate type from ProjectExtension, so objects of one cannot be passed
        /// to the other's methods.
        /// </summary>
        int InsertPExtension1(PExtension1Info info);
        void UpdatePExtension1(PExtension1Info info);
        PExtension1Info GetPExtension1ByID(int id);
        void DeletePExtension1(int id);
        List<PExtension1Info> Search(PExtension1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<PExtension1Info> FuzzySearch(PExtension1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(PExtension1FuzzyInfo info, string userRole);
        int GetCount(PExtension1Info info, string userRole);
        #endregion
        #region 和列出评价相关是否和方法
        /// <summary>
        /// ProjectRecomm_View has the full eight members, including an Insert and Update like any
        /// other kind.
        /// </summary>
        int InsertProjectRecomm_View(ProjectRecomm_ViewInfo info);
        void UpdateProjectRecomm_View(ProjectRecomm_ViewInfo info);
        ProjectRecomm_ViewInfo GetProjectRecomm_ViewByID(int id);
        void DeleteProjectRecomm_View(int id);
        List<ProjectRecomm_ViewInfo> Search(ProjectRecomm_ViewInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<ProjectRecomm_ViewInfo> FuzzySearch(ProjectRecomm_ViewFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(ProjectRecomm_ViewFuzzyInfo info, string userRole);
        int GetCount(ProjectRecomm_ViewInfo info, string userRole);
        #endregion

        #region 是否和列出E商务专项经费受控额度计划相关是否和方法

        /// <summary>
        /// DevelopFund is one of four types, with Other, Norm and Html, that also have
        /// project-keyed get and update methods at the end of the interface.
        /// </summary>
        int InsertProjectApplyECommerceDevelopFund(ProjectApplyECommerceDevelopFundInfo info);// 插入

        void UpdateProjectApplyECommerceDevelopFund(ProjectApplyECommerceDevelopFundInfo info);// 更新信息

        ProjectApplyECommerceDevelopFundInfo GetProjectApplyECommerceDevelopFundByID(int id);// 获取信息

        void DeleteProjectApplyECommerceDevelopFund(int id);// 删除信息

        List<ProjectApplyECommerceDevelopFundInfo> Search(ProjectApplyECommerceDevelopFundInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopFundInfo> FuzzySearch(ProjectApplyECommerceDevelopFundFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopFundFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopFundInfo info, string userRole);

        #endregion

        #region 是否和列出E商务推荐机构相关是否和方法

        /// <summary>
        /// Html records can also be read and updated by project id through the final group.
        /// </summary>
        int InsertProjectApplyECommerceDevelopHtml(ProjectApplyECommerceDevelopHtmlInfo info);

        void UpdateProjectApplyECommerceDevelopHtml(ProjectApplyECommerceDevelopHtmlInfo info);

        ProjectApplyECommerceDevelopHtmlInfo GetProjectApplyECommerceDevelopHtmlByID(int id);

        void DeleteProjectApplyECommerceDevelopHtml(int id);

        List<ProjectApplyECommerceDevelopHtmlInfo> Search(ProjectApplyECommerceDevelopHtmlInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        List<ProjectApplyECommerceDevelopHtmlInfo> FuzzySearch(ProjectApplyECommerceDevelopHtmlFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopHtmlFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopHtmlInfo info,string userRole);

        #endregion

        #region 是否和列出E商务关键技术指标及国家标准相关是否和方法

        /// <summary>
        /// Norm records can also be read and updated by project id.
        /// </summary>
        int InsertProjectApplyECommerceDevelopNorm(ProjectApplyECommerceDevelopNormInfo info);

        void UpdateProjectApplyECommerceDevelopNorm(ProjectApplyECommerceDevelopNormInfo info);

        ProjectApplyECommerceDevelopNormInfo GetProjectApplyECommerceDevelopNormByID(int id);

        void DeleteProjectApplyECommerceDevelopNorm(int id);

        List<ProjectApplyECommerceDevelopNormInfo> Search(ProjectApplyECommerceDevelopNormInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole);

        List<ProjectApplyECommerceDevelopNormInfo> FuzzySearch(ProjectApplyECommerceDevelopNormFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopNormFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopNormInfo info,string userRole);

        #endregion

        #region 是否和列出E商务服务相关是否和方法

        /// <summary>
        /// Other records can also be read and updated by project id.
        /// </summary>
        int InsertProjectApplyECommerceDevelopOther(ProjectApplyECommerceDevelopOtherInfo info);

        void UpdateProjectApplyECommerceDevelopOther(ProjectApplyECommerceDevelopOtherInfo info);

        ProjectApplyECommerceDevelopOtherInfo GetProjectApplyECommerceDevelopOtherByID(int id);

        void DeleteProjectApplyECommerceDevelopOther(int id);

        List<ProjectApplyECommerceDevelopOtherInfo> Search(ProjectApplyECommerceDevelopOtherInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopOtherInfo> FuzzySearch(ProjectApplyECommerceDevelopOtherFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopOtherFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopOtherInfo info,string userRole);

        #endregion

        #region 是否和申报E商务服务记录相关是否和方法

        /// <summary>
        /// Person records have no project-keyed access; they are reached only by their own id or
        /// through a query.
        /// </summary>
        int InsertProjectApplyECommerceDevelopPerson(ProjectApplyECommerceDevelopPersonInfo info);

        void UpdateProjectApplyECommerceDevelopPerson(ProjectApplyECommerceDevelopPersonInfo info);

        ProjectApplyECommerceDevelopPersonInfo GetProjectApplyECommerceDevelopPersonByID(int id);

        void DeleteProjectApplyECommerceDevelopPerson(int id);

        List<ProjectApplyECommerceDevelopPersonInfo> Search(ProjectApplyECommerceDevelopPersonInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopPersonInfo> FuzzySearch(ProjectApplyECommerceDevelopPersonFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopPersonFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopPersonInfo info,string userRole);

        #endregion

        #region 是否和列出E商务服务主要工作相关是否和方法
        /// <summary>
        /// Work records, like Person, are reached only by record id or through a query.
        /// </summary>
        int InsertProjectApplyECommerceDevelopWork(ProjectApplyECommerceDevelopWorkInfo info);

        void UpdateProjectApplyECommerceDevelopWork(ProjectApplyECommerceDevelopWorkInfo info);

        ProjectApplyECommerceDevelopWorkInfo GetProjectApplyECommerceDevelopWorkByID(int id);

        void DeleteProjectApplyECommerceDevelopWork(int id);

        List<ProjectApplyECommerceDevelopWorkInfo> Search(ProjectApplyECommerceDevelopWorkInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ProjectApplyECommerceDevelopWorkInfo> FuzzySearch(ProjectApplyECommerceDevelopWorkFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ProjectApplyECommerceDevelopWorkFuzzyInfo info, string userRole);

        int GetCount(ProjectApplyECommerceDevelopWorkInfo info, string userRole);

        #endregion

        #region 是否和列出E商务相关是否和方法
        /// <summary>
        /// Project-keyed getters for Other, Fund, Norm and Html; each returns a single object.
        /// </summary>
        ProjectApplyECommerceDevelopOtherInfo GetProjectApplyECommerceDevelopOtherInfoByProjectID(int projectID);

        ProjectApplyECommerceDevelopFundInfo GetProjectApplyECommerceDevelopFundInfoByProjectID(int projectID);

        ProjectApplyECommerceDevelopNormInfo GetProjectApplyECommerceDevelopNormInfoByProjectID(int projectID);

        ProjectApplyECommerceDevelopHtmlInfo GetProjectApplyECommerceDevelopHtmlInfoByProjectID(int projectID);

        /// <summary>
        /// The updaters take updInfo and projectID as separate arguments, mirroring the
        /// DevelopDetails ByProjectID updaters; none return a value.
        /// </summary>
        void UpdateProjectApplyECommerceDevelopOtherInfoByProjectID(ProjectApplyECommerceDevelopOtherInfo updInfo, int projectID);

        void UpdateProjectApplyECommerceDevelopFundInfoByProjectID(ProjectApplyECommerceDevelopFundInfo updInfo, int projectID);

        void UpdateProjectApplyECommerceDevelopNormInfoByProjectID(ProjectApplyECommerceDevelopNormInfo updInfo, int projectID);

        void UpdateProjectApplyECommerceDevelopHtmlInfoByProjectID(ProjectApplyECommerceDevelopHtmlInfo updInfo, int projectID);

        #endregion

    }
}
