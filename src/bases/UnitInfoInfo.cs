/*
 * Unit record with ExpireDate, UnitName, UnitState, IsRecomm and UnitRecomUnitID, all nullable so
 * an unset member stays null; the fuzzy subclass adds nothing.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class UnitInfoInfo
    {
        public int? UnitInfoID { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string UnitName { get; set; }
        public string UnitState { get; set; }
        public string IsRecomm { get; set; }
        public int? UnitRecomUnitID { get; set; }
    }

    public class UnitInfoFuzzyInfo : UnitInfoInfo
    {
    }
}
