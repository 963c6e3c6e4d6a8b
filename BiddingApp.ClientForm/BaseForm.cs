/*
 * Base form for the bidding client's screens, holding shared helpers for dialogs, child forms,
 * HTML templates, PDF output and certificate lookups. Child forms are created from a menu's type
 * name and placed inside a panel. Template filling rereads project and tender data from XML files
 * under the startup folder through the shared XmlBLL. It fills input elements by their title
 * attribute, then writes the live values back into the markup before saving. Certificate methods
 * show a selection dialog on every call and read the subject by comma position. GetCompanyName and
 * roleName send the resulting ID to the server, and GetCompanyName stores the company in static
 * properties seen by every form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using BiddingApp.Entity;
using System.IO;
using Aspose.Words;
using System.Threading;
using Spire.Pdf;
using Spire.Xls;

using System.Collections;
using System.Drawing;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Xml;
using System.Data;
using iTextSharp.text.pdf;
using Aspose.Cells;
using System.Resources;
using Velromex.Library.Common.Log;
using BiddingApp.BLL;

namespace BiddingApp.ClientForm
{
    /// <summary>
    /// Subclasses override ValidateFile, GeneratePdf and GetInfo, whose defaults here return an
    /// empty list, true and an empty dictionary; the other helpers are called directly from derived
    /// forms.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Logger obtained for the BaseForm type rather than the derived type; everything reaches
        /// it through WriteLog.
        /// </summary>
        private ILog logger = LogManager.GetLogger(typeof(BaseForm));
        /// <summary>
        /// Startup folder of the executable, read once per process; SysPath, GetPath and the
        /// temporary HTML path in ConvertHtml2PDF are built on it.
        /// </summary>
        private static string _path = System.Windows.Forms.Application.StartupPath;
        /// <summary>
        /// One XmlBLL shared by all forms; HtmlValue and ValueReplacement use it to reread the
        /// project and tender XML files on every call.
        /// </summary>
        protected static XmlBLL _xmlBll = new XmlBLL();
        /// <summary>
        /// Replaced from ProMenu.xml on every HtmlValue call, so it holds the project data of the
        /// last page filled.
        /// </summary>
        ProjectEntity _prj = null;
        /// <summary>
        /// Replaced from TenderInfo.xml on every HtmlValue call, alongside _prj.
        /// </summary>
        TenderInfoEntity _tenderInfo = null;

        protected static bool IsGenerated = false;

        /// <summary>
        /// Shared by GetCAInfoNew and CAidNew, which both reset its provider settings and reload
        /// it; vCert is overwritten with the certificate picked in the latest dialog.
        /// </summary>
        CertificateLib.CertificateCollectionX certificate = new CertificateLib.CertificateCollectionX();
        CertificateLib.CertificateX vCert = new CertificateLib.CertificateX();

        private static string _companyID;

        /// <summary>
        /// Static, so the company set by a successful GetCompanyName is visible to every form in
        /// the process until the next successful lookup.
        /// </summary>
        public static string CompanyID
        {
            get { return BaseForm._companyID; }
            set { BaseForm._companyID = value; }
        }
        private static string _companyName;
        public static string CompanyName1
        {
            get { return BaseForm._companyName; }
            set { BaseForm._companyName = value; }
        }


        public string SysPath
        {
            get { return _path; }
        }

        /// <summary>
        /// 获取备案文件的目录
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetPath(string name)
        {
            // Path.Combine keeps name unchanged when it is an absolute path; a relative name such
            // as File\Xml\ProMenu.xml resolves under the startup folder.
            return Path.Combine(_path, name);
        }


        /// <summary>
        /// 校验文件
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public virtual IList<CheckEntity> ValidateFile(SysMenu menu)
        {
            return new List<CheckEntity>();
        }

        /// <summary>
        /// 生成pdf文件
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public virtual bool GeneratePdf(SysMenu menu)
        {
            return true;
        }

        /// <summary>
        /// 获取项目及合同相关信息
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, string> GetInfo(SysMenu menu)
        {
            return new Dictionary<string, string>();
        }

        public void AlertForm(string message)
        {
            // Error-icon box with a single OK button; it blocks the calling UI thread until
            // dismissed.
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void SuccessForm(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public bool ConfirmForm(string message)
        {
            // True only for OK; pressing Cancel or closing the box with its close button both give
            // Cancel, so false.
            DialogResult result = MessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取资源图片
        /// </summary>
        /// <param name="imgname"></param>
        /// <returns></returns>
        public Image GetImage(string imgname)
        {
            // The resource set is looked up on each call; GetObject returns null for an unknown
            // name, so the cast yields a null Image rather than throwing.
            ResourceManager resourceManager = new ResourceManager("BiddingApp.ClientForm.ImgResource", typeof(ImgResource).Assembly);
            return (Image)resourceManager.GetObject(imgname);
        }

        /// <summary>
        /// 检测CA证书及设备是否可以通过.
        /// </summary>
        /// <returns></returns>
        public bool validateCA()
        {
            bool validate = true;

            return validate;
        }

        /// <summary>
        /// 展示菜单元素对应的窗体
        /// </summary>
        /// <param name="menu">菜单对象</param>
        /// <param name="palbody">填充容器</param>
        protected void ShowForm(SysMenu menu, Panel palbody)
        {
            // The form is created by full type name from the executing assembly, so NamespaceName
            // and ClassName must name a Form type in this assembly. For an unknown name
            // CreateInstance returns null and the next line throws. A type that is not a Form
            // throws InvalidCastException. Either way the catch logs it, and the panel keeps its
            // current contents because Clear has not run yet.
            Form frm;
            bool isHide = false;
            try
            {
                //程序集指针
                Assembly ass = Assembly.GetExecutingAssembly();
                //窗体实例
                frm = (Form)ass.CreateInstance(menu.NamespaceName + "." + menu.ClassName);
                //设置子窗体属性
                frm.TopLevel = false;
                // TopLevel is cleared before Parent is set because WinForms will not place a
                // top-level form inside a control. The menu goes into Tag so the child form can
                // read which menu opened it.
                if (!isHide)
                {
                    // Removes the earlier children so only the new form sits in the panel.
                    palbody.Controls.Clear();
                    //把菜单的属性传递给子窗体
                    frm.Tag = menu;
                    //将子窗体添加到母窗体中
                    frm.Parent = palbody;
                    frm.TopLevel = false;
                    frm.TopMost = false;
                    frm.ControlBox = false;
                    frm.FormBorderStyle = FormBorderStyle.None;
                    // The form takes the panel's size at this moment, placed at 0,0; no Dock or
                    // Anchor is set here, so it does not follow later panel resizes.
                    frm.Size = new System.Drawing.Size(palbody.Width, palbody.Height);
                    frm.Top = 0;
                    frm.Left = 0;
                    frm.BringToFront();
                    //子窗体运行！
                    frm.Show();
                }

            }
            catch (Exception exception)
            {
                // Only the message is logged; the user gets no dialog when a form fails to load.
                WriteLog(exception);
            }
        }

        /// <summary>
        /// 动态创建实例
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="nameSpace"></param>
        /// <param name="className"></param>
        /// <returns></returns>
        public T CreateInstance<T>(string nameSpace, string className)
        {
            try
            {
                string fullName = nameSpace + "." + className;
                Assembly ass = Assembly.GetExecutingAssembly();
                // For an unknown type CreateInstance returns null, which casts to null for a
                // reference T. A value T, a wrong type or a throwing constructor raises an
                // exception that is caught. So every failure gives default(T).
                object instance = ass.CreateInstance(fullName);
                return (T)instance;
            }
            catch (Exception)
            {
                return default(T);
            }

        }


        #region 生成备案文件


        /// <summary>
        /// 生成Html
        /// </summary>
        /// <param name="webBrowser"></param>
        /// <param name="menu"></param>
        protected void HtmlHandler(WebBrowser webBrowser, SysMenu menu)
        {
            try
            {
                // A failure inside HtmlValue is only logged, such as a WebBrowser whose Document
                // is not loaded yet. The fields filled before the failure keep their values.
                HtmlValue(webBrowser, menu);
            }
            catch (Exception ex)
            {
                WriteLog(ex);
            }

        }

        /// <summary>
        /// 生成Html并赋值
        /// </summary>
        /// <param name="webBrowser"></param>
        /// <param name="menu"></param>
        private void HtmlValue(WebBrowser webBrowser, SysMenu menu)
        {
            // Both XML files are read again on each call, so edits to them show the next time a
            // page is filled.
            _prj = _xmlBll.GetProjectInfo(GetPath("File\\Xml\\ProMenu.xml"));
            _tenderInfo = _xmlBll.GetTenderInfo(GetPath("File\\Xml\\TenderInfo.xml"));

            // Only input elements are filled, matched on their title attribute; titles not tested
            // below leave the element as it is. Some fields accept two titles, for example 标段编号 or
            // 招标编号 for the section number. CreateHtml later reads each input's value from the live
            // page when saving.
            foreach (HtmlElement element in webBrowser.Document.GetElementsByTagName("input"))
            {
                if (element.GetAttribute("title") != null)
                {
                    if (element.GetAttribute("title").Equals("项目名称"))
                    {
                        element.InnerText = _prj.ProjectName;
                    }
                    if (element.GetAttribute("title").Equals("标段名称"))
                    {
                        element.InnerText = _prj.ParaName;
                    }
                    if (element.GetAttribute("title").Equals("标段编号") || element.GetAttribute("title").Equals("招标编号"))
                    {
                        element.InnerText = _prj.ParaNo;
                    }
                    if (element.GetAttribute("title").Equals("合同编号"))
                    {
                        element.InnerText = _prj.ProjectNo;
                    }
                    if (element.GetAttribute("title").Equals("招标代理机构名称"))
                    {
                        element.InnerText = _prj.DelegateName;
                    }
                    if (element.GetAttribute("title").Equals("招标人名称") || element.GetAttribute("title").Equals("招标人"))
                    {
                        element.InnerText = _prj.ConstructerName;
                    }
                    if (element.GetAttribute("title").Equals("投标人名称") || element.GetAttribute("title").Equals("投标人"))
                    {
                        element.InnerText = _tenderInfo.TenderCorp;
                    }
                    if (element.GetAttribute("title").Equals("投标总价(小写)"))
                    {
                        element.InnerText = _tenderInfo.TenderPrice;
                    }
                    if (element.GetAttribute("title").Equals("投标保证金(小写)"))
                    {
                        element.InnerText = _tenderInfo.TendInsurance;
                    }
                    if (element.GetAttribute("title").Equals("工期") || element.GetAttribute("title").Equals("完工期限"))
                    {
                        element.InnerText = _tenderInfo.CompleteDays;
                    }
                    if (element.GetAttribute("title").Equals("工程质量"))
                    {
                        element.InnerText = _tenderInfo.QualityAnnounce;
                    }
                    // The upper-case price and deposit fields get the same strings as the
                    // lower-case ones; no conversion to written form happens here.
                    if (element.GetAttribute("title").Equals("投标总价(大写)"))
                    {
                        element.InnerText = _tenderInfo.TenderPrice;
                    }
                    if (element.GetAttribute("title").Equals("投标保证金(大写)"))
                    {
                        element.InnerText = _tenderInfo.TendInsurance;
                    }
                    if (element.GetAttribute("title").Equals("项目经理名称") || element.GetAttribute("title").Equals("监理姓名"))
                    {
                        element.InnerText = _tenderInfo.ProjectManager;
                    }

                }
            }
        }

        public string GetCompanyName()
        {
            // The company is looked up by the ID that CAid reads from the certificate the user
            // selects, so a certificate dialog appears first.
            string response = Common.GetResponseByGet(Common.GetUrlPath() + "TenderCompany/GetCompanyInfoByID?cid=" + CAid());
            // An empty response is treated as a network problem: the user is told and an empty
            // string returned, leaving the static properties unchanged.
            if (response.Length == 0)
            {
                MessageBox.Show("当前未获取到公司的相关信息，请确保网络正常后，重新操作。");
                return string.Empty;
            }
            // The response is parsed as a list of LoginUser, and only its first entry is used.
            List<LoginUser> _userList = Common.GetObject<List<LoginUser>>(response);
            if (_userList.Count > 0)
            {
                CompanyName1 = _userList[0].CompanyName;
                CompanyID = _userList[0].CompanyID;
                return CompanyName1;
            }
            // With an empty list the earlier static name is returned, which is null if no lookup
            // has succeeded yet in this process.
            return CompanyName1;
        }

        /// <summary>
        /// Pairs the n-th regex match of a tag with the n-th element of that tag name in the live
        /// document, so markup and DOM must list them in the same order. Each match is parsed as a
        /// standalone XML fragment, so the tag must be well-formed, such as &lt;input ... /&gt;.
        /// Otherwise LoadXml throws and the user sees the message. The html returned then keeps
        /// only the swaps made before the failure.
        /// </summary>
        private string HtmlXml(WebBrowser web, string type, Regex regs, string html)
        {
            HtmlDocument doc = web.Document;
            XmlDocument xdoc = new XmlDocument();
            int startIndex = 0;
            int offset = 0;
            string value = "";
            try
            {
                foreach (Match m in regs.Matches(html, 0))
                {
                    //读取<xxx]中的开始标示.
                    xdoc.LoadXml(m.Value);

                    // Matches beyond the number of DOM elements of this type are left as they are.
                    if (startIndex < doc.GetElementsByTagName(type).Count)
                    {
                        value = doc.GetElementsByTagName(type)[startIndex].GetAttribute("value");

                        // An input takes the DOM value in its value attribute, which is added if
                        // absent and overwritten otherwise. Any other tag, such as textarea, gets
                        // the value as its text.
                        if (type.Equals("input"))
                        {
                            if (xdoc.SelectSingleNode("//" + type + "[@value]") == null)
                            {
                                xdoc.DocumentElement.SetAttribute("value", value);
                            }
                            else
                            {
                                xdoc.SelectSingleNode("//" + type).Attributes["value"].Value = value;
                            }
                        }
                        else
                        {
                            xdoc.SelectSingleNode("//" + type).InnerText = value;
                        }

                        // Only this match is swapped, so two identical tags keep their own values;
                        // offset follows the length the earlier swaps added.
                        html = html.Remove(m.Index + offset, m.Length).Insert(m.Index + offset, xdoc.OuterXml);
                        // Example: a 20-character match at index 100 replaced by a 35-character
                        // tag makes offset 15, so a match found at original index 200 is edited at
                        // 215 in the changed string.
                        offset += xdoc.OuterXml.Length - m.Length;
                        startIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                // The first error ends the loop; the partly updated html is still returned.
                AlertForm(ex.Message);
            }

            return html;

        }

        /// <summary>
        /// 生成Html
        /// </summary>
        /// <param name="web"></param>
        /// <param name="filepath"></param>
        protected void CreateHtml(WebBrowser web, string filepath)
        {
            try
            {
                // DocumentText is the page markup as text; DOM values are merged into it in two
                // passes, inputs first and then textareas.
                string html = web.DocumentText;

                // Both alternatives need a space after the tag name, optionally after line breaks.
                // The first ends at the first > anywhere, across lines, since [^~] matches
                // newlines. The second stays within one line.
                Regex regs = new Regex("<input[\r\n]{0,} [^~]*?>|<input[\r\n]{0,} .*?>");
                html = HtmlXml(web, "input", regs, html);

                regs = new Regex("<textarea [^~]*?>[^~]*?</textarea>");
                // After both passes, each CR LF that XmlDocument wrote inside an attribute value
                // as &#xD;&#xA; is turned into a space.
                html = HtmlXml(web, "textarea", regs, html);

                //换行替换
                html = html.Replace("&#xD;&#xA;", " ");

                //新的Html文件内容
                System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create);
                // The file is written as UTF-8 bytes without a byte order mark, and
                // FileMode.Create replaces any existing file at filepath.
                byte[] by = System.Text.Encoding.UTF8.GetBytes(html);
                fs.Write(by, 0, by.Length);
                fs.Close();
                fs.Dispose();
            }
            catch (Exception exception)
            {
                // Errors are only logged, so the caller cannot tell whether the file was written.
                WriteLog(exception);
            }

        }

        /// <summary>
        /// 将input值复制为红色
        /// </summary>
        /// <param name="web"></param>
        protected void ValueReplacement(WebBrowser web)
        {
            try
            {
                //项目相关的信息
                ProjectEntity prj = _xmlBll.GetProjectInfo(GetPath("File\\Xml\\ProMenu.xml"));
                // Fills only the project name and section name inputs, from ProMenu.xml read into
                // a local, so the _prj field is not touched.
                foreach (HtmlElement e in web.Document.GetElementsByTagName("input"))
                {
                    if (e.GetAttribute("title") != null)
                    {

                        if (e.GetAttribute("title").Equals("项目名称"))
                        {
                            e.InnerText = prj.ProjectName;
                        }
                        if (e.GetAttribute("title").Equals("标段名称"))
                        {
                            e.InnerText = prj.ParaName;
                        }
                    }
                }

            }
            catch (Exception exception)
            {
                WriteLog(exception);
            }

        }

        #endregion

        #region 转PDF

        /// <summary>
        /// 将ord和excel文档转换为pdf文档
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="savefilename"></param>
        protected void ConvertWord2PDF(object filename, object savefilename)
        {
            try
            {
                // A null or missing source returns silently with no output file.
                if (filename == null || !File.Exists(filename.ToString()))
                {
                    return;
                }

                // savefilename must not be null; its folder is created when absent so the
                // converter can write there.
                FileInfo _File = new FileInfo(savefilename.ToString());
                if (!Directory.Exists(_File.DirectoryName))
                {
                    Directory.CreateDirectory(_File.DirectoryName);
                }
                XSConvertToPDFLib.CXSConvertToPDFLib.XSAddAboutLience("YOUR_LICENSE_KEY");
                XSConvertToPDFLib.CXSConvertToPDFLib.XSConvertOfficeToPDF(filename.ToString(), savefilename.ToString());
            }
            catch (Exception ex)
            {
                // Failures show the full exception text, stack trace included, in an error box.
                AlertForm(ex.ToString());
            }

        }

        /// <summary>
        /// 将Html文档转换为pdf文档
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="savefilename"></param>
        protected void ConvertHtml2PDF(object filename, object savefilename)
        {
            //浏览器Html源码
            string html = this.getHtml(filename);
            // The temporary HTML has a fixed name under File in the startup folder, so that folder
            // must exist.
            string htmlPath = System.Windows.Forms.Application.StartupPath + "\\File\\temp.html";
            System.IO.FileStream fs = new System.IO.FileStream(htmlPath, System.IO.FileMode.Create);
            byte[] by = System.Text.Encoding.UTF8.GetBytes(html.ToCharArray());
            fs.Write(by, 0, by.Length);
            fs.Close();
            fs.Dispose();

            // There is no try block: a failed write or conversion reaches the caller, and the temp
            // file is then left in place.
            this.ConvertToPDF(htmlPath, savefilename.ToString());

            //将html格式的临时文件删除.
            if (File.Exists(htmlPath))
            {
                File.Delete(htmlPath);
            }
        }

        protected void ConvertToPDF(string filePath, string savePath)
        {
            // Aspose.Words detects the input format from the file, here the HTML just written, and
            // saves it as PDF.
            Aspose.Words.Document doc = new Aspose.Words.Document(filePath);
            doc.Save(savePath, Aspose.Words.SaveFormat.Pdf);
        }

        /// <summary>
        /// 网页转PDF
        /// </summary>
        /// <param name="path">本地路径或URL</param>
        /// <param name="PdfPath">生成的PDF文件路径</param>
        public void NewHTMLToPDF(string path, string PdfPath)
        {
            try
            {
                // These Exception objects only carry step markers to the log and are never thrown.
                Exception ex = new Exception("转pdf1");
                WriteLog(ex);

                Spire.Pdf.PdfDocument doc = new Spire.Pdf.PdfDocument();
                ex = new Exception("转pdf2");
                WriteLog(ex); 
                // LoadFromHTML runs on its own STA thread, because the HTML loader needs a
                // single-threaded apartment; Join blocks the calling thread until loading ends,
                // and a load error is rethrown here.
                Exception loadError = null;
                Thread td = new Thread(delegate ()
                {
                    try
                    {
                        doc.LoadFromHTML(path, false, true, true);
                        ex = new Exception("转pdf3");
                        WriteLog(ex);
                    }
                    catch (Exception e)
                    {
                        loadError = e;
                    }
                });
                td.SetApartmentState(ApartmentState.STA);
                td.Start();
                td.Join();
                if (loadError != null)
                {
                    throw loadError;
                }

                // Saving runs on the calling thread after loading has finished. If saving throws,
                // Close is skipped and the error is logged.
                doc.SaveToFile(PdfPath, Spire.Pdf.FileFormat.PDF);

                doc.Close();
                ex = new Exception("转pdf4");
                WriteLog(ex); 
            }
            catch (Exception ex)
            {
                // Every failure here is only logged, including a rethrown load error, so the PDF
                // may not exist afterwards.
                WriteLog(ex);
            }

        }

        /// <summary>
        /// 支持Excel2007
        /// </summary>
        /// <param name="filePath">原始文件路径</param>
        /// <param name="savePath">生成pdf文件的路径</param>
        protected void NewConvertExcelToPDF(string filePath, string savePath)
        {
            Spire.Xls.Workbook book = new Spire.Xls.Workbook();
            book.LoadFromFile(filePath);
            // SheetFitToPage makes Spire.Xls scale each sheet to fit the page when writing the
            // PDF.
            book.ConverterSetting.SheetFitToPage = true;
            book.SaveToFile(savePath, Spire.Xls.FileFormat.PDF);
            // Dispose runs only on success; any load or save error goes to the caller.
            book.Dispose();

        }

        /// <summary>
        /// 支持Excel2013
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="savePath"></param>
        protected void ConvertExcelToPDF(string filePath, string savePath)
        {
            Aspose.Cells.Workbook excel = new Aspose.Cells.Workbook(filePath);
            // Exceptions from loading or saving are not caught here.
            excel.Save(savePath, Aspose.Cells.SaveFormat.Pdf);
        }

        private string getHtml(object filename)
        {
            // filename must hold a string; any other type throws InvalidCastException.
            System.IO.StreamReader reader = File.OpenText((string)filename);
            string html = reader.ReadToEnd();
            reader.Close();

            // The first table is handled first so its fields get the text-decoration:none style.
            // The second pass over the whole page then replaces the inputs left outside it.
            html = reHtml(html, true);
            html = reHtml(html, false);
            return html;
        }

        /// <summary>
        /// 针对Html文档的输入域与文本域的自定义元素进行替换
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string reHtml(string html, bool isTable = true)
        {
            //匹配表格
            string rehtml = html;
            if (isTable)
            {
                int subindex = 0, subLen = 0;
                // Only the first table is scanned, from its opening tag to the first closing tag.
                // A page with no table is returned unchanged, textareas included.
                subindex = html.IndexOf("<table");//去掉文本域及输入域的自定义标签
                if (subindex == -1)
                {
                    return html;
                }
                // If no closing tag follows the opening one, subLen is not positive and the whole
                // page is scanned instead.
                subLen = html.IndexOf("</table") - subindex;//去掉文本域及输入域的自定义标签
                if (subLen > 0)
                {
                    rehtml = html.Substring(subindex, subLen);
                    // Substring stops before the first </table, so this check always adds the
                    // closing tag back.
                    if (!rehtml.EndsWith("</table>"))
                    {
                        rehtml += "</table>";
                    }
                }
            }

            Regex regs = new Regex("<input[\r\n]{0,} [^~]*?>|<input[\r\n]{0,} .*?>");
            XmlDocument xdoc = new XmlDocument();
            string value = "";
            string strhtml = "";
            foreach (Match m in regs.Matches(rehtml, 0))
            {
                //读取<xxx]中的开始标示.
                xdoc.LoadXml(m.Value);
                // Each matched tag must parse as XML; a parse failure is not caught here or in
                // getHtml, so it reaches the caller of ConvertHtml2PDF.
                if (null != xdoc.SelectSingleNode("//input[@value]"))
                {
                    value = xdoc.SelectSingleNode("//input").Attributes["value"].Value;
                    // An empty value becomes four non-breaking spaces so the field keeps visible
                    // width in the PDF.
                    if (string.IsNullOrEmpty(value))
                    {
                        value = "&nbsp;&nbsp;&nbsp;&nbsp;";
                    }
                    else
                    {
                        // Short values are padded to four visible positions. Each "&nbsp;" is 6
                        // characters, so a 1-character value gets 6*(4-1)=18 characters, which is
                        // three spaces; a 4-character value gets none; longer values stay as they
                        // are.
                        value = value.Length > 4 ? value : value + "&nbsp;&nbsp;&nbsp;&nbsp;".Substring(0, 6 * (4 - value.Length));
                    }
                }
                else
                {
                    // An input without a value attribute gets the same four-space filler as an
                    // empty one.
                    value = "&nbsp;&nbsp;&nbsp;&nbsp;";
                }

                strhtml = isTable ? "text-decoration:none;" : "";

                // Each input becomes a black link showing its value. String.Replace swaps every
                // identical copy of the tag in the whole page, not only the one found in the
                // scanned part.
                html = html.Replace(m.Value, "<a href='#' style='color:black;" + strhtml + "'>" + value + "</a>");
            }

            regs = new Regex("<textarea [^~]*?>[^~]*?</textarea>");
            // Textareas in the scanned part are replaced by their text, with CR LF turned into
            // <br/> so line breaks survive in HTML.
            foreach (Match m in regs.Matches(rehtml, 0))
            {
                xdoc.LoadXml(m.Value);
                html = html.Replace(m.Value, xdoc.InnerText.Replace("\r\n", "<br/>"));
            }

            return html;
        }

        public DataTable GetCAInfo()
        {
            // Returns a table with username and userid columns, holding at most one row for the
            // certificate the user selects.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("username", typeof(string));
            dt.Columns.Add("userid", typeof(string));


            // These exceptions only carry step markers and the values read, including the subject,
            // to the log.
            Exception ex = new Exception("加载0");
            WriteLog(ex);

            CryptoKitLib.CryptoAgent agent = new CryptoKitLib.CryptoAgent();

            // The user chooses a signing certificate here; its serial number and subject are then
            // read from it.
            string cert = agent.SelectSignCertificate("", "");

            ex = new Exception("加载1：" + cert);
            WriteLog(ex);

            string serial = agent.GetCertificateSerialNumber(cert);

            ex = new Exception("加载2：" + serial);
            WriteLog(ex);

            string subject = agent.GetCertificateSubjectDN(cert);

            ex = new Exception("加载3：" + subject);
            WriteLog(ex);

            try
            {
                string[] parts = subject.Split(',');
                // The subject is split on commas and read by position. If the fourth part contains
                // CFCA past its first character, the first part is split on @: CN=x@b@c gives
                // userid b and username c. Otherwise, if the first part contains C, username
                // follows = in the first part and userid follows = in the seventh.
                if (parts[3].IndexOf("CFCA") > 0)
                {
                    DataRow row = dt.NewRow();
                    row["username"] = parts[0].Split('@')[2];
                    row["userid"] = parts[0].Split('@')[1];
                    dt.Rows.Add(row);
                }
                else if (parts[0].IndexOf("C") != -1)
                {
                    DataRow row = dt.NewRow();
                    row["username"] = parts[0].Split('=')[1];
                    row["userid"] = parts[6].Split('=')[1];
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex2)
            {
                // A subject with too few parts throws IndexOutOfRangeException. It is logged and
                // shown in an OK/Cancel box whose answer is ignored, and the empty table is
                // returned.
                WriteLog(ex2);
                ConfirmForm(ex2.Message);
            }
            return dt;
        }

        public DataTable GetCAInfoNew()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("username", typeof(string));
            dt.Columns.Add("userid", typeof(string));

            certificate.CryptoInterface = 3;
            certificate.CF_KeyUsage = 32;
            certificate.ProviderModuleName = "SKF_APP_XS.dll";

            // Provider modules are tried in order until Load finds at least one certificate. If
            // all four find none, the user is told and null is returned, so callers must check for
            // null.
            int count = certificate.Load();
            if (count < 1)
            {
                certificate.ProviderModuleName = "SKF_APP.dll";
                count = certificate.Load();
                if (count < 1)
                {
                    certificate.ProviderModuleName = @"C:\Program Files (x86)\HTDriver\30686\GEA.dll";
                    count = certificate.Load();
                    if (count < 1)
                    {
                        certificate.ProviderModuleName = "GXCASKF_HT.dll";
                        count = certificate.Load();
                        if (count < 1)
                        {
                            MessageBox.Show("未获取到有效证书！");
                            return null;
                        }
                    }
                }
            }
            // The user picks one certificate from those loaded; it is kept in the vCert field.
            vCert = certificate.SelectCertificateDialog();
            string subject = vCert.Subject;

            Exception ex = new Exception("序列号：" + subject);
            WriteLog(ex);

            string[] parts = subject.Split(',');
            // If the second part contains CFCA past its first character, the fifth part is split
            // on @: the second piece is userid and the third username.
            if (parts[1].IndexOf("CFCA") > 0)
            {
                DataRow row = dt.NewRow();
                row["username"] = parts[4].Split('@')[2];
                row["userid"] = parts[4].Split('@')[1];
                dt.Rows.Add(row);
            }
            else
            {
                // Otherwise the first part containing OID.2.5.4.1, with or without a space before
                // =, past its first character is used. Its text after = becomes userid. Username
                // is the text after = in the last part. With no such part the table stays empty.
                for (int i = 0; i < parts.Length; i++)
                {
                    if (parts[i].IndexOf("OID.2.5.4.1 =") > 0 || parts[i].IndexOf("OID.2.5.4.1=") > 0)
                    {
                        var sitem = parts[i].Split('=');
                        DataRow row = dt.NewRow();
                        row["username"] = parts[parts.Length - 1].Split('=')[1];
                        row["userid"] = sitem[1];
                        dt.Rows.Add(row);
                        break;
                    }
                }
            }
            return dt;
        }

        public string roleName()
        {
            try
            {
                // CAidNew runs first and may show the certificate dialog; a null result leaves
                // nothing after casn=. Request failures are logged and give an empty string.
                return Common.GetResponseByGet(Common.GetUrlPath() + "TenderCompany/GetRoleByID?casn=" + CAidNew());
            }
            catch (Exception e)
            {
                WriteLog(e);
                return "";
            }
        }

        /// <summary>
        /// 获取CAid
        /// </summary>
        /// <returns></returns>
        public string CAid()
        {
            string _CAid = "";
            CryptoKitLib.CryptoAgent agent = new CryptoKitLib.CryptoAgent();
            // Uses CryptoAgent rather than the certificate field, so each call asks for a signing
            // certificate again.
            string cert = agent.SelectSignCertificate("", "");
            string serial = agent.GetCertificateSerialNumber(cert);
            string subject = agent.GetCertificateSubjectDN(cert);

            try
            {
                string[] parts = subject.Split(',');

                // As in GetCAInfo, a subject with the CFCA marker yields the second @ piece of the
                // first part. Otherwise every part with OID.2.5.4.1= is checked, and the last one
                // wins because the loop does not stop.
                if (parts[3].IndexOf("CFCA") > 0)
                {
                    _CAid = parts[0].Split('@')[1];
                }
                else if (parts[0].IndexOf("C") != -1)
                {
                    foreach (string subitem in parts)
                    {
                        if (subitem.IndexOf("OID.2.5.4.1=") != -1)
                        {
                            _CAid = subitem.Split('=')[1];
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // On a parse error the message is logged and shown, and an empty string is
                // returned.
                WriteLog(ex2);
                ConfirmForm(ex2.Message);
            }
            return _CAid;
        }

        public string CAidNew()
        {

            certificate.CryptoInterface = 3;
            certificate.CF_KeyUsage = 32;
            certificate.ProviderModuleName = "SKF_APP_XS.dll";

            // Repeats the provider search of GetCAInfoNew on the shared certificate field. Null
            // means no provider yielded a certificate; an empty string means the subject had no
            // matching part.
            int count = certificate.Load();
            if (count < 1)
            {
                certificate.ProviderModuleName = "SKF_APP.dll";
                count = certificate.Load();
                if (count < 1)
                {
                    certificate.ProviderModuleName = @"C:\Program Files (x86)\HTDriver\30686\GEA.dll";
                    count = certificate.Load();
                    if (count < 1)
                    {
                        certificate.ProviderModuleName = "GXCASKF_HT.dll";
                        count = certificate.Load();
                        if (count < 1)
                        {
                            MessageBox.Show("未获取到有效证书！");
                            return null;
                        }
                    }
                }
            }
            vCert = certificate.SelectCertificateDialog();
            string vCAid = "";
            string subject = vCert.Subject;

            string[] parts = subject.Split(',');
            // Same positional rules as GetCAInfoNew, returning only the userid.
            if (parts[1].IndexOf("CFCA") > 0)
            {
                vCAid = parts[4].Split('@')[1];
            }
            else
            {
                for (int i = 0; i < parts.Length; i++)
                {
                    if (parts[i].IndexOf("OID.2.5.4.1 =") > 0 || parts[i].IndexOf("OID.2.5.4.1=") > 0)
                    {
                        var sitem = parts[i].Split('=');
                        vCAid = sitem[1];
                        break;
                    }
                }
            }
            return vCAid;
        }
        /// <summary>
        /// 判断是否安装CA证书
        /// </summary>
        /// <returns></returns>
        public bool haveCA()
        {
            bool have = false;
            try
            {
            }
            catch (Exception ex2)
            {
                WriteLog(ex2);
            }
            return true;
        }
        /// <summary>
        /// 获取文档的路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string getFilePath(string path)
        {
            // Joins with a backslash by plain concatenation, so unlike GetPath an absolute
            // argument is still prefixed with the startup folder.
            path = System.Windows.Forms.Application.StartupPath + "\\" + path;
            return path;
        }

        /// <summary>
        /// 合并PDF文档
        /// </summary>
        /// <param name="fileList"></param>
        /// <param name="outMergeFile"></param>
        public void MergePDFFiles(string[] fileList, string outMergeFile)
        {
            // Appends every page of each file in fileList, in order, into one document at
            // outMergeFile, which is created or overwritten.
            iTextSharp.text.Document document = new iTextSharp.text.Document();
            FileStream stream = null;
            try
            {
                PdfWriter writer = null;
                if (File.Exists(outMergeFile))
                {
                    writer = PdfWriter.GetInstance(document, stream = new FileStream(outMergeFile, FileMode.Create));
                }
                else
                {
                    writer = PdfWriter.GetInstance(document, stream = new FileStream(outMergeFile, FileMode.Create));
                }


                document.Open();

                PdfContentByte cb = writer.DirectContent;

                iTextSharp.text.Rectangle rect = null;

                for (int k = 0; k < fileList.Length; k++)
                {
                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(fileList[k]);
                    int n = reader.NumberOfPages;

                    // PdfReader numbers pages from 1, so the loop runs 1 to n inclusive.
                    for (int i = 1; i <= n; i++)
                    {
                        PdfImportedPage page = writer.GetImportedPage(reader, i);
                        rect = reader.GetPageSize(i);
                        // The size set before NewPage applies to the page that follows, so each
                        // output page keeps its source size. The imported page is then drawn at
                        // the origin without scaling.
                        document.SetPageSize(rect);  //重新设置每页大小
                        document.NewPage();
                        cb.AddTemplate(page, 0, 0);

                    }
                    reader.Close();
                }
                document.Close();

            }
            catch (Exception ex)
            {
                // On error the document is closed and the message shown in an error box.
                document.Close();
                AlertForm(ex.Message);
            }
            finally
            {
                // The writer leaves its stream open, so the merged file is released here.
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        protected void WriteLog(Exception exception)
        {
            // Only Message is logged, without type or stack trace; the step markers written by
            // other methods go through here too.
            logger.Error(exception.Message);
        }

        #endregion
    }
}
