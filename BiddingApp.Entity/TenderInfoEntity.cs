/*
 * Plain holder for the bid figures, all kept as strings. TenderPriceBig and TendInsuranceBig are
 * set separately, and nothing here keeps them in step with TenderPrice and TendInsurance.
 */
namespace BiddingApp.Entity
{
    /// <summary>
    /// The bid figures of TenderInfo.xml.
    /// </summary>
    public class TenderInfoEntity
    {
        public string TenderPrice { get; set; }
        public string CompleteDays { get; set; }
        public string TendInsurance { get; set; }
        public string QualityAnnounce { get; set; }
        public string ProjectManager { get; set; }
        public string TenderCorp { get; set; }
        public string TenderPriceBig { get; set; }
        public string TendInsuranceBig { get; set; }
    }
}
