/*
 * DBBase record operations and fuzzy search for table ProjectApplyBasicDetails1, keyed by its
 * ProjectApplyBasicDetails1ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails1 : DBBase<DBProjectApplyBasicDetails1, ProjectApplyBasicDetails1Info, ProjectApplyBasicDetails1FuzzyInfo>
    {
        public DBProjectApplyBasicDetails1() : base("ProjectApplyBasicDetails1ID") { }
    }
}
