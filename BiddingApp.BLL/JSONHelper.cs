/*
 * Two small conversions: JSON text into a DataTable through Json.NET, and a string into Base64.
 */
using System;
using System.Text;

using System.Data;
using Newtonsoft.Json;

namespace BiddingApp.BLL
{
    public class JSONHelper
    {
        /// <summary>
        /// Any parse error reaches the caller unchanged.
        /// </summary>
        public static DataTable ToDataTable(string Text)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = JsonConvert.DeserializeObject<DataTable>(Text);
            }
            catch (Exception ex)
            {
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Encoding.Default follows the system code page, so non-ASCII input can encode differently
        /// on other machines; "ab" gives "YWI=".
        /// </summary>
        public static string EncBase64(string strKey)
        {
            Byte[] b = Encoding.Default.GetBytes(strKey);
            return Convert.ToBase64String(b);
        }
    }
}
