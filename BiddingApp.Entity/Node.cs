namespace BiddingApp.Entity
{
    /// <summary>
    /// A node of an outline file (nodes/node with id, name, file and parent).
    /// </summary>
    public class Node
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string File { get; set; }
        public string Parent { get; set; }
    }
}
