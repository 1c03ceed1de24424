/*
 * Forwards create, read, update, delete, paged search, fuzzy search and count calls for the
 * technical and basic application detail records to one data-access class per record type, each
 * reached through its GetInstance() at call time. No method here checks, transforms or caches
 * anything: arguments go down and results come back unchanged, so all filtering, paging, sorting
 * and role handling happens in the data layer. The part of the class shown declares no fields, so
 * these methods share no state of their own. The search and count methods are overloads told apart
 * only by the type of their info argument.
 */
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;
using System.Collections.Generic;
using System.Web;
using System.Linq.Expressions;



using System.Runtime.CompilerServices;

namespace com.solletra.project.module.service
{
    partial class ApplyManageDelegateImpl : ApplyManageDelegate
    {
		//ProjectApplyTeckDetails6
		public void UpdateProjectApplyTeckDetails6(ProjectApplyTeckDetails6Info info)
        {
			// Returns nothing, so whatever the data layer's Update reports is not passed on; a
			// caller learns of a failed update only if the data layer throws.
			DBProjectApplyTeckDetails6.GetInstance().Update(info);
        }		
		
		/// <summary>
		/// The id goes through unchecked, so zero or negative ids reach DBProjectApplyTeckDetails6
		/// as they are, and what comes back for an id with no row is decided there.
		/// </summary>
		public ProjectApplyTeckDetails6Info GetProjectApplyTeckDetails6ByID(int id)
        {
            return DBProjectApplyTeckDetails6.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails6(int id)
        {
		    // Nothing here reads the record before deleting it, so a second Delete of the same id
		    // is passed straight through as well.
		    DBProjectApplyTeckDetails6.GetInstance().Delete(id);
        }
		
		/// <summary>
		/// Every Search in this class has the same parameter list apart from the info type, so the
		/// compiler picks the target table from that type alone; a bare null literal for info
		/// matches several overloads and will not compile without a cast such as
		/// (ProjectApplyTeckDetails6Info)null.
		/// </summary>
		public List<ProjectApplyTeckDetails6Info> Search(ProjectApplyTeckDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The paging and sort arguments are passed in the same order they arrive; whether
            // pageIndex starts at 0 or 1 and which orderBy strings are accepted is set by the
            // data-access class, not by this method.
            return  DBProjectApplyTeckDetails6.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		/// <summary>
		/// Fuzzy criteria use their own FuzzyInfo type, so passing a plain
		/// ProjectApplyTeckDetails6Info selects Search, never FuzzySearch; the two kinds of
		/// criteria cannot be mixed up by overload resolution.
		/// </summary>
		public List<ProjectApplyTeckDetails6Info> FuzzySearch(ProjectApplyTeckDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails6.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		/// <summary>
		/// Takes the same criteria and role as FuzzySearch but no paging arguments, so it is meant
		/// for the whole match set; for example, 45 matches with pageSize 20 need ceiling(45 / 20)
		/// = 3 pages.
		/// </summary>
		public int GetFuzzyCount(ProjectApplyTeckDetails6FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails6.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// Pairs with Search the way GetFuzzyCount pairs with FuzzySearch; a count and a page only
        /// describe the same results when both calls get the same info and the same userRole.
        /// </summary>
        public int GetCount(ProjectApplyTeckDetails6Info info, string userRole)
        {
            return DBProjectApplyTeckDetails6.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails7
		public int InsertProjectApplyTeckDetails7(ProjectApplyTeckDetails7Info info)
        {
		    // The int from the data layer's Insert is handed back as is; this method attaches no
		    // meaning or check to it.
		    return DBProjectApplyTeckDetails7.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails7(ProjectApplyTeckDetails7Info info)
        {
			// As with every update here, info is forwarded without a null check, so a null record
			// reaches the data layer unchanged.
			DBProjectApplyTeckDetails7.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails7Info GetProjectApplyTeckDetails7ByID(int id)
        {
            // Whatever the data layer returns, including null if that is how it reports a missing
            // id, reaches the caller unchanged, so callers should not assume a record came back.
            return DBProjectApplyTeckDetails7.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails7(int id)
        {
		    // GetInstance() is called anew in each method instead of being kept in a field, so no
		    // data-access object is held by this class between calls.
		    DBProjectApplyTeckDetails7.GetInstance().Delete(id);
        }
		
		/// <summary>
		/// Same routing rule as the other Search overloads: the compile-time type of info decides
		/// that DBProjectApplyTeckDetails7 handles the query.
		/// </summary>
		public List<ProjectApplyTeckDetails7Info> Search(ProjectApplyTeckDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return  DBProjectApplyTeckDetails7.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails7Info> FuzzySearch(ProjectApplyTeckDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails7.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		/// <summary>
		/// Counting goes to the same data-access class as FuzzySearch for this type, so the count
		/// and the listed rows come from one source.
		/// </summary>
		public int GetFuzzyCount(ProjectApplyTeckDetails7FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails7.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails7Info info, string userRole)
        {
            return DBProjectApplyTeckDetails7.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails8
		public int InsertProjectApplyTeckDetails8(ProjectApplyTeckDetails8Info info)
        {
		    // Each record type has its own block that touches only its own DB class, so changing
		    // how one type is stored affects only that block's calls.
		    return DBProjectApplyTeckDetails8.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails8(ProjectApplyTeckDetails8Info info)
        {
			// Update and Insert both take the full info object; nothing here merges it with the
			// stored row, so any merging of fields is up to the data layer.
			DBProjectApplyTeckDetails8.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails8Info GetProjectApplyTeckDetails8ByID(int id)
        {
            // The lookup is by integer id only; no role is passed, unlike Search and the counts,
            // so any role filtering does not apply to this call unless the data layer adds it.
            return DBProjectApplyTeckDetails8.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails8(int id)
        {
		    DBProjectApplyTeckDetails8.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyTeckDetails8Info> Search(ProjectApplyTeckDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // userRole travels as a plain string to the data layer together with the paging
            // values; this method gives it no meaning of its own.
            return  DBProjectApplyTeckDetails8.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails8Info> FuzzySearch(ProjectApplyTeckDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails8.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyTeckDetails8FuzzyInfo info, string userRole)
        {
            // With 0 matches the caller gets 0 and no page is needed; that value comes straight
            // from the data layer's count.
            return DBProjectApplyTeckDetails8.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails8Info info, string userRole)
        {
            return DBProjectApplyTeckDetails8.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails9
		public int InsertProjectApplyTeckDetails9(ProjectApplyTeckDetails9Info info)
        {
		    return DBProjectApplyTeckDetails9.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails9(ProjectApplyTeckDetails9Info info)
        {
			// A new record type copied from this block must change the info type and the DB class
			// together so that overloads keep routing to the matching table.
			DBProjectApplyTeckDetails9.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails9Info GetProjectApplyTeckDetails9ByID(int id)
        {
            // Returns the data layer's object directly, so the caller holds the same instance the
            // data layer handed back.
            return DBProjectApplyTeckDetails9.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails9(int id)
        {
		    DBProjectApplyTeckDetails9.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyTeckDetails9Info> Search(ProjectApplyTeckDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // As with the other overloads, an argument typed ProjectApplyTeckDetails9Info is
            // enough to route the query here; no runtime check of the type is made.
            return  DBProjectApplyTeckDetails9.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails9Info> FuzzySearch(ProjectApplyTeckDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails9.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyTeckDetails9FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails9.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails9Info info, string userRole)
        {
            return DBProjectApplyTeckDetails9.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails10
		public int InsertProjectApplyTeckDetails10(ProjectApplyTeckDetails10Info info)
        {
		    // Insert forwards info without filling in any field first, so every value the data
		    // layer needs must already be set by the caller.
		    return DBProjectApplyTeckDetails10.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails10(ProjectApplyTeckDetails10Info info)
        {
			DBProjectApplyTeckDetails10.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails10Info GetProjectApplyTeckDetails10ByID(int id)
        {
            return DBProjectApplyTeckDetails10.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails10(int id)
        {
		    // Deletion goes straight to DBProjectApplyTeckDetails10 with no guard, so any rule
		    // about dependent records must live there.
		    DBProjectApplyTeckDetails10.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyTeckDetails10Info> Search(ProjectApplyTeckDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return  DBProjectApplyTeckDetails10.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails10Info> FuzzySearch(ProjectApplyTeckDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // FuzzySearch receives exactly the paging and sort values given to it, so a caller
            // wanting the page after page 2 passes the next pageIndex itself; this layer keeps no
            // cursor.
            return DBProjectApplyTeckDetails10.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyTeckDetails10FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails10.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails10Info info, string userRole)
        {
            return DBProjectApplyTeckDetails10.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails11
		public int InsertProjectApplyTeckDetails11(ProjectApplyTeckDetails11Info info)
        {
		    return DBProjectApplyTeckDetails11.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails11(ProjectApplyTeckDetails11Info info)
        {
			// Fire-and-forget at this level: the void return gives the caller nothing to confirm
			// how many rows changed.
			DBProjectApplyTeckDetails11.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails11Info GetProjectApplyTeckDetails11ByID(int id)
        {
            return DBProjectApplyTeckDetails11.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails11(int id)
        {
		    DBProjectApplyTeckDetails11.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyTeckDetails11Info> Search(ProjectApplyTeckDetails11Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Sorting direction comes only from isDesc; orderBy names the sort key and both are
            // left for the data layer to apply.
            return  DBProjectApplyTeckDetails11.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails11Info> FuzzySearch(ProjectApplyTeckDetails11FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails11.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyTeckDetails11FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails11.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails11Info info, string userRole)
        {
            // Count and Search for this type take the same ProjectApplyTeckDetails11Info, so one
            // criteria object can be built once and passed to both calls.
            return DBProjectApplyTeckDetails11.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails12
		public int InsertProjectApplyTeckDetails12(ProjectApplyTeckDetails12Info info)
        {
		    // Returns the data layer's int unchanged, as every Insert in this class does.
		    return DBProjectApplyTeckDetails12.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails12(ProjectApplyTeckDetails12Info info)
        {
			DBProjectApplyTeckDetails12.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails12Info GetProjectApplyTeckDetails12ByID(int id)
        {
            return DBProjectApplyTeckDetails12.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails12(int id)
        {
		    DBProjectApplyTeckDetails12.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyTeckDetails12Info> Search(ProjectApplyTeckDetails12Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // With pageSize 10 and 25 matching rows, the three pages hold 10, 10 and 5 rows if the
            // data layer pages in the usual way; the slicing is not done here.
            return  DBProjectApplyTeckDetails12.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails12Info> FuzzySearch(ProjectApplyTeckDetails12FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails12.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyTeckDetails12FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails12.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails12Info info, string userRole)
        {
            return DBProjectApplyTeckDetails12.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyTeckDetails13
		public int InsertProjectApplyTeckDetails13(ProjectApplyTeckDetails13Info info)
        {
		    // Like every block above it, this one only delegates; adding validation here would
		    // change behaviour for callers that now rely on the data layer alone.
		    return DBProjectApplyTeckDetails13.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyTeckDetails13(ProjectApplyTeckDetails13Info info)
        {
			DBProjectApplyTeckDetails13.GetInstance().Update(info);
        }		
		
		public ProjectApplyTeckDetails13Info GetProjectApplyTeckDetails13ByID(int id)
        {
            return DBProjectApplyTeckDetails13.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyTeckDetails13(int id)
        {
		    // A delete of an id that has no row is not caught here; what happens then is up to
		    // DBProjectApplyTeckDetails13.
		    DBProjectApplyTeckDetails13.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyTeckDetails13Info> Search(ProjectApplyTeckDetails13Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return  DBProjectApplyTeckDetails13.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyTeckDetails13Info> FuzzySearch(ProjectApplyTeckDetails13FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyTeckDetails13.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyTeckDetails13FuzzyInfo info, string userRole)
        {
            return DBProjectApplyTeckDetails13.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyTeckDetails13Info info, string userRole)
        {
            return DBProjectApplyTeckDetails13.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyBasicDetails1
		public int InsertProjectApplyBasicDetails1(ProjectApplyBasicDetails1Info info)
        {
		    // Basic detail records follow the same pattern as the technical ones: each method maps
		    // one to one onto a DBProjectApplyBasicDetails1 call.
		    return DBProjectApplyBasicDetails1.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyBasicDetails1(ProjectApplyBasicDetails1Info info)
        {
			DBProjectApplyBasicDetails1.GetInstance().Update(info);
        }		
		
		public ProjectApplyBasicDetails1Info GetProjectApplyBasicDetails1ByID(int id)
        {
            return DBProjectApplyBasicDetails1.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyBasicDetails1(int id)
        {
		    DBProjectApplyBasicDetails1.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyBasicDetails1Info> Search(ProjectApplyBasicDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The info type ProjectApplyBasicDetails1Info keeps this overload apart from the
            // technical ones, even though the name Search is shared across all of them.
            return  DBProjectApplyBasicDetails1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyBasicDetails1Info> FuzzySearch(ProjectApplyBasicDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyBasicDetails1.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyBasicDetails1FuzzyInfo info, string userRole)
        {
            // Uses the fuzzy criteria type, so it counts the same rows FuzzySearch for this type
            // would list across all pages.
            return DBProjectApplyBasicDetails1.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyBasicDetails1Info info, string userRole)
        {
            return DBProjectApplyBasicDetails1.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyBasicDetails2
		public int InsertProjectApplyBasicDetails2(ProjectApplyBasicDetails2Info info)
        {
		    return DBProjectApplyBasicDetails2.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyBasicDetails2(ProjectApplyBasicDetails2Info info)
        {
			// No transaction is opened here, so a caller that updates several detail types in a
			// row gets separate calls that are not tied together by this class.
			DBProjectApplyBasicDetails2.GetInstance().Update(info);
        }		
		
		public ProjectApplyBasicDetails2Info GetProjectApplyBasicDetails2ByID(int id)
        {
            return DBProjectApplyBasicDetails2.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyBasicDetails2(int id)
        {
		    DBProjectApplyBasicDetails2.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyBasicDetails2Info> Search(ProjectApplyBasicDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The userRole string is forwarded unchanged, so callers must pass the same role they
            // used for the matching count.
            return  DBProjectApplyBasicDetails2.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyBasicDetails2Info> FuzzySearch(ProjectApplyBasicDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyBasicDetails2.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyBasicDetails2FuzzyInfo info, string userRole)
        {
            return DBProjectApplyBasicDetails2.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyBasicDetails2Info info, string userRole)
        {
            return DBProjectApplyBasicDetails2.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyBasicDetails3
		public int InsertProjectApplyBasicDetails3(ProjectApplyBasicDetails3Info info)
        {
		    // Inserts for BasicDetails3 go only to DBProjectApplyBasicDetails3; the int result is
		    // the one its Insert returns.
		    return DBProjectApplyBasicDetails3.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyBasicDetails3(ProjectApplyBasicDetails3Info info)
        {
			DBProjectApplyBasicDetails3.GetInstance().Update(info);
        }		
		
		public ProjectApplyBasicDetails3Info GetProjectApplyBasicDetails3ByID(int id)
        {
            return DBProjectApplyBasicDetails3.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyBasicDetails3(int id)
        {
		    DBProjectApplyBasicDetails3.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyBasicDetails3Info> Search(ProjectApplyBasicDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Paging arguments pass in the same order as every other Search here, so swapping
            // pageIndex and pageSize at a call site would still compile and go unnoticed.
            return  DBProjectApplyBasicDetails3.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyBasicDetails3Info> FuzzySearch(ProjectApplyBasicDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyBasicDetails3.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyBasicDetails3FuzzyInfo info, string userRole)
        {
            return DBProjectApplyBasicDetails3.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyBasicDetails3Info info, string userRole)
        {
            return DBProjectApplyBasicDetails3.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyBasicDetails4
		public int InsertProjectApplyBasicDetails4(ProjectApplyBasicDetails4Info info)
        {
		    return DBProjectApplyBasicDetails4.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyBasicDetails4(ProjectApplyBasicDetails4Info info)
        {
			// Forwards the whole object; an info carrying an id the data layer does not find is
			// handed over as is.
			DBProjectApplyBasicDetails4.GetInstance().Update(info);
        }		
		
		public ProjectApplyBasicDetails4Info GetProjectApplyBasicDetails4ByID(int id)
        {
            return DBProjectApplyBasicDetails4.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyBasicDetails4(int id)
        {
		    DBProjectApplyBasicDetails4.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyBasicDetails4Info> Search(ProjectApplyBasicDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Ordering, paging and role filtering for BasicDetails4 all happen in its data-access
            // class, so results follow whatever rules that class applies.
            return  DBProjectApplyBasicDetails4.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public List<ProjectApplyBasicDetails4Info> FuzzySearch(ProjectApplyBasicDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyBasicDetails4.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

		public int GetFuzzyCount(ProjectApplyBasicDetails4FuzzyInfo info, string userRole)
        {
            return DBProjectApplyBasicDetails4.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyBasicDetails4Info info, string userRole)
        {
            return DBProjectApplyBasicDetails4.GetInstance().GetCount(info, userRole);
        }
		

		//ProjectApplyBasicDetails5
		public int InsertProjectApplyBasicDetails5(ProjectApplyBasicDetails5Info info)
        {
		    // As in the other blocks, the int from DBProjectApplyBasicDetails5.Insert comes back
		    // without a check.
		    return DBProjectApplyBasicDetails5.GetInstance().Insert(info);
        }
		
		public void UpdateProjectApplyBasicDetails5(ProjectApplyBasicDetails5Info info)
        {
			// A void update, so success shows only as the absence of an exception from the data
			// layer.
			DBProjectApplyBasicDetails5.GetInstance().Update(info);
        }		
		
		public ProjectApplyBasicDetails5Info GetProjectApplyBasicDetails5ByID(int id)
        {
            // Returns the data layer's result directly, null included, for the caller to check.
            return DBProjectApplyBasicDetails5.GetInstance().GetByID(id);
        }
		
		public void DeleteProjectApplyBasicDetails5(int id)
        {
		    // Deletes by id alone, with no existence check here.
		    DBProjectApplyBasicDetails5.GetInstance().Delete(id);
        }
		
		public List<ProjectApplyBasicDetails5Info> Search(ProjectApplyBasicDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The compile-time type ProjectApplyBasicDetails5Info selects this overload, and all
            // paging and sorting values pass through unchanged.
            return  DBProjectApplyBasicDetails5.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

	}
}
