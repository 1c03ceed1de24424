/*
 * Forwards create, read, update, delete, search and count calls for apply-unit, help-fund,
 * project, TableP, expert review, product application and numbered product-application detail
 * records to their data-access classes. Each method obtains the data class's shared instance on
 * every call and returns its answer as is, so the class holds no fields and its methods can be
 * called in any order. A paged screen pairs Search with GetCount, or FuzzySearch with
 * GetFuzzyCount, on the same filter and role. C# overload resolution on the filter's static type
 * picks which data class serves each call.
 */
namespace com.solletra.project.module.service
{ 
		using System.Collections.Generic;
		using System.Web;
		using com.solletra.project.module.bases;
		using com.solletra.project.module.utility;
		using com.solletra.project.module.dataaccess;
		
	internal partial class ApplyManageDelegateImpl : ApplyManageDelegate 
	{
		/// <summary>
		/// This part of the class only forwards calls. Each method passes its arguments unchanged
		/// to the singleton returned by the matching DB class's GetInstance, so paging, sorting,
		/// role filtering, null handling and any exception all come from that data class.
		/// </summary>
		public ApplyUnitInfoInfo GetApplyUnitInfoByID(int id)
		{
			// GetInstance is called again on every request instead of being cached in a field, so
			// whatever lifetime DBApplyUnitInfo gives its instance holds here too. An id with no
			// row yields whatever GetByID returns for a miss, passed back without a null check.
			return DBApplyUnitInfo.GetInstance().GetByID(id);
		}
					
		/// <summary>
		/// Delete takes only the key and returns nothing. No related record of any other type is
		/// removed from this layer, so callers that need a cascade must issue each delete
		/// themselves.
		/// </summary>
		public void DeleteApplyUnitInfo(int id)
		{
			DBApplyUnitInfo.GetInstance().Delete(id);
		}
			
		/// <summary>
		/// Search, FuzzySearch, GetCount and GetFuzzyCount are overloaded by record type. The
		/// static type of info decides which data class answers, so a caller holding a base-typed
		/// reference may bind to a different overload than intended.
		/// </summary>
		public List<ApplyUnitInfoInfo> Search(ApplyUnitInfoInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// pageIndex, pageSize, orderBy and isDesc go through untouched. Nothing here checks
			// for zero or negative page values or an empty orderBy, so their meaning is whatever
			// DBApplyUnitInfo gives them.
			return DBApplyUnitInfo.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		/// <summary>
		/// FuzzySearch takes the separate ApplyUnitInfoFuzzyInfo type rather than
		/// ApplyUnitInfoInfo. That separate type is what keeps it from colliding with the
		/// exact-match Search overload.
		/// </summary>
		public List<ApplyUnitInfoInfo> FuzzySearch(ApplyUnitInfoFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// The list is returned exactly as DBApplyUnitInfo built it, neither copied nor trimmed
			// here, so a caller that edits it is editing the same list object the data class
			// handed back.
			return DBApplyUnitInfo.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		/// <summary>
		/// Pair this with FuzzySearch on the same info and userRole when building pagers. A
		/// different role string can count a different set of rows than the page shows.
		/// </summary>
		public int GetFuzzyCount(ApplyUnitInfoFuzzyInfo info, string userRole)
		{
			// Worked example for a pager: if this returns 23 and FuzzySearch is called with
			// pageSize 10, the caller needs 3 pages, the last holding 3 rows, provided both calls
			// share the same info and userRole.
			return DBApplyUnitInfo.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		/// <summary>
		/// Counterpart of Search for exact-match criteria. It takes no paging arguments, so it
		/// reports the total across all pages.
		/// </summary>
		public int GetCount(ApplyUnitInfoInfo info,string userRole)
		{
			// Because the parameter is typed ApplyUnitInfoInfo, a call with an argument of that
			// static type binds here and is counted by DBApplyUnitInfo, not by any of the other
			// GetCount overloads below.
			return DBApplyUnitInfo.GetInstance().GetCount(info,userRole);
		}
		
		
		/// <summary>
		/// Returns the int from the data layer's Insert unchanged. Whether that is a new key or an
		/// affected-row count is decided in DBHelpFunds.
		/// </summary>
		public int InsertHelpFunds(HelpFundsInfo info)
		{
			// The returned int is not inspected, so a zero or negative value from the data layer
			// reaches the caller unchanged and must be read there.
			return DBHelpFunds.GetInstance().Insert(info);
		}
		
		/// <summary>
		/// Update and Delete return nothing, so a caller cannot tell from here whether a row
		/// matched.
		/// </summary>
		public void UpdateHelpFunds(HelpFundsInfo info)
		{
			// No id argument is passed, so which row DBHelpFunds updates is decided by the fields
			// carried on info, unlike GetByID and Delete, which take the key directly.
			DBHelpFunds.GetInstance().Update(info);
		}
		
		public HelpFundsInfo GetHelpFundsByID(int id)
		{
			// A missing id gives back whatever DBHelpFunds.GetByID returns for a miss; no default
			// record is substituted here.
			return DBHelpFunds.GetInstance().GetByID(id);
		}
					
		public void DeleteHelpFunds(int id)
		{
			// Calling this twice with the same id sends two deletes to the data layer, and what
			// the second one does is decided there.
			DBHelpFunds.GetInstance().Delete(id);
		}
			
		public List<HelpFundsInfo> Search(HelpFundsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// The result is passed back without replacing a null or empty list, so callers that
			// index into it must check its count first.
			return DBHelpFunds.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<HelpFundsInfo> FuzzySearch(HelpFundsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// orderBy travels as raw text to DBHelpFunds, so the column names it accepts are set
			// there, and so is its handling of the null that the lookups elsewhere in this class
			// pass.
			return DBHelpFunds.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(HelpFundsFuzzyInfo info, string userRole)
		{
			// The count matches the list from FuzzySearch only when both calls get the same
			// HelpFundsFuzzyInfo contents. Changing the filter object between the two calls gives
			// a total for a different set of rows.
			return DBHelpFunds.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(HelpFundsInfo info,string userRole)
		{
			return DBHelpFunds.GetInstance().GetCount(info,userRole);
		}
		
		
		/// <summary>
		/// The project records follow the same forwarding pattern as the applicant and fund records
		/// above. Any change to one block's signatures must be mirrored in the ApplyManageDelegate
		/// interface this class implements.
		/// </summary>
		public int InsertTbProject(TbProjectInfo info)
		{
			// Inserting a project record returns the data layer's int unchanged, and no other
			// record type is created alongside it from here.
			return DBTbProject.GetInstance().Insert(info);
		}
		
		public void UpdateTbProject(TbProjectInfo info)
		{
			// As with the other Update methods, the target row is chosen inside DBTbProject from
			// info, and no result comes back to confirm it.
			DBTbProject.GetInstance().Update(info);
		}
		
		public TbProjectInfo GetTbProjectByID(int id)
		{
			return DBTbProject.GetInstance().GetByID(id);
		}
					
		public void DeleteTbProject(int id)
		{
			DBTbProject.GetInstance().Delete(id);
		}
			
		public List<TbProjectInfo> Search(TbProjectInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// Exact-match search over projects. A null orderBy with isDesc false, as the lookups
			// elsewhere in this class pass, is forwarded here like any other value.
			return DBTbProject.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<TbProjectInfo> FuzzySearch(TbProjectFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// Binds only for a TbProjectFuzzyInfo argument, which keeps fuzzy project searches
			// apart from the exact-match overload above.
			return DBTbProject.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(TbProjectFuzzyInfo info, string userRole)
		{
			return DBTbProject.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(TbProjectInfo info,string userRole)
		{
			return DBTbProject.GetInstance().GetCount(info,userRole);
		}
		
		
		/// <summary>
		/// TableP methods forward to DBTableP the same way. The meaning of the name is not expanded
		/// here.
		/// </summary>
		public int InsertTableP(TablePInfo info)
		{
			return DBTableP.GetInstance().Insert(info);
		}
		
		public void UpdateTableP(TablePInfo info)
		{
			DBTableP.GetInstance().Update(info);
		}
		
		public TablePInfo GetTablePByID(int id)
		{
			// GetTablePByID has no null branch of its own, so a miss reaches the caller in
			// whatever form DBTableP returns it.
			return DBTableP.GetInstance().GetByID(id);
		}
					
		public void DeleteTableP(int id)
		{
			DBTableP.GetInstance().Delete(id);
		}
			
		public List<TablePInfo> Search(TablePInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// Search for TableP needs a TablePInfo argument. A TablePFuzzyInfo goes to FuzzySearch
			// instead, since the two filter types select different overloads.
			return DBTableP.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<TablePInfo> FuzzySearch(TablePFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBTableP.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(TablePFuzzyInfo info, string userRole)
		{
			return DBTableP.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(TablePInfo info,string userRole)
		{
			return DBTableP.GetInstance().GetCount(info,userRole);
		}
		
		
		/// <summary>
		/// Expert review records use DBExpertPro. As elsewhere, role filtering on search and count
		/// is delegated entirely to the data class.
		/// </summary>
		public int InsertExpertPro(ExpertProInfo info)
		{
			// The expert review insert result is returned unchanged, and no link to a project or
			// product application is made from this layer.
			return DBExpertPro.GetInstance().Insert(info);
		}
		
		public void UpdateExpertPro(ExpertProInfo info)
		{
			// Updating an expert review record touches only DBExpertPro; records of other types
			// that may refer to it are not changed here.
			DBExpertPro.GetInstance().Update(info);
		}
		
		public ExpertProInfo GetExpertProByID(int id)
		{
			return DBExpertPro.GetInstance().GetByID(id);
		}
					
		public void DeleteExpertPro(int id)
		{
			DBExpertPro.GetInstance().Delete(id);
		}
			
		public List<ExpertProInfo> Search(ExpertProInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBExpertPro.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ExpertProInfo> FuzzySearch(ExpertProFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBExpertPro.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ExpertProFuzzyInfo info, string userRole)
		{
			// Share the filter and role used for FuzzySearch so that the total and the page
			// describe the same rows. For example, a total of 7 with pageSize 5 means a second
			// page of 2 rows.
			return DBExpertPro.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ExpertProInfo info,string userRole)
		{
			return DBExpertPro.GetInstance().GetCount(info,userRole);
		}
		
		
		/// <summary>
		/// Product applications are the parent record for the ProductApplyDetails1 to 10 sheets that
		/// follow. This layer does nothing to keep them consistent, so deleting a ProductApply here
		/// touches only DBProductApply.
		/// </summary>
		public int InsertProductApply(ProductApplyInfo info)
		{
			// Creating a product application creates none of its detail sheets. Each of
			// ProductApplyDetails1 onward must be inserted through its own numbered method.
			return DBProductApply.GetInstance().Insert(info);
		}
		
		public void UpdateProductApply(ProductApplyInfo info)
		{
			DBProductApply.GetInstance().Update(info);
		}
		
		public ProductApplyInfo GetProductApplyByID(int id)
		{
			// Only the parent row is read here; detail sheets are fetched separately through their
			// own numbered lookups.
			return DBProductApply.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApply(int id)
		{
			DBProductApply.GetInstance().Delete(id);
		}
			
		public List<ProductApplyInfo> Search(ProductApplyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// Returns ProductApplyInfo items only; detail sheets come from their own numbered
			// Search overloads.
			return DBProductApply.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyInfo> FuzzySearch(ProductApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApply.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyFuzzyInfo info, string userRole)
		{
			return DBProductApply.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyInfo info,string userRole)
		{
			return DBProductApply.GetInstance().GetCount(info,userRole);
		}
		
		
		/// <summary>
		/// Each numbered detail sheet has its own Info type, FuzzyInfo type and DB singleton.
		/// Calling the wrong numbered method reaches a different data class with no error from this
		/// layer.
		/// </summary>
		public int InsertProductApplyDetails1(ProductApplyDetails1Info info)
		{
			// No parent id argument is taken, so any link from a Details1 sheet to its
			// ProductApply travels inside info and is not checked here.
			return DBProductApplyDetails1.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails1(ProductApplyDetails1Info info)
		{
			DBProductApplyDetails1.GetInstance().Update(info);
		}
		
		public ProductApplyDetails1Info GetProductApplyDetails1ByID(int id)
		{
			// A lookup by the sheet's own id; the parent application is not loaded with it.
			return DBProductApplyDetails1.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails1(int id)
		{
			DBProductApplyDetails1.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails1Info> Search(ProductApplyDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// This overload is picked only for a ProductApplyDetails1Info argument, so the sheet
			// number of the filter type decides which data class answers.
			return DBProductApplyDetails1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails1Info> FuzzySearch(ProductApplyDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails1.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails1FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails1.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails1Info info,string userRole)
		{
			return DBProductApplyDetails1.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails2(ProductApplyDetails2Info info)
		{
			// From Details2 onward each block repeats the Details1 shape; only the numbered Info,
			// FuzzyInfo and DB class names change.
			return DBProductApplyDetails2.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails2(ProductApplyDetails2Info info)
		{
			DBProductApplyDetails2.GetInstance().Update(info);
		}
		
		public ProductApplyDetails2Info GetProductApplyDetails2ByID(int id)
		{
			return DBProductApplyDetails2.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails2(int id)
		{
			DBProductApplyDetails2.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails2Info> Search(ProductApplyDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// A filter typed ProductApplyDetails2Info binds to this Search and is answered by
			// DBProductApplyDetails2 alone.
			return DBProductApplyDetails2.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails2Info> FuzzySearch(ProductApplyDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails2.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails2FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails2.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails2Info info,string userRole)
		{
			return DBProductApplyDetails2.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails3(ProductApplyDetails3Info info)
		{
			// Details3 sheets are inserted independently of the other sheets and of the parent,
			// and the int result is passed back as is.
			return DBProductApplyDetails3.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails3(ProductApplyDetails3Info info)
		{
			DBProductApplyDetails3.GetInstance().Update(info);
		}
		
		public ProductApplyDetails3Info GetProductApplyDetails3ByID(int id)
		{
			return DBProductApplyDetails3.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails3(int id)
		{
			// Deleting a Details3 sheet leaves the parent and the other sheets untouched as far as
			// this layer goes.
			DBProductApplyDetails3.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails3Info> Search(ProductApplyDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails3.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails3Info> FuzzySearch(ProductApplyDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails3.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails3FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails3.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails3Info info,string userRole)
		{
			return DBProductApplyDetails3.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails4(ProductApplyDetails4Info info)
		{
			// Each Details4 call fetches DBProductApplyDetails4's instance afresh and shares no
			// state with the Details3 or Details5 blocks beside it.
			return DBProductApplyDetails4.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails4(ProductApplyDetails4Info info)
		{
			DBProductApplyDetails4.GetInstance().Update(info);
		}
		
		public ProductApplyDetails4Info GetProductApplyDetails4ByID(int id)
		{
			return DBProductApplyDetails4.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails4(int id)
		{
			DBProductApplyDetails4.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails4Info> Search(ProductApplyDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails4.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails4Info> FuzzySearch(ProductApplyDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails4.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails4FuzzyInfo info, string userRole)
		{
			// Count for the Details4 fuzzy filter. Keep info and userRole equal to those passed to
			// FuzzySearch so that page totals agree.
			return DBProductApplyDetails4.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails4Info info,string userRole)
		{
			return DBProductApplyDetails4.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails5(ProductApplyDetails5Info info)
		{
			// The returned int is not checked, so any outcome the data layer reports as a value
			// rather than an exception reaches the caller unchanged.
			return DBProductApplyDetails5.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails5(ProductApplyDetails5Info info)
		{
			DBProductApplyDetails5.GetInstance().Update(info);
		}
		
		public ProductApplyDetails5Info GetProductApplyDetails5ByID(int id)
		{
			return DBProductApplyDetails5.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails5(int id)
		{
			DBProductApplyDetails5.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails5Info> Search(ProductApplyDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails5.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails5Info> FuzzySearch(ProductApplyDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails5.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails5FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails5.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails5Info info,string userRole)
		{
			return DBProductApplyDetails5.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails6(ProductApplyDetails6Info info)
		{
			// Details6 follows the same shape, and its Insert result is returned without
			// inspection.
			return DBProductApplyDetails6.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails6(ProductApplyDetails6Info info)
		{
			DBProductApplyDetails6.GetInstance().Update(info);
		}
		
		public ProductApplyDetails6Info GetProductApplyDetails6ByID(int id)
		{
			return DBProductApplyDetails6.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails6(int id)
		{
			DBProductApplyDetails6.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails6Info> Search(ProductApplyDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// Search over Details6 sheets. orderBy and isDesc are forwarded as given, so sorting
			// by an unknown name is handled, or rejected, inside DBProductApplyDetails6.
			return DBProductApplyDetails6.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails6Info> FuzzySearch(ProductApplyDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails6.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails6FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails6.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails6Info info,string userRole)
		{
			return DBProductApplyDetails6.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails7(ProductApplyDetails7Info info)
		{
			// A null info is handed on as is, and what Insert does with it is decided by
			// DBProductApplyDetails7.
			return DBProductApplyDetails7.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails7(ProductApplyDetails7Info info)
		{
			DBProductApplyDetails7.GetInstance().Update(info);
		}
		
		public ProductApplyDetails7Info GetProductApplyDetails7ByID(int id)
		{
			return DBProductApplyDetails7.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails7(int id)
		{
			DBProductApplyDetails7.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails7Info> Search(ProductApplyDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails7.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails7Info> FuzzySearch(ProductApplyDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// The fuzzy Details7 search binds only for ProductApplyDetails7FuzzyInfo, which keeps
			// it apart from the exact-match overload above.
			return DBProductApplyDetails7.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails7FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails7.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails7Info info,string userRole)
		{
			return DBProductApplyDetails7.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails8(ProductApplyDetails8Info info)
		{
			// The Details8 insert is forwarded like the other sheets, with no parent id taken
			// separately.
			return DBProductApplyDetails8.GetInstance().Insert(info);
		}
		
		public void UpdateProductApplyDetails8(ProductApplyDetails8Info info)
		{
			DBProductApplyDetails8.GetInstance().Update(info);
		}
		
		public ProductApplyDetails8Info GetProductApplyDetails8ByID(int id)
		{
			return DBProductApplyDetails8.GetInstance().GetByID(id);
		}
					
		public void DeleteProductApplyDetails8(int id)
		{
			DBProductApplyDetails8.GetInstance().Delete(id);
		}
			
		public List<ProductApplyDetails8Info> Search(ProductApplyDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			// Search over Details8 sheets. Passing pageIndex 1 with pageSize 1, as the lookups
			// elsewhere in this class do, asks for just the first row of the result.
			return DBProductApplyDetails8.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public List<ProductApplyDetails8Info> FuzzySearch(ProductApplyDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProductApplyDetails8.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
		}
		
		public int GetFuzzyCount(ProductApplyDetails8FuzzyInfo info, string userRole)
		{
			return DBProductApplyDetails8.GetInstance().GetFuzzyCount(info,userRole);
		}
		
		public int GetCount(ProductApplyDetails8Info info,string userRole)
		{
			return DBProductApplyDetails8.GetInstance().GetCount(info,userRole);
		}
		
		
		public int InsertProductApplyDetails9(ProductApplyDetails9Info info)
		{
			// Inserting a Details9 sheet does not check that its parent application exists; the
			// int result comes straight from DBProductApplyDetails9.
			return DBProductApplyDetails9.GetInstance().Insert(info);
		}
		
		/// <summary>
		/// Same forwarding rule as the other Update methods: the info object goes straight to
		/// DBProductApplyDetails9.
		/// </summary>
		public void UpdateProductApplyDetails9(ProductApplyDetails9Info info)
		{
			DBProductApplyDetails9.GetInstance().Update(info);
		}
		
	}
}
