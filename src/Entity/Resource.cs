namespace U.Entity
{
    /// <summary>A resource in the resource tree; ParentId 0 is a root.</summary>
    public class Resource
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }
    }
}
