/*
 * Holds one message's fields, stored in this order as the five columns of the SQLite Messages
 * table.
 */
namespace MvcApplication1.Models
{
    public class Messages
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Subject { get; set; }
        public string Msg { get; set; }
        public bool seen { get; set; }
    }
}
