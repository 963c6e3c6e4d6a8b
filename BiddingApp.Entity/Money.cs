namespace BiddingApp.Entity
{
    /// <summary>
    /// The four fee amounts of the 权重 node of MethodSetting.xml.
    /// </summary>
    public class Money
    {
        public string dailimoney { get; set; }
        public string gongzhenmoney { get; set; }
        public string zanliemoney { get; set; }
        public string qitamoney { get; set; }
    }
}
