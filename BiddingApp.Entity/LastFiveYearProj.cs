namespace BiddingApp.Entity
{
    /// <summary>
    /// A completed project of the last five years (近五年工程业绩): written from the ProjectInfo members,
    /// read into the contract attribute names.
    /// </summary>
    public class LastFiveYearProj : ProjectInfo
    {
        public string contractno { get; set; }
        public string prjaddress { get; set; }
        public string contractprice { get; set; }
        public string begintime { get; set; }
        public string finishtime { get; set; }
        public string quajudgeresult { get; set; }
        public string prjmanager { get; set; }
        public string techsuperemp { get; set; }
        public string prjintroduce { get; set; }
    }
}
