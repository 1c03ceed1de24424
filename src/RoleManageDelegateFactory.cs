/*
 * Creates one shared RoleManageDelegate the first time GetInstance is called and returns that same
 * object on every later call.
 */
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
	public class RoleManageDelegateFactory
	{
		private static RoleManageDelegate smd=null;

		private RoleManageDelegateFactory()
		{
		}

		public static RoleManageDelegate GetInstance()
		{
			if (smd==null) smd=new RoleManageDelegateImpl();
			return smd;
		}
	}
}
