/*
 * Pairs a DataTable of result rows with a Total count set independently of it.
 */
using System.Data;

namespace BiddingApp.Entity
{
    public class QueryResponse
    {
        public DataTable Rows { get; set; }

        public long Total { get; set; }
    }
   
}
