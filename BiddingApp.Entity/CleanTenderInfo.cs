/*
 * A property bag of tender requirement values with no constructor, methods or attributes, so every
 * property starts null and is filled and read entirely by outside code.
 */
namespace BiddingApp.Entity
{
    /// <summary>
    /// Every criterion is held as free text, so amounts, dates and scales are neither parsed nor
    /// range-checked here.
    /// </summary>
    public class CleanTenderInfo
    {
        /// <summary>
        /// name is not used as an identity: the class does not override Equals, so two instances
        /// compare by reference.
        /// </summary>
        public string name { get; set; }
        public string companyzizhi { get; set; }
        public string companyprojectmoney { get; set; }
        public string companyprojecttime { get; set; }
        public string companyprojectguimo { get; set; }
        public string companyprojecttype { get; set; }
        public string yingyezhizhao { get; set; }
        public string anquanxuke { get; set; }
        public string caiwufen { get; set; }
        public string companyxinyu { get; set; }
        public string pmzizhi { get; set; }
        public string pzzizhi { get; set; }
        /// <summary>
        /// The pm and pz groups repeat the company group's time, money, guimo and type suffixes,
        /// but nothing here links or checks the groups against each other.
        /// </summary>
        public string pmprojecttime { get; set; }
        public string pmprojectmoney { get; set; }
        public string pmprojectguimo { get; set; }
        public string pmprojecttype { get; set; }
        public string pzprojecttime { get; set; }
        public string pzprojectmoney { get; set; }
        public string pzprojectguimo { get; set; }
        public string pzprojecttype { get; set; }
        public string pmprojecting { get; set; }
        public string safeperson { get; set; }
        public string other { get; set; }
        public string instructions { get; set; }
    }
}
