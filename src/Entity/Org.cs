namespace U.Entity
{
    /// <summary>
    /// An organisation. CascadeId is the path of ids from the root (".1.2."), so an organisation and all
    /// those below it are the ones whose CascadeId starts with its own. ParentId 0 is a root.
    /// </summary>
    public class Org
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string CascadeId { get; set; }
        public int ParentId { get; set; }
        public string ParentName { get; set; }
        public int SortNo { get; set; }
    }
}
