/*
 * Plain holder for one project record, which XmlBLL.CreateXmlNodeOfProjectIng writes and
 * getProjectNodesOfProjectIng reads back.
 */
namespace BiddingApp.Entity
{
    /// <summary>
    /// A project in progress (拟承建/在建), with the contract attribute names of its data file.
    /// </summary>
    public class TenderProjectInfo
    {
        public string ID { get; set; }
        public string contractno { get; set; }
        public string prjaddress { get; set; }
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderPhone { get; set; }
        /// <summary>
        /// Nullable so that a record saved without a price reads back as null rather than 0, as the
        /// project round-trip test requires.
        /// </summary>
        public decimal? contractprice { get; set; }
        public string begintime { get; set; }
        public string finishtime { get; set; }
        public string BearJob { get; set; }
        public string quajudgeresult { get; set; }
        public string prjmanager { get; set; }
        public string techsuperemp { get; set; }
        public string MonitorPhone { get; set; }
        public string prjintroduce { get; set; }
    }
}
