/*
 * A user, as the Users action returns them all as JSON.
 */
namespace U.Entity
{
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
