namespace U.Entity
{
    /// <summary>
    /// Who may reach a resource: the users by name, the roles and organisations by id (with their names
    /// beside them for the list), and the data authorities by name.
    /// </summary>
    public class ResourceItem
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public string ResourceName { get; set; }
        public string Users { get; set; }
        public string Roles { get; set; }
        public string RolesName { get; set; }
        public string Orgs { get; set; }
        public string OrgsName { get; set; }
        public string Authoritys { get; set; }
    }
}
