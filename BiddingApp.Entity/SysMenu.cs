using System.Collections.Generic;

namespace BiddingApp.Entity
{
    /// <summary>
    /// One entry of a menu file (Menu.xml, TenderMenu.xml): a menu element or one of its child elements.
    /// </summary>
    public class SysMenu
    {
        public enum emRole
        {
            bidder,
            tenderer
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        public bool HaveChildren { get; set; }
        public string ClassName { get; set; }
        public string NamespaceName { get; set; }
        public string File { get; set; }
        public bool IsRequire { get; set; }
        public string PdfFile { get; set; }
        public string NO { get; set; }
        public string noPdf { get; set; }
        public bool IsSelect { get; set; }
        public bool IsShow { get; set; }
        public IList<SysMenu> Children { get; set; }
        public string ProductName { get; set; }
    }
}
