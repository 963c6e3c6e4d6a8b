/*
 * A Windows Forms screen that lists the tender document's chapter PDFs in a tree next to an
 * ActiveX PDF viewer, and lets the user regenerate, sign, merge, package and export them. On load,
 * frmSign_Load reads Menu.xml through SysMenuBLL into the tree and rebuilds the evaluation
 * chapter's PDF along the way. Selecting a node opens that chapter's PDF in axActiveX1. btnGen
 * regenerates PDFs through one form per menu and then clears and reloads the tree; btnExport has
 * CreateXml write printBids.xml and hands that list to PDFfactory to merge. File paths are built
 * from the base form's GetPath, getFilePath and SysPath helpers.
 */
namespace BiddingApp.ClientForm
{
    using AxXSPDFComSDKEpLib;
    using BiddingApp.BLL;
    using BiddingApp.Entity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using Velromex.Library.Common;
    using XS_PDF_DoS.text;

    public class frmSign : BaseForm
    {
        private AxActiveX axActiveX1;
        private Button btnBatch;
        private Button btnCreateBid;
        private Button btnExport;
        private Button btnExportWord;
        private Button btnGen;
        private Button btnMannual;
        private IContainer components = null;
        /// <summary>
        /// Read once, when the form is constructed, so a later change to the config file is not
        /// seen by this instance; it is null when the key is absent.
        /// </summary>
        public string pwd = ConfigurationManager.AppSettings["SealPassword"];
        private Panel panel1;
        private Panel panel2;
        private Panel pnlBody;
        private TreeView tvMenu;
        /// <summary>
        /// Used by frmSign_Load and CreateXml to read the construction-unit value from ProMenu.xml,
        /// which changes which PDFs make up the evaluation chapter.
        /// </summary>
        private XmlBLL xmlBLL = new XmlBLL();

        public frmSign()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds at most two levels under parentNode from TenderMenu.xml. A selected menu with a
        /// non-empty PdfFile becomes a leaf. A selected menu with children becomes a node that
        /// holds its selected children that have PDFs, so a menu meeting both tests is added twice,
        /// once as a leaf and once as a parent.
        /// </summary>
        private void AddFormatNode(TreeNode parentNode)
        {
            IList<SysMenu> list = SysMenuBLL.GetTenderMenus(this.GetPath(@"File/TenderMenu.xml"));
            foreach (SysMenu menu in list)
            {
                if (((menu.PdfFile != null) && (menu.PdfFile.Length > 0)) && menu.IsSelect)
                {
                    TreeNode node = new TreeNode();
                    node.Text = menu.Name;
                    node.Tag = menu;
                    parentNode.Nodes.Add(node);
                }
                // Children is checked for null as well as HaveChildren, because the flag alone
                // does not guarantee that a list was loaded.
                if (menu.HaveChildren && ((menu.Children != null) && menu.IsSelect))
                {
                    TreeNode node2 = new TreeNode();
                    node2.Text = menu.Name;
                    node2.Tag = menu;
                    parentNode.Nodes.Add(node2);
                    foreach (SysMenu menu2 in menu.Children)
                    {
                        if (((menu2.PdfFile != null) && (menu2.PdfFile.Length > 0)) && menu2.IsSelect)
                        {
                            TreeNode node3 = new TreeNode();
                            node3.Text = menu2.Name;
                            node3.Tag = menu2;
                            node2.Nodes.Add(node3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Signs each top-level menu's PDF at the first match of the signatory label. Only the
        /// top-level entries of Menu.xml are visited, so children's PDFs are not signed here. An
        /// entry with an empty PdfFile resolves to the Pdf folder itself, which File.Exists reports
        /// as false, so it is skipped.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            string pdfPath = "";
            IList<SysMenu> list = SysMenuBLL.GetMenus(Path.Combine(base.SysPath, @"File\Menu.xml"));
            try
            {
                foreach (SysMenu menu in list)
                {
                    pdfPath = this.GetPath("File/Pdf/" + menu.PdfFile);
                    if (File.Exists(pdfPath))
                    {
                        // The viewer works on one open file at a time, so each PDF is opened
                        // before the signature call acts on it.
                        this.axActiveX1.XSOpenFile(pdfPath, "");
                        // The search text is passed as written, including the spaces between
                        // characters. The signing password comes from the pwd field (appSettings
                        // SealPassword).
                        this.axActiveX1.XSFindTxtAddSignature2("招 标 人：", 0, this.pwd, 1, 0);
                        this.axActiveX1.XSOpenFile(pdfPath, "");
                        this.axActiveX1.CloseFile();
                    }
                }
                // Shown even when no listed file existed. An exception stops the loop part way,
                // which leaves earlier files signed and suppresses this message.
                base.SuccessForm("签章成功！");
            }
            catch (Exception exception)
            {
                base.WriteLog(exception);
                base.AlertForm(exception.Message);
            }
        }

        /// <summary>
        /// Packs the whole File folder into temp.zip, encrypts that into the chosen .ZBWJ file, and
        /// removes the intermediate zip. The default name appends a 14-digit yyyyMMddHHmmss
        /// timestamp.
        /// </summary>
        private void btnCreateBid_Click(object sender, EventArgs e)
        {
            string tmpPath = this.GetPath("File");
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "招标文件(*.ZBWJ)|*.ZBWJ";
            dialog.FileName = "招标文件" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            frmWaitingBox box = new frmWaitingBox();
            box.StartPosition = FormStartPosition.CenterScreen;
            box.Show();
            try
            {
                // If the dialog is cancelled or returns an empty name, nothing is written and only
                // the waiting box is closed.
                if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) && (dialog.FileName.Length > 0))
                {
                    FileUtil.FileToZip(tmpPath, this.GetPath("temp.zip"));
                    FileUtil.EncryptFile(this.GetPath("temp.zip"), dialog.FileName);
                    // Reached only when zipping and encryption both succeed, so a failure in
                    // either leaves temp.zip in place.
                    FileUtil.deleteFile(this.GetPath("temp.zip"));
                    base.SuccessForm("保存成功！");
                }
            }
            catch (Exception exception)
            {
                box.Close();
                base.WriteLog(exception);
                base.AlertForm(exception.Message);
            }
            finally
            {
                box.Close();
            }
        }

        /// <summary>
        /// CreateXml returns null when the user stops at a missing-file prompt, and then nothing
        /// else happens. Otherwise PDFfactory merges the listed PDFs into newpdf.pdf, which is
        /// copied to the chosen location.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            PDFfactory factory = new PDFfactory();
            string xmlPath = this.CreateXml();
            if (xmlPath != null)
            {
                // On a merge failure, PDFfactory's GetErrorFilePath names the document that broke
                // the merge.
                if (factory.MergePdfFilesOverloads(this.getFilePath(@"File\Pdf\newpdf.pdf"), xmlPath))
                {
                    System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
                    dialog.Filter = "招标文件(*.pdf)|*.pdf";
                    dialog.FileName = "招标文件" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    dialog.RestoreDirectory = true;
                    try
                    {
                        // Cancelling the save dialog leaves newpdf.pdf in the Pdf folder.
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (File.Exists(this.getFilePath(@"File\Pdf\newpdf.pdf")))
                            {
                                // File.Copy without the overwrite flag would throw for an existing
                                // target; this check turns that case into a message asking for
                                // another name.
                                if (File.Exists(dialog.FileName))
                                {
                                    base.AlertForm("存在同名文件，请重新命名！");
                                }
                                else
                                {
                                    File.Copy(this.getFilePath(@"File\Pdf\newpdf.pdf"), dialog.FileName);
                                    base.SuccessForm("保存成功！");
                                    // The merged file is deleted only after a successful copy, so
                                    // each export merges again from the chapter PDFs.
                                    File.Delete(this.getFilePath(@"File\Pdf\newpdf.pdf"));
                                }
                            }
                            else
                            {
                                base.AlertForm(" 招标文件未打印成功！");
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        base.WriteLog(exception);
                        base.AlertForm(exception.Message);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("合并文档有问题!有问题的文档名称：" + factory.GetErrorFilePath());
                }
            }
        }

        /// <summary>
        /// Stages the chapter .doc files and the pre-table HTML in File/WORD, zips that folder
        /// straight to the chosen path, and then removes the folder. Sources that are missing are
        /// skipped silently, so the archive can hold fewer than six files. The button is hidden in
        /// the designer layout.
        /// </summary>
        private void btnExportWord_Click(object sender, EventArgs e)
        {
            string tmpPath = this.GetPath("File/WORD");
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "(*.zip)|*.zip";
            dialog.FileName = "word文件";
            try
            {
                if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) && (dialog.FileName.Length > 0))
                {
                    // The staging folder is recreated empty so that the archive holds only this
                    // run's files. File.Copy without overwrite would also throw if a copy from an
                    // earlier run were still there.
                    if (Directory.Exists(this.GetPath("File/WORD")))
                    {
                        Directory.Delete(this.GetPath("File/WORD"), true);
                    }
                    Directory.CreateDirectory(this.GetPath("File/WORD"));
                    if (File.Exists(this.GetPath("File/Doc/第1章招标公告.doc")))
                    {
                        File.Copy(this.GetPath("File/Doc/第1章招标公告.doc"), this.GetPath("File/WORD/第1章招标公告.doc"));
                    }
                    if (File.Exists(this.GetPath("File/Doc/第2章投标须知正文.doc")))
                    {
                        File.Copy(this.GetPath("File/Doc/第2章投标须知正文.doc"), this.GetPath("File/WORD/第2章投标须知正文.doc"));
                    }
                    if (File.Exists(this.GetPath("File/Doc/第3章评标方法正文.doc")))
                    {
                        File.Copy(this.GetPath("File/Doc/第3章评标方法正文.doc"), this.GetPath("File/WORD/第3章评标方法正文.doc"));
                    }
                    if (File.Exists(this.GetPath("File/Doc/第4章合同条款及格式.doc")))
                    {
                        File.Copy(this.GetPath("File/Doc/第4章合同条款及格式.doc"), this.GetPath("File/WORD/第4章合同条款及格式.doc"));
                    }
                    if (File.Exists(this.GetPath("File/Doc/第7章技术标准和要求.doc")))
                    {
                        File.Copy(this.GetPath("File/Doc/第7章技术标准和要求.doc"), this.GetPath("File/WORD/第7章技术标准和要求.doc"));
                    }
                    if (File.Exists(this.GetPath("File/Html/TenderKnowPre.html")))
                    {
                        // The HTML is renamed on copy, so inside the archive it appears under the
                        // Chinese pre-table name rather than TenderKnowPre.html.
                        File.Copy(this.GetPath("File/Html/TenderKnowPre.html"), this.GetPath("File/WORD/投标人须知前附表.html"));
                    }
                    // The archive goes straight to dialog.FileName; the two deletes clear the
                    // temp.zip name that btnCreateBid uses for its intermediate file.
                    string sourceFileName = this.GetPath("temp.zip");
                    FileUtil.FileToZip(tmpPath, dialog.FileName);
                    FileUtil.deleteFile(this.GetPath(string.Empty) + "temp.zip");
                    FileUtil.deleteFile(sourceFileName);
                    if (Directory.Exists(this.GetPath("File/WORD")))
                    {
                        Directory.Delete(this.GetPath("File/WORD"), true);
                    }
                    base.SuccessForm("保存成功！");
                }
            }
            catch (Exception exception)
            {
                base.WriteLog(exception);
                base.AlertForm(exception.Message);
            }
        }

        /// <summary>
        /// Regenerates chapter PDFs, walking the menus from last to first. A menu whose form class
        /// cannot be created is skipped together with its children. A top-level menu makes its own
        /// PDF only when it has no children and is not frmCheckFile. Children make PDFs only when
        /// selected. Success is reported only when no chapter failed.
        /// </summary>
        private void btnGen_Click(object sender, EventArgs e)
        {
            frmWaitingBox box = new frmWaitingBox();
            box.StartPosition = FormStartPosition.CenterScreen;
            box.Show();
            bool generated = true;
            try
            {
                IList<SysMenu> list = SysMenuBLL.GetMenus(Path.Combine(base.SysPath, @"File\Menu.xml"));
                BaseForm form = null;
                // Walks from the last index down to 0; with three menus the order is 2, 1, 0.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    SysMenu menu = list[i];
                    form = this.CreateInstance<BaseForm>("BiddingApp.ClientForm", menu.ClassName);
                    if (form == null)
                    {
                        continue;
                    }
                    // Evaluated left to right with short-circuiting, so GeneratePdf runs only for
                    // a childless menu that is not frmCheckFile. A menu with children never
                    // generates its own PDF here; only its selected children do, below.
                    if ((!menu.HaveChildren && (menu.ClassName.Trim() != "frmCheckFile")) && !form.GeneratePdf(menu))
                    {
                        generated = false;
                        base.AlertForm("生成[" + menu.Name + "]文件出错。");
                    }
                    if ((menu.Children != null) && (menu.Children.Count > 0))
                    {
                        foreach (SysMenu menu2 in menu.Children)
                        {
                            if (menu2.IsSelect)
                            {
                                // Each child gets its own form instance built from its own
                                // ClassName, and a child whose class cannot be created is skipped
                                // without an alert.
                                form = this.CreateInstance<BaseForm>("BiddingApp.ClientForm", menu2.ClassName);
                                if (form != null)
                                    if (!form.GeneratePdf(menu2))
                                    {
                                        generated = false;
                                        base.AlertForm("生成[" + menu2.Name + "]文件出错。");
                                    }

                            }
                        }
                    }
                }
                // frmSign_Load adds a fresh root node each time it runs, so the tree is cleared
                // first; without this the tree would gain a second root and the selection would
                // stay on the old one.
                this.tvMenu.Nodes.Clear();
                this.frmSign_Load(sender, e);
            }
            catch (Exception exception)
            {
                // Setting the flag here keeps finally from also reporting success after the error
                // alert.
                generated = false;
                box.Close();
                base.AlertForm(exception.Message);
            }
            finally
            {
                box.Close();
                if (generated)
                {
                    base.SuccessForm("重新生成成功！");
                }
            }
        }

        /// <summary>
        /// Registers the license string with the viewer control on every click, then opens the
        /// control's seal dialog so that the user can place a seal by hand.
        /// </summary>
        private void btnMannual_Click(object sender, EventArgs e)
        {
            try
            {
                this.axActiveX1.FX_SignPDF_AddAboutLicense("<LICENSE_KEY>");
                this.axActiveX1.XSShowSealDlg();
            }
            catch (Exception exception)
            {
                base.AlertForm(exception.Message);
            }
        }

        /// <summary>
        /// Rewrites printBids.xml as a &lt;files&gt; list of PDF paths in Menu.xml order and
        /// returns its path, or returns null if the user declines to continue past a missing file.
        /// Menu.xml is read as raw XML here, so only the pdf, name and haveChildren attributes
        /// matter and the IsSelect flag does not.
        /// </summary>
        private string CreateXml()
        {
            if (File.Exists(this.getFilePath(@"File\Xml\printBids.xml")))
            {
                File.Delete(this.getFilePath(@"File\Xml\printBids.xml"));
            }
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", ""));
            XmlNode node = document.CreateElement("files");
            document.AppendChild(node);
            try
            {
                // The empty document is saved and then loaded back, so that document2 starts from
                // the file on disk with only the <files> root.
                document.Save(this.getFilePath(@"File\Xml\printBids.xml"));
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
            XmlDocument document2 = new XmlDocument();
            document2.Load(this.getFilePath(@"File\Xml\printBids.xml"));
            XmlNode filesNode = document2.SelectSingleNode("//files");
            XmlDocument document3 = new XmlDocument();
            document3.Load(this.getFilePath(@"File\\Menu.xml"));
            XmlNodeList list = document3.SelectNodes("//menu");
            int fileId = 0;
            string xmlFile = this.GetPath("File/Xml/ProMenu.xml");
            string constructionUnit = this.xmlBLL.GetXmlValue(xmlFile, "建设单位");
            XmlElement element = null;
            foreach (XmlNode menuNode in list)
            {
                // Every menu element must carry a pdf attribute; if one is absent, the indexer
                // returns null and .Value throws.
                if (!string.IsNullOrEmpty(menuNode.Attributes["pdf"].Value))
                {
                    // This matches frmSign_Load, which leaves pbTrialMethod.pdf out of the
                    // evaluation chapter for the same construction unit.
                    if ((constructionUnit == "江苏省交通工程建设局") && (menuNode.Attributes["pdf"].Value == "pbTrialMethod.pdf"))
                    {
                        continue;
                    }
                    if (!File.Exists(this.getFilePath(@"File\Pdf\") + menuNode.Attributes["pdf"].Value))
                    {
                        // A confirmation skips this file and carries on; a refusal returns null,
                        // leaving printBids.xml with an empty root.
                        if (base.ConfirmForm(menuNode.Attributes["name"].Value + "文件不存在，是否继续生成！"))
                        {
                            continue;
                        }
                        return null;
                    }
                    element = document2.CreateElement("file");
                    // Ids count only the files that were actually listed. With menus A (present),
                    // B (missing, skipped) and C (present), A gets id 0 and C gets id 1.
                    element.SetAttribute("id", fileId.ToString());
                    element.SetAttribute("bname", menuNode.Attributes["name"].Value);
                    element.InnerText = this.getFilePath(@"File\Pdf\") + menuNode.Attributes["pdf"].Value;
                    filesNode.AppendChild(element);
                    fileId++;
                }
                else if (menuNode.Attributes["haveChildren"].Value == "true")
                {
                    // Child files that are missing are left out without a prompt, unlike top-level
                    // ones, and each child node also needs a pdf attribute.
                    foreach (XmlNode childNode in menuNode.ChildNodes)
                    {
                        if (File.Exists(this.getFilePath(@"File\Pdf\") + childNode.Attributes["pdf"].Value))
                        {
                            XmlElement element2 = document2.CreateElement("file");
                            element2.SetAttribute("id", fileId.ToString());
                            element2.SetAttribute("bname", childNode.Attributes["name"].Value);
                            element2.InnerText = this.getFilePath(@"File\Pdf\") + childNode.Attributes["pdf"].Value;
                            filesNode.AppendChild(element2);
                            fileId++;
                        }
                    }
                }
            }
            document2.Save(this.getFilePath(@"File\Xml\printBids.xml"));
            return this.getFilePath(@"File\Xml\printBids.xml");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree with the root node 招标文件 and one node per top-level menu that has a
        /// non-empty NO, labelled with NO instead of Name, holding that menu's selected children.
        /// The evaluation chapter's noPdf file is rebuilt before its node is added, so the viewer
        /// shows current content.
        /// </summary>
        private void frmSign_Load(object sender, EventArgs e)
        {
            string xmlFile = this.GetPath("File/Xml/ProMenu.xml");
            string constructionUnit = this.xmlBLL.GetXmlValue(xmlFile, "建设单位");

            this.tvMenu.Nodes.Add("招标文件");
            TreeNode node = null;
            TreeNode node2 = null;
            IList<SysMenu> list = SysMenuBLL.GetMenus(Path.Combine(base.SysPath, @"File\Menu.xml"));
            foreach (SysMenu menu in list)
            {
                string path, path2;
                List<string> files;
                string bidMethodKnowPath;
                // Menus without a NO are left out of the tree entirely, together with their
                // children.
                if (string.IsNullOrEmpty(menu.NO))
                    continue;

                if (menu.NO == "第二章投标人须知")
                {

                }
                else if (menu.NO == "第三章评标办法" || menu.NO == "评标办法")
                {
                    // For this construction unit the chapter file is just a copy of
                    // BidMethodKnow.pdf, overwritten each time; if BidMethodKnow.pdf is missing,
                    // File.Copy throws and the load stops.
                    if (constructionUnit == "江苏省交通工程建设局")
                    {
                        path = Path.Combine(base.SysPath, @"File\Pdf\" + menu.noPdf);
                        path2 = Path.Combine(base.SysPath, @"File\Pdf\BidMethodKnow.pdf");
                        File.Copy(path2, path, true);
                    }
                    else
                    {
                        // For every other unit, pbTrialMethod.pdf and then BidMethodKnow.pdf are
                        // merged into noPdf in list order, after any previous output is deleted.
                        files = new List<string>();
                        path2 = Path.Combine(base.SysPath, @"File\Pdf\pbTrialMethod.pdf");
                        files.Add(path2);
                        bidMethodKnowPath = Path.Combine(base.SysPath, @"File\Pdf\BidMethodKnow.pdf");
                        files.Add(bidMethodKnowPath);
                        path = Path.Combine(base.SysPath, @"File\Pdf\" + menu.noPdf);
                        if (File.Exists(path))
                            File.Delete(path);
                        MergePDFFiles(files.ToArray(), path);
                    }
                }

                node = new TreeNode();
                node.Text = menu.NO;
                node.Tag = menu;
                if ((menu.Children != null) && (menu.Children.Count > 0))
                {
                    foreach (SysMenu menu2 in menu.Children)
                    {
                        if (!menu2.IsSelect)
                            continue;
                        node2 = new TreeNode();
                        node2.Text = menu2.Name;
                        node2.Tag = menu2;
                        node.Nodes.Add(node2);
                    }
                }
                this.tvMenu.Nodes[0].Nodes.Add(node);
            }
            this.tvMenu.ExpandAll();
            // Setting SelectedNode raises AfterSelect, which opens the first chapter's PDF. At
            // least one menu must have a NO, or Nodes[0] of the root throws.
            this.tvMenu.SelectedNode = this.tvMenu.Nodes[0].Nodes[0];
        }

        /// <summary>
        /// Opens noPdf in preference to PdfFile, but only when PdfFile is non-empty; for a node
        /// with no PdfFile, such as the root, the viewer keeps its current document.
        /// </summary>
        private void tvMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SysMenu tag = e.Node.Tag as SysMenu;
            if (((tag != null) && (tag.PdfFile != null)) && (tag.PdfFile.Length > 0))
            {
                if (!string.IsNullOrEmpty(tag.noPdf))
                {
                    this.axActiveX1.XSOpenFile(this.GetPath("File/Pdf/" + tag.noPdf), "");
                }
                else
                {
                    this.axActiveX1.XSOpenFile(this.GetPath("File/Pdf/" + tag.PdfFile), "");
                }
            }
        }

        /// <summary>
        /// Designer layout: the tree fills panel1, which is docked on the left. The viewer fills
        /// pnlBody above a 40-pixel button bar docked at the bottom. The Load event is wired to
        /// frmSign_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSign));
            this.tvMenu = new TreeView();
            this.pnlBody = new Panel();
            this.axActiveX1 = new AxActiveX();
            this.panel2 = new Panel();
            this.btnExportWord = new Button();
            this.btnCreateBid = new Button();
            this.btnGen = new Button();
            this.btnBatch = new Button();
            this.btnMannual = new Button();
            this.btnExport = new Button();
            this.panel1 = new Panel();
            this.pnlBody.SuspendLayout();
            this.axActiveX1.BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.tvMenu.Dock = DockStyle.Fill;
            this.tvMenu.Location = new Point(0, 0);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.Size = new Size(0xb8, 0x1cb);
            this.tvMenu.TabIndex = 0;
            this.tvMenu.AfterSelect += new TreeViewEventHandler(this.tvMenu_AfterSelect);
            this.pnlBody.Controls.Add(this.axActiveX1);
            this.pnlBody.Controls.Add(this.panel2);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Location = new Point(0xb8, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new Size(0x2af, 0x1cb);
            this.pnlBody.TabIndex = 1;
            this.axActiveX1.Dock = DockStyle.Fill;
            this.axActiveX1.Enabled = true;
            this.axActiveX1.Location = new Point(0, 0);
            this.axActiveX1.Name = "axActiveX1";
            this.axActiveX1.OcxState = (AxHost.State) manager.GetObject("axActiveX1.OcxState");
            this.axActiveX1.Size = new Size(0x2af, 0x193);
            this.axActiveX1.TabIndex = 1;
            this.panel2.Controls.Add(this.btnExportWord);
            this.panel2.Controls.Add(this.btnCreateBid);
            this.panel2.Controls.Add(this.btnGen);
            this.panel2.Controls.Add(this.btnBatch);
            this.panel2.Controls.Add(this.btnMannual);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 0x193);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x2af, 40);
            this.panel2.TabIndex = 0;
            this.btnExportWord.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExportWord.Location = new Point(0x4b, 6);
            this.btnExportWord.Name = "btnExportWord";
            this.btnExportWord.Size = new Size(0x5b, 0x17);
            this.btnExportWord.TabIndex = 1;
            this.btnExportWord.Text = "导出word文件";
            this.btnExportWord.UseVisualStyleBackColor = true;
            this.btnExportWord.Visible = false;
            this.btnExportWord.Click += new EventHandler(this.btnExportWord_Click);
            this.btnCreateBid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCreateBid.Location = new Point(0x234, 6);
            this.btnCreateBid.Name = "btnCreateBid";
            this.btnCreateBid.Size = new Size(120, 0x17);
            this.btnCreateBid.TabIndex = 0;
            this.btnCreateBid.Text = "生成电子招标文件";
            this.btnCreateBid.UseVisualStyleBackColor = true;
            this.btnCreateBid.Click += new EventHandler(this.btnCreateBid_Click);
            this.btnGen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGen.Location = new Point(0x1d3, 6);
            this.btnGen.Name = "btnGen";
            this.btnGen.Size = new Size(0x5b, 0x17);
            this.btnGen.TabIndex = 0;
            this.btnGen.Text = "重新生成";
            this.btnGen.UseVisualStyleBackColor = true;
            this.btnGen.Click += new EventHandler(this.btnGen_Click);
            this.btnBatch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatch.Location = new Point(0x11d, 6);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new Size(0x53, 0x17);
            this.btnBatch.TabIndex = 0;
            this.btnBatch.Text = "批量签章";
            this.btnBatch.UseVisualStyleBackColor = true;
            this.btnBatch.Click += new EventHandler(this.btnBatch_Click);
            this.btnMannual.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMannual.Location = new Point(0x176, 5);
            this.btnMannual.Name = "btnMannual";
            this.btnMannual.Size = new Size(0x57, 0x17);
            this.btnMannual.TabIndex = 0;
            this.btnMannual.Text = "手动签章";
            this.btnMannual.UseVisualStyleBackColor = true;
            this.btnMannual.Click += new EventHandler(this.btnMannual_Click);
            this.btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExport.Location = new Point(0xac, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(0x6b, 0x17);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "导出PDF招标文件";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.panel1.Controls.Add(this.tvMenu);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xb8, 0x1cb);
            this.panel1.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x367, 0x1cb);
            base.Controls.Add(this.pnlBody);
            base.Controls.Add(this.panel1);
            base.Name = "frmSign";
            this.Text = "frmSign";
            base.Load += new EventHandler(this.frmSign_Load);
            this.pnlBody.ResumeLayout(false);
            this.axActiveX1.EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

    }
}
