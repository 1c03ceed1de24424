/*
 * Holds one log record: a nullable LogID and LoginTime plus string UserName, IP, Type and
 * LogDeatail; LogFuzzyInfo inherits every property unchanged.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class LogInfo
    {
        public int? LogID { get; set; }
        public string UserName { get; set; }
        public string IP { get; set; }
        public string Type { get; set; }
        public string LogDeatail { get; set; }
        public DateTime? LoginTime { get; set; }
    }

    public class LogFuzzyInfo : LogInfo
    {
    }
}
