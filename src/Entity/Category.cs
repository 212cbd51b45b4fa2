namespace U.Entity
{
    /// <summary>A data authority category, grouped by its type.</summary>
    public class Category
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public string Description { get; set; }
    }
}
