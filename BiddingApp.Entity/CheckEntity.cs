/*
 * Holds one check item: a path, name, value, error text and a required flag.
 */
namespace BiddingApp.Entity
{
   public class CheckEntity
    {
        public string Path { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Error { get; set; }
        public bool Must { get; set; }
    }
}
