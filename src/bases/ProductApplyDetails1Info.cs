/*
 * Carries a single nullable ProductApplyDetails1ID; ProductApplyDetails1FuzzyInfo inherits it
 * without adding members.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyDetails1Info
    {
        public int? ProductApplyDetails1ID { get; set; }
    }

    public class ProductApplyDetails1FuzzyInfo : ProductApplyDetails1Info
    {
    }
}
