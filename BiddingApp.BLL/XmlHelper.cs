/*
 * Reads and rewrites small XML files that hold a title, a node tree, lists of field values and
 * menus. Most methods load the file fresh with XmlResolver set to null, locate elements by XPath,
 * change them and save back to the same path, so no state persists between calls. createXml(path,
 * name) builds the info/title/nodes layout that the title and node methods expect, and the field
 * methods work under the first info element. The generic XPath helpers catch exceptions and report
 * false or null; the others let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BiddingApp.Entity;
using System.Xml;

namespace BiddingApp.BLL
{
    public static class XmlHelper
    {
        #region 创建xml
        public static void createXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Save(path);
        }
        #endregion
        #region 创建xml打开
        /// <summary>
        /// Overwrites path with &lt;info&gt;&lt;title name="…"/&gt;&lt;nodes/&gt;&lt;/info&gt;.
        /// getTitle, updateTitle and addNode(Node) rely on these title and nodes elements.
        /// </summary>
        public static void createXml(string path, string name)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("info");
            XmlElement title = doc.CreateElement("title");
            XmlElement nodes = doc.CreateElement("nodes");
            doc.AppendChild(root);
            root.AppendChild(title);
            root.AppendChild(nodes);
            title.SetAttribute("name", name);
            doc.Save(path);

        }
        #endregion
        #region 修改报价单文件标题
        /// <summary>
        /// Sets name on the first title only. The save sits inside the loop before break, so a file
        /// with no title is left untouched and no error is raised.
        /// </summary>
        public static void updateNodeQD(string path, string data)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//title");
            foreach (XmlNode node in nodes)
            {
                XmlElement element = (XmlElement)node;
                element.SetAttribute("name", data);
                doc.Save(path);
                break;
            }
        }
        #endregion
        #region 修改报价单文件标题PDF
        /// <summary>
        /// Replaces the text of the first menu whose name equals the fixed value in the condition.
        /// Setting InnerText drops any child elements of that menu.
        /// </summary>
        public static void updateNodeQDPDF(string path, string data)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//menu");
            foreach (XmlNode node in nodes)
            {
                // Every menu visited before the match needs a name attribute; otherwise
                // Attributes["name"] is null and this throws NullReferenceException.
                if (node.Attributes["name"].Value.Equals("工程量清单"))
                {
                    node.InnerText = data;
                    doc.Save(path);
                    break;
                }
            }
        }
        #endregion
        #region 读取数据到树形表格
        /// <summary>
        /// Returns only the direct children of nodeId, in document order. With nodes 1 (parent 0)
        /// and 2 (parent 1), nodeId "1" gives only node 2 and "0" gives only node 1. Matching is
        /// exact, and no match yields an empty list.
        /// </summary>
        public static IList<Node> getTitles(string path, string nodeId)
        {
            IList<Node> list = new List<Node>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//node");
            foreach (XmlNode node in nodes)
            {
                // Every node element needs a parent attribute, and each match also needs id, name
                // and file, or this throws. Parent is not copied into the result.
                if (node.Attributes["parent"].Value.Equals(nodeId))
                {
                    Node n = new Node();
                    n.Id = node.Attributes["id"].Value;
                    n.Name = node.Attributes["name"].Value;
                    n.File = node.Attributes["file"].Value;
                    
                    list.Add(n);
                }
            }
            return list;
        }
        #endregion
        #region 读取节点数据到文本框
        /// <summary>
        /// Reads name from the first title; a missing title or missing name attribute throws
        /// NullReferenceException.
        /// </summary>
        public static string getTitle(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode title = doc.SelectSingleNode("//title");
            return title.Attributes["name"].Value;
        }
        #endregion
        #region 修改节点
        public static void updateTitle(string path, string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            // If there is no title, eleTitle is null and SetAttribute throws
            // NullReferenceException.
            XmlNode nodeTitle = doc.SelectSingleNode("//title");
            XmlElement eleTitle = (XmlElement)nodeTitle;
            eleTitle.SetAttribute("name", name);
            doc.Save(path);
        }
        #endregion
        #region 添加节点
        /// <summary>
        /// Appends under the first nodes element without checking for an existing id. Adding the
        /// same Node twice stores two entries: updateNode(Node) then renames only the first, while
        /// deleteNode(Node) removes both.
        /// </summary>
        public static void addNode(string path, Node node)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode nodeBody = doc.SelectSingleNode("//nodes");
            XmlElement eleItem = doc.CreateElement("node");
            eleItem.SetAttribute("id", node.Id);
            eleItem.SetAttribute("name", node.Name);
            eleItem.SetAttribute("file", node.File);
            eleItem.SetAttribute("parent", node.Parent);
            nodeBody.AppendChild(eleItem);
            doc.Save(path);
        }
        /// <summary>
        /// Appends a field under the first info element. ReadOnly and Custom are written as "True"
        /// or "False", which getNodes reads back with Convert.ToBoolean.
        /// </summary>
        public static void addNode(string path, Data data)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode nodeBody = doc.SelectSingleNode("//info");
            XmlElement eleItem = doc.CreateElement("field");
            eleItem.SetAttribute("name", data.Name);
            eleItem.SetAttribute("readonly", data.ReadOnly.ToString());
            eleItem.SetAttribute("custom", data.Custom.ToString());
            eleItem.InnerText = data.Value;
            nodeBody.AppendChild(eleItem);
            doc.Save(path);
        }
        #endregion
        #region 修改节点
        /// <summary>
        /// Renames only the first node whose id matches exactly and leaves file and parent
        /// unchanged. With no match, nothing is saved.
        /// </summary>
        public static void updateNode(string path, Node node)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//node");
            foreach (XmlNode item in nodes)
            {
                if (item.Attributes["id"].Value.Equals(node.Id))
                {
                    XmlElement itemE = (XmlElement)item;
                    itemE.SetAttribute("name", node.Name);
                    doc.Save(path);
                    break;
                }
            }
        }
        /// <summary>
        /// Replaces the text of the first field whose name matches exactly, without trimming; its
        /// attributes stay as they are.
        /// </summary>
        public static void updateNode(string path, Data data)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//field");
            foreach (XmlNode item in nodes)
            {
                if (item.Attributes["name"].Value.Equals(data.Name))
                {
                    XmlElement itemE = (XmlElement)item;
                    itemE.InnerText = data.Value;
                    doc.Save(path);
                    break;
                }
            }
        }
        #endregion
        #region 删除节点
        /// <summary>
        /// Removes every node whose id or parent equals node.Id, saving after each removal. Only
        /// one level goes: with 1 (parent 0), 2 (parent 1) and 3 (parent 2), deleting 1 removes 1
        /// and 2, while 3 keeps parent 2.
        /// </summary>
        public static void deleteNode(string path, Node node)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//node");
            foreach (XmlNode item in nodes)
            {
                if (item.Attributes["id"].Value.Equals(node.Id) || item.Attributes["parent"].Value.Equals(node.Id))
                {
                    item.ParentNode.RemoveChild(item);
                    doc.Save(path);
                }
            }

        }
        /// <summary>
        /// Both sides are trimmed, so " A " matches "A"; only the first match is removed.
        /// </summary>
        public static void deleteNode(string path, Data data)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//field");
            foreach (XmlNode item in nodes)
            {
                if (item.Attributes["name"].Value.Trim() == data.Name.Trim())
                {
                    item.ParentNode.RemoveChild(item);
                    doc.Save(path);
                    break;
                }
            }

        }
        //之前删除行，传data传得有问题，出现多余的字段没删除，另外一方面也可能是xml文件的问题，重新写了一个重载
        public static void deleteNode(string path, string columns)
        {
            // Only the attribute value is trimmed; columns is compared as given, so a value with
            // surrounding spaces never matches. Only the first match is removed.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//field");
            foreach (XmlNode item in nodes)
            {
                if (item.Attributes["name"].Value.Trim() == columns)
                {
                    item.ParentNode.RemoveChild(item);
                    doc.Save(path);
                    break;
                }
            }

        }
        #endregion
        #region 获取内容
        public static IList<Data> getNodes(string path, string nodeName)
        {
            // Builds one Data per field element anywhere in the file, in document order. An
            // attribute is copied only when isAttribute reports it present, so absent attributes
            // leave the Data defaults. The attribute read into file is spelled flie, as saveData
            // writes it.
            IList<Data> list = new List<Data>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            string strQuery = "//field";
            XmlNodeList nodeList = doc.SelectNodes(strQuery);
            foreach (XmlNode node in nodeList)
            {
                Data data = new Data();
                // A single string argument binds to the isAttribute(XmlNode, string) overload, not
                // the params one.
                if (isAttribute(node, "@name"))//添加名称
                {
                    data.Name = node.Attributes["name"].Value;
                }
                data.Value = node.InnerText;//添加内容
                //添加只读属性
                if (isAttribute(node, "@readonly"))
                {
                    // Convert.ToBoolean accepts "True"/"False" in any case and throws
                    // FormatException for any other value.
                    data.ReadOnly = Convert.ToBoolean(node.Attributes["readonly"].Value);
                }
                //添加是否是行数
                if (isAttribute(node, "@custom"))
                {
                    data.Custom = Convert.ToBoolean(node.Attributes["custom"].Value);
                }

                if (isAttribute(node, "@flie"))
                {
                    data.file = node.Attributes["flie"].Value;
                }

                if (isAttribute(node, "@namespaceName"))
                {
                    data.namespaceName = node.Attributes["namespaceName"].Value;
                }


                if (isAttribute(node, "@tenderForm"))
                {
                    data.tenderForm = node.Attributes["tenderForm"].Value;
                }

                if (isAttribute(node, "@message"))
                {
                    data.message = node.Attributes["message"].Value;
                }


                list.Add(data);
            }
            return list;
        }
        #endregion
        #region 清除数据
        /// <summary>
        /// RemoveAll deletes every child and attribute of the first info element, so in a file from
        /// createXml(path, name) the title and nodes go too. A file with no info element throws
        /// NullReferenceException.
        /// </summary>
        public static  void clearData(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode nodBody = doc.SelectSingleNode("//info");
            nodBody.RemoveAll();
            doc.Save(path);
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="list">数据List</param>
        public static void saveData(string path, IList<Data> list)
        {
            // Appends after any existing fields without clearing first, so saving the same list
            // twice doubles the entries. The file is written once, after the loop.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode nodBody = doc.SelectSingleNode("//info");            
            foreach (Data data in list)
            {
                XmlElement eleData = doc.CreateElement("field");
                eleData.SetAttribute("name", data.Name);
                      // Spelled flie to match the attribute that getNodes reads into Data.file.
                      eleData.SetAttribute("flie", data.file);
         
                eleData.SetAttribute("productName", data.productName);
                eleData.SetAttribute("tenderForm", data.tenderForm);
                eleData.SetAttribute("namespaceName", data.namespaceName);
                eleData.SetAttribute("custom", data.Custom.ToString());
                eleData.SetAttribute("readonly", data.ReadOnly.ToString());
                eleData.SetAttribute("message", data.message);
                eleData.InnerText = data.Value;
                nodBody.AppendChild(eleData);
            }
            doc.Save(path);
        }
        #endregion
        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="list">数据List</param>
        public static void saveDataProMenu(string path, IList<Data> list)
        {
            // Same as saveData but writes only name, custom, readonly and the text, so getNodes
            // returns defaults for the other properties.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode nodBody = doc.SelectSingleNode("//info");
            foreach (Data data in list)
            {
                XmlElement eleData = doc.CreateElement("field");
                eleData.SetAttribute("name", data.Name);
                eleData.SetAttribute("custom", data.Custom.ToString());
                eleData.SetAttribute("readonly", data.ReadOnly.ToString());
                eleData.InnerText = data.Value;
                nodBody.AppendChild(eleData);
            }
            doc.Save(path);
        }
        #endregion


        #region  获取菜单

        /// <summary>
        /// xml is the menu XML as text, parsed by LoadXml.
        /// </summary>
        public static List<SysMenu> getMenus(string xml,SysMenu.emRole role,bool boolComco,bool FileMemo)
        {
            // Parses the menu XML text. boolComco and FileMemo choose the XPath: both true keeps
            // every menu, boolComco alone drops id 24, FileMemo alone drops id 20, and neither
            // drops both.
            List<SysMenu> list = new List<SysMenu>();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xml);
            XmlNodeList menunodes = null;

            if (boolComco)
            {
                if (FileMemo)
                {
                    menunodes = xmldoc.SelectNodes("//menu");

                }
                else
                {
                    // In XPath, @id!='24' is false for a menu with no id attribute, so the three
                    // filtered queries also leave out menus without an id.
                    menunodes = xmldoc.SelectNodes("//menu[@id!='24']");
                }
               
            }
            else
            {
                if (FileMemo)
                {
                    menunodes = xmldoc.SelectNodes("//menu[@id!='20']");
                }
                else
                {
                    menunodes = xmldoc.SelectNodes("//menu[@id!='20' and @id!='24']");
                }
            }
           
            foreach (XmlNode item in menunodes)
            {

                // A bidder skips menus with an empty bidForm and a tenderer skips those with an
                // empty tenderForm; any other role skips none. bidForm is read first, so every
                // menu needs it. Every menu not skipped there also needs tenderForm, or the null
                // attribute throws.
                if (string.IsNullOrEmpty(item.Attributes["bidForm"].Value) && role == SysMenu.emRole.bidder)
                {
                    continue;
                }
                else if (string.IsNullOrEmpty(item.Attributes["tenderForm"].Value) && role == SysMenu.emRole.tenderer)
                {
                    continue;
                }
                // Each kept menu also needs id, name, img and namespaceName attributes, or this
                // throws NullReferenceException.
                SysMenu menu = new SysMenu();
                menu.Id = item.Attributes["id"].Value;
                menu.Name = item.Attributes["name"].Value;
                menu.Image = item.Attributes["img"].Value;
                // ClassName comes from tenderForm for a tenderer and from bidForm for every other
                // role.
                if (role == SysMenu.emRole.tenderer)
                {
                    menu.ClassName = item.Attributes["tenderForm"].Value;
                }
                else
                {
                    menu.ClassName = item.Attributes["bidForm"].Value;
                }
                // The attribute is spelled productNamde.
                menu.ProductName = item.Attributes["productNamde"].Value;

                menu.NamespaceName = item.Attributes["namespaceName"].Value;
                list.Add(menu);


            }




            return list;
        }
        #endregion


        // 根据XPATH查找节点
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要查找的节点的XPATH路径表达式
        // 返回：找到的节点
        public static System.Xml.XmlNode GetXmlNodeByXpath(string xmlFileName, string xpath)
        {
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            // Returns the first match, or null both when nothing matches and when loading or the
            // query throws. The returned node belongs to the loaded document, so changes to it are
            // not written to the file.
            try
            {
                xmlDocument.Load(xmlFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
                return xmlNode;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Forces a full garbage collection on every call, whether the lookup succeeded or
                // failed.
                GC.Collect();
            }
        }

        // 根据XPATH查找节点列表
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要查找的节点的XPATH路径表达式
        // 返回：找到的节点列表
        public static XmlNodeList GetXmlNodeListByXpath(string xmlFileName, string xpath)
        {
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            // Returns matches in document order. An unreadable file or invalid xpath yields null,
            // while a valid query with no matches yields an empty list.
            try
            {
                xmlDocument.Load(xmlFileName);
                XmlNodeList xmlNodeList = xmlDocument.SelectNodes(xpath);
                return xmlNodeList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // 查找节点的属性节点
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要查找的节点的XPATH路径表达式，xmlAttributeName需查找的属性节点的名称
        // 返回：查找到的属性节点
        public static System.Xml.XmlAttribute GetXmlAttribute(string xmlFileName, string xpath, string xmlAttributeName)
        {
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            // Stays null when the file fails to load, xpath finds nothing, the node has no
            // attributes, or no attribute has exactly that name (case-sensitive).
            System.Xml.XmlAttribute xmlAttribute = null;
            try
            {
                xmlDocument.Load(xmlFileName);
                System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
                if (xmlNode != null)
                {
                    if (xmlNode.Attributes.Count > 0)
                    {
                        xmlAttribute = xmlNode.Attributes[xmlAttributeName];
                    }

                }
            }
            catch (Exception)
            {

            }
            return xmlAttribute;
        }

        // 创建Xml文档
        // 参数：xmlFileName 需要操作的Xml文件名，rootNodeName Xml文件根节点的名称，version 版本号，encoding 编码方式，standalone 关闭方式
        // 返回：成功返回True，失败返回False
        public static bool CreateXmlDocument(string xmlFileName, string rootNodeName, string version, string encoding, string standalone)
        {
            bool result = false;
            // Creates or overwrites the file with a declaration and an empty root. ("a.xml",
            // "root", "1.0", "utf-8", null) writes <?xml version="1.0" encoding="utf-8"?> followed
            // by <root />. Any version other than "1.0", or a standalone value other than "yes",
            // "no", null or empty, makes CreateXmlDeclaration throw, and false is returned.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(version, encoding, standalone);
                XmlElement xmlElement = xmlDocument.CreateElement(rootNodeName);
                xmlDocument.AppendChild(xmlDeclaration);
                xmlDocument.AppendChild(xmlElement);
                xmlDocument.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        //根据Xpath创建节点
        // 参数：xmlFileName 需要操作的Xml文件名，xpath添加节点的XPATH路径表达式，xmlNodeName需要添加节点的名称？如果添加的是节点属性写属性名，innerText节点的值不能为空，attributeValue属性的值，
        // attributeValue的值为“”的话为添加节点，不为“”是添加属性
        // 返回：成功返回True，失败返回False
        public static bool CreateXmlNodeByXPath(string xmlFileName, string xpath, string xmlNodeName, string innerText, string xmlAttributeName, string value)
        {
            bool result = false;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Appends a child under the first match. innerText is assigned as InnerXml, so markup
            // inside it becomes elements, and malformed markup makes the call return false. The
            // attribute is added only when both its name and value are non-empty. If xpath matches
            // nothing, the file is saved unchanged and true is still returned.
            try
            {
                doc.Load(xmlFileName);
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node != null)
                {
                    XmlElement ele = doc.CreateElement(xmlNodeName);
                    ele.InnerXml = innerText;
                    // 如果添加的是属性节点会执行该判断
                    if (!string.IsNullOrEmpty(xmlAttributeName) && !string.IsNullOrEmpty(value))
                    {
                        XmlAttribute xmlAttribute = doc.CreateAttribute(xmlAttributeName);
                        xmlAttribute.Value = value;
                        ele.Attributes.Append(xmlAttribute);
                    }
                    node.AppendChild(ele);
                }
                doc.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        // 根据XPATH查找节点，并创建其子节点,该方式可创建或更新节点
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要添加节点的路径XPATH表达式，xmlNodeName添加节点的名称，innerText能添加节点的文本内容，
        // 返回：成功返回True，失败返回False
        public static bool CreateOrUpdateXmlNodeByXPath(string xmlFileName, string xpath, string xmlNodeName, string innerText)
        {
            bool result = false;
            bool isMatch = false;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Checks only the direct children of the first match, comparing names
            // case-insensitively. The first hit has its InnerXml replaced; otherwise a new child
            // is appended. For example, "Price" updates an existing <price>. True is returned even
            // when xpath matches nothing.
            try
            {
                doc.Load(xmlFileName);
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node != null)
                {
                    foreach (System.Xml.XmlNode subNode in node.ChildNodes)
                    {
                        if (subNode.Name.ToLower() == xmlNodeName.ToLower())
                        {
                            subNode.InnerXml = innerText;
                            isMatch = true;
                            break;
                        }
                    }
                    // 如果在xpath下没有匹配到相应的节点，则创建节点
                    if (!isMatch)
                    {
                        XmlElement ele = doc.CreateElement(xmlNodeName);
                        ele.InnerXml = innerText;
                        node.AppendChild(ele);
                    }
                }
                doc.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        // 根据XPATH查找节点，并创建其属性,该方式可创建或更新属性
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要添加节点的路径XPATH表达式，xmlAttributeName添加属性的名称，value属性的文本内容，
        // 返回：成功返回True，失败返回False        
        public static bool CreateOrUpdateXmlAttributeByXPath(string xmlFileName, string xpath, string xmlAttributeName, string value)
        {
            bool result = false;
            bool isMatch = false;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Updates the first attribute whose name matches case-insensitively, or else appends
            // one named exactly xmlAttributeName. If xpath selects a node without attributes, such
            // as a text node, Attributes is null, the loop throws and false is returned.
            try
            {
                doc.Load(xmlFileName);
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node != null)
                {
                    foreach (System.Xml.XmlAttribute xmlAttribute in node.Attributes)
                    {
                        if (xmlAttribute.Name.ToLower() == xmlAttributeName.ToLower())
                        {
                            xmlAttribute.Value = value;
                            isMatch = true;
                            break;
                        }
                    }

                    // 如果在xpath下没有匹配到相应的属性，则创建属性
                    if (!isMatch)
                    {
                        XmlAttribute xmlAttribute = doc.CreateAttribute(xmlAttributeName);
                        xmlAttribute.Value = value;
                        node.Attributes.Append(xmlAttribute);
                    }
                }
                doc.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        // 根据XPATH删除XML文件中的节点
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要删除的节点的XPATH路径表达式
        // 返回：成功返回True，失败返回False
        public static bool DeleteXmlNodeByXPath(string xmlFileName, string xpath)
        {
            bool result = false;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Removes only the first match. If xpath selects an attribute, its ParentNode is null,
            // so this throws and false is returned. No match still saves and returns true.
            try
            {
                doc.Load(xmlFileName);
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node != null)
                {
                    node.ParentNode.RemoveChild(node);
                }
                doc.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        // 根据XPATH删除XML中的属性
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要删除的节点的XPATH路径表达式，xmlAttributeName需要删除的属性的名称
        // 返回：成功返回True，失败返回False
        public static bool DeleteXmlAttributeByXPath(string xmlFileName, string xpath, string xmlAttributeName)
        {
            bool result = false;
            bool isMatch = false;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The matching attribute is kept in tempXmlAttribute and removed after the loop, so
            // the collection is not changed while it is being enumerated. Names compare
            // case-insensitively, and true is returned even when nothing matched.
            try
            {
                doc.Load(xmlFileName);
                XmlNode node = doc.SelectSingleNode(xpath);
                System.Xml.XmlAttribute tempXmlAttribute = null;
                if (node != null)
                {
                    foreach (System.Xml.XmlAttribute xmlAttribute in node.Attributes)
                    {
                        if (xmlAttribute.Name.ToLower() == xmlAttributeName.ToLower())
                        {
                            tempXmlAttribute = xmlAttribute;
                            isMatch = true;
                            break;
                        }
                    }

                    // 如果在xpath下匹配到相应的属性，则删除属性
                    if (isMatch)
                    {
                        node.Attributes.Remove(tempXmlAttribute);
                    }
                }
                doc.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        // 根据XPATH删除XML中的所有属性
        // 参数：xmlFileName 需要操作的XML文件名，xpath需要删除的节点的XPATH路径表达式
        // 返回：成功返回True，失败返回False
        public static bool DeleteAllXmlAttributeByXPath(string xmlFileName, string xpath)
        {
            bool result = false;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Clears every attribute of the first match but keeps its children and text.
            try
            {
                doc.Load(xmlFileName);
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node != null)
                {
                    node.Attributes.RemoveAll();
                }
                doc.Save(xmlFileName);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 获得表里的属性是否是指定的
        /// </summary>
        /// <param name="node"></param>
        /// <param name="Attributes"></param>
        /// <returns></returns>
        public static bool isAttribute(XmlNode node, params string[] Attributes)
        {
            // {"@name","@readonly"} builds "self::field[@name and @readonly]", so each entry must be
            // an XPath predicate. The result is true if this node meets all of them.
            string xpath = "self::" + node.Name + "[" + string.Join(" and ", Attributes) + "]";
            // An empty Attributes array builds "self::field[]", which is not valid XPath, so
            // SelectSingleNode throws.
            XmlNode match = node.SelectSingleNode(xpath);
            if (match == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 获得表里的属性是否是指定的
        /// </summary>
        /// <param name="node"></param>
        /// <param name="Attribute"></param>
        /// <returns></returns>
        public static bool isAttribute(XmlNode node, string Attribute)
        {
            // "@flie" builds "self::field[@flie]". The result is true if this node has that
            // attribute.
            string xpath = "self::" + node.Name + "[" + Attribute + "]";
            // node.Name goes into the XPath unchanged, so a name such as a text node's "#text"
            // makes the query throw.
            XmlNode match = node.SelectSingleNode(xpath);
            if (match == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #region 清除xml文件中的相应字段
        public static void deleteStr(string path, string columns)
        {
            // Removes the first data element whose trimmed empfunction equals columns. Every data
            // element checked before it must carry empfunction, or this throws
            // NullReferenceException.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList nodes = doc.SelectNodes("//data");
            foreach (XmlNode item in nodes)
            {
                if (item.Attributes["empfunction"].Value.Trim() == columns)
                {
                    item.ParentNode.RemoveChild(item);
                    doc.Save(path);
                    break;
                }
            }
        }
        #endregion
        
        #region 保存复制文件名
        public static void saveCopyFileName(string path, IList<Data> list)
        {
            // clearData loads, empties and saves the file itself before this method reloads it.
            // Swapping the order would append the fields and then wipe them. clearData also drops
            // the info attributes, so only the fields written below remain.
            clearData(path);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode nodBody = doc.SelectSingleNode("//info");
            foreach (Data data in list)
            {
                // id and name come from the Data; file and attachmentid are always written as
                // empty attributes.
                XmlElement eleData = doc.CreateElement("field");
                eleData.SetAttribute("id", data.ID);
                eleData.SetAttribute("file", "");
                eleData.SetAttribute("name", data.Name);
                eleData.SetAttribute("attachmentid", "");           
                nodBody.AppendChild(eleData);
            }
            doc.Save(path);
        }
        #endregion

        #region 保存数据,获取数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="text">文本内容</param>
        public static void SaveBidNoticeDoc(string path, string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            // Replaces all content of the first item element with text. A file without an item
            // element throws NullReferenceException.
            XmlNode nodBody = doc.SelectSingleNode("//item");           
            nodBody.InnerText = text; 
            doc.Save(path);
        }
        #endregion

       
    }
}
