/*
 * Forwards create, read, update, delete, search and count requests for the
 * ProjectApplyBasicDetails5 to 13 and ProjectApplyMajorDetails1 to 4 record types, each to the
 * matching DB-prefixed data-access class. Every method gets that class's object through
 * GetInstance() on each call, passes its arguments through unchanged and returns the data layer's
 * result as is. The methods keep no state and add no checks, mapping or error handling, so nulls,
 * odd paging values and exceptions from the data layer reach the caller exactly as that layer
 * yields or raises them. Because Search, FuzzySearch, GetCount and GetFuzzyCount recur in every
 * region, the compiler picks among them only by the static type of the info argument.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
	/**
	 * @description 预选项目申办管理模块委托方法实现
	 */
	partial class ApplyManageDelegateImpl : ApplyManageDelegate
	{
		#region  ProjectApplyBasicDetails5 CRUD
		/// <summary>
		/// Passes the fuzzy filter, paging and ordering values to DBProjectApplyBasicDetails5 in
		/// the same order. pageIndex and pageSize are both int, and orderBy and userRole are both
		/// string, so swapping either pair here would still compile but send the wrong values to
		/// the query.
		/// </summary>
		public List<ProjectApplyBasicDetails5Info> FuzzySearch(ProjectApplyBasicDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails5.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// Takes the same ProjectApplyBasicDetails5FuzzyInfo filter and userRole as FuzzySearch but
		/// no paging or ordering values, so both calls can be given the same filter object and
		/// role.
		/// </summary>
		public int GetFuzzyCount(ProjectApplyBasicDetails5FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails5.GetInstance().GetFuzzyCount(info, userRole);
		}

		/// <summary>
		/// Counts with the exact-match ProjectApplyBasicDetails5Info rather than the fuzzy type.
		/// Every region declares a GetCount overload, so the argument's compile-time type alone
		/// decides which data-access class is asked.
		/// </summary>
		public int GetCount(ProjectApplyBasicDetails5Info info, string userRole)
		{
			return DBProjectApplyBasicDetails5.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails6 CRUD
		/// <summary>
		/// Returns the int from the data layer's Insert unchanged. Nothing here checks info for
		/// null or inspects the value before handing it back.
		/// </summary>
		public int InsertProjectApplyBasicDetails6(ProjectApplyBasicDetails6Info info)
		{
			return DBProjectApplyBasicDetails6.GetInstance().Insert(info);
		}

		/// <summary>
		/// The data layer's Update returns nothing to this method, so the caller gets no row count
		/// or success flag from here. Any exception the data layer throws propagates uncaught.
		/// </summary>
		public void UpdateProjectApplyBasicDetails6(ProjectApplyBasicDetails6Info info)
		{
			DBProjectApplyBasicDetails6.GetInstance().Update(info);
		}

		/// <summary>
		/// Returns GetByID's result as is, so whatever the data layer yields for an id with no
		/// matching record is exactly what the caller sees.
		/// </summary>
		public ProjectApplyBasicDetails6Info GetProjectApplyBasicDetails6ByID(int id)
		{
			return DBProjectApplyBasicDetails6.GetInstance().GetByID(id);
		}

		/// <summary>
		/// Deletes by id alone. Unlike the search and count methods, it takes no userRole, so no
		/// role value is passed to the data layer for deletes.
		/// </summary>
		public void DeleteProjectApplyBasicDetails6(int id)
		{
			DBProjectApplyBasicDetails6.GetInstance().Delete(id);
		}

		/// <summary>
		/// Search takes the exact-match ProjectApplyBasicDetails6Info, while FuzzySearch below
		/// takes ProjectApplyBasicDetails6FuzzyInfo. That difference in parameter type is the only
		/// thing keeping the two filter styles apart at the call site.
		/// </summary>
		public List<ProjectApplyBasicDetails6Info> Search(ProjectApplyBasicDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails6.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// GetInstance() is called afresh on each request instead of being stored in a field, so
		/// each call uses whatever object the data-access class returns at that moment.
		/// </summary>
		public List<ProjectApplyBasicDetails6Info> FuzzySearch(ProjectApplyBasicDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails6.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// Thirteen GetFuzzyCount overloads are declared here, one per record type. A call passing
		/// a literal null as info matches all of them, so the compiler reports it as ambiguous
		/// unless the null is cast to a specific type.
		/// </summary>
		public int GetFuzzyCount(ProjectApplyBasicDetails6FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails6.GetInstance().GetFuzzyCount(info, userRole);
		}

		/// <summary>
		/// Same exact-match counting as the other GetCount overloads, bound to
		/// DBProjectApplyBasicDetails6 by the ProjectApplyBasicDetails6Info parameter type.
		/// </summary>
		public int GetCount(ProjectApplyBasicDetails6Info info, string userRole)
		{
			return DBProjectApplyBasicDetails6.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails7 CRUD
		/// <summary>
		/// Same forwarding pattern as the block above, now bound to DBProjectApplyBasicDetails7.
		/// The info parameter types must stay the Details7 ones so calls reach this data-access
		/// class and not a sibling.
		/// </summary>
		public int InsertProjectApplyBasicDetails7(ProjectApplyBasicDetails7Info info)
		{
			return DBProjectApplyBasicDetails7.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails7(ProjectApplyBasicDetails7Info info)
		{
			DBProjectApplyBasicDetails7.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails7Info GetProjectApplyBasicDetails7ByID(int id)
		{
			return DBProjectApplyBasicDetails7.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyBasicDetails7(int id)
		{
			DBProjectApplyBasicDetails7.GetInstance().Delete(id);
		}

		/// <summary>
		/// The argument list mirrors the data layer's Search signature position for position, so
		/// adding a parameter means changing both signatures together.
		/// </summary>
		public List<ProjectApplyBasicDetails7Info> Search(ProjectApplyBasicDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails7.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// A caller holding a ProjectApplyBasicDetails7FuzzyInfo reaches this overload even though
		/// twelve other FuzzySearch methods share the name.
		/// </summary>
		public List<ProjectApplyBasicDetails7Info> FuzzySearch(ProjectApplyBasicDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails7.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyBasicDetails7FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails7.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails7Info info, string userRole)
		{
			return DBProjectApplyBasicDetails7.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails8 CRUD
		/// <summary>
		/// Forwards ProjectApplyBasicDetails8 records to DBProjectApplyBasicDetails8. Insert
		/// returns the data layer's int and Update returns nothing, matching the other regions.
		/// </summary>
		public int InsertProjectApplyBasicDetails8(ProjectApplyBasicDetails8Info info)
		{
			return DBProjectApplyBasicDetails8.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails8(ProjectApplyBasicDetails8Info info)
		{
			DBProjectApplyBasicDetails8.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails8Info GetProjectApplyBasicDetails8ByID(int id)
		{
			return DBProjectApplyBasicDetails8.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyBasicDetails8(int id)
		{
			DBProjectApplyBasicDetails8.GetInstance().Delete(id);
		}

		public List<ProjectApplyBasicDetails8Info> Search(ProjectApplyBasicDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails8.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// Paging and ordering are interpreted entirely by DBProjectApplyBasicDetails8; this method
		/// neither clamps pageSize nor checks orderBy before passing them on.
		/// </summary>
		public List<ProjectApplyBasicDetails8Info> FuzzySearch(ProjectApplyBasicDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails8.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyBasicDetails8FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails8.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails8Info info, string userRole)
		{
			return DBProjectApplyBasicDetails8.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails9 CRUD
		/// <summary>
		/// Routes ProjectApplyBasicDetails9 operations to DBProjectApplyBasicDetails9, with the
		/// same Insert, Update, GetByID, Delete, Search, FuzzySearch and count methods as the
		/// neighbouring regions.
		/// </summary>
		public int InsertProjectApplyBasicDetails9(ProjectApplyBasicDetails9Info info)
		{
			return DBProjectApplyBasicDetails9.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails9(ProjectApplyBasicDetails9Info info)
		{
			DBProjectApplyBasicDetails9.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails9Info GetProjectApplyBasicDetails9ByID(int id)
		{
			return DBProjectApplyBasicDetails9.GetInstance().GetByID(id);
		}

		/// <summary>
		/// Deletion is only forwarded; whether a missing id raises an exception or is ignored
		/// depends on the data layer.
		/// </summary>
		public void DeleteProjectApplyBasicDetails9(int id)
		{
			DBProjectApplyBasicDetails9.GetInstance().Delete(id);
		}

		public List<ProjectApplyBasicDetails9Info> Search(ProjectApplyBasicDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails9.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<ProjectApplyBasicDetails9Info> FuzzySearch(ProjectApplyBasicDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails9.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyBasicDetails9FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails9.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails9Info info, string userRole)
		{
			return DBProjectApplyBasicDetails9.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails10 CRUD
		/// <summary>
		/// Binds the ProjectApplyBasicDetails10 types to DBProjectApplyBasicDetails10. Renaming one
		/// of those types changes which overload callers reach.
		/// </summary>
		public int InsertProjectApplyBasicDetails10(ProjectApplyBasicDetails10Info info)
		{
			return DBProjectApplyBasicDetails10.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails10(ProjectApplyBasicDetails10Info info)
		{
			DBProjectApplyBasicDetails10.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails10Info GetProjectApplyBasicDetails10ByID(int id)
		{
			return DBProjectApplyBasicDetails10.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyBasicDetails10(int id)
		{
			DBProjectApplyBasicDetails10.GetInstance().Delete(id);
		}

		public List<ProjectApplyBasicDetails10Info> Search(ProjectApplyBasicDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails10.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// The fuzzy and exact searches for Details10 return the same
		/// ProjectApplyBasicDetails10Info list type; only the filter argument's type differs.
		/// </summary>
		public List<ProjectApplyBasicDetails10Info> FuzzySearch(ProjectApplyBasicDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails10.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyBasicDetails10FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails10.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails10Info info, string userRole)
		{
			return DBProjectApplyBasicDetails10.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails11 CRUD
		/// <summary>
		/// ProjectApplyBasicDetails11 operations go to DBProjectApplyBasicDetails11 through the
		/// same unchecked, one-line forwarding.
		/// </summary>
		public int InsertProjectApplyBasicDetails11(ProjectApplyBasicDetails11Info info)
		{
			return DBProjectApplyBasicDetails11.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails11(ProjectApplyBasicDetails11Info info)
		{
			DBProjectApplyBasicDetails11.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails11Info GetProjectApplyBasicDetails11ByID(int id)
		{
			return DBProjectApplyBasicDetails11.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyBasicDetails11(int id)
		{
			DBProjectApplyBasicDetails11.GetInstance().Delete(id);
		}

		public List<ProjectApplyBasicDetails11Info> Search(ProjectApplyBasicDetails11Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails11.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// userRole is passed unchanged, so any filtering by role for Details11 searches happens in
		/// the data layer.
		/// </summary>
		public List<ProjectApplyBasicDetails11Info> FuzzySearch(ProjectApplyBasicDetails11FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails11.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyBasicDetails11FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails11.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails11Info info, string userRole)
		{
			return DBProjectApplyBasicDetails11.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails12 CRUD
		/// <summary>
		/// ProjectApplyBasicDetails12 operations are forwarded to DBProjectApplyBasicDetails12 in
		/// the same way.
		/// </summary>
		public int InsertProjectApplyBasicDetails12(ProjectApplyBasicDetails12Info info)
		{
			return DBProjectApplyBasicDetails12.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails12(ProjectApplyBasicDetails12Info info)
		{
			DBProjectApplyBasicDetails12.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails12Info GetProjectApplyBasicDetails12ByID(int id)
		{
			return DBProjectApplyBasicDetails12.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyBasicDetails12(int id)
		{
			DBProjectApplyBasicDetails12.GetInstance().Delete(id);
		}

		public List<ProjectApplyBasicDetails12Info> Search(ProjectApplyBasicDetails12Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails12.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<ProjectApplyBasicDetails12Info> FuzzySearch(ProjectApplyBasicDetails12FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails12.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// Gets the Details12 fuzzy total without pageIndex or pageSize, so the count is
		/// independent of which page FuzzySearch returns.
		/// </summary>
		public int GetFuzzyCount(ProjectApplyBasicDetails12FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails12.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails12Info info, string userRole)
		{
			return DBProjectApplyBasicDetails12.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyBasicDetails13 CRUD
		/// <summary>
		/// ProjectApplyBasicDetails13 operations go to DBProjectApplyBasicDetails13, following the
		/// same pattern as the other record types.
		/// </summary>
		public int InsertProjectApplyBasicDetails13(ProjectApplyBasicDetails13Info info)
		{
			return DBProjectApplyBasicDetails13.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyBasicDetails13(ProjectApplyBasicDetails13Info info)
		{
			DBProjectApplyBasicDetails13.GetInstance().Update(info);
		}

		public ProjectApplyBasicDetails13Info GetProjectApplyBasicDetails13ByID(int id)
		{
			return DBProjectApplyBasicDetails13.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyBasicDetails13(int id)
		{
			DBProjectApplyBasicDetails13.GetInstance().Delete(id);
		}

		public List<ProjectApplyBasicDetails13Info> Search(ProjectApplyBasicDetails13Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails13.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<ProjectApplyBasicDetails13Info> FuzzySearch(ProjectApplyBasicDetails13FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyBasicDetails13.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyBasicDetails13FuzzyInfo info, string userRole)
		{
			return DBProjectApplyBasicDetails13.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyBasicDetails13Info info, string userRole)
		{
			return DBProjectApplyBasicDetails13.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyMajorDetails1 CRUD
		/// <summary>
		/// Applies the same method set to ProjectApplyMajorDetails1 through
		/// DBProjectApplyMajorDetails1. Its Search and count overloads join the sets shared with
		/// the BasicDetails regions and are told apart only by parameter type.
		/// </summary>
		public int InsertProjectApplyMajorDetails1(ProjectApplyMajorDetails1Info info)
		{
			return DBProjectApplyMajorDetails1.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyMajorDetails1(ProjectApplyMajorDetails1Info info)
		{
			DBProjectApplyMajorDetails1.GetInstance().Update(info);
		}

		public ProjectApplyMajorDetails1Info GetProjectApplyMajorDetails1ByID(int id)
		{
			return DBProjectApplyMajorDetails1.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyMajorDetails1(int id)
		{
			DBProjectApplyMajorDetails1.GetInstance().Delete(id);
		}

		public List<ProjectApplyMajorDetails1Info> Search(ProjectApplyMajorDetails1Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// Twelve Search and thirteen FuzzySearch overloads are declared here, so passing an
		/// untyped null as info does not compile until it is cast to
		/// ProjectApplyMajorDetails1FuzzyInfo.
		/// </summary>
		public List<ProjectApplyMajorDetails1Info> FuzzySearch(ProjectApplyMajorDetails1FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails1.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyMajorDetails1FuzzyInfo info, string userRole)
		{
			return DBProjectApplyMajorDetails1.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyMajorDetails1Info info, string userRole)
		{
			return DBProjectApplyMajorDetails1.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyMajorDetails2 CRUD
		/// <summary>
		/// ProjectApplyMajorDetails2 operations are forwarded to DBProjectApplyMajorDetails2
		/// without checks or changes.
		/// </summary>
		public int InsertProjectApplyMajorDetails2(ProjectApplyMajorDetails2Info info)
		{
			return DBProjectApplyMajorDetails2.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyMajorDetails2(ProjectApplyMajorDetails2Info info)
		{
			DBProjectApplyMajorDetails2.GetInstance().Update(info);
		}

		public ProjectApplyMajorDetails2Info GetProjectApplyMajorDetails2ByID(int id)
		{
			return DBProjectApplyMajorDetails2.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyMajorDetails2(int id)
		{
			DBProjectApplyMajorDetails2.GetInstance().Delete(id);
		}

		public List<ProjectApplyMajorDetails2Info> Search(ProjectApplyMajorDetails2Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails2.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<ProjectApplyMajorDetails2Info> FuzzySearch(ProjectApplyMajorDetails2FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails2.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyMajorDetails2FuzzyInfo info, string userRole)
		{
			return DBProjectApplyMajorDetails2.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyMajorDetails2Info info, string userRole)
		{
			return DBProjectApplyMajorDetails2.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyMajorDetails3 CRUD
		/// <summary>
		/// ProjectApplyMajorDetails3 operations are forwarded to DBProjectApplyMajorDetails3 in the
		/// same way.
		/// </summary>
		public int InsertProjectApplyMajorDetails3(ProjectApplyMajorDetails3Info info)
		{
			return DBProjectApplyMajorDetails3.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyMajorDetails3(ProjectApplyMajorDetails3Info info)
		{
			DBProjectApplyMajorDetails3.GetInstance().Update(info);
		}

		public ProjectApplyMajorDetails3Info GetProjectApplyMajorDetails3ByID(int id)
		{
			return DBProjectApplyMajorDetails3.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyMajorDetails3(int id)
		{
			DBProjectApplyMajorDetails3.GetInstance().Delete(id);
		}

		public List<ProjectApplyMajorDetails3Info> Search(ProjectApplyMajorDetails3Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails3.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<ProjectApplyMajorDetails3Info> FuzzySearch(ProjectApplyMajorDetails3FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails3.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyMajorDetails3FuzzyInfo info, string userRole)
		{
			return DBProjectApplyMajorDetails3.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(ProjectApplyMajorDetails3Info info, string userRole)
		{
			return DBProjectApplyMajorDetails3.GetInstance().GetCount(info, userRole);
		}
		#endregion

		#region  ProjectApplyMajorDetails4 CRUD
		/// <summary>
		/// ProjectApplyMajorDetails4 operations go to DBProjectApplyMajorDetails4; its results
		/// reach the caller unchanged.
		/// </summary>
		public int InsertProjectApplyMajorDetails4(ProjectApplyMajorDetails4Info info)
		{
			return DBProjectApplyMajorDetails4.GetInstance().Insert(info);
		}

		public void UpdateProjectApplyMajorDetails4(ProjectApplyMajorDetails4Info info)
		{
			DBProjectApplyMajorDetails4.GetInstance().Update(info);
		}

		public ProjectApplyMajorDetails4Info GetProjectApplyMajorDetails4ByID(int id)
		{
			return DBProjectApplyMajorDetails4.GetInstance().GetByID(id);
		}

		public void DeleteProjectApplyMajorDetails4(int id)
		{
			DBProjectApplyMajorDetails4.GetInstance().Delete(id);
		}

		public List<ProjectApplyMajorDetails4Info> Search(ProjectApplyMajorDetails4Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails4.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<ProjectApplyMajorDetails4Info> FuzzySearch(ProjectApplyMajorDetails4FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBProjectApplyMajorDetails4.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(ProjectApplyMajorDetails4FuzzyInfo info, string userRole)
		{
			return DBProjectApplyMajorDetails4.GetInstance().GetFuzzyCount(info, userRole);
		}

		/// <summary>
		/// This is the thirteenth GetCount overload declared here, selected whenever info is
		/// statically a ProjectApplyMajorDetails4Info.
		/// </summary>
		public int GetCount(ProjectApplyMajorDetails4Info info, string userRole)
		{
			return DBProjectApplyMajorDetails4.GetInstance().GetCount(info, userRole);
		}
		#endregion
	}
}
