/*
 * Maps the bid tool's local XML files to and from entity objects: project and tender fields,
 * scoring and price-method settings, tender menus, personnel lists, project records and attachment
 * references. Most methods take a path, or build one under Application.StartupPath, and load an
 * XmlDocument. They pick elements with an XPath made by joining their arguments into quoted
 * literals, then copy attributes or inner text between the document and BiddingApp.Entity objects.
 * Writers differ in when they save: some save once after all changes and some after every item, so
 * a failure part way through a batch can leave earlier items on disk. Depending on the method,
 * errors are rethrown, turned into false or null, or swallowed. Attribute names are
 * case-sensitive, so each reader only understands files written under exactly the names it reads.
 */
using BiddingApp.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace BiddingApp.BLL
{
    /// <summary>
    /// Reads and writes the bid tool's local XML files. Every method loads the file fresh and, when
    /// it changes something, saves the whole document back to the same path, so nothing is cached
    /// between calls.
    /// </summary>
    public class XmlBLL
    {
        /// <summary>
        /// 保存项目信息
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="values"></param>
        public void SavePrjData(string filePath, Dictionary<string, string> values)
        {
            // Every exception from loading, the XPath lookups or saving is caught and rethrown to
            // the caller, so the method has no error result of its own.
            try
            {
                // XmlResolver is null, so DTDs and external entities in the file are never fetched
                // while loading.
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                // Load reads and parses the whole file up front; a missing path or malformed XML
                // throws here, before any key has been applied.
                document.Load(filePath);
                XmlNode node = null;
                // Each key selects by its exact name, so two keys of the dictionary can never
                // write the same field, and the order in which Keys are enumerated does not change
                // the result. An empty dictionary still loads and saves the file.
                foreach (string key in values.Keys)
                {
                    // Keys are matched against the name attribute of field elements anywhere in
                    // the document. Only the first match is updated, and keys with no matching
                    // field are skipped without error.
                    node = document.SelectSingleNode("//field[@name='" + key + "']");
                    if (node != null)
                    {
                        // Setting InnerText replaces every child of the field with a single text
                        // node, so any markup inside the field is lost. For example, a field
                        // holding a nested element and the text x ends up holding just y when set
                        // to y.
                        node.InnerText = values[key];
                    }
                }
                // The file is saved once, after all keys are applied. A failure part way through
                // leaves the file on disk unchanged.
                document.Save(filePath);
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers must handle load, XPath and
                // save errors themselves.
                throw ex;
            }
        }

        /// <summary>
        /// Returns an empty string when no field has this name, so callers can't tell a missing
        /// field from an empty one.
        /// </summary>
        public string GetXmlValue(string Path, string NAME)
        {
            // Starts as the empty string, which is what the caller receives when no field matches.
            string value="";
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            // Nothing here catches exceptions, so a missing file or malformed XML reaches the
            // caller instead of producing an empty result.
            document.Load(Path);
            // SelectSingleNode returns the first match in document order, so when several field
            // elements share the name, later ones are never read. A NAME containing a single quote
            // ends the quoted literal early, and the malformed XPath throws.
            XmlNode node = document.SelectSingleNode("//field[@name='" + NAME + "']");
            if (node != null)
            {
                // InnerText joins the text of every descendant, so a field with nested elements
                // returns their text run together.
                value = node.InnerText;
            }
            return value;
        }
        /// <summary>
        /// 获得项目信息
        /// </summary>
        /// <param name="xmlFilePath"></param>
        /// <returns></returns>
        public ProjectEntity GetProjectInfo(string xmlFilePath)
        {
            // The entity is filled from seven field elements located by their name attribute. The
            // names are the literal strings in the XPath expressions below and must match the file
            // character for character.
            ProjectEntity projectInfo = new ProjectEntity();
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(xmlFilePath);
            // None of the seven lookups is checked for null, so a file missing any one of these
            // fields throws NullReferenceException and no partial entity is returned.
            projectInfo.ProjectNo = document.SelectSingleNode("//field[@name='项目编码']").InnerText;
            projectInfo.ProjectName = document.SelectSingleNode("//field[@name='项目名称']").InnerText;
            projectInfo.ParaName = document.SelectSingleNode("//field[@name='标段名称']").InnerText;
            projectInfo.ParaNo = document.SelectSingleNode("//field[@name='标段编号']").InnerText;
            projectInfo.ConstructerName = document.SelectSingleNode("//field[@name='建设单位']").InnerText;
            projectInfo.DelegateName = document.SelectSingleNode("//field[@name='招标代理']").InnerText;
            // IsCombine receives the raw text; no conversion to a boolean happens here, so callers
            // compare strings.
            projectInfo.IsCombine = document.SelectSingleNode("//field[@name='联合体投标']").InnerText;
            return projectInfo;
        }

        /// <summary>
        /// 获得投标信息
        /// </summary>
        /// <param name="xmlFilePath"></param>
        /// <returns></returns>
        public TenderInfoEntity GetTenderInfo(string xmlFilePath)
        {
            // A new TenderInfoEntity is returned even when no field matches at all.
            TenderInfoEntity projectInfo = new TenderInfoEntity();
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(xmlFilePath);
            // Unlike GetProjectInfo, these fields are looked up by their key attribute. Any that
            // are missing leave the matching property at its default.
            XmlNode node = document.SelectSingleNode("//field[@key='tenderPrice']");
            if (node != null)
            {
                projectInfo.TenderPrice = node.InnerText;
            } 
            // The field keyed date feeds CompleteDays, and the one keyed margin below feeds
            // TendInsurance. Key names and property names differ, so this is the only place the
            // pairing is visible.
            node = document.SelectSingleNode("//field[@key='date']");
            if (node != null)
            {
                projectInfo.CompleteDays = node.InnerText;
            }
            node = document.SelectSingleNode("//field[@key='margin']");
            if (node != null)
            {
                projectInfo.TendInsurance = node.InnerText;
            }
            node = document.SelectSingleNode("//field[@key='quality']");
            if (node != null)
            {
                projectInfo.QualityAnnounce = node.InnerText;
            }
            // The manager key feeds ProjectManager and companyName feeds TenderCorp; each lookup
            // takes the first field carrying that key.
            node = document.SelectSingleNode("//field[@key='manager']");
            if (node != null)
            {
                projectInfo.ProjectManager = node.InnerText;
            }
            node = document.SelectSingleNode("//field[@key='companyName']");
            if (node != null)
            {
                projectInfo.TenderCorp = node.InnerText;
            } 
            // TenderPriceBig and TendInsuranceBig are read as separately stored text. Nothing here
            // derives them from tenderPrice or margin, so each pair is only as consistent as
            // whatever wrote it.
            node = document.SelectSingleNode("//field[@key='tenderPriceBig']");
            if (node != null)
            {
                projectInfo.TenderPriceBig = node.InnerText;
            } 
            node = document.SelectSingleNode("//field[@key='marginBig']");
            if (node != null)
            {
                projectInfo.TendInsuranceBig = node.InnerText;
            }
            return projectInfo;
        }


        /// <summary>
        /// 保存投标信息
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="values"></param>
        public void UpdateTenderInfo(string filePath, Dictionary<string, string> values)
        {
            // Same flow as SavePrjData: load once, set the text of each matching field, save once,
            // and rethrow any exception.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(filePath);
                XmlNode node = null;
                foreach (string key in values.Keys)
                {
                    // Lookups here use the name attribute, while GetTenderInfo reads by key, so
                    // callers must pass field names, not keys.
                    node = document.SelectSingleNode("//field[@name='" + key + "']");
                    if (node != null)
                    {
                        // Unmatched keys are skipped without error, so a caller that passes key
                        // attribute values instead of names gets no error and no change.
                        node.InnerText = values[key];
                    }
                }
                // Saving only after the loop means an exception in any lookup leaves the file on
                // disk as it was.
                document.Save(filePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Same update pattern, but it matches elements named "nodes", not "field".
        /// </summary>
        public void UpdateFirstTableXml(string filePath, Dictionary<string, string> values)
        {
            // Any exception is caught and rethrown, as in the other update methods.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(filePath);
                XmlNode node = null;
                foreach (string key in values.Keys)
                {
                    // Only the first nodes element with this name anywhere in the document
                    // changes. Elements named node or field that carry the same name attribute are
                    // not touched.
                    node = document.SelectSingleNode("//nodes[@name='" + key + "']");
                    if (node != null)
                    {
                        node.InnerText = values[key];
                    }
                }
                // One save after the whole dictionary has been applied.
                document.Save(filePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 取回添加的项目信息的名称
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<string> GetParamSetting(string path)
        {
            // Names are returned in document order, and duplicates are kept, one entry per
            // matching element.
            List<string> result = new List<string>();
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // Only elements named node are listed. The name is added only when IsAttribute finds
            // the attribute.
            XmlNodeList list = document.SelectNodes("//node");

            // An empty selection returns an empty list rather than throwing.
            foreach (XmlNode node in list)
            {
                // IsAttribute builds the test from the node's own name. For an element named node
                // this becomes the XPath self::node[@name], which matches whenever the attribute
                // exists, even if its value is empty.
                if (this.IsAttribute(node, "@name"))
                {
                    // This indexer is only reached after IsAttribute confirmed the attribute, so
                    // Attributes["name"] is not null here.
                    result.Add(node.Attributes["name"].Value);
                }
            }
            return result;
        }
       /// <summary>
       /// Only the first node whose key attribute matches is removed. The file is saved only when
       /// one was found.
       /// </summary>
       public void RemoveNode(string path, string key)
        {
            // Exceptions from loading, the lookup, removal or saving are rethrown by the bare
            // throw below, which keeps their original stack trace.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);


          // Matches node elements at any depth whose key attribute equals the argument exactly; a
          // key containing a single quote breaks the XPath literal and throws.
          XmlNode xn = document.SelectSingleNode("//node[@key='" + key + "']");
           if(xn!=null)
            {
                // RemoveChild on the document element accepts only a direct child of the root. A
                // deeper match throws ArgumentException, which is rethrown.
                document.DocumentElement.RemoveChild(xn);
                // When nothing matches, the file is neither changed nor written, so a second call
                // with the same key does nothing.
                document.Save(path);
            }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 删除用名称删除节点
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodename"></param>
       public void RemoveNodeByNodeName(string path, string nodename)
       {
           // Same shape as RemoveNode, but the caller supplies the element test itself instead of
           // a key value.
           try
           {
               XmlDocument document = new XmlDocument() { XmlResolver = null };
               document.Load(path);


               // nodename is used as a raw XPath fragment, so it can carry a predicate. Only the
               // first match is removed, and it must be a direct child of the root.
               XmlNode xn = document.SelectSingleNode("//" + nodename);
               // For example, nodename "node[@key='a']" becomes //node[@key='a'], and a bare
               // "node" removes whichever node element comes first in the document.
               if (xn != null)
               {
                   document.DocumentElement.RemoveChild(xn);
                   // Saved only after a successful removal; no match leaves the file untouched.
                   document.Save(path);
               }
             
           }
           catch (Exception)
           {

               throw;
           }
       }
        /// <summary>
        /// 根据名称取出属性
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name">节点的名称</param>
        /// <param name="attributeName">属性的名称</param>
        /// <returns></returns>
        public string GetParamSettingAttributeByName(string path,string name,string attributeName)
        {
            // Stays empty when no node element has the requested name, so a missing node and an
            // empty attribute look the same to the caller.
            string result = "";
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // Every node element in the file is scanned, at any depth, in document order.
            XmlNodeList list = document.SelectNodes("//node");
            
            foreach (XmlNode node in list)
            {
                // Every node element must have a name attribute, and the matched one must have
                // attributeName, or this throws NullReferenceException.
                if (node.Attributes["name"].Value.Equals( name))
                {
                    result = node.Attributes[attributeName].Value;
                    // Stops at the first name match, so later node elements with the same name are
                    // never consulted.
                    break;
                }
            }
            // Load errors are not caught and reach the caller.
            return result;
        }
        /// <summary>
        /// 判断是否匹配属性
        /// </summary>
        /// <param name="node"></param>
        /// <param name="Attribute"></param>
        /// <returns></returns>
        public bool IsAttribute(XmlNode node, string Attribute)
        {
            // The self axis tests the passed node alone.
            string xpath = "self::" + node.Name + "[" + Attribute + "]";
            // Attribute is pasted into the predicate as given, so it may be any XPath predicate.
            // For a node named node and Attribute "@name" the expression is self::node[@name],
            // which returns the node itself when it has a name attribute and null otherwise.
            XmlNode newNode = node.SelectSingleNode(xpath);
            // A null result means the predicate was false for this node. A missing attribute never
            // throws here; only an expression that does not parse does.
            if (newNode == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 更新报价计算设置
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="values"></param>
        public void UpdateMethodSettingXml(string filePath, Dictionary<string, string> values)
        {
            // Unlike the field-based updaters, the dictionary keys here are attribute names, not
            // element names.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(filePath);
                XmlNodeList nodeList = null;
                foreach (string key in values.Keys)
                {
                    // Every node element in the file is visited for every key. For example, values
                    // {isuse: 1} sets isuse to 1 on all node elements that already carry an isuse
                    // attribute, whatever their name attribute is.
                    nodeList = document.SelectNodes("//node");
                    foreach (XmlNode node in nodeList)
                    {
                        if (node != null)
                        {
                            // The attribute is only changed where it already exists. This method
                            // never adds an attribute, so a key that no node carries is ignored.
                            if (node.Attributes[key] != null)
                                node.Attributes[key].Value = values[key];
                        }
                    }
                }
                // The document is saved once after all keys, so an exception before this point
                // leaves the file unchanged.
                document.Save(filePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       /// <summary>
       /// 获取参数信息
       /// </summary>
       /// <param name="path">xml文件路径</param>
       /// <param name="key">要读取的xml路径</param>
       /// <returns></returns>
        public IList<ParamInfo> GetParamSettingList(string path, string key)
        {
            // The list is built in document order and returned whole; an exception discards it.
            IList<ParamInfo> list = new List<ParamInfo>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };

                document.Load(path);
                // key is used as a raw XPath step after //, so it can be an element name such as
                // zigecheck or include a predicate of its own.
                XmlNodeList nodes = document.SelectNodes("//" + key);
                ParamInfo model = null;

                foreach (XmlNode node in nodes)
                {
                    model = new ParamInfo();
                    // Each matched element must carry all ten attributes read here. The first
                    // element missing any of them throws NullReferenceException, which is
                    // rethrown, so no partial list comes back.
                    model.id = node.Attributes["id"].Value;
                    model.standard = node.Attributes["standard"].Value;
                    model.name = node.Attributes["name"].Value;
                    model.max = node.Attributes["max"].Value;
                    model.min = node.Attributes["min"].Value;
                    // The XML attributes design and designid map to orgDesign and orgDesignID.
                    model.orgDesign = node.Attributes["design"].Value;
                    model.orgDesignID = node.Attributes["designid"].Value;
                    model.itemtype = node.Attributes["itemtype"].Value;
                    model.isfirst = node.Attributes["isfirst"].Value;
                    model.isscore = node.Attributes["isscore"].Value;
                    // The no attribute that AddDetailParam writes is not read here, so
                    // ParamInfo.NO keeps its default in these results.
                    list.Add(model);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
       /// <summary>
       /// 根据编号获取详细标准设置
       /// </summary>
       /// <param name="id"></param>
       /// <param name="key"></param>
       /// <param name="path"></param>
       /// <returns></returns>
        public ParamInfo GetParamSettingById(string id, string key, string path)
        {
            // Every failure, whether a load error, no element with this id or a missing attribute,
            // becomes a null return.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // Only the first element named key whose id matches is read. For key pricescore
                // and id 3 the expression is //pricescore[@id='3'].
                XmlNode node = document.SelectSingleNode("//" + key + "[@id='" + id + "']");
                // The model is filled one attribute at a time, and any exception abandons it, so
                // callers get null rather than a partly filled object.
                ParamInfo model = new ParamInfo();
                model.id = node.Attributes["id"].Value;
                model.standard = node.Attributes["standard"].Value;
                model.name = node.Attributes["name"].Value;
                model.max = node.Attributes["max"].Value;
                model.min = node.Attributes["min"].Value;
                model.orgDesign = node.Attributes["design"].Value;
                model.orgDesignID = node.Attributes["designid"].Value;
                model.itemtype = node.Attributes["itemtype"].Value;
                model.isfirst = node.Attributes["isfirst"].Value;
                model.isscore = node.Attributes["isscore"].Value;
                // As in GetParamSettingList, the no attribute is not read.
                return model;
            }
            catch
            {
                return null;
            }
        }
       /// <summary>
       /// 添加详细标准设置
       /// </summary>
       /// <param name="model"></param>
       /// <returns></returns>
        public bool AddDetailParam(ParamInfo model, string path, string key)
        {
            // Returns false on any exception, including a missing file or no info element.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // New entries go under the first info element in the document, at any depth.
                XmlNode node = document.SelectSingleNode("//info");
                // ChildNodes holds every child, not only elements, so comment nodes are visited
                // too.
                XmlNodeList nodeList = node.ChildNodes;
                bool flag = false;
                foreach (XmlNode xn in nodeList)
                {
                    // Every child of info must have a name attribute. Whitespace or comment
                    // children make this throw, and the method then returns false.
                    if (xn.Attributes["name"].Value.Equals( model.name)&&xn.Name==key)
                    {
                        // The loop does not stop at the first duplicate. It keeps scanning, but
                        // the flag only ever changes from false to true.
                        flag = true;
                    }
                }
                // Duplicates are judged by element name and name attribute only. Two entries with
                // the same id but different names are both kept, and GetParamSettingById then
                // returns whichever comes first.
                if (flag == false)
                {
                    // The element name is key itself, so key must be a valid XML name; otherwise
                    // CreateElement throws and false is returned.
                    XmlElement xmlEle = document.CreateElement(key);
                    xmlEle.SetAttribute("id", model.id);
                    xmlEle.SetAttribute("name", model.name);
                    xmlEle.SetAttribute("standard", model.standard);
                    xmlEle.SetAttribute("max", model.max);
                    xmlEle.SetAttribute("min", model.min);
                    xmlEle.SetAttribute("design", model.orgDesign);
                    xmlEle.SetAttribute("isscore", model.isscore);
                    xmlEle.SetAttribute("designid", model.orgDesignID);
                    xmlEle.SetAttribute("isfirst", model.isfirst);
                    xmlEle.SetAttribute("itemtype", model.itemtype);
                    // UpdateParamSetting requires this no attribute to exist, so entries created
                    // here can be updated later, while entries written without it cannot.
                    xmlEle.SetAttribute("no", model.NO);
                    node.AppendChild(xmlEle);
                    // Saving happens only when a node was appended, so a duplicate leaves the file
                    // untouched.
                    document.Save(path);
                }

                // True is also returned when a duplicate stopped the insert, so true does not mean
                // a node was added.
                return true;
            }
            catch
            {
                return false;
            }
        }
       /// <summary>
       /// 更新详细标准设置
       /// </summary>
       /// <param name="model"></param>
       /// <returns></returns>
        public bool UpdateParamSetting(ParamInfo model, string path, string key)
        {
            // Any failure returns false. Because Save is the last step, an exception in the lookup
            // or an assignment leaves the file unchanged.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // The element is found by its name key and id. The id itself is never rewritten,
                // so it cannot be changed through this method.
                XmlNode node = document.SelectSingleNode("//" + key + "[@id='" + model.id + "']");
                // Attributes are never added here. The element must already have all ten,
                // including no, or the first missing one throws NullReferenceException.
                node.Attributes["name"].Value = model.name;
                node.Attributes["standard"].Value = model.standard;
                node.Attributes["max"].Value = model.max;
                node.Attributes["min"].Value = model.min;
                node.Attributes["design"].Value = model.orgDesign;
                node.Attributes["designid"].Value = model.orgDesignID;
                node.Attributes["itemtype"].Value = model.itemtype;
                node.Attributes["isfirst"].Value = model.isfirst;
                node.Attributes["isscore"].Value = model.isscore;
                node.Attributes["no"].Value = model.NO;
                document.Save(path);

                // true means every attribute was set and the file was saved.
                return true;
            }
            catch
            {
                return false;
            }
        }
       /// <summary>
       /// 删除详细标准设置
       /// </summary>
       /// <param name="ids"></param>
       /// <returns></returns>
        public bool DelParamSetting(string ids, string path, string key)
        {
            // The document is created outside the try, but loading happens inside it, so a missing
            // file also yields false.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            try
            {
                // Split does not trim, so "3, 5" looks up the ids 3 and " 5", and the second
                // lookup fails. An empty ids string gives one empty id, which matches only an
                // element whose id is empty.
                string[] idss = ids.Split(',');
                document.Load(path);
                foreach (string id in idss)
                {
                    XmlNode node = document.SelectSingleNode("//" + key + "[@id='" + id + "']");
                    // Removing through ParentNode works at any depth, unlike the
                    // DocumentElement.RemoveChild used by RemoveNode.
                    node.ParentNode.RemoveChild(node);
                    // The file is saved after each removal. If a later id is missing, the earlier
                    // removals stay on disk and false is returned.
                    document.Save(path);
                }
                // true only when every id was found, removed and saved.
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
       
        /// <summary>
        /// 通过xpath取回节点
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public static XmlNode GetNodeByXpath(string xmlFileName, string xpath)
        {

            // Static, so it can be called without an instance; it uses no instance state.
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // Returns null when the XPath matches nothing. The node belongs to a document that
                // only this call holds, so changing it writes nothing to disk unless the caller
                // saves node.OwnerDocument.
                XmlNode xn = xmldoc.SelectSingleNode(xpath);
                return xn;
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        /// <summary>
        /// 根据xpath取回节点
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<Data> getXMLNodes(string path, string nodeName)
        {
            // No exception handling; load errors and missing attributes reach the caller.
            IList<Data> list = new List<Data>();

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // Any nodeName other than the exact string field, including null, takes the title
            // branch.
            if (nodeName == "field")
            {
                // field elements are read at any depth, in document order.
                XmlNodeList nodes = document.SelectNodes("//field");

                foreach (XmlNode node in nodes)
                {
                    XmlHelper.isAttribute(node, "@name", "@readonly", "@custom");
                    Data data = new Data();
                    // Every field element needs name, readonly and custom. The first one missing
                    // any of them throws NullReferenceException before later fields are read.
                    data.Name = node.Attributes["name"].Value;
                    data.Value = node.InnerText;
                    // readonly and custom go through Convert.ToBoolean, so they must read "True"
                    // or "False" in any case. Any other text throws FormatException.
                    data.ReadOnly = Convert.ToBoolean(node.Attributes["readonly"].Value);
                    data.Custom = Convert.ToBoolean(node.Attributes["custom"].Value);
                    list.Add(data);
                }
            }
            else
            {
                // Each title element needs id, name, num and remark.
                XmlNodeList nodes = document.SelectNodes("//title");

                foreach (XmlNode node in nodes)
                {
                    XmlHelper.isAttribute(node, "@id", "@name", "@num", "@remark");
                    Data data = new Data();
                    // For title elements, id is stored in file, num in message, and remark in
                    // tenderForm.
                    data.file = node.Attributes["id"].Value;
                    data.Name = node.Attributes["name"].Value;
                    data.message = node.Attributes["num"].Value;
                    data.tenderForm = node.Attributes["remark"].Value;
                    data.Value = node.InnerText;
                    list.Add(data);
                }
            }
            return list;
        }
        /// <summary>
        /// 保存xml信息
        /// </summary>
        /// <param name="path">xml文件路径</param>
        /// <param name="list">字段信息</param>
        public void saveXMLInfoData(string path, IList<Data> list)
        {
            // The file is cleared through XmlHelper before loading. The document read next
            // therefore holds none of the old fields, and appending cannot create duplicates.
            XmlHelper.clearData(path);
            // Loading comes after the XmlHelper call, so the document reflects the file as that
            // call left it.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // Elements go under the first info element. A file without one makes the first
            // AppendChild throw NullReferenceException, and this method saves nothing.
            XmlNode node = document.SelectSingleNode("//info");
            // Items are appended in list order, so the list order becomes the file order that
            // getXMLNodes returns.
            foreach (Data item in list)
            {
                XmlElement ele = document.CreateElement("field");
                ele.SetAttribute("name", item.Name);
                // bool.ToString writes "True"/"False", which the Convert.ToBoolean calls in
                // getXMLNodes read back.
                ele.SetAttribute("readonly", item.ReadOnly.ToString());
                ele.SetAttribute("custom", item.Custom.ToString());
                // No key attribute is written, unlike saveTenderInfoData. Files written here suit
                // getXMLNodes, but not getTenderInfoNodes, which reads key.
                ele.InnerText = item.Value;
                node.AppendChild(ele);
            }
            // A single save writes all appended fields together.
            document.Save(path);
        }
        /// <summary>
        /// 获取备标文件
        /// </summary>
        /// <param name="path">xml文件路径</param>
        /// <param name="key">文件节点</param>
        /// <returns></returns>
        public IList<Data> GetZtbAttachment(string path, string key)
        {
            // Exceptions are rethrown, so a caller never sees a partial list.
            IList<Data> list = new List<Data>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // key is a raw XPath step, and every matched element needs id, name, isneed, file
                // and tbrfile.
                XmlNodeList nodes = document.SelectNodes("//" + key);
                Data model = null;

                foreach (XmlNode node in nodes)
                {
                    model = new Data();
                    model.ID = node.Attributes["id"].Value;
                    model.Name = node.Attributes["name"].Value;
                    // isneed is stored in Data.message and file in Data.file.
                    model.message = node.Attributes["isneed"].Value;
                    model.file = node.Attributes["file"].Value;
                    // SaveZtbAttachment writes tbrfile empty, and updateZtbAttachment is what
                    // fills it.
                    model.tbrFile = node.Attributes["tbrfile"].Value;
                    list.Add(model);
                }
              
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// 根据名称获取地址
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Data getZtbAttachmentByName(string name)
        {
            // Any failure, including a missing file, no matching field or a missing attribute,
            // returns null.
            try
            {

                Data data = new Data();
                // Always reads ZtbAttachment.xml in the File\Xml folder beside the executable; the
                // path is not a parameter.
                string path = Application.StartupPath + "\\File\\Xml\\ZtbAttachment.xml";
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // Only the first field with this name is read.
                XmlNode node = document.SelectSingleNode("//field[@name='"+name+"']");
                // Only name, file and id are copied. isneed and tbrfile are left unset on the
                // returned Data.
                data.Name = node.Attributes["name"].Value;
                data.file = node.Attributes["file"].Value;
                data.ID = node.Attributes["id"].Value;            
                return data;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取编辑开标时清单的文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public IList<Data> GetQingDanMoBan(string path, string key, string name)
        {
            // Same attribute mapping as GetZtbAttachment: isneed into message, file into file,
            // tbrfile into tbrFile.
            IList<Data> list = new List<Data>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // The selection is narrowed by the name attribute. For key field and name x the
                // expression is //field[@name='x'], and every match is returned, not only the
                // first.
                XmlNodeList nodes = document.SelectNodes("//" + key + "[@name='" + name + "']");
                Data model = null;

                foreach (XmlNode node in nodes)
                {
                    model = new Data();
                    model.ID = node.Attributes["id"].Value;
                    model.Name = node.Attributes["name"].Value;
                    model.message = node.Attributes["isneed"].Value;
                    model.file = node.Attributes["file"].Value;
                    model.tbrFile = node.Attributes["tbrfile"].Value;
                    list.Add(model);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// 获取方式设置
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public MethodSetting GetPriceFormulaSetting(string path)
        {
            // Returned as created when no node has this name, so every property stays at its
            // default.
            MethodSetting setting = new MethodSetting();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                XmlNodeList nodes = document.SelectNodes("//node[@name='报价分计算公式']");
             
                // Each matching node overwrites the same object, so with several matches the last
                // one in document order wins.
                foreach (XmlNode node in nodes)
                {
                    // These attribute names are all lowercase. GetMethodSetting reads the same
                    // settings under mixed-case names, so the two readers expect different files.
                    setting.PianChaShengScore = node.Attributes["pianchashengscore"].Value;
                    setting.PianChaJiangScore = node.Attributes["pianchajiangscore"].Value;
                    setting.IsUse = node.Attributes["isuse"].Value;
                    // Xup2, Xup3 and Xdown3 are read under these exact mixed-case names, although
                    // the other attributes of this node are lowercase.
                    setting.Xup2 = node.Attributes["Xup2"].Value;
                    setting.Xup3 = node.Attributes["Xup3"].Value;
                    setting.Xdown3 = node.Attributes["Xdown3"].Value;
                    setting.PianChaJiangScore3 = node.Attributes["pianchajiangscore3"].Value;
                    setting.PianChaShengScore3 = node.Attributes["pianchashengscore3"].Value;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return setting;
        }
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="path">地址</param>
        /// <param name="item">ID，文件地址，文件名称，备注</param>
        public void SaveZtbAttachment(string path, Data item)
        {

            // No duplicate check is made, so saving the same item twice appends two fields.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            XmlNode node = document.SelectSingleNode("//info");
            XmlElement ele = document.CreateElement("field");
            // The id attribute is taken from item.Value, while GetZtbAttachment reads id back into
            // Data.ID. A caller re-saving an item read there must copy ID into Value first.
            ele.SetAttribute("id", item.Value);
            ele.SetAttribute("file", item.file);
            ele.SetAttribute("name", item.Name);
            ele.SetAttribute("isneed", item.message);
            // tbrfile starts empty and is filled later by updateZtbAttachment.
            ele.SetAttribute("tbrfile", "");
            // The field gets no inner text, and inner text is what updateZtbAttachment treats as a
            // file path to delete. For entries made here that text is empty, so nothing is
            // deleted.
            node.AppendChild(ele);
            document.Save(path);

        }
        /// <summary>
        /// 更新ztb附件
        /// </summary>
        /// <param name="item"></param>
        public void updateZtbAttachment(Data item)
        {
            // Uses the fixed ZtbAttachment.xml under the startup folder, the same file
            // getZtbAttachmentByName reads.
            string path = Application.StartupPath + "\\File\\Xml\\ZtbAttachment.xml";
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // No field with item.ID throws NullReferenceException here, before any file is
            // deleted.
            string FilePath = document.SelectSingleNode("//info/field[@id='" + item.ID + "']").InnerText;
            // The field's inner text is treated as the path of a file to remove; empty text skips
            // the delete.
            if (!string.IsNullOrEmpty(FilePath))
            {
                try
                {
                    // Delete errors are ignored, so a locked file or an unusable path does not
                    // stop the attribute update below.
                    System.IO.File.Delete(FilePath);
                }
                catch
                {
                }
            }
            // The same lookup again, returning the same element found above.
            XmlNode node = document.SelectSingleNode("//info/field[@id='" + item.ID + "']");
            // All four attributes must already exist on the field, or this throws before saving.
            node.Attributes["name"].Value = item.Name;
            node.Attributes["isneed"].Value = item.message;
            node.Attributes["tbrfile"].Value = item.tbrFile;
            node.Attributes["file"].Value = item.file;
            // The inner text is not changed, so after saving it still names the file that was just
            // deleted.
            document.Save(path);

        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="columns"></param>
        public void delData(string path, string columns)
        {
            // All work is done by XmlHelper.deleteNode with the same two arguments. This method
            // adds no loading, checks or error handling of its own.
            XmlHelper.deleteNode(path, columns);
        }
        /// <summary>
        /// 根据xpath取回节点
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<Data> getCopyFileNodes(string path, string nodeName)
        {
            // Load errors reach the caller; fields that fail the attribute check are skipped, not
            // reported.
            IList<Data> list = new List<Data>();

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // Every field element in the file is a candidate, wherever it sits.
            XmlNodeList nodes = document.SelectNodes("//field");

            foreach (XmlNode node in nodes)
            {
               // Only fields for which XmlHelper.isAttribute returns true for id, name and file
               // are read.
               if (XmlHelper.isAttribute(node, "@id", "@name", "@file"))
               {
                   Data data = new Data();
                   data.ID = node.Attributes["id"].Value;
                   data.Name = node.Attributes["name"].Value;
                   data.Value = node.InnerText;
                   // The file attribute goes into message and the inner text into Value.
                   // saveCopyFileData writes its name argument to file and its filename argument
                   // to the inner text, so they come back as message and Value.
                   data.message = node.Attributes["file"].Value;
                   // attachmentid is not covered by the isAttribute check, so a matching field
                   // without it throws NullReferenceException.
                   data.AttachmentID = node.Attributes["attachmentid"].Value;
                   list.Add(data);
               }
              
            }

            return list;
        }
        /// <summary>
        /// 根据xpath取回节点
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<Data> getTenderInfoNodes(string path, string nodeName)
        {
            // Same as getXMLNodes, except that field elements must also carry a key attribute,
            // which goes into Data.key.
            IList<Data> list = new List<Data>();

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            if (nodeName == "field")
            {
                XmlNodeList nodes = document.SelectNodes("//field");

                foreach (XmlNode node in nodes)
                {
                    XmlHelper.isAttribute(node, "@name", "@readonly", "@custom");
                    Data data = new Data();
                    data.Name = node.Attributes["name"].Value;
                    data.Value = node.InnerText;
                    data.ReadOnly = Convert.ToBoolean(node.Attributes["readonly"].Value);
                    data.Custom = Convert.ToBoolean(node.Attributes["custom"].Value);
                    // A field without key throws NullReferenceException here. Files written by
                    // saveXMLInfoData have no key attribute and cannot be read through this
                    // method.
                    data.key = node.Attributes["key"].Value;
                    list.Add(data);
                }
            }
            else
            {
                // The title branch is identical to the one in getXMLNodes.
                XmlNodeList nodes = document.SelectNodes("//title");

                foreach (XmlNode node in nodes)
                {
                    XmlHelper.isAttribute(node, "@id", "@name", "@num", "@remark");
                    Data data = new Data();
                    data.file = node.Attributes["id"].Value;
                    data.Name = node.Attributes["name"].Value;
                    data.message = node.Attributes["num"].Value;
                    data.tenderForm = node.Attributes["remark"].Value;
                    data.Value = node.InnerText;
                    list.Add(data);
                }
            }
            return list;
        }
        /// <summary>
        /// 保存copyfile文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="filename"></param>
        /// <param name="AttachmentID"></param>
        public void saveCopyFileData(string path, string id, string name, string filename, string AttachmentID)
        {

            // No exception handling; a missing file, field or attribute reaches the caller.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // Only the first field under an info element whose id matches is used, both here and
            // for the update below. A missing id throws NullReferenceException before anything is
            // deleted.
            string oldname = document.SelectSingleNode("//info/field[@id='" + id + "']").InnerText;
            // For inner text a.doc the file removed is StartupPath\File\Attachment\a.doc. With
            // empty inner text the path names the folder itself, for which File.Exists is false,
            // so nothing is deleted.
            string oldFile = Application.StartupPath + "\\File\\Attachment\\" + oldname;

            // The old attachment is deleted before the new reference is written. If saving fails,
            // the old file is already gone.
            if (System.IO.File.Exists(oldFile))
            {
                System.IO.File.Delete(oldFile);
            }

            XmlNode node = document.SelectSingleNode("//info/field[@id='" + id + "']");
            // name goes to the file attribute and filename to the inner text. The inner text is
            // what the next call deletes.
            node.Attributes["file"].Value = name;
            node.InnerText = filename;
            // The field must already have file and attachmentid attributes; they are replaced
            // here, never added.
            node.Attributes["attachmentid"].Value = AttachmentID;
            // One save writes the new file name, text and attachment id together.
            document.Save(path);
        }
        /// <summary>
        /// 保存xml
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        public void saveTenderInfoData(string path, IList<Data> list)
        {
            // Same shape as saveXMLInfoData, but each field also gets a key attribute.
            XmlHelper.clearData(path);
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // Fields are appended under the first info element, in list order.
            XmlNode node = document.SelectSingleNode("//info");
            foreach (Data item in list)
            {
                XmlElement ele = document.CreateElement("field");
                ele.SetAttribute("name", item.Name);
                // readonly and custom are written as True or False, the form getTenderInfoNodes
                // converts back.
                ele.SetAttribute("readonly", item.ReadOnly.ToString());
                ele.SetAttribute("custom", item.Custom.ToString());
                // item.key must not be null, or ToString throws part way through, after the file
                // was already cleared.
                ele.SetAttribute("key", item.key.ToString());
                ele.InnerText = item.Value;
                node.AppendChild(ele);
            }
            // One save after all items have been appended.
            document.Save(path);
        }
        /// <summary>
        /// 更新信息
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        public void updateTenderInfoData(string path, IList<Data> list)
        {

            // Unlike saveTenderInfoData, existing fields are updated in place and no new ones are
            // added.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            foreach (Data data in list)
            {
                // Fields are matched by name directly under info. An item whose name matches no
                // field throws NullReferenceException, which is not caught.
                XmlNode node = document.SelectSingleNode("//info/field[@name='" + data.Name + "']");
                // Writing name back stores the value it was just matched on, so the name never
                // changes.
                node.Attributes["name"].Value = data.Name;
                node.Attributes["readonly"].Value = data.ReadOnly.ToString();
                node.Attributes["custom"].Value = data.Custom.ToString();
                // key must be non-null on every item, and each field must already carry readonly,
                // custom and key attributes.
                node.Attributes["key"].Value = data.key.ToString();
                node.InnerText = data.Value;
                // The file is saved after every item, so items processed before a failing one are
                // already stored.
                document.Save(path);
            }
        }
        /// <summary>
        /// 更新信息
        /// </summary>
        /// <param name="path"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="flag"></param>
        public void updateTenderInfoData(string path, string key, string value, string flag)
        {
            // Overload of the list version: one field, found by its key attribute, gets new text
            // and a new readonly value. Nothing is caught.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            XmlNode node = document.SelectSingleNode("//info/field[@key='" + key + "']");
            node.InnerText = value;
            // flag is stored as given. getTenderInfoNodes passes it through Convert.ToBoolean, so
            // it must read True or False in any case for later reads to work; a value such as 1
            // makes them throw FormatException.
            node.Attributes["readonly"].Value = flag;
            document.Save(path);
        }
        /// <summary>
        /// 根据名字获得节点信息.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Money getMethodByPath(string path, string name)
        {
            // No exception handling; a missing node or attribute throws NullReferenceException to
            // the caller.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // Only node elements that are direct children of an info element are searched, and the
            // first one with this name is used.
            XmlNode node = document.SelectSingleNode("//info/node[@name='" + name + "']");
            Money money = new Money();

            // The attribute names and the Money property names differ, so these four lines are the
            // only place where the pairing is defined.
            money.dailimoney = node.Attributes["pricevalue"].Value;
            money.gongzhenmoney = node.Attributes["techvalue"].Value;
            money.zanliemoney = node.Attributes["shangwuvalue"].Value;
            money.qitamoney = node.Attributes["xinyuvalue"].Value;
            return money;
        }
        /// <summary>
        /// 根据名字获取值
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public string getMethodValue(string path, string name)
        {
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            // Same lookup as getMethodByPath, but only the value attribute is returned; a missing
            // node or attribute throws NullReferenceException.
            XmlNode node = document.SelectSingleNode("//info/node[@name='" + name + "']");

            string value = node.Attributes["value"].Value;

            return value;
        }
        /// <summary>
        /// 获得分数配置
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public IList<ParamInfo> GetScoreXml(string path)
        {
            // Exceptions are rethrown, so no partial list is returned.
            IList<ParamInfo> list = new List<ParamInfo>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // XPath ignores the trailing space, so this selects the same elements as //node.
                XmlNodeList nodes = document.SelectNodes("//node ");
                ParamInfo param = null;
                foreach (XmlNode node in nodes)
                {
                    param = new ParamInfo();
                    param.name = node.Attributes["name"].Value;
                    param.key = node.Attributes["key"].Value;
                    // isscore goes into ParamInfo.type. Every node element needs name, key and
                    // isscore.
                    param.type = node.Attributes["isscore"].Value;
                    list.Add(param);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }
        /// <summary>
        /// 获得细分的分数配置
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<ParamInfo> GetDetailParamSetting(string path, string nodeName)
        {
            // Returns an empty list when nodeName matches none of the twelve names tested below;
            // the file is still loaded first.
            IList<ParamInfo> list = new List<ParamInfo>();
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                ParamInfo param =null;
                document.Load(path);
                // nodeName is compared with ordinal, case-sensitive equality, so zigeCheck or a
                // name with spaces falls through to the empty result.
                if (nodeName == "zigecheck")
                {
                    // Each branch selects only elements with exactly that name, at any depth; for
                    // instance //xypsscore does not pick up xypsscoreCW elements.
                    XmlNodeList nodesT = document.SelectNodes("//zigecheck");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        // isscore is stored in type here, while GetParamSettingList stores it in
                        // isscore. No branch reads designid, itemtype or isfirst.
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        // Every selected element needs id, name, isscore, standard, max, min and
                        // design, or the NullReferenceException is rethrown and no list is
                        // returned.
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }else if (nodeName == "xingshicheck")
                {
                    XmlNodeList nodesT = document.SelectNodes("//xingshicheck");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "xiangyingcheck")
                {
                    XmlNodeList nodesT = document.SelectNodes("//xiangyingcheck");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "pricescore")
                {
                    // The pricescore branch reads the same seven attributes as the others; only
                    // the element name differs.
                    XmlNodeList nodesT = document.SelectNodes("//pricescore");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "xypsscore")
                {
                    XmlNodeList nodesT = document.SelectNodes("//xypsscore");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "tecnscore")
                {
                    XmlNodeList nodesT = document.SelectNodes("//tecnscore");
                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "shangwuscore")
                {
                    XmlNodeList nodesT = document.SelectNodes("//shangwuscore");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "shangwuscoreSB")
                {
                    // shangwuscoreSB is a different element name from shangwuscore, so each of the
                    // two branches lists only its own elements.
                    XmlNodeList nodesT = document.SelectNodes("//shangwuscoreSB");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "secondscore")
                {
                    XmlNodeList nodesT = document.SelectNodes("//secondscore");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                } 
                else if (nodeName == "xypsscoreCW")
                {
                    // The three suffixed xypsscore branches follow the same pattern, each tied to
                    // its own element name.
                    XmlNodeList nodesT = document.SelectNodes("//xypsscoreCW");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "xypsscoreYJ")
                {
                    XmlNodeList nodesT = document.SelectNodes("//xypsscoreYJ");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
                else if (nodeName == "xypsscoreLY")
                {
                    XmlNodeList nodesT = document.SelectNodes("//xypsscoreLY");

                    foreach (XmlNode node in nodesT)
                    {
                        param = new ParamInfo();
                        param.id = node.Attributes["id"].Value;
                        param.name = node.Attributes["name"].Value;
                        param.type = node.Attributes["isscore"].Value;
                        param.standard = node.Attributes["standard"].Value;
                        param.max = node.Attributes["max"].Value;
                        param.min = node.Attributes["min"].Value;
                        param.orgDesign = node.Attributes["design"].Value;
                        list.Add(param);
                    }
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }
        /// <summary>
        /// 获取方式设置参数
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public MethodSetting GetMethodSetting(string path)
        {
            // Every node element is parsed into its own MethodSetting, but only the first is
            // returned.
            IList<MethodSetting> list = new List<MethodSetting>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // XPath ignores the trailing space, so this is //node.
                XmlNodeList nodes = document.SelectNodes("//node ");
                MethodSetting sqmodel = null;
                foreach (XmlNode node in nodes)
                {
                    sqmodel = new MethodSetting();
                    // Every node must carry all attributes read below, nodes after the first
                    // included, or the NullReferenceException is rethrown.
                    sqmodel.Name = node.Attributes["name"].Value;
                    // Attribute names here are case-sensitive and mixed-case (IsUse, Xup, Score).
                    // They are not the lowercase ones GetPriceFormulaSetting reads.
                    sqmodel.Methodvalue = node.Attributes["Methodvalue"].Value;
                    sqmodel.IsUse = node.Attributes["IsUse"].Value;

                    sqmodel.PianChaJiangScore = node.Attributes["PianChaJiangScore"].Value;
                    sqmodel.PianChaJiangScore2 = node.Attributes["PianChaJiangScore2"].Value;
                    sqmodel.PianChaJiangScore3 = node.Attributes["PianChaJiangScore3"].Value;
                    sqmodel.PianChaShengScore = node.Attributes["PianChaShengScore"].Value;
                    sqmodel.PianChaShengScore2 = node.Attributes["PianChaShengScore2"].Value;
                    sqmodel.PianChaShengScore3 = node.Attributes["PianChaShengScore3"].Value;
                    sqmodel.ismingan = node.Attributes["ismingan"].Value;
                    sqmodel.Xup = node.Attributes["Xup"].Value;
                    sqmodel.Xup2 = node.Attributes["Xup2"].Value;
                    sqmodel.Xup3 = node.Attributes["Xup3"].Value;
                    sqmodel.Xdown = node.Attributes["Xdown"].Value;
                    sqmodel.Xdown2 = node.Attributes["Xdown2"].Value;
                    sqmodel.Xdown3 = node.Attributes["Xdown3"].Value;

                    sqmodel.fenzhiduan = node.Attributes["fenzhiduan"].Value;
                    sqmodel.chouquxishu = node.Attributes["chouquxishu"].Value;
                    sqmodel.jizhunjiagongshi = node.Attributes["jizhunjiagongshi"].Value;
                    // The attribute Score feeds the property score, and limitscore below feeds
                    // limitScore; the case differs between file and entity.
                    sqmodel.score = node.Attributes["Score"].Value;
                    sqmodel.isdouble = node.Attributes["isdouble"].Value;
                    sqmodel.xiafuper = node.Attributes["xiafuper"].Value;
                    sqmodel.tenderprice = node.Attributes["tenderprice"].Value;
                    sqmodel.islimit = node.Attributes["islimit"].Value;
                    sqmodel.isyushen = node.Attributes["isyushen"].Value;
                    sqmodel.count = node.Attributes["count"].Value;
                    sqmodel.limitScore = node.Attributes["limitscore"].Value;
                    sqmodel.xishu = node.Attributes["xishu"].Value;

                
                    list.Add(sqmodel);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // This is outside the try, so a file with no node elements throws
            // ArgumentOutOfRangeException instead of returning an empty setting.
            return list[0];
        }
        /// <summary>
        /// 保存方式设置
        /// </summary>
        /// <param name="ms"></param>
        public void SaveMethodSetting(MethodSetting ms)
        {
            // Always writes MethodSettingPage.xml in the File\Xml folder beside the executable.
            string path = Application.StartupPath + "\\File\\Xml\\MethodSettingPage.xml";

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // The node is found by ms.Name, which only locates it and is never written. A name
            // with no match throws NullReferenceException before anything is saved.
            XmlNode node = document.SelectSingleNode("//node[@name='" + ms.Name + "']");
            // The assignments cover every attribute GetMethodSetting reads except name, so a
            // setting read there and saved here keeps the same set. Each attribute must already
            // exist on the node.
            node.Attributes["Methodvalue"].Value = ms.Methodvalue;
            node.Attributes["IsUse"].Value = ms.IsUse;


            node.Attributes["PianChaShengScore"].Value = ms.PianChaShengScore;
            node.Attributes["PianChaShengScore2"].Value = ms.PianChaShengScore2;
            node.Attributes["PianChaShengScore3"].Value = ms.PianChaShengScore3;

            node.Attributes["PianChaJiangScore"].Value = ms.PianChaJiangScore;
            node.Attributes["PianChaJiangScore2"].Value = ms.PianChaJiangScore2;
            node.Attributes["PianChaJiangScore3"].Value = ms.PianChaJiangScore3;
            node.Attributes["ismingan"].Value = ms.ismingan;
            node.Attributes["chouquxishu"].Value = ms.chouquxishu;
            node.Attributes["fenzhiduan"].Value = ms.fenzhiduan;
            node.Attributes["Xup"].Value = ms.Xup;
            node.Attributes["Xup2"].Value = ms.Xup2;
            node.Attributes["Xup3"].Value = ms.Xup3;
            node.Attributes["Xdown"].Value = ms.Xdown;
            node.Attributes["Xdown2"].Value = ms.Xdown2;
            node.Attributes["Xdown3"].Value = ms.Xdown3;
            node.Attributes["jizhunjiagongshi"].Value = ms.jizhunjiagongshi;
            node.Attributes["tenderprice"].Value = ms.tenderprice;
            node.Attributes["isdouble"].Value = ms.isdouble;
            node.Attributes["xiafuper"].Value = ms.xiafuper;
            node.Attributes["Score"].Value = ms.score;
            node.Attributes["isyushen"].Value = ms.isyushen;
            node.Attributes["islimit"].Value = ms.islimit;
            node.Attributes["count"].Value = ms.count;
            node.Attributes["limitscore"].Value = ms.limitScore;
            node.Attributes["xishu"].Value = ms.xishu;

            // Nothing is caught, and one save follows all assignments.
            document.Save(path);


        }
        /// <summary>
        /// 添加投标菜单
        /// </summary>
        /// <param name="sysMenu"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool AddTenderMenu(SysMenu sysMenu, string path)
        {
            // Returns false on any exception, including a missing file or menu.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // New items always go under the first menu whose name is the literal in this
                // XPath; other menus cannot be extended through this method.
                XmlNode xn1 = document.SelectSingleNode("//menu[@name='施工组织设计']");
                XmlNodeList xnl = xn1.ChildNodes;
                bool flag = false;
                // Every child of that menu, comments included, must have a name attribute, or the
                // method returns false.
                foreach (XmlNode xn2 in xnl)
                {
                    // Duplicates are judged by name only, so a new item whose id already exists is
                    // still appended.
                    if (xn2.Attributes["name"].Value.Equals( sysMenu.Name))
                    {
                        flag = true;
                    }
                }
                if (flag == false)
                {
                    XmlElement xmlEle = document.CreateElement("child");
                    xmlEle.SetAttribute("id", sysMenu.Id);
                    xmlEle.SetAttribute("name", sysMenu.Name);
                    // New entries always open frmLoadDoc, start required and selected, and get
                    // empty js and sw 0.
                    xmlEle.SetAttribute("img", "home");
                    xmlEle.SetAttribute("form", "frmLoadDoc");
                    xmlEle.SetAttribute("namespace", "TenderApp.ClientForm");
                    xmlEle.SetAttribute("file", sysMenu.File);
                    xmlEle.SetAttribute("isRequire", "true");
                    xmlEle.SetAttribute("pdf", sysMenu.PdfFile);
                    xmlEle.SetAttribute("sw", "0");
                    xmlEle.SetAttribute("js", "");
                    xmlEle.SetAttribute("isSelect", "true");
                    xn1.AppendChild(xmlEle);
                    // Saved only when an item was appended; true is returned either way.
                    document.Save(path);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 删除投标菜单
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool DeleteTenderMenu(string ids)
        {
            // Same batch rule as DelParamSetting: each removal is saved at once, and the first id
            // not found ends the loop and returns false, with earlier removals kept.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            try
            {
                // The doubled backslashes make a path with repeated separators. Windows resolves
                // it to the same file as single ones.
                string path = Application.StartupPath+"\\\\File\\\\TenderMenu.xml";
                // Ids are split on commas without trimming.
                string[] idss = ids.Split(',');
                document.Load(path);
                foreach (string id in idss)
                {
                    // child elements are matched at any depth, under any menu.
                    XmlNode node = document.SelectSingleNode("//child[@id='" + id + "']");
                    node.ParentNode.RemoveChild(node);
                    document.Save(path);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 获取投标菜单参数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetTenderMenu(string id)
        {
            // The empty string is returned when no child has this id.
            string file = "";

            string path = Application.StartupPath + "\\\\File\\\\TenderMenu.xml";

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            XmlNodeList nodes = document.SelectNodes("//child");

            // The loop does not stop on a match, so with duplicate ids the last child in document
            // order supplies the file.
            foreach (XmlNode node in nodes)
            {
                // Every child element must have an id attribute, or NullReferenceException reaches
                // the caller; nothing is caught here.
                if (node.Attributes["id"].Value.Equals(id))
                {
                    file = node.Attributes["file"].Value;
                }
            }

            return file;
        }
        /// <summary>
        /// 更新投标菜单
        /// </summary>
        /// <param name="sysMenu"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool UpdateTenderMenu(SysMenu sysMenu, string path)
        {
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // The child is found by id anywhere in the file. Only name, file and pdf change,
                // while form, img, sw, js and the flags keep their values.
                XmlNode node = document.SelectSingleNode("//child[@id='" + sysMenu.Id + "']");

                node.Attributes["name"].Value = sysMenu.Name;
                node.Attributes["file"].Value = sysMenu.File;
                node.Attributes["pdf"].Value = sysMenu.PdfFile;

                document.Save(path);

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 根据路径取回投标菜单集合
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public IList<SysMenu> GetTenderMenuByPath(string path)
        {
            // Nested and top-level menu elements are both returned, because //menu matches at any
            // depth.
            IList<SysMenu> list = new List<SysMenu>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                XmlNodeList nodes = document.SelectNodes("//menu");

                foreach (XmlNode node in nodes)
                {
                    SysMenu model = new SysMenu();
                    model.Id = node.Attributes["id"].Value;
                    model.Name = node.Attributes["name"].Value;
                    // Convert.ToBoolean accepts only true or false text, in any case; an empty or
                    // other value throws FormatException, which is rethrown.
                    // GetTenderMenuOfDesignByPath reads the same kind of attribute leniently.
                    model.IsRequire = Convert.ToBoolean(node.Attributes["isRequire"].Value);
                    list.Add(model);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        /// <summary>
        /// 根据路径和参数取回投标菜单集合
        /// </summary>
        /// <param name="path"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public IList<SysMenu> GetTenderMenuOfDesignByPath(string path,string id)
        {
            IList<SysMenu> list = new List<SysMenu>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);

                // No menu with this id throws NullReferenceException here, and it is rethrown.
                XmlNode node1 = document.SelectSingleNode("//menu[@id='" + id + "']");
                // ChildNodes includes non-element children. A comment has null Attributes, and
                // reading it throws.
                XmlNodeList nodes = node1.ChildNodes;
                // A menu with no children gives an empty list.
                if (nodes.Count > 0)
                {
                    SysMenu model = null;

                    foreach (XmlNode node in nodes)
                    {
                        model = new SysMenu();
                        model.Id = node.Attributes["id"].Value;
                        model.Name = node.Attributes["name"].Value;
                        model.Image = node.Attributes["img"].Value;
                        model.File = node.Attributes["file"].Value;
                        model.ClassName = node.Attributes["form"].Value;
                        model.NamespaceName = node.Attributes["namespace"].Value;
                        // HaveChildren is set false for every item, without looking at the item's
                        // own children.
                        model.HaveChildren = false;
                        // Anything except "false", in any case, counts as true, so a blank value
                        // reads as required or selected.
                        model.IsRequire = (node.Attributes["isRequire"].Value.ToLower() == "false" ? false : true);
                        model.PdfFile = node.Attributes["pdf"].Value;
                        model.IsSelect = (node.Attributes["isSelect"].Value.ToLower() == "false" ? false : true);
                        list.Add(model);
                    }

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        /// <summary>
        /// 根据编号取回施工组织设计下的投标菜单
        /// </summary>
        /// <param name="menuid"></param>
        /// <returns></returns>
        public DataTable GetTenderMenuOfDesignByPath(string[] menuid)
        {
            // Overload chosen when an array is passed. It reads the fixed TenderMenu.xml, not a
            // path argument.
            string path = Application.StartupPath + "\\\\File\\\\TenderMenu.xml";
            // The table has a name column then an id column, both strings.
            DataTable result = new DataTable();
            result.Columns.Add("name", typeof(string));//这种添加方式省略构造
            result.Columns.Add("id", typeof(string));//这种添加方式省略构造

          XmlDocument  document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // Only children of the menu whose id is 8 are searched. If that menu is absent,
            // NullReferenceException reaches the caller.
            XmlNodeList nodes = document.SelectSingleNode("//menu[@id='8']").ChildNodes; 
            // Rows follow file order, not the order of menuid. Children with ids a, b, c and
            // menuid c, a give rows for a, then c.
            foreach (XmlNode node in nodes)
            {
                // Each child is compared with every requested id, so an id listed twice gives two
                // rows for that child.
                for(int i=0;i<menuid.Length;i++)
                {
                    if (node.Attributes["id"].Value.Equals(menuid[i]))//匹配成功获取它的children
                    {
                        DataRow row = result.NewRow();//新建一行，获取
                        row["id"] = node.Attributes["id"].Value;
                        row["name"] = node.Attributes["name"].Value;
                        result.Rows.Add(row);//将该行添加入数据集

                    }
                }
           }
          
                return result;
           
        }
        /// <summary>
        /// Like the id-8 lookup, but it searches child elements under every menu.
        /// </summary>
        public DataTable GetTenderMenuOfChild(string[] menuid)
        {
            // Same fixed file and columns as the array overload of GetTenderMenuOfDesignByPath.
            string path = Application.StartupPath + "\\\\File\\\\TenderMenu.xml";
            DataTable result = new DataTable();
            result.Columns.Add("name", typeof(string));//这种添加方式省略构造
            result.Columns.Add("id", typeof(string));//这种添加方式省略构造

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // child elements under any menu, at any depth, are candidates, and every one must have
            // an id attribute.
            XmlNodeList nodes = document.SelectNodes("//child");
            foreach (XmlNode node in nodes)
            {
                for (int i = 0; i < menuid.Length; i++)
                {
                    if (node.Attributes["id"].Value.Equals(menuid[i]))//匹配成功获取它的children
                    {
                        DataRow row = result.NewRow();//新建一行，获取
                        row["id"] = node.Attributes["id"].Value;
                        row["name"] = node.Attributes["name"].Value;
                        result.Rows.Add(row);//将该行添加入数据集

                    }
                }
            }

            // An id listed twice in menuid again produces two rows.
            return result;

        }
        /// <summary>
        /// Same id-to-row lookup over top-level menu elements.
        /// </summary>
        public DataTable GetTenderMenuByPath(string[] menuid)
        {
            // Overload of the path-based GetTenderMenuByPath; passing a string array selects this
            // one, which returns a DataTable.
            string path = Application.StartupPath + "\\\\File\\\\TenderMenu.xml";
            DataTable result = new DataTable();
            result.Columns.Add("name", typeof(string));//这种添加方式省略构造
            result.Columns.Add("id", typeof(string));//这种添加方式省略构造
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // //menu also matches nested menus, so a nested menu whose id is listed yields a row
            // as well.
            XmlNodeList nodes = document.SelectNodes("//menu");

            foreach (XmlNode node in nodes)
            {
                for (int i = 0; i < menuid.Length; i++)
                {
                    if (node.Attributes["id"].Value.Equals(menuid[i]))//匹配成功获取它的children
                    {
                        DataRow row = result.NewRow();//新建一行，获取
                        row["id"] = node.Attributes["id"].Value;
                        row["name"] = node.Attributes["name"].Value;
                        result.Rows.Add(row);//将该行添加入数据集

                    }
                }
            }

            return result;

        }

        /// <summary>
        /// 更新评分标准表
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        public void updateScoreXml(string path, IList<Data> list)
        {

            // No exception handling; the first missing node or null value stops the loop.
            XmlDocument document = new XmlDocument() { XmlResolver = null };

            document.Load(path);
            foreach (Data data in list)
            {
                // Nodes are matched by name directly under info.
                XmlNode node = document.SelectSingleNode("//info/node[@name='" + data.Name + "']");

                node.Attributes["name"].Value = data.Name.ToString();
                node.Attributes["key"].Value = data.key.ToString();
                // message goes to isscore and Value to isshow; GetScoreXml reads isscore back into
                // type.
                node.Attributes["isscore"].Value = data.message.ToString();
                node.Attributes["isshow"].Value = data.Value.ToString();

                // Saved after every item, so items before a failing one stay on disk.
                document.Save(path);
            }
        }

        #region 授权书

        /// <summary>
        /// 获取项目负责人集合
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public IList<ProjectPerson> GetProjectPerson(string path)
        {
            // Exceptions are rethrown, so no partial list is returned.
            IList<ProjectPerson> list = new List<ProjectPerson>();

            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);
                // Every data element at any depth is read, and each one must have all nine
                // attributes below.
                XmlNodeList nodes = document.SelectNodes("//data");

                foreach (XmlNode node in nodes)
                {
                    ProjectPerson model = new ProjectPerson();

                    model.Id = node.Attributes["id"].Value;
                    model.Duty = node.Attributes["postname"].Value;
                    model.Name = node.Attributes["name"].Value;
                    model.Honor = node.Attributes["funcname"].Value;
                    // AttestorNO comes from AptitudeName and Level from Aptitudedes. These
                    // case-sensitive names match what CreateProjectPerson writes.
                    model.AttestorNO = node.Attributes["AptitudeName"].Value;
                    model.Level = node.Attributes["Aptitudedes"].Value;
                    model.ApproveNo = node.Attributes["cardid"].Value;
                    model.EndowmentInsurance = node.Attributes["insuranceno"].Value;
                    model.Speciality = node.Attributes["professionalname"].Value;
                    list.Add(model);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }
        /// <summary>
        /// 创建项目负责人
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="perlst"></param>
        /// <returns></returns>
        public bool CreateProjectPerson(string xmlFileName, List<ProjectPerson> perlst)
        {
            // false is returned only after an exception, and every exception is swallowed.
            bool _flag = false;
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // People are appended to the first datas that has an infos ancestor. If there is
                // none, the loop does nothing, nothing is saved and true is returned.
                XmlNode xn = xmldoc.SelectSingleNode("//infos//datas");
                for (int i = 0; i < perlst.Count; i++)
                {
                    if (xn != null)
                    {
                        // The duplicate check searches data elements anywhere by id and sees
                        // elements appended earlier in this same call, so a list holding the same
                        // id twice adds only the first.
                        XmlNode x1 = xmldoc.SelectSingleNode("//data[@id='" + perlst[i].Id + "']");
                        if (x1 == null)
                        {
                            XmlElement xmlele = xmldoc.CreateElement("data");
                            xmlele.SetAttribute("id", perlst[i].Id);
                            xmlele.SetAttribute("postname", perlst[i].Duty);
                            xmlele.SetAttribute("name", perlst[i].Name);
                            xmlele.SetAttribute("funcname", perlst[i].Honor);
                            xmlele.SetAttribute("AptitudeName", perlst[i].AttestorNO);
                            xmlele.SetAttribute("Aptitudedes", perlst[i].Level);
                            xmlele.SetAttribute("cardid", perlst[i].ApproveNo);
                            xmlele.SetAttribute("insuranceno", perlst[i].EndowmentInsurance);
                            xmlele.SetAttribute("professionalname", perlst[i].Speciality);
                            xn.AppendChild(xmlele);
                        }

                        // The file is saved once per person, so people added before a failure stay
                        // saved even though false is returned.
                        xmldoc.Save(xmlFileName);
                    }
                }
                _flag = true;
            }
            catch (Exception)
            { }
            return _flag;

        }
        /// <summary>
        /// 删除项目负责人
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteProjectPerson(string xmlFileName, string id)
        {
            bool flag = false;
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // Removes the first data element with this id at any depth; a missing id throws
                // inside the try and gives false.
                XmlNode xn = xmldoc.SelectSingleNode("//data[@id='" + id + "']");
                xn.ParentNode.RemoveChild(xn);
                // The file is saved only after the removal has succeeded.
                xmldoc.Save(xmlFileName);
                flag = true;

            }
            catch (Exception)
            {
                flag = false;
            }

            return flag;
        }

        #endregion

        #region 被授权人

        /// <summary>
        /// 获取被授权人集合
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<People> GetPeople(string path)
        {
            // Nothing is caught; load errors and missing attributes reach the caller.
            List<People> list = new List<People>();

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            XmlNodeList nodes = document.SelectNodes("//data");
            foreach (XmlElement node in nodes)
            {
                People model = new People();
                // An empty id leaves model.id at its default instead of setting the empty string.
                if (node.Attributes["id"].Value != "")
                {
                    model.id = node.Attributes["id"].Value;
                }
                model.name = node.Attributes["name"].Value;
                model.age = node.Attributes["age"].Value;
                model.career = node.Attributes["career"].Value;
                model.empfunction = node.Attributes["empfunction"].Value;
                model.time = node.Attributes["time"].Value;
                model.filepath = node.Attributes["filepath"].Value;
                model.sex = node.Attributes["sex"].Value;
                // The attribute is spelled shool, the same spelling CreateAppoint writes.
                model.school = node.Attributes["shool"].Value;
                model.zhuanye = node.Attributes["zhuanye"].Value;
                model.zhenshuno = node.Attributes["zhenshuno"].Value;
                model.zhuceno = node.Attributes["zhuceno"].Value;
                model.jinchangdata = node.Attributes["jinchangdata"].Value;
                list.Add(model);
            }


            return list;
        }
        /// <summary>
        /// 创建授权书
        /// </summary>
        /// <param name="path"></param>
        /// <param name="lst"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool CreateAppoint(string path, List<People> lst, bool flag)
        {
            XmlDocument document = new XmlDocument() { XmlResolver = null };

            try
            {
                document.Load(path);
                // xn is the first datas anywhere, and xns below is the first datas inside infos.
                // When they are the same element, the old people are removed and the list replaces
                // them.
                XmlNode xn = document.SelectSingleNode("//datas");
                // RemoveAll clears the attributes of the first datas too, so the old flag is gone.
                // It is set again only if at least one person is added below.
                xn.RemoveAll();
                XmlNode xns = document.SelectSingleNode("//infos//datas");
                // With an empty list the loop body never runs, so nothing is saved, and the file
                // on disk keeps its old people and flag.
                for (int i = 0; i < lst.Count; i++)
                {
                    if (xns != null)
                    {
                        // Ids are checked against the document after clearing, so an id repeated
                        // in lst is added once.
                        XmlNode xn12 = document.SelectSingleNode("//data[@id='" + lst[i].id + "']");
                        if (xn12 == null)
                        {
                            XmlElement xmle = (XmlElement)xns;
                            // flag is written as True or False each time a person is added, and
                            // getAppoint_datas returns that text.
                            xmle.SetAttribute("flag", flag.ToString());
                            XmlElement xmlele = document.CreateElement("data");
                            xmlele.SetAttribute("id", lst[i].id);
                            xmlele.SetAttribute("name", lst[i].name);
                            xmlele.SetAttribute("age", lst[i].age);
                            xmlele.SetAttribute("career", lst[i].career);
                            xmlele.SetAttribute("empfunction", lst[i].empfunction);
                            xmlele.SetAttribute("time", lst[i].time);
                            xmlele.SetAttribute("filepath", lst[i].filepath);
                            xmlele.SetAttribute("sex", lst[i].sex);
                            xmlele.SetAttribute("shool", lst[i].school);
                            xmlele.SetAttribute("zhuanye", lst[i].zhuanye);
                            xmlele.SetAttribute("zhenshuno", lst[i].zhenshuno);
                            xmlele.SetAttribute("zhuceno", lst[i].zhuceno);
                            xmlele.SetAttribute("jinchangdata", lst[i].jinchangdata);
                            xns.AppendChild(xmlele);
                        }
                        // Saved after each person, so a later failure returns false with earlier
                        // people already stored.
                        document.Save(path);
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            // Also true when xns is null and nothing was written.
            return true;
        }
        /// <summary>
        /// 删除被授权人
        /// </summary>
        /// <param name="path"></param>
        /// <param name="attributes"></param>
        /// <param name="value"></param>
        public void DeleteAppoint(string path, string attributes, string value)
        {
            // Nothing is caught; a missing file reaches the caller.
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            XmlNodeList nodes = document.SelectNodes("//data");

            foreach (XmlNode node in nodes)
            {
                // attributes names the attribute to compare. The stored value is trimmed but value
                // is not, so " 3" never matches. Every data element checked before the match must
                // carry that attribute.
                if (node.Attributes[attributes].Value.Trim() == value)
                {
                    node.ParentNode.RemoveChild(node);
                    document.Save(path);
                    // Only the first match is removed and saved; later data elements with the same
                    // value stay.
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the flag CreateAppoint stored on datas, or null when the file, datas or the
        /// attribute is missing.
        /// </summary>
        public string getAppoint_datas(string filePath)
        {
            // null is returned on any failure, because the catch leaves flag untouched.
            string flag = null;

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            try
            {
                document.Load(filePath);
                // Reads the first datas anywhere, the same element CreateAppoint clears.
                XmlNode xn = document.SelectSingleNode("//datas");
                flag = xn.Attributes["flag"].Value;
            }
            catch (Exception)
            {

            }
            return flag;

        }

        /// <summary>
        /// 查询人员资料
        /// </summary>
        /// <param name="path"></param>
        /// <param name="career"></param>
        /// <returns></returns>
        public IList<information> getFileByXml(string path, string career)
        {
            // Nothing is caught. Every data element must have a career attribute, and in the
            // second branch also id and name.
            IList<information> list = new List<information>();

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            XmlNodeList nodes = document.SelectNodes("//data");

            // An empty career returns the distinct careers; any other value returns the people
            // with that career. A null career throws NullReferenceException.
            if (career.Equals(""))
            {
                foreach (XmlNode node in nodes)
                {
                    information model = new information();
                    // In this branch only parent carries information; id, title and name are empty
                    // placeholders.
                    model.id = "";
                    model.title = "";
                    model.name = "";
                    if (!node.Attributes["career"].Value.Equals(""))
                    {
                        model.parent = node.Attributes["career"].Value;
                    }
                    else
                    {
                        // A blank career is grouped under the literal 其他, so it merges with any
                        // entry already named 其他.
                        model.parent = "其他";
                    }
                    list.Add(model);
                }

                // Keeps the first of each repeated career in file order. For careers A, B, A, 其他
                // the result is A, B, 其他.
                int count = list.Count;
                // Each pass compares one entry with every later one, so the work grows with the
                // square of the number of data elements.
                for (int i = 0; i < count - 1; i++)
                {
                    int j = i + 1;
                    while (j < count)
                    {
                        Boolean flag = false;
                        if (list[i].parent == list[j].parent)
                        {
                            list.RemoveAt(j);
                            // count tracks the shrinking list, so both loop bounds stay valid
                            // after removals.
                            count--;
                            flag = true;
                        }
                        if (flag)
                        {
                            // j is not advanced after a removal, because the next entry has moved
                            // into position j.
                            continue;
                        }
                        j++;
                    }
                }


            }
            else
            {
                foreach (XmlNode node in nodes)
                {
                    if (node.Attributes["career"].Value == "")
                    {
                        // Blank careers are renamed only in memory, never saved, so 其他 finds them.
                        node.Attributes["career"].Value = "其他";
                    }
                    // Matching is exact and case-sensitive, so surrounding spaces in the stored
                    // career prevent a match.
                    if (node.Attributes["career"].Value.Equals(career))
                    {
                        information book = new information();
                        book.id = node.Attributes["id"].Value;
                        book.title = node.Attributes["name"].Value;
                        book.parent = node.Attributes["career"].Value;
                        // name repeats the career here, and title holds the person's name.
                        book.name = node.Attributes["career"].Value;
                        list.Add(book);
                    }
                }
            }
            return list;
        }
        #endregion

        #region 拟承建类似工程
        /// <summary>
        /// 获取项目信息集合
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public List<ProjectInfo> getProjectNodes(string path, string nodeName)
        {
            // Every exception, including a missing file, is swallowed, so the returned list may be
            // empty or only partly filled.
            List<ProjectInfo> list = new List<ProjectInfo>();

            try
            {
                // nodeName is handed to XmlHelper.GetXmlNodeListByXpath as given.
                XmlNodeList nodes = XmlHelper.GetXmlNodeListByXpath(path, nodeName);

                foreach (XmlNode node in nodes)
                {
                    ProjectInfo projectInfo = new ProjectInfo();
                    // A node is read only when XmlHelper.isAttribute returns true for this
                    // combined expression, which names every attribute read below; other nodes are
                    // skipped without error.
                    if (XmlHelper.isAttribute(node,
                        "@ID and @PactName and @PactProjPlace and @SenderName and @SenderAddress and @SenderPhone and @SignPactPrice and @BeginDate and @CompleteDate and @BearJob and @ProjQuailty and @ProjManager and @TechPrincip and @MonitorPhone and @PactProjRemark"))
                    {
                        projectInfo.ID = node.Attributes["ID"].Value;
                        projectInfo.PactName = node.Attributes["PactName"].Value;
                        projectInfo.PactProjPlace = node.Attributes["PactProjPlace"].Value;
                        projectInfo.SenderName = node.Attributes["SenderName"].Value;
                        projectInfo.SenderAddress = node.Attributes["SenderAddress"].Value;
                        projectInfo.SenderPhone = node.Attributes["SenderPhone"].Value;
                        projectInfo.SignPactPrice = node.Attributes["SignPactPrice"].Value;
                        projectInfo.BeginDate = node.Attributes["BeginDate"].Value;
                        projectInfo.CompleteDate = node.Attributes["CompleteDate"].Value;
                        projectInfo.BearJob = node.Attributes["BearJob"].Value;
                        // The attribute is spelled ProjQuailty, the spelling CreateXmlNode writes,
                        // while the property is ProjQuality.
                        projectInfo.ProjQuality = node.Attributes["ProjQuailty"].Value;
                        projectInfo.ProjManager = node.Attributes["ProjManager"].Value;
                        projectInfo.TechPrincip = node.Attributes["TechPrincip"].Value;
                        projectInfo.MonitorPhone = node.Attributes["MonitorPhone"].Value;
                        projectInfo.PactProjRemark = node.Attributes["PactProjRemark"].Value;
                        list.Add(projectInfo);
                    }
                }
            }
            catch
            { }
            return list;
        }

        /// <summary>
        /// 获取项目信息集合
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public List<TenderProjectInfo> getProjectNodesOfProjectIng(string path, string nodeName)
        {
            // Exceptions are swallowed, as in getProjectNodes.
            List<TenderProjectInfo> list = new List<TenderProjectInfo>();

            try
            {
                XmlNodeList nodes = XmlHelper.GetXmlNodeListByXpath(path, nodeName);

                foreach (XmlNode node in nodes)
                {
                    TenderProjectInfo projectInfo = new TenderProjectInfo();
                    // Unlike getNodes, the identifier attribute here is ID in upper case, while
                    // the contract attribute names are lowercase.
                    if (XmlHelper.isAttribute(node,
                        "@ID and @contractno and @prjaddress and @SenderName and @SenderAddress and @SenderPhone and @contractprice and @begintime and @finishtime and @BearJob and @quajudgeresult and @prjmanager and @techsuperemp and @MonitorPhone and @prjintroduce"))
                    {
                        projectInfo.ID = node.Attributes["ID"].Value;
                        projectInfo.contractno = node.Attributes["contractno"].Value;
                        projectInfo.prjaddress = node.Attributes["prjaddress"].Value;
                        projectInfo.SenderName = node.Attributes["SenderName"].Value;
                        projectInfo.SenderAddress = node.Attributes["SenderAddress"].Value;
                        projectInfo.SenderPhone = node.Attributes["SenderPhone"].Value;
                        // contractprice is parsed with the current culture's decimal format. An
                        // empty or non-numeric value leaves it null.
                        decimal contractprice;
                        projectInfo.contractprice = decimal.TryParse(node.Attributes["contractprice"].Value, out contractprice) ? contractprice : (decimal?)null;
                        projectInfo.begintime = node.Attributes["begintime"].Value;
                        projectInfo.finishtime = node.Attributes["finishtime"].Value;
                        projectInfo.BearJob = node.Attributes["BearJob"].Value;
                        projectInfo.quajudgeresult = node.Attributes["quajudgeresult"].Value;
                        projectInfo.prjmanager = node.Attributes["prjmanager"].Value;
                        projectInfo.techsuperemp = node.Attributes["techsuperemp"].Value;
                        projectInfo.MonitorPhone = node.Attributes["MonitorPhone"].Value;
                        projectInfo.prjintroduce = node.Attributes["prjintroduce"].Value;
                        list.Add(projectInfo);
                    }
                }
            }
            catch
            { }
            return list;
        }
        /// <summary>
        /// 获取项目信息
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<Data> getTitle(string path, string nodeName)
        {
            // Nothing is caught, and each field needs name and readonly.
            IList<Data> list = new List<Data>();

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);
            XmlNodeList nodes = document.SelectNodes("//field");

            foreach (XmlNode node in nodes)
            {

                Data data = new Data();
                data.Name = node.Attributes["name"].Value;
                data.Value = node.InnerText;
                // readonly must read True or False in any case, or FormatException reaches the
                // caller; custom is not read.
                data.ReadOnly = Convert.ToBoolean(node.Attributes["readonly"].Value);
                list.Add(data);

            }

            return list;
        }

        /// <summary>
        /// 创建节点data
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="xpath"></param>
        /// <param name="prolst"></param>
        /// <returns></returns>
        public bool CreateXmlNode(string xmlFileName, string xpath, List<ProjectInfo> prolst)
        {
            // Any exception returns false, and records saved before it stay on disk.
            bool _flag = false;
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // The new data elements go under the first datas below xpath. If there is none,
                // nothing is written but true is still returned.
                XmlNode xn = xmldoc.SelectSingleNode(xpath + "//datas");
                // The loop runs once per project, but writes nothing when no datas node was found.
                for (int i = 0; i < prolst.Count; i++)
                {
                    if (xn != null)
                    {
                        // The duplicate check looks for a data element with this ID anywhere in
                        // the document, not just under xpath.
                        XmlNode x1 = xmldoc.SelectSingleNode("//data[@ID='" + prolst[i].ID + "']");
                        if (x1 == null)
                        {
                            XmlElement xmlele = xmldoc.CreateElement("data");
                            // ID is written in upper case. getProjectNodes, DeleteXmlNode and the
                            // duplicate check above all use the same spelling.
                            xmlele.SetAttribute("ID", prolst[i].ID);
                            xmlele.SetAttribute("PactName", prolst[i].PactName);
                            xmlele.SetAttribute("PactProjPlace", prolst[i].PactProjPlace);
                            xmlele.SetAttribute("SenderName", prolst[i].SenderName);
                            xmlele.SetAttribute("SenderAddress", prolst[i].SenderAddress);
                            xmlele.SetAttribute("SenderPhone", prolst[i].SenderPhone);
                            xmlele.SetAttribute("SignPactPrice", prolst[i].SignPactPrice);
                            xmlele.SetAttribute("BeginDate", prolst[i].BeginDate);
                            xmlele.SetAttribute("CompleteDate", prolst[i].CompleteDate);
                            xmlele.SetAttribute("BearJob", prolst[i].BearJob);
                            xmlele.SetAttribute("ProjQuailty", prolst[i].ProjQuality);
                            xmlele.SetAttribute("ProjManager", prolst[i].ProjManager);
                            xmlele.SetAttribute("TechPrincip", prolst[i].TechPrincip);
                            xmlele.SetAttribute("MonitorPhone", prolst[i].MonitorPhone);
                            xmlele.SetAttribute("PactProjRemark", prolst[i].PactProjRemark);
                            xn.AppendChild(xmlele);
                        }
                        // Saved after each project.
                        xmldoc.Save(xmlFileName);
                    }
                }
                _flag = true;
                return _flag;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 创建节点data
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="xpath"></param>
        /// <param name="prolst"></param>
        /// <returns></returns>
        public bool CreateXmlNodeOfProjectIng(string xmlFileName, string xpath, List<TenderProjectInfo> prolst)
        {
            // Same flow as CreateXmlNode, for TenderProjectInfo and the contract attribute names.
            bool _flag = false;
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // For xpath //a this becomes //a//datas, the first datas below any a element.
                XmlNode xn = xmldoc.SelectSingleNode(xpath + "//datas");
                for (int i = 0; i < prolst.Count; i++)
                {
                    if (xn != null)
                    {
                        // Duplicates are checked against any data element in the file with this
                        // ID, whichever method wrote it.
                        XmlNode x1 = xmldoc.SelectSingleNode("//data[@ID='" + prolst[i].ID + "']");
                        if (x1 == null)
                        {
                            XmlElement xmlele = xmldoc.CreateElement("data");
                            xmlele.SetAttribute("ID", prolst[i].ID);
                            xmlele.SetAttribute("contractno", prolst[i].contractno);
                            xmlele.SetAttribute("prjaddress", prolst[i].prjaddress);
                            xmlele.SetAttribute("SenderName", prolst[i].SenderName);
                            xmlele.SetAttribute("SenderAddress", prolst[i].SenderAddress);
                            xmlele.SetAttribute("SenderPhone", prolst[i].SenderPhone);
                            // A null contractprice is written as an empty string, and a value uses
                            // the current culture's format. getProjectNodesOfProjectIng parses it
                            // with the same culture and maps the empty string back to null.
                            xmlele.SetAttribute("contractprice", prolst[i].contractprice.ToString());
                            xmlele.SetAttribute("begintime", prolst[i].begintime);
                            xmlele.SetAttribute("finishtime", prolst[i].finishtime);
                            xmlele.SetAttribute("BearJob", prolst[i].BearJob);
                            xmlele.SetAttribute("quajudgeresult", prolst[i].quajudgeresult);
                            xmlele.SetAttribute("prjmanager", prolst[i].prjmanager);
                            xmlele.SetAttribute("techsuperemp", prolst[i].techsuperemp);
                            xmlele.SetAttribute("MonitorPhone", prolst[i].MonitorPhone);
                            xmlele.SetAttribute("prjintroduce", prolst[i].prjintroduce);
                            xn.AppendChild(xmlele);
                        }
                        xmldoc.Save(xmlFileName);
                    }
                }
                _flag = true;
                return _flag;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteXmlNode(string xmlFileName, string id)
        {
            // Exceptions are swallowed and false is returned.
            bool flag = false;
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // Matches the upper-case ID attribute only. Records written with a lowercase id,
                // as CreateXmlNodeOfProIng writes them, are not found, and false is returned.
                XmlNode xn = xmldoc.SelectSingleNode("//data[@ID='" + id + "']");
                xn.ParentNode.RemoveChild(xn);

                // The file is saved only after the removal has succeeded.
                xmldoc.Save(xmlFileName);
                flag = true;

            }
            catch (Exception)
            {
            }

            return flag;
        }

        #endregion

        #region 近五年工程业绩

        /// <summary>
        /// 获取工程业绩集合
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<LastFiveYearProj> getNodes(string path, string nodeName)
        {
            // Exceptions are swallowed, as in the other list readers of this group.
            IList<LastFiveYearProj> list = new List<LastFiveYearProj>();

            try
            {
                XmlNodeList nodes = XmlHelper.GetXmlNodeListByXpath(path, nodeName);

                foreach (XmlNode node in nodes)
                {
                    LastFiveYearProj projectInfo = new LastFiveYearProj();
                    if (XmlHelper.isAttribute(node,
                        "@id and @contractno and @prjaddress  and @SenderName and @SenderAddress and  @SenderPhone and @contractprice and @begintime and @finishtime  and @BearJob and @quajudgeresult  and @prjmanager and @techsuperemp and @MonitorPhone and @prjintroduce"))
                    {
                        // The id attribute is read in lower case here, unlike getProjectNodes.
                        projectInfo.ID = node.Attributes["id"].Value;
                        projectInfo.contractno = node.Attributes["contractno"].Value;
                        projectInfo.prjaddress = node.Attributes["prjaddress"].Value;
                        projectInfo.SenderName = node.Attributes["SenderName"].Value;
                        projectInfo.SenderAddress = node.Attributes["SenderAddress"].Value;
                        projectInfo.SenderPhone = node.Attributes["SenderPhone"].Value;
                        // contractprice stays a string in LastFiveYearProj; no parsing happens
                        // here.
                        projectInfo.contractprice = node.Attributes["contractprice"].Value;
                        projectInfo.begintime = node.Attributes["begintime"].Value;
                        projectInfo.finishtime = node.Attributes["finishtime"].Value;
                        projectInfo.BearJob = node.Attributes["BearJob"].Value;
                        projectInfo.quajudgeresult = node.Attributes["quajudgeresult"].Value;
                        projectInfo.prjmanager = node.Attributes["prjmanager"].Value;
                        projectInfo.techsuperemp = node.Attributes["techsuperemp"].Value;
                        projectInfo.MonitorPhone = node.Attributes["MonitorPhone"].Value;
                        projectInfo.prjintroduce = node.Attributes["prjintroduce"].Value;
                        list.Add(projectInfo);
                    }
                }
            }
            catch
            {
            }
            return list;
        }

        /// <summary>
        /// Writes LastFiveYearProj entries using the contract attribute names. The Pact properties
        /// fill the matching fields, for example PactName becomes contractno.
        /// </summary>
        public bool CreateXmlNodeOfProIng(string xmlFileName, string xpath, List<LastFiveYearProj> prolst)
        {
            // Returns false on any exception, and records saved before it are kept.
            bool _flag = false;
            XmlDocument xmldoc = new XmlDocument() { XmlResolver = null };
            try
            {
                xmldoc.Load(xmlFileName);
                // Same xpath plus //datas rule as CreateXmlNode: without a datas node nothing is
                // written and true is returned.
                XmlNode xn = xmldoc.SelectSingleNode(xpath + "//datas");
                for (int i = 0; i < prolst.Count; i++)
                {
                    if (xn != null)
                    {
                        // Duplicates are checked on the lowercase id attribute, which getNodes
                        // reads.
                        XmlNode x1 = xmldoc.SelectSingleNode("//data[@id='" + prolst[i].ID + "']");
                        if (x1 == null)
                        {
                            XmlElement xmlele = xmldoc.CreateElement("data");
                            xmlele.SetAttribute("id", prolst[i].ID);
                            xmlele.SetAttribute("contractno", prolst[i].PactName);
                            xmlele.SetAttribute("prjaddress", prolst[i].PactProjPlace);
                            xmlele.SetAttribute("SenderName", prolst[i].SenderName);
                            xmlele.SetAttribute("SenderAddress", prolst[i].SenderAddress);
                            xmlele.SetAttribute("SenderPhone", prolst[i].SenderPhone);
                            xmlele.SetAttribute("contractprice", prolst[i].SignPactPrice);
                            xmlele.SetAttribute("begintime", prolst[i].BeginDate);
                            xmlele.SetAttribute("finishtime", prolst[i].CompleteDate);
                            xmlele.SetAttribute("BearJob", prolst[i].BearJob);
                            xmlele.SetAttribute("quajudgeresult", prolst[i].ProjQuality);
                            xmlele.SetAttribute("prjmanager", prolst[i].ProjManager);
                            xmlele.SetAttribute("techsuperemp", prolst[i].TechPrincip);
                            xmlele.SetAttribute("MonitorPhone", prolst[i].MonitorPhone);
                            xmlele.SetAttribute("prjintroduce", prolst[i].PactProjRemark);
                            xn.AppendChild(xmlele);
                        }
                        // Saved after each record.
                        xmldoc.Save(xmlFileName);
                    }
                }
                _flag = true;
            }
            catch (Exception)
            {
            }
            return _flag;

        }
        #endregion

        #region 工程基本概况

        /// <summary>
        /// Sets the text of the field named where. Any failure, including no such field, is
        /// swallowed and nothing is saved.
        /// </summary>
        public void saveProData(string file, string where, string value)
        {
            // Everything, including a missing file, is swallowed, so the caller gets no sign of
            // failure.
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(file);
                // Only the first field with this name anywhere in the file changes.
                XmlNode node = document.SelectSingleNode("//field[@name='" + where + "']");

                // InnerText replaces any content the field held.
                node.InnerText = value;

                document.Save(file);
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        #region 创建目录文件

        /// <summary>
        /// 创建目录文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="item"></param>
        public void CreateMenu(string path, Data item)
        {
           
         // Nothing is caught; a missing file or missing menus element reaches the caller.
         XmlDocument document = new XmlDocument() { XmlResolver = null };


        document.Load(path);
        // New menus go under the first menus element in the file.
        XmlNode node = document.SelectSingleNode("//menus");



        // An existing menu with the same name, anywhere in the file, is removed first, so the call
        // replaces it rather than adding a duplicate. Its child elements, such as those added by
        // CreateChildMenu, go with it.
        XmlNode node2 = document.SelectSingleNode("//menu[@name='"+item.Name+"']");
        if ((node2 != null) && (node2.Name.Length > 0))
        {
            node2.ParentNode.RemoveChild(node2);
        }
        // The replacement is appended at the end, so updating a menu moves it to the last
        // position.
        XmlElement ele = document.CreateElement("menu");
        ele.SetAttribute("name", item.Name);
        ele.InnerText = item.Value;
        node.AppendChild(ele);
        // If menus is missing, AppendChild throws first and nothing is saved, so the removal above
        // does not reach disk.
        document.Save(path);
        }

         /// <summary>
         /// Appends a child to the menu named parentName without checking for duplicates. A missing
         /// parent throws NullReferenceException.
         /// </summary>
         public void CreateChildMenu(string path,string parentName,Data item)
        {
            XmlDocument document = new XmlDocument() { XmlResolver = null };


            document.Load(path);
            // The parent is the first menu with this name anywhere in the file.
            XmlNode node = document.SelectSingleNode("//menu[@name='" + parentName + "']");
            XmlElement ele = document.CreateElement("child");
            ele.SetAttribute("name", item.Name);
            // The child holds only a name attribute and text.
            ele.InnerText = item.Value;
            node.AppendChild(ele);
            document.Save(path);

        }
        #endregion

        #region 提前约定班子人员

        /// <summary>
        /// 获取人员资料
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public CleanTenderInfo GetCleanTender(string path)
        {
            // Every node element is parsed, but only the first is returned.
            IList<CleanTenderInfo> list = new List<CleanTenderInfo>();
            try
            {

                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);

                XmlNodeList nodes = document.SelectNodes("//node");
                CleanTenderInfo model = null;

                foreach (XmlNode node in nodes)
                {
                    model = new CleanTenderInfo();
                    model.name = node.Attributes["name"].Value;
                    model.companyzizhi = node.Attributes["companyzizhi"].Value;
                    model.companyprojectmoney = node.Attributes["companyprojectmoney"].Value;
                    // The attribute is spelled compayprojecttime, the spelling SaveCleanTenderInfo
                    // writes, while the property is companyprojecttime.
                    model.companyprojecttime = node.Attributes["compayprojecttime"].Value;
                    model.companyprojectguimo = node.Attributes["companyprojectguimo"].Value;
                    model.companyprojecttype = node.Attributes["companyprojecttype"].Value;
                    model.yingyezhizhao = node.Attributes["yingyezhizhao"].Value;
                    model.anquanxuke = node.Attributes["anquanxuke"].Value;
                    model.caiwufen = node.Attributes["caiwufen"].Value;
                    model.companyxinyu = node.Attributes["companyxinyu"].Value;
                    model.pmzizhi = node.Attributes["pmzizhi"].Value;
                    model.pzzizhi = node.Attributes["pzzizhi"].Value;
                    model.pmprojecttime = node.Attributes["pmprojecttime"].Value;
                    model.pmprojectmoney = node.Attributes["pmprojectmoney"].Value;
                    model.pmprojectguimo = node.Attributes["pmprojectguimo"].Value;
                    model.pmprojecttype = node.Attributes["pmprojecttype"].Value;
                    model.pzprojecttime = node.Attributes["pzprojecttime"].Value;
                    model.pzprojectmoney = node.Attributes["pzprojectmoney"].Value;
                    model.pzprojectguimo = node.Attributes["pzprojectguimo"].Value;
                    model.pzprojecttype = node.Attributes["pzprojecttype"].Value;
                    model.pmprojecting = node.Attributes["pmprojecting"].Value;
                    model.safeperson = node.Attributes["safeperson"].Value;
                    model.other = node.Attributes["other"].Value;
                    model.instructions = node.Attributes["instructions"].Value;
                    list.Add(model);
                }

              
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Outside the try, so a file with no node elements throws ArgumentOutOfRangeException.
            return list[0];
        }


        /// <summary>
        /// 获取人员资料集合
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<CleanTenderInfo> GetCleanTenderList(string path)
        {
            // Exceptions are rethrown, so no partial list is returned.
            List<CleanTenderInfo> list = new List<CleanTenderInfo>();
            try
            {

                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);

                XmlNodeList nodes = document.SelectNodes("//node");
                CleanTenderInfo model = null;

                foreach (XmlNode node in nodes)
                {
                    model = new CleanTenderInfo();
                    model.name = node.Attributes["name"].Value;
                    model.companyzizhi = node.Attributes["companyzizhi"].Value;
                    model.companyprojectmoney = node.Attributes["companyprojectmoney"].Value;
                    model.companyprojecttime = node.Attributes["compayprojecttime"].Value;
                    model.companyprojectguimo = node.Attributes["companyprojectguimo"].Value;
                    model.companyprojecttype = node.Attributes["companyprojecttype"].Value;
                    model.yingyezhizhao = node.Attributes["yingyezhizhao"].Value;
                    model.anquanxuke = node.Attributes["anquanxuke"].Value;
                    model.caiwufen = node.Attributes["caiwufen"].Value;
                    model.companyxinyu = node.Attributes["companyxinyu"].Value;
                    model.pmzizhi = node.Attributes["pmzizhi"].Value;
                    model.pzzizhi = node.Attributes["pzzizhi"].Value;
                    model.pmprojecttime = node.Attributes["pmprojecttime"].Value;
                    model.pmprojectmoney = node.Attributes["pmprojectmoney"].Value;
                    model.pmprojectguimo = node.Attributes["pmprojectguimo"].Value;
                    model.pmprojecttype = node.Attributes["pmprojecttype"].Value;
                    model.pzprojecttime = node.Attributes["pzprojecttime"].Value;
                    model.pzprojectmoney = node.Attributes["pzprojectmoney"].Value;
                    model.pzprojectguimo = node.Attributes["pzprojectguimo"].Value;
                    model.pzprojecttype = node.Attributes["pzprojecttype"].Value;
                    model.pmprojecting = node.Attributes["pmprojecting"].Value;
                    model.safeperson = node.Attributes["safeperson"].Value;
                    model.other = node.Attributes["other"].Value;
                    // instructions is not read, so it stays at its default in these results,
                    // unlike GetCleanTender and GetCleanTenderNode.
                    list.Add(model);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// 保存提前约定班子对象
        /// </summary>
        /// <param name="cti"></param>
        public void SaveCleanTenderInfo(CleanTenderInfo cti)
        {
            // Uses the fixed CleanTenderMng.xml in the File\Xml folder beside the executable;
            // nothing is caught.
            string path = Application.StartupPath + "\\File\\Xml\\CleanTenderMng.xml";

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            // The new node is appended under the first info element.
            XmlNode node = document.SelectSingleNode("//info");

            // No check is made for an existing node with this name. UpdateCleanTender and
            // DelCleanTender act on the first node with a name, while GetCleanTenderNode returns
            // the last, so duplicate names make them pick different entries.
            XmlElement ele = document.CreateElement("node");
            ele.SetAttribute("name", cti.name);
            ele.SetAttribute("companyzizhi", cti.companyzizhi);
            ele.SetAttribute("companyprojectmoney", cti.companyprojectmoney);
            ele.SetAttribute("compayprojecttime", cti.companyprojecttime);
            ele.SetAttribute("companyprojectguimo", cti.companyprojectguimo);
            ele.SetAttribute("companyprojecttype", cti.companyprojecttype);
            ele.SetAttribute("yingyezhizhao", cti.yingyezhizhao);
            ele.SetAttribute("anquanxuke", cti.anquanxuke);
            ele.SetAttribute("caiwufen", cti.caiwufen);
            ele.SetAttribute("companyxinyu", cti.companyxinyu);
            ele.SetAttribute("pmzizhi", cti.pmzizhi);
            ele.SetAttribute("pzzizhi", cti.pzzizhi);
            ele.SetAttribute("pmprojecttime", cti.pmprojecttime);
            ele.SetAttribute("pmprojectmoney", cti.pmprojectmoney);
            ele.SetAttribute("pmprojectguimo", cti.pmprojectguimo);
            ele.SetAttribute("pmprojecttype", cti.pmprojecttype);
            ele.SetAttribute("pzprojecttime", cti.pzprojecttime);
            ele.SetAttribute("pzprojectmoney", cti.pzprojectmoney);
            ele.SetAttribute("pzprojectguimo", cti.pzprojectguimo);
            ele.SetAttribute("pzprojecttype", cti.pzprojecttype);
            ele.SetAttribute("pmprojecting", cti.pmprojecting);
            ele.SetAttribute("safeperson", cti.safeperson);
            ele.SetAttribute("other", cti.other);
            node.AppendChild(ele);
            // instructions is set after the element is appended. It is still saved, because the
            // element is already in the document.
            ele.SetAttribute("instructions", cti.instructions);
            document.Save(path);

        }

        /// <summary>
        /// 批量添加提前约定班子对象
        /// </summary>
        /// <param name="modelList"></param>
        public void AddCleanTenderInfo(List<CleanTenderInfo> modelList)
        {
            // Same file and attributes as SaveCleanTenderInfo, applied to a list of entries.
            string path = Application.StartupPath + "\\File\\Xml\\CleanTenderMng.xml";

            XmlDocument document = new XmlDocument() { XmlResolver = null };
            document.Load(path);

            XmlNode node = document.SelectSingleNode("//info");

            // Entries are appended in list order with no duplicate check; an empty list still
            // saves the file.
            foreach (CleanTenderInfo model in modelList)
            {
                XmlElement ele = document.CreateElement("node");
                ele.SetAttribute("name", model.name);
                ele.SetAttribute("companyzizhi", model.companyzizhi);
                ele.SetAttribute("companyprojectmoney", model.companyprojectmoney);
                ele.SetAttribute("compayprojecttime", model.companyprojecttime);
                ele.SetAttribute("companyprojectguimo", model.companyprojectguimo);
                ele.SetAttribute("companyprojecttype", model.companyprojecttype);
                ele.SetAttribute("yingyezhizhao", model.yingyezhizhao);
                ele.SetAttribute("anquanxuke", model.anquanxuke);
                ele.SetAttribute("caiwufen", model.caiwufen);
                ele.SetAttribute("companyxinyu", model.companyxinyu);
                ele.SetAttribute("pmzizhi", model.pmzizhi);
                ele.SetAttribute("pzzizhi", model.pzzizhi);
                ele.SetAttribute("pmprojecttime", model.pmprojecttime);
                ele.SetAttribute("pmprojectmoney", model.pmprojectmoney);
                ele.SetAttribute("pmprojectguimo", model.pmprojectguimo);
                ele.SetAttribute("pmprojecttype", model.pmprojecttype);
                ele.SetAttribute("pzprojecttime", model.pzprojecttime);
                ele.SetAttribute("pzprojectmoney", model.pzprojectmoney);
                ele.SetAttribute("pzprojectguimo", model.pzprojectguimo);
                ele.SetAttribute("pzprojecttype", model.pzprojecttype);
                ele.SetAttribute("pmprojecting", model.pmprojecting);
                ele.SetAttribute("safeperson", model.safeperson);
                ele.SetAttribute("other", model.other);
                ele.SetAttribute("instructions", model.instructions);
                node.AppendChild(ele);
            }
            // One save after all entries, so an exception earlier in the loop leaves the file
            // unchanged.
            document.Save(path);

        }

        /// <summary>
        /// 获取节点集合
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public List<CleanTenderInfo> GetCleanTenderNodeList(string path, string nodeName)
        {
            // Exceptions are rethrown, so no partial list is returned.
            List<CleanTenderInfo> list = new List<CleanTenderInfo>();

            try
            {
                // nodeName is passed to XmlHelper.GetXmlNodeListByXpath as given.
                XmlNodeList nodes = XmlHelper.GetXmlNodeListByXpath(path, nodeName);
                foreach (XmlNode node in nodes)
                {
                    CleanTenderInfo cti = new CleanTenderInfo();
                    // A node is listed only if it carries every attribute read below.
                    if (XmlHelper.isAttribute(node, "@name and @companyzizhi and @companyprojectmoney and @compayprojecttime and @companyprojectguimo and @companyprojecttype and @yingyezhizhao and @anquanxuke and @caiwufen and @companyxinyu and @pmzizhi and @pzzizhi and @pmprojecttime and @pmprojectmoney and @pmprojectguimo and @pmprojecttype and @pzprojecttime and @pzprojectmoney and @pzprojectguimo and @pzprojecttype and @pmprojecting and @safeperson and @other and @instructions"))
                    {
                        cti.name = node.Attributes["name"].Value;
                        cti.companyzizhi = node.Attributes["companyzizhi"].Value;
                        cti.companyprojectmoney = node.Attributes["companyprojectmoney"].Value;
                        cti.companyprojecttime = node.Attributes["compayprojecttime"].Value;
                        cti.companyprojectguimo = node.Attributes["companyprojectguimo"].Value;
                        cti.companyprojecttype = node.Attributes["companyprojecttype"].Value;
                        cti.yingyezhizhao = node.Attributes["yingyezhizhao"].Value;
                        cti.anquanxuke = node.Attributes["anquanxuke"].Value;
                        cti.caiwufen = node.Attributes["caiwufen"].Value;
                        cti.companyxinyu = node.Attributes["companyxinyu"].Value;
                        cti.pmzizhi = node.Attributes["pmzizhi"].Value;
                        cti.pzzizhi = node.Attributes["pzzizhi"].Value;
                        cti.pmprojecttime = node.Attributes["pmprojecttime"].Value;
                        cti.pmprojectmoney = node.Attributes["pmprojectmoney"].Value;
                        cti.pmprojectguimo = node.Attributes["pmprojectguimo"].Value;
                        cti.pmprojecttype = node.Attributes["pmprojecttype"].Value;
                        cti.pzprojecttime = node.Attributes["pzprojecttime"].Value;
                        cti.pzprojectmoney = node.Attributes["pzprojectmoney"].Value;
                        cti.pzprojectguimo = node.Attributes["pzprojectguimo"].Value;
                        cti.pzprojecttype = node.Attributes["pzprojecttype"].Value;
                        cti.pmprojecting = node.Attributes["pmprojecting"].Value;
                        cti.safeperson = node.Attributes["safeperson"].Value;
                        cti.other = node.Attributes["other"].Value;
                        cti.instructions = node.Attributes["instructions"].Value;
                        list.Add(cti);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// 获取节点对象
        /// </summary>
        /// <param name="path"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public CleanTenderInfo GetCleanTenderNode(string path, string nodeName)
        {
            // The object is returned even when nothing matches, with every property at its
            // default.
            CleanTenderInfo cti = new CleanTenderInfo();
            try
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                document.Load(path);

                // With several nodes of this name, each one overwrites the same object, so the
                // last in document order wins.
                XmlNodeList nodes = document.SelectNodes("//node[@name='" + nodeName + "']");
                foreach (XmlNode node in nodes)
                {
                    cti.name = node.Attributes["name"].Value;
                    cti.companyzizhi = node.Attributes["companyzizhi"].Value;
                    cti.companyprojectmoney = node.Attributes["companyprojectmoney"].Value;
                    cti.companyprojecttime = node.Attributes["compayprojecttime"].Value;
                    cti.companyprojectguimo = node.Attributes["companyprojectguimo"].Value;
                    cti.companyprojecttype = node.Attributes["companyprojecttype"].Value;
                    cti.yingyezhizhao = node.Attributes["yingyezhizhao"].Value;
                    cti.anquanxuke = node.Attributes["anquanxuke"].Value;
                    cti.caiwufen = node.Attributes["caiwufen"].Value;
                    cti.companyxinyu = node.Attributes["companyxinyu"].Value;
                    cti.pmzizhi = node.Attributes["pmzizhi"].Value;
                    cti.pzzizhi = node.Attributes["pzzizhi"].Value;
                    cti.pmprojecttime = node.Attributes["pmprojecttime"].Value;
                    cti.pmprojectmoney = node.Attributes["pmprojectmoney"].Value;
                    cti.pmprojectguimo = node.Attributes["pmprojectguimo"].Value;
                    cti.pmprojecttype = node.Attributes["pmprojecttype"].Value;
                    cti.pzprojecttime = node.Attributes["pzprojecttime"].Value;
                    cti.pzprojectmoney = node.Attributes["pzprojectmoney"].Value;
                    cti.pzprojectguimo = node.Attributes["pzprojectguimo"].Value;
                    cti.pzprojecttype = node.Attributes["pzprojecttype"].Value;
                    cti.pmprojecting = node.Attributes["pmprojecting"].Value;
                    cti.safeperson = node.Attributes["safeperson"].Value;
                    cti.other = node.Attributes["other"].Value;
                    cti.instructions = node.Attributes["instructions"].Value;
                }

            }
            catch (Exception ex)
            {

            }

            // Exceptions are swallowed, so the returned object may be only partly filled when a
            // node lacks one of the attributes.
            return cti;
        }

        /// <summary>
        /// 更新班子对象
        /// </summary>
        /// <param name="model"></param>
        /// <param name="path"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool UpdateCleanTender(CleanTenderInfo model, string path, string key)
        {
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            // Loading happens outside the try, so a missing or malformed file throws. A missing
            // node or attribute returns false instead.
            document.Load(path);
            try
            {
                // The first node with model.name is updated, and name itself is not rewritten.
                XmlNode node = document.SelectSingleNode("//node[@name='" + model.name + "']");
                // Every attribute must already exist. The first missing one throws, false is
                // returned, and the file is not saved.
                node.Attributes["companyzizhi"].Value = model.companyzizhi;
                node.Attributes["companyprojectmoney"].Value = model.companyprojectmoney;
                node.Attributes["compayprojecttime"].Value = model.companyprojecttime;
                node.Attributes["companyprojectguimo"].Value = model.companyprojectguimo;
                node.Attributes["companyprojecttype"].Value = model.companyprojecttype;
                node.Attributes["yingyezhizhao"].Value = model.yingyezhizhao;
                node.Attributes["anquanxuke"].Value = model.anquanxuke;
                node.Attributes["caiwufen"].Value = model.caiwufen;
                node.Attributes["companyxinyu"].Value = model.companyxinyu;
                node.Attributes["pmzizhi"].Value = model.pmzizhi;
                node.Attributes["pzzizhi"].Value = model.pzzizhi;
                node.Attributes["pmprojecttime"].Value = model.pmprojecttime;
                node.Attributes["pmprojectmoney"].Value = model.pmprojectmoney;
                node.Attributes["pmprojectguimo"].Value = model.pmprojectguimo;
                node.Attributes["pmprojecttype"].Value = model.pmprojecttype;
                node.Attributes["pzprojecttime"].Value = model.pzprojecttime;
                node.Attributes["pzprojectmoney"].Value = model.pzprojectmoney;
                node.Attributes["pzprojectguimo"].Value = model.pzprojectguimo;
                node.Attributes["pzprojecttype"].Value = model.pzprojecttype;
                node.Attributes["pmprojecting"].Value = model.pmprojecting;
                node.Attributes["safeperson"].Value = model.safeperson;
                node.Attributes["other"].Value = model.other;
                node.Attributes["instructions"].Value = model.instructions;
                document.Save(path);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 删除班子对象
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool DelCleanTender(string fileName, string name)
        {
            // Returns false on any failure, including a missing file or name.
            bool _flag = false;
            XmlDocument document = new XmlDocument() { XmlResolver = null };
            try
            {
                document.Load(fileName);

                // Removes only the first node with this name, at any depth.
                XmlNode node = document.SelectSingleNode("//node[@name='" + name + "']");
                node.ParentNode.RemoveChild(node);
                // The file is saved only after the removal has succeeded.
                document.Save(fileName);
                _flag = true;
            }
            catch (Exception ex)
            {
                _flag = false;
            }

            return _flag;
        }

        #endregion
    }
}
