/*
 * Carries the evaluation-method settings with every value kept as the string text of its XML
 * value. Numbers such as count ("15" in the tests) are parsed, if at all, by whoever reads them.
 * XmlBLL.GetMethodSetting fills one and SaveMethodSetting writes it back.
 */
namespace BiddingApp.Entity
{
    /// <summary>
    /// The evaluation-method settings: one node of MethodSettingPage.xml (and the price formula node of MethodSetting.xml).
    /// </summary>
    public class MethodSetting
    {
        public string Name { get; set; }
        public string Methodvalue { get; set; }
        public string IsUse { get; set; }
        /// <summary>
        /// The numbered triples (PianChaJiangScore, PianChaShengScore, Xup and Xdown, each with 2
        /// and 3) are independent fields. A save must carry each of them, as the round-trip test
        /// checks with Xdown3.
        /// </summary>
        public string PianChaJiangScore { get; set; }
        public string PianChaJiangScore2 { get; set; }
        public string PianChaJiangScore3 { get; set; }
        public string PianChaShengScore { get; set; }
        public string PianChaShengScore2 { get; set; }
        public string PianChaShengScore3 { get; set; }
        public string ismingan { get; set; }
        public string Xup { get; set; }
        public string Xup2 { get; set; }
        public string Xup3 { get; set; }
        public string Xdown { get; set; }
        public string Xdown2 { get; set; }
        public string Xdown3 { get; set; }
        public string fenzhiduan { get; set; }
        public string chouquxishu { get; set; }
        public string jizhunjiagongshi { get; set; }
        public string score { get; set; }
        public string isdouble { get; set; }
        public string xiafuper { get; set; }
        public string tenderprice { get; set; }
        public string islimit { get; set; }
        public string isyushen { get; set; }
        public string count { get; set; }
        public string limitScore { get; set; }
        public string xishu { get; set; }
    }
}
