/*
 * Binds DBBase to ProjectExtensionInfo and its FuzzyInfo type, passing "ProjectExtensionID" to the
 * base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectExtension : DBBase<DBProjectExtension, ProjectExtensionInfo, ProjectExtensionFuzzyInfo>
    {
        public DBProjectExtension() : base("ProjectExtensionID") { }
    }
}
