/*
 * A role, as the Roles action returns them all as JSON.
 */
namespace U.Entity
{
    public class Role
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
