namespace BiddingApp.Entity
{
    /// <summary>
    /// A review item of DetailParamSetting.xml (the element name is its category key), or a category of ScoreXml.xml.
    /// </summary>
    public class ParamInfo
    {
        public string id { get; set; }
        public string name { get; set; }
        public string standard { get; set; }
        public string max { get; set; }
        public string min { get; set; }
        public string orgDesign { get; set; }
        public string orgDesignID { get; set; }
        public string itemtype { get; set; }
        public string isfirst { get; set; }
        public string isscore { get; set; }
        public string NO { get; set; }
        public string key { get; set; }
        public string type { get; set; }
    }
}
