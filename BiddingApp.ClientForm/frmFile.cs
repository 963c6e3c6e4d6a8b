/*
 * Lists the sections read from TenderMenu.xml in a grid, lets the user select, view, import, add
 * and delete them, and builds one merged PDF from the selected sections. Menus are read through
 * SysMenuBLL into lstMenu, which BindGrid turns into rows; the add, delete and save handlers write
 * the XML, and add and delete then reload lstMenu and rebind. Hidden id, file and pdf columns
 * carry the keys the handlers read back. GeneratePdf stores the target menu in sysMenu and calls
 * Generate, which converts each selected section to a temporary PDF, merges them into that menu's
 * PdfFile and deletes the temporaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BiddingApp.BLL;
using BiddingApp.Entity;
using Aspose.Words;

namespace BiddingApp.ClientForm
{
    public partial class frmFile : BaseForm
    {

        const int maxTime = 20;
        /// <summary>
        /// The menu whose PdfFile names the merged output. GeneratePdf sets it and Generate reads
        /// it at the end, so Generate throws a null reference if it is called before sysMenu is
        /// set.
        /// </summary>
        private SysMenu sysMenu;
        /// <summary>
        /// Menu tree last read from TenderMenu.xml, which BindGrid builds rows from. Generate
        /// rereads it, so the merge follows the saved selection and ignores checkbox changes in the
        /// grid that have not been saved.
        /// </summary>
        IList<SysMenu> lstMenu = new List<SysMenu>();
        Boolean ReadyState;
        string srcfile;
        string ToLocation;
        string ToFilename;
        int TimeoutInSec = 60;
        Boolean Ready = false;

        public frmFile()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reports a missing chapter when the section with id 8 in TenderMenu.xml has no child
        /// whose isSelect attribute is "true". The comparison ignores case, so "True" also counts.
        /// Example: three children all marked "false" give count 0, so one CheckEntity is returned.
        /// It carries the passed menu's name as Path and Name, and the id 8 section's name plus
        /// "缺失章节" as the error. Any selected child gives an empty list.
        /// </summary>
        public override IList<CheckEntity> ValidateFile(SysMenu menu)
        {
            IList<CheckEntity> list = new List<CheckEntity>();
            // Both lookups always target section 8, whatever menu is passed in. The raw node is
            // used to count children and the SysMenu copy only for its display name.
            XmlNode node = SysMenuBLL.GetNodeByXpath(GetPath("File/TenderMenu.xml"), "//menu[@id='8']");
            SysMenu pmenu = SysMenuBLL.GetMenusById(GetPath("File/TenderMenu.xml"), "8").First();

            string pname = node.Attributes["name"].ToString();
            XmlNodeList cnList = node.ChildNodes;

            int count = 0;
            foreach (XmlNode cn in cnList)
            {
                if (cn.Attributes["isSelect"].Value.ToLower() == "true")
                {
                    count++;
                }
            }

            if (count == 0)
            {
                CheckEntity ce = new CheckEntity();
                ce.Path = menu.Name;
                ce.Value = "X";

                ce.Name = menu.Name;
                ce.Must = true;

                ce.Error = pmenu.Name + "缺失章节";
                list.Add(ce);
            }

            return list;
        }
        
        /// <summary>
        /// The menu is stored first because Generate takes the output file name from
        /// sysMenu.PdfFile. Any exception from the conversions or the merge is shown in a message
        /// box and returned as false instead of propagating.
        /// </summary>
        public override Boolean GeneratePdf(SysMenu menu)
        {
            try
            {
                this.sysMenu = menu;
                Generate();
                return true;
            }
            catch(Exception ex)
            { MessageBox.Show(ex.ToString()); return false; }
        }



        /// <summary>
        /// Converts every selected section to its own PDF under File\Pdf and collects the ones
        /// produced in lstFile. It then merges them, in menu order, into sysMenu.PdfFile and
        /// deletes the per-section files.
        /// </summary>
        public void Generate()
        {
            lstMenu = SysMenuBLL.GetTenderMenus(GetPath("File/TenderMenu.xml"));
            string tempFile = string.Empty;
            IList<string> lstFile = new List<string>();
            foreach (SysMenu menu in lstMenu)
            {
                // Top-level sections with ids 2, 0 and 12 are left out of the merge. A section is
                // also skipped when it is unselected or has no PdfFile name.
                if (menu.PdfFile != null && menu.PdfFile.Length > 0 && menu.IsSelect&&menu.Id!="2"&&menu.Id!="0"&&menu.Id!="12")//评标方法不参与合并
                {
                    tempFile = GetPath("File\\Pdf\\" + menu.PdfFile);
                    if (GetPdfFile(menu, tempFile))
                    {
                        lstFile.Add(tempFile);
                    }
                    // The one-second pause plus DoEvents follows every converted top-level
                    // section, so ten sections add at least ten seconds while the window keeps
                    // repainting.
                    System.Threading.Thread.Sleep(1000);//等待一秒钟
                    Application.DoEvents();
                }


                // Children of a selected section are converted one by one. Section 8 is the
                // exception: its children are summarised into a single generated list document
                // instead.
                if (menu.HaveChildren && menu.Children != null && menu.IsSelect&&menu.Id!="8")
                {
                    foreach (SysMenu child in menu.Children)
                    {
                        if (child.PdfFile != null && child.PdfFile.Length > 0 && child.IsSelect)
                        {
                            tempFile = GetPath("File\\Pdf\\" + child.PdfFile);
                            if (GetPdfFile(child, tempFile))
                            {

                                lstFile.Add(tempFile);
                            }
                        }
                        // This pause runs for every child, selected or not, so a section with five
                        // children waits five seconds even if only one of them is converted.
                        System.Threading.Thread.Sleep(1000);//等待一秒钟
                        Application.DoEvents();
                    }
                }
                else if (menu.HaveChildren && menu.Children != null && menu.IsSelect&&menu.Id=="8")
                {
                    // If the template file is missing, section 8 adds nothing to the merge.
                    string jishuModel = GetPath("File\\Doc\\技术文件模板.doc");
                    string jishuFile = "";
                    if (File.Exists(jishuModel))
                    {
                        //技术规模内容列表
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        // num counts only qualifying children, those that are selected and have no
                        // "附表" in their name, and it picks both the two-digit key and the Chinese
                        // ordinal. Children beyond the nineteenth still increase num but match no
                        // case, so they are dropped.
                        int num = 0;
                        foreach (SysMenu child in menu.Children)
                        {
                            if (child.Name.IndexOf("附表") < 0 && child.IsSelect)
                            {
                                switch (num)
                                {
                                    case 0: dic.Add("00", "一、" + child.Name); break;
                                    case 1: dic.Add("01", "二、" + child.Name); break;
                                    case 2: dic.Add("02", "三、" + child.Name); break;
                                    case 3: dic.Add("03", "四、" + child.Name); break;
                                    case 4: dic.Add("04", "五、" + child.Name); break;
                                    case 5: dic.Add("05", "六、" + child.Name); break;
                                    case 6: dic.Add("06", "七、" + child.Name); break;
                                    case 7: dic.Add("07", "八、" + child.Name); break;
                                    case 8: dic.Add("08", "九、" + child.Name); break;
                                    case 9: dic.Add("09", "十、" + child.Name); break;
                                    case 10: dic.Add("10", "十一、" + child.Name); break;
                                    case 11: dic.Add("11", "十二、" + child.Name); break;
                                    case 12: dic.Add("12", "十三、" + child.Name); break;
                                    case 13: dic.Add("13", "十四、" + child.Name); break;
                                    case 14: dic.Add("14", "十五、" + child.Name); break;
                                    case 15: dic.Add("15", "十六、" + child.Name); break;
                                    case 16: dic.Add("16", "十七、" + child.Name); break;
                                    case 17: dic.Add("17", "十八、" + child.Name); break;
                                    case 18: dic.Add("18", "十九、" + child.Name); break;
                                }
                                num++;
                            }
                        }
                        // Fills the unused keys with empty values so every placeholder from 00 to
                        // 18 gets replaced. Example: three qualifying children fill 00, 01 and 02,
                        // then this loop runs i from 18 down to 3 and adds 03 through 18 as empty.
                        // With 19 or more, all nineteen keys are already set and the loop is
                        // skipped.
                        if (num <= 18)
                        {
                            for (int i = 18; i >= num; i--)
                            {
                                switch (i)
                                {
                                    case 18: dic.Add("18", ""); break;
                                    case 17: dic.Add("17", ""); break;
                                    case 16: dic.Add("16", ""); break;
                                    case 15: dic.Add("15", ""); break;
                                    case 14: dic.Add("14", ""); break;
                                    case 13: dic.Add("13", ""); break;
                                    case 12: dic.Add("12", ""); break;
                                    case 11: dic.Add("11", ""); break;
                                    case 10: dic.Add("10", ""); break;
                                    case 9: dic.Add("09", ""); break;
                                    case 8: dic.Add("08", ""); break;
                                    case 7: dic.Add("07", ""); break;
                                    case 6: dic.Add("06", ""); break;
                                    case 5: dic.Add("05", ""); break;
                                    case 4: dic.Add("04", ""); break;
                                    case 3: dic.Add("03", ""); break;
                                    case 2: dic.Add("02", ""); break;
                                    case 1: dic.Add("01", ""); break;
                                    case 0: dic.Add("00", ""); break;

                                }
                            }
                        }
                        // The section's own name replaces the text title in the copied document.
                        dic.Add("title", menu.Name);
                        string jishuDoc = GetPath("File\\Doc\\jishulist.doc");
                        // The copy overwrites a jishulist.doc left by a run that failed before its
                        // delete below, so a failed delete is ignored.
                        File.Copy(jishuModel, jishuDoc, true);
                        Aspose.Words.Document doc = new Aspose.Words.Document(jishuDoc);

                        // Each key is searched for as plain text across the whole document. The
                        // two false arguments make the match ignore case and not require whole
                        // words. Empty values are written as a single space.
                        foreach (string placeholder in dic.Keys)
                        {
                            string value = dic[placeholder];
                            if (string.IsNullOrEmpty(value))
                                value = " ";
                            doc.Range.Replace(placeholder, value, false, false);
                        }
                        // The rendered list PDF joins lstFile at this menu's position, so it lands
                        // in the merge where section 8 sits. It is deleted later along with the
                        // other temporaries.
                        jishuFile = GetPath("File\\Pdf\\jishulist.pdf");
                        doc.Save(jishuFile, SaveFormat.Pdf);
                        lstFile.Add(jishuFile);
                        // Only the temporary Word copy is removed here. Its attributes are reset
                        // to Normal first, so a read-only flag carried over from the template by
                        // the copy does not block the delete.
                        try
                        {
                            File.SetAttributes(jishuDoc, FileAttributes.Normal);
                            File.Delete(jishuDoc);
                        }
                        catch
                        {
                        }

                    }

                }
                Application.DoEvents();

            }
            // The merge runs only when at least one section PDF was produced and the target menu
            // has an output name. Any existing output file is deleted before the new one is
            // written.
            if (lstFile.Count > 0 && sysMenu.PdfFile.Length > 0)
            {
                string OutputFilesPath = GetPath("File/Pdf");
                if (!Directory.Exists(OutputFilesPath))
                {
                    Directory.CreateDirectory(OutputFilesPath);
                }

                if (File.Exists(GetPath("File\\Pdf\\" + sysMenu.PdfFile)))//如果文件存在，则删除
                {
                    System.IO.File.Delete(GetPath("File\\Pdf\\" + sysMenu.PdfFile));
                }
                MergePDFFiles(lstFile.ToArray(), GetPath("File\\Pdf\\" + sysMenu.PdfFile));
            }

            // Temporaries are removed whether or not a merge happened. Because of this, GetPdfFile
            // converts each section again on the next run instead of reusing an older PDF.
            for (int i = 0; i < lstFile.Count; i++)
            {
                string path = lstFile[i];
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }

        }


        /// <summary>
        /// Returns true at once when pdfPath already exists, without converting anything. Otherwise
        /// the converter is chosen from model.File's extension in lower case. htm or html sources
        /// are read from File/Html; xls or xlsx sources go from File/Doc through the Excel
        /// converter; anything else goes from File/Doc through ConvertToPDF. Example: "plan.XLSX"
        /// goes to ConvertExcelToPDF. False is returned only when the source file is absent.
        /// </summary>
        private bool GetPdfFile(SysMenu model, string pdfPath)
        {
            if (!File.Exists(pdfPath))
            {
                if (model.File.ToLower().EndsWith("htm") || model.File.ToLower().EndsWith("html"))
                {
                    if (!File.Exists(GetPath("File/Html/" + model.File)))
                    {
                        return false;
                    }
                    ConvertHtml2PDF(GetPath("File/Html/" + model.File), pdfPath);
                    Application.DoEvents();
                }
                else if (model.File.ToLower().EndsWith("xls") || model.File.ToLower().EndsWith("xlsx"))
                {
                    if (!File.Exists(GetPath("File/Doc/" + model.File)))
                    {
                        return false;
                    }
                    ConvertExcelToPDF(GetPath("File/Doc/" + model.File), pdfPath);
                    Application.DoEvents();
                }
                else
                {
                    if (!File.Exists(GetPath("File/Doc/" + model.File)))
                    {
                        return false;
                    }
                    ConvertToPDF(GetPath("File/Doc/" + model.File), pdfPath);
                    Application.DoEvents();
                }
            }

            return true;

        }


        /// <summary>
        /// Turning off AutoGenerateColumns keeps the grid to the nine columns that BindGrid adds by
        /// hand.
        /// </summary>
        private void frmFile_Load(object sender, EventArgs e)
        {

            lstMenu = SysMenuBLL.GetTenderMenus(GetPath("File\\TenderMenu.xml"));
            dvList.AutoGenerateColumns = false;
            BindGrid();

        }

        /// <summary>
        /// Recreates all columns and rows from lstMenu. The column names check, no, mustselect, id,
        /// file and pdf are the keys the handlers read back. Positions 4 and 5 are what
        /// dvList_CellContentClick tests, so reordering columns breaks viewing and importing.
        /// </summary>
        private void BindGrid()
        {

            dvList.Columns.Clear();
            dvList.Columns.Add("check", "选择");
            dvList.Columns.Add("no", "序号");
            dvList.Columns.Add("name", "投标文件目录菜单");
            dvList.Columns.Add("mustselect", "是否必选");
            dvList.Columns.Add("upload", "操作");
            dvList.Columns.Add("edit", "编辑");
            dvList.Columns.Add("id", "id");
            dvList.Columns.Add("file", "file");
            dvList.Columns.Add("pdf", "pdf");
            if (lstMenu != null && lstMenu.Count > 0)
            {
                DataGridViewRow row;
                DataGridViewCell cell;
                int i = 0;
                foreach (SysMenu menu in lstMenu)
                {
                    // Only top-level menus marked IsShow get a row, and their children follow
                    // directly below through AddChild. i numbers the shown top-level rows from 1,
                    // skipping hidden ones.
                    if (menu.IsShow)
                    {
                        row = new DataGridViewRow();
                        i++;

                        cell = new DataGridViewCheckBoxCell();
                        cell.Value = menu.IsSelect;
                        row.Cells.Add(cell);
                        // Required sections get a checked, read-only box whatever IsSelect holds,
                        // so saving writes them back as selected.
                        if (menu.IsRequire)
                        {
                            cell.ReadOnly = true;
                            cell.Value = true;
                        }


                        cell = new DataGridViewTextBoxCell();
                        cell.Value = i;
                        cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = menu.Name;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        if (menu.IsRequire)
                        {
                            cell.Value = "必选";
                            cell.Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            cell.Value = "可选";
                        }
                        row.Cells.Add(cell);
                        // The view button appears for any non-empty file value except pdf, qingdan
                        // and tbFile; those get an empty text cell.
                        if (menu.File.Length > 0 && menu.File != "pdf" && menu.File != "qingdan" && menu.File != "tbFile")
                        {
                            cell = new DataGridViewButtonCell();
                            cell.Value = "查看";
                            cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        else
                        {
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Empty;
                        }
                        row.Cells.Add(cell);

                        // The import button is offered only for names ending in ".doc", matched
                        // case-sensitively, the same extension as the import dialog's filter.
                        if (menu.File.Length > 0 && menu.File.EndsWith(".doc"))
                        {
                            cell = new DataGridViewButtonCell();
                            cell.Value = "导入";
                            cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        else
                        {
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Empty;
                        }
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = menu.Id;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = menu.File;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = menu.PdfFile;
                        row.Cells.Add(cell);
                        dvList.Rows.Add(row);
                        if (menu.HaveChildren)
                        {
                            AddChild(menu.Children);
                        }
                    }
                }
            }

            // Widths are set after the rows exist. Columns 6 to 8 stay hidden but keep their
            // values for the handlers.
            dvList.Columns[0].Width = 50;//选择
            dvList.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvList.Columns[1].Width = 80;//序号
            dvList.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvList.Columns[2].Width = 800;//菜单
            dvList.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvList.Columns[3].Width = 80;//必选
            dvList.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvList.Columns[4].Width = 80;//查看
            dvList.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvList.Columns[5].Width = 80;//编辑
            dvList.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvList.Columns[6].Visible = false;
            dvList.Columns[7].Visible = false;
            dvList.Columns[8].Visible = false;

        }

        /// <summary>
        /// Adds one row per child in the same nine-column layout as BindGrid, with an empty number
        /// cell and no IsShow filter. It does not recurse, so grandchildren get no rows.
        /// </summary>
        private void AddChild(IList<SysMenu> list)
        {
            if (list == null)
            {
                return;
            }
            if (list != null)
            {
                DataGridViewRow row;
                DataGridViewCell cell;
                foreach (SysMenu menu in list)
                {
                    row = new DataGridViewRow();
                    cell = new DataGridViewCheckBoxCell();
                    cell.Value = menu.IsSelect;
                    row.Cells.Add(cell);
                    if (menu.IsRequire)
                    {
                        cell.ReadOnly = true;
                        cell.Value = true;
                    }
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Empty;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = menu.Name;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    if (menu.IsRequire)
                    {
                        cell.Value = "必选";
                        cell.Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        cell.Value = "可选";
                    }
                    row.Cells.Add(cell);
                    // Unlike top-level rows, a child gets the view button for any file except
                    // names ending in ".xls", so an ".xlsx" child still gets it.
                    if (menu.File.Length > 0 && !menu.File.EndsWith(".xls"))
                    {
                        cell = new DataGridViewButtonCell();
                        cell.Value = "查看";
                        cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Empty;
                    }
                    row.Cells.Add(cell);

                    if (menu.File.Length > 0 && menu.File.EndsWith(".doc"))
                    {
                        cell = new DataGridViewButtonCell();
                        cell.Value = "导入";
                        cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Empty;
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = menu.Id;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = menu.File;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = menu.PdfFile;
                    row.Cells.Add(cell);

                    dvList.Rows.Add(row);
                }
            }


        }

        /// <summary>
        /// When the add dialog closes with OK, the menus are reread from TenderMenu.xml and the
        /// grid is rebuilt. A cancel leaves the grid untouched.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAddItem form = new frmAddItem();
            if (form.ShowDialog() == DialogResult.OK)
            {
                lstMenu = SysMenuBLL.GetTenderMenus(GetPath("File/TenderMenu.xml"));
                BindGrid();
            }
        }



        /// <summary>
        /// Column 4 holds the view buttons and column 5 the import buttons, as laid out by BindGrid
        /// and AddChild.
        /// </summary>
        private void dvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                // A row with an empty file value opens nothing.
                if (dvList.Rows[e.RowIndex].Cells["file"].Value.ToString().Length > 0)
                {
                    frmView form = new frmView();
                    form.FileName = dvList.Rows[e.RowIndex].Cells["file"].Value.ToString();
                    form.PdfFileName = dvList.Rows[e.RowIndex].Cells["pdf"].Value.ToString();
                    form.ShowDialog();
                }
            }
            else if (e.ColumnIndex == 5)
            {
                docOpenFile.Filter = "物理文件(*.doc)|*.doc";
                if (DialogResult.OK == docOpenFile.ShowDialog())
                {
                    try
                    {
                        string sourcePath = docOpenFile.FileName;
                        // The chosen document overwrites the section's own file under File\Doc and
                        // keeps the section's file name, not the chosen one. Any copy error is
                        // logged and reported as an import failure.
                        string targetPath = GetPath("File\\Doc\\" + dvList.Rows[e.RowIndex].Cells["file"].Value.ToString());
                        File.Copy(sourcePath, targetPath, true);
                        SuccessForm("导入成功！");
                    }
                    catch (Exception ioe)
                    {
                        WriteLog(ioe);
                        MessageBox.Show("导入失败！");
                    }

                }
            }

        }


        /// <summary>
        /// Deletion depends on the visible text in the required column: only rows showing 可选 can be
        /// removed. After confirmation, the row is deleted by the id in the hidden column, the
        /// menus are reread and the grid is rebuilt.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dvList.CurrentRow == null)
            {
                return;
            }
            if (dvList.CurrentRow.Cells["mustselect"].Value.ToString() == "可选")
            {
                if (MessageBox.Show("确定删除该项吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (dvList.CurrentRow != null)
                {
                    SysMenuBLL.DeleteTenderMenu(GetPath("File/TenderMenu.xml"), dvList.CurrentRow.Cells["id"].Value.ToString());
                    lstMenu = SysMenuBLL.GetTenderMenus(GetPath("File/TenderMenu.xml"));
                    BindGrid();
                }
            }
            else
            {
                MessageBox.Show("此项为必选项，无法删除！");
            }
        }



        /// <summary>
        /// Writes each row's id, check state and number back to TenderMenu.xml. Child rows are
        /// included, and their number is empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            XmlBLL xmlbll = new XmlBLL();
            string settingFile = Application.StartupPath + "\\File\\Xml\\MethodSettingPage.xml";
            string tendermenu1 = Application.StartupPath + "\\File\\TenderMenu1.xml";
            string tendermenu2 = Application.StartupPath + "\\File\\TenderMenu2.xml";
            try
            {
                List<SysMenu> list = new List<SysMenu>();
                SysMenu menu = null;
                for (int i = 0; i < dvList.Rows.Count; i++)
                {
                    menu = new SysMenu();
                    menu.Id = dvList.Rows[i].Cells["id"].Value.ToString();
                    // The checkbox value is converted through its string form, which parses True
                    // or False.
                    menu.IsSelect = Convert.ToBoolean(dvList.Rows[i].Cells["check"].Value.ToString());
                    menu.NO = dvList.Rows[i].Cells["no"].Value.ToString();
                    list.Add(menu);
                }

                if (SysMenuBLL.UpdateTenderMenu(list, GetPath("File/TenderMenu.xml")))
                {
                    SuccessForm("保存成功！");
                    // After a successful update, the saved file is also copied to TenderMenu1.xml
                    // when isdouble is "1", or to TenderMenu2.xml when it is "2". Any other value
                    // copies nothing. The success message is shown first, so if a copy then
                    // throws, the failure alert follows it.
                    MethodSetting mset = xmlbll.GetMethodSetting(settingFile);
                    if (mset.isdouble == "1")
                    {
                        File.Copy(GetPath("File/TenderMenu.xml"), tendermenu1, true);
                    }
                    else if (mset.isdouble == "2")
                    {
                        File.Copy(GetPath("File/TenderMenu.xml"), tendermenu2, true);
                    }
                }
                else
                {
                    AlertForm("保存失败！");
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex);
                AlertForm("保存失败！");
            }

        }

        private void creator_eError()
        {

        }

        /// <summary>
        /// Sets Ready to true; nothing in this class sets it back to false.
        /// </summary>
        private void creator_eReady()
        {
            Ready = true;

        }

        Form1 frm;
        /// <summary>
        /// Runs every 1000 ms once timer1 is enabled, per the designer's Interval, and closes the
        /// form held in frm.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            frm.Close();
        }
    }
}
