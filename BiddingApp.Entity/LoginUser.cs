namespace BiddingApp.Entity
{
    /// <summary>
    /// One element of the company-info answer of the platform's web API.
    /// </summary>
    public class LoginUser
    {
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
    }
}
