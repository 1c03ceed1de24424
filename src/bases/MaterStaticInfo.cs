/*
 * Holds a nullable MaterStaticID; MaterStaticFuzzyInfo inherits it and declares no members.
 */
namespace com.solletra.project.module.bases
{
    public class MaterStaticInfo
    {
        public int? MaterStaticID { get; set; }
    }

    public class MaterStaticFuzzyInfo : MaterStaticInfo
    {
    }
}
