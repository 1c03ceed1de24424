namespace com.solletra.project.module.bases
{
    /// <summary>
    /// One mail merge step: the SQL whose rows are merged, the region it fills (null for the
    /// document's plain fields) and whether HTML fields are inserted as HTML.
    /// </summary>
    public class asposeEntity
    {
        public string SqlText { get; set; }
        public string TableName { get; set; }
        public bool MergeHtml { get; set; }
    }
}
