/*
 * Reads and edits a menu XML file made of menu elements, each of which may hold child elements,
 * and turns them into SysMenu objects. Every method loads the file fresh with XmlResolver set to
 * null, so no external resources are fetched, and the writing methods save the whole document back
 * to the same path. The read methods expect every listed attribute on each element; a missing one
 * fails when its Value is read. Flag attributes count as true unless they equal "false" ignoring
 * case, while haveChildren goes through Convert.ToBoolean.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using BiddingApp.Entity;
using System.Xml.XPath;
using System.Windows.Forms;

namespace BiddingApp.BLL
{
    public class SysMenuBLL
    {
        /// <summary>
        /// "//menu" matches menu elements at any depth, in document order. A menu with haveChildren
        /// true gets its child elements loaded one level deep by GetChildren.
        /// </summary>
        public static IList<SysMenu> GetMenus(string path)
        {
            IList<SysMenu> menus = new List<SysMenu>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodeList = doc.SelectNodes("//menu");
            foreach (XmlNode node in nodeList)
            {
                SysMenu menu = new SysMenu();
                menu.Id = node.Attributes["id"].Value;
                menu.Name = node.Attributes["name"].Value;
                menu.Image = node.Attributes["img"].Value;
                // Convert.ToBoolean accepts only "true" or "false" in any case; any other text
                // throws a FormatException.
                menu.HaveChildren = Convert.ToBoolean(node.Attributes["haveChildren"].Value);
                menu.ClassName = node.Attributes["form"].Value;
                menu.NamespaceName = node.Attributes["namespace"].Value;
                menu.File = node.Attributes["file"].Value;
                // Anything but "false" counts as true, including an empty value.
                menu.IsRequire = (node.Attributes["isRequire"].Value.ToLower() == "false" ? false : true);
                menu.PdfFile = node.Attributes["pdf"].Value;
                menu.NO = node.Attributes["no"].Value;
                menu.noPdf = node.Attributes["nopdf"].Value;
                if (menu.HaveChildren)
                {
                    GetChildren(doc, menu, "//menu[@id='" + menu.Id + "']");
                }
                menus.Add(menu);
            }
            return menus;
        }

        /// <summary>
        /// Reads the same elements as GetMenus but takes isSelect and isshow instead of no and
        /// nopdf. It returns null instead of throwing when the file or any attribute cannot be
        /// read.
        /// </summary>
        public static IList<SysMenu> GetTenderMenus(string path)
        {
            try
            {
                IList<SysMenu> menus = new List<SysMenu>();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNodeList nodeList = doc.SelectNodes("//menu");
                foreach (XmlNode node in nodeList)
                {
                    SysMenu menu = new SysMenu();
                    menu.Id = node.Attributes["id"].Value;
                    menu.Name = node.Attributes["name"].Value;
                    menu.Image = node.Attributes["img"].Value;
                    menu.HaveChildren = Convert.ToBoolean(node.Attributes["haveChildren"].Value);
                    menu.ClassName = node.Attributes["form"].Value;
                    menu.NamespaceName = node.Attributes["namespace"].Value;
                    menu.File = node.Attributes["file"].Value;
                    menu.IsRequire = (node.Attributes["isRequire"].Value.ToLower() == "false" ? false : true);
                    menu.PdfFile = node.Attributes["pdf"].Value;
                    menu.IsSelect = (node.Attributes["isSelect"].Value.ToLower() == "false" ? false : true);
                    menu.IsShow = (node.Attributes["isshow"].Value.ToLower() == "false" ? false : true);
                    if (menu.HaveChildren)
                    {
                        GetChildren(doc, menu, "//menu[@id='" + menu.Id + "']");
                    }
                    menus.Add(menu);
                }
                return menus;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets parent.Children to one SysMenu per child node of the element the XPath finds. The
        /// children are marked as having no children of their own, so nesting stops at this level.
        /// Children is left unchanged when the element has no child nodes.
        /// </summary>
        private static void GetChildren(XmlDocument doc, SysMenu parent, string node)
        {
            XmlNode xmlNode = doc.SelectSingleNode(node);
            if (xmlNode.HasChildNodes)
            {
                XmlNodeList nodeList = xmlNode.ChildNodes;
                if (nodeList.Count > 0)
                {
                    IList<SysMenu> menus = new List<SysMenu>();
                    SysMenu menu = null;
                    foreach (XmlNode childNode in nodeList)
                    {
                        menu = new SysMenu();
                        menu.Id = childNode.Attributes["id"].Value;
                        menu.Name = childNode.Attributes["name"].Value;
                        menu.Image = childNode.Attributes["img"].Value;
                        menu.File = childNode.Attributes["file"].Value;
                        menu.ClassName = childNode.Attributes["form"].Value;
                        menu.NamespaceName = childNode.Attributes["namespace"].Value;
                        menu.HaveChildren = false;
                        menu.IsRequire = (childNode.Attributes["isRequire"].Value.ToLower() == "false" ? false : true);
                        menu.PdfFile = childNode.Attributes["pdf"].Value;
                        menu.IsSelect = (childNode.Attributes["isSelect"].Value.ToLower() == "false" ? false : true);
                        menus.Add(menu);
                    }
                    parent.Children = menus;
                }
            }
        }

        /// <summary>
        /// Appends a new child element under the menu with id parentId, marks that menu as having
        /// children, and saves. If no such menu exists, the file is saved unchanged and true is
        /// still returned.
        /// </summary>
        public static bool SaveTenderMenu(string path, string parentId, SysMenu child)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xmlNode = null;
                xmlNode = doc.SelectSingleNode("//menu[@id='" + parentId + "']");
                if (xmlNode != null)
                {
                    xmlNode.Attributes["haveChildren"].Value = "true";
                    // Ids are parentId, then "0", then a counter that starts at the current
                    // child-node count and rises until no child has that id. A parent "3" with two
                    // children tries "302", then "303" if that is taken.
                    int childCount = xmlNode.ChildNodes.Count;
                    while (xmlNode.SelectSingleNode("child[@id='" + parentId + "0" + childCount + "']") != null) childCount++;
                    XmlElement xmlEle = doc.CreateElement("child");
                    xmlEle.SetAttribute("id", parentId + "0" + childCount++);
                    xmlEle.SetAttribute("img", string.Empty);
                    xmlEle.SetAttribute("name", child.Name);
                    // Form and namespace are fixed for every child added here; only name, file,
                    // pdf, isRequire and isSelect come from the argument.
                    xmlEle.SetAttribute("form", "frmLoadDoc");
                    xmlEle.SetAttribute("namespace", "TenderApp.ClientForm");
                    xmlEle.SetAttribute("file", child.File);
                    xmlEle.SetAttribute("pdf", child.PdfFile);
                    // isRequire is written in lowercase while isSelect keeps bool.ToString's
                    // "True"/"False". Both read back correctly because the readers compare with
                    // ToLower.
                    xmlEle.SetAttribute("isRequire", child.IsRequire.ToString().ToLower());
                    xmlEle.SetAttribute("isSelect", child.IsSelect.ToString());
                    xmlNode.AppendChild(xmlEle);
                }
                doc.Save(path);
                return true;
            }
            catch (Exception ex)
            {

                // Errors reach the caller, so true is the only value ever returned.
                throw ex;
            }
        }

        /// <summary>
        /// 保存招标文件目录--仅用于保存整理自建目录
        /// </summary>
        /// <param name="path"></param>
        /// <param name="parentId"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        public static bool SaveTenderMenuWithId(string path, string parentId, SysMenu child)
        {
            // Works like SaveTenderMenu, except that the new child keeps child.Id as given, with
            // no check against ids already under the parent.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xmlNode = null;
                xmlNode = doc.SelectSingleNode("//menu[@id='" + parentId + "']");
                if (xmlNode != null)
                {
                    xmlNode.Attributes["haveChildren"].Value = "true";
                    int childCount = xmlNode.ChildNodes.Count;
                    XmlElement xmlEle = doc.CreateElement("child");
                    xmlEle.SetAttribute("id", child.Id);
                    xmlEle.SetAttribute("img", string.Empty);
                    xmlEle.SetAttribute("name", child.Name);
                    xmlEle.SetAttribute("form", "frmLoadDoc");
                    xmlEle.SetAttribute("namespace", "TenderApp.ClientForm");
                    xmlEle.SetAttribute("file", child.File);
                    xmlEle.SetAttribute("pdf", child.PdfFile);
                    xmlEle.SetAttribute("isRequire", child.IsRequire.ToString().ToLower());
                    xmlEle.SetAttribute("isSelect", child.IsSelect.ToString());
                    xmlNode.AppendChild(xmlEle);
                }
                doc.Save(path);
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the first node the XPath matches, or null when none does; load and XPath errors
        /// reach the caller.
        /// </summary>
        public static XmlNode GetNodeByXpath(string xmlFileName, string xpath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(xmlFileName);
                XmlNode xmlNode = xmlDoc.SelectSingleNode(xpath);
                return xmlNode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<SysMenu> GetMenusById(string path, string id)
        {
            IList<SysMenu> menus = new List<SysMenu>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodeList = doc.SelectNodes("//menu[@id=" + id + "]");
            foreach (XmlNode node in nodeList)
            {
                SysMenu menu = new SysMenu();
                menu.Id = node.Attributes["id"].Value;
                menu.Name = node.Attributes["name"].Value;
                menu.Image = node.Attributes["img"].Value;
                menu.HaveChildren = Convert.ToBoolean(node.Attributes["haveChildren"].Value);
                menu.ClassName = node.Attributes["form"].Value;
                menu.NamespaceName = node.Attributes["namespace"].Value;
                menu.File = node.Attributes["file"].Value;
                menu.IsRequire = (node.Attributes["isRequire"].Value.ToLower() == "false" ? false : true);
                menu.PdfFile = node.Attributes["pdf"].Value;
                menu.NO = node.Attributes["no"].Value;
                menu.noPdf = node.Attributes["nopdf"].Value;
                menus.Add(menu);
            }
            return menus;
        }

        /// <summary>
        /// Looks for a menu with the id first and removes it together with its children; otherwise
        /// it removes a child element with that id. The id goes in unquoted, as in GetMenusById.
        /// When neither element exists the lookup gives null, the call throws, and the file is not
        /// saved.
        /// </summary>
        public static void DeleteTenderMenu(string path, string id)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode thisNode = doc.SelectSingleNode("//menu[@id=" + id + "]");
            if (thisNode != null)
            {
                thisNode.ParentNode.RemoveChild(thisNode);
            }
            else
            {
                thisNode = doc.SelectSingleNode("//child[@id=" + id + "]");
                thisNode.ParentNode.RemoveChild(thisNode);
            }
            doc.Save(path);
        }

        /// <summary>
        /// Writes each item's IsSelect back to its element. Items with a non-empty NO are looked up
        /// as menu elements, and all others as child elements. The document is saved once after the
        /// loop, so an item whose element is missing throws before anything is written.
        /// </summary>
        public static bool UpdateTenderMenu(IList<SysMenu> Menu, string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                foreach (SysMenu m in Menu)
                {
                    //判断编号是否为空
                    if (!string.IsNullOrEmpty(m.NO))
                    {
                        XmlNode node = doc.SelectSingleNode("//menu [@id='" + m.Id + "']");
                        // isSelect is written as "True" or "False", which the readers accept
                        // through ToLower.
                        node.Attributes["isSelect"].Value = m.IsSelect.ToString();
                        continue;
                    }
                    else
                    {
                        XmlNode node = doc.SelectSingleNode("//child [@id='" + m.Id + "']");
                        node.Attributes["isSelect"].Value = m.IsSelect.ToString();
                    }
                }
                doc.Save(path);
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 更新目录为选择状态
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool UpdateTenderMenu(string ID, string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                // Only menu elements are searched. A missing id or a missing isSelect attribute
                // throws, and nothing is saved.
                XmlNode node = doc.SelectSingleNode("//menu [@id='" + ID + "']");
                // This writes lowercase "true", unlike the "True" written by the list overload;
                // the readers accept both.
                node.Attributes["isSelect"].Value = "true";
                doc.Save(path);
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
