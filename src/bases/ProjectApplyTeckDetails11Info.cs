/*
 * Holds a row ID, a ProjectID and a nullable int named type, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails11Info
    {
        public int? ProjectApplyTeckDetails11ID { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// The lower-case name is used as declared, and no set of allowed values is fixed here.
        /// </summary>
        public int? type { get; set; }
    }

    public class ProjectApplyTeckDetails11FuzzyInfo : ProjectApplyTeckDetails11Info
    {
    }
}
