/*
 * Builds a tabbed editor for scoring parameters kept in XML files. On load it reads the tab list
 * from the score XML and creates one page for each shown entry, each with a grid panel and add,
 * edit and delete buttons. It then fills the selected page's grid from DetailParamSetting.xml.
 * Switching tabs sets Key from the page Tag and IsScore from the page's isscore attribute before
 * the grid is rebuilt, and the button handlers rely on both to choose a dialog or the entries to
 * delete. Every add, edit or delete ends by clearing and rebuilding the current grid so it shows
 * what the XML now holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BiddingApp.Entity;
using System.IO;
using BiddingApp.BLL;
using System.Xml;
using System.Drawing;
using Spire.Pdf;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace BiddingApp.ClientForm
{
    /// <summary>
    /// The form keeps its current state in public fields instead of passing it between handlers, so
    /// loadList must have run for the selected page before any button handler reads Key or IsScore.
    /// </summary>
    public class frmParamSetting : BaseForm
    {
        /// <summary>
        /// Key of the selected tab page, copied from the page Tag each time loadList runs; it picks
        /// which entries the grid shows and which entries add, edit and delete act on.
        /// </summary>
        public string Key;
        /// <summary>
        /// isscore attribute of the selected page; "1" adds the max and min columns and sends add
        /// and edit to the scoring dialogs, so it must be set before each loadList call.
        /// </summary>
        public string IsScore;
        /// <summary>
        /// Set in Load only when at least one page is shown; with no pages there are no buttons
        /// whose handlers would read it.
        /// </summary>
        public TabControl TabC;
        private Panel pTabControl;
        string methodSettingPath = Application.StartupPath + @"\File\Xml\MethodSettingPage.xml";   
        /// <summary>
        /// An entry is deleted from all three detail files, while the grid itself is read only from
        /// DetailParamSetting.xml.
        /// </summary>
        string path = Application.StartupPath + "\\\\File\\\\Xml\\\\DetailParamSetting.xml";
        string path1 = Application.StartupPath + "\\\\File\\\\Xml\\\\DetailParamSetting1.xml";
        string path2 = Application.StartupPath + "\\\\File\\\\Xml\\\\DetailParamSetting2.xml";
        /// <summary>
        /// Replaced in Load by the GetPath result, and all later reads use that value.
        /// </summary>
        string scoreXmlPath = Application.StartupPath + @"\File\Xml\ScoreXml.xml";
        /// <summary>
        /// This instance serves the method setting and the duplicate price score check; the other
        /// XML calls go through BaseForm._xmlBll.
        /// </summary>
        private XmlBLL xmlBLL = new XmlBLL();
        private System.ComponentModel.IContainer components = null;
        public frmParamSetting()
        {
            InitializeComponent();
        }

        private void frmParamSetting_Load(object sender, EventArgs e)
        {
            TabControl tabcontrol = new TabControl();
            scoreXmlPath = GetPath("File\\Xml\\ScoreXml.xml");
            MethodSetting methodSetting = xmlBLL.GetMethodSetting(methodSettingPath);
            // When the method setting value is "4", the price score tab and its detail entries are
            // removed from the XML before the tab list is read, so no price score page is built.
            if (methodSetting.Methodvalue == "4")
            {


                BaseForm._xmlBll.RemoveNode(scoreXmlPath, "pricescore");
                BaseForm._xmlBll.RemoveNodeByNodeName(path, "pricescore");
            }
                     
           List<string> list = BaseForm._xmlBll.GetParamSetting(scoreXmlPath);
           pTabControl.Controls.Add(tabcontrol);
           tabcontrol.Dock = DockStyle.Fill;
           foreach (string str in list)
           {
               TabPage tabpage = new TabPage();
               tabpage.Text = str;
               // The page Tag carries the key attribute, which loadList later copies into Key.
               tabpage.Tag = BaseForm._xmlBll.GetParamSettingAttributeByName(scoreXmlPath, tabpage.Text, "key");
               string isshow= BaseForm._xmlBll.GetParamSettingAttributeByName(scoreXmlPath, tabpage.Text, "isshow");
               Panel pnlGrid = new Panel();
               pnlGrid.Dock = DockStyle.Fill;
               pnlGrid.Name = "pGrid";
               Panel pnlBtn = new Panel();
               pnlBtn.Height = 50;
               pnlBtn.Dock = DockStyle.Top;
               PictureBox pAdd = new PictureBox();
               pAdd.Image = ImgResource.btnadd;
               pAdd.Top = 10;
               pAdd.Left = 50;
               pAdd.Click += new EventHandler(this.pbAdd_Click);
               pnlBtn.Controls.Add(pAdd);
               PictureBox pbEdit = new PictureBox();
               pbEdit.Image = ImgResource.bianji;
               pbEdit.Top = 10;
               pbEdit.Left = 150;
               pbEdit.Click += new EventHandler(this.pbEdit_Click);
               pnlBtn.Controls.Add(pbEdit);
               PictureBox pbDelete = new PictureBox();
               pbDelete.Image = ImgResource.btndel;
               pbDelete.Top = 10;
               pbDelete.Left = 250;
               pbDelete.Click += new EventHandler(this.pbDelete_Click);
               pnlBtn.Controls.Add(pbDelete);
               // The Fill panel is added before the Top panel because WinForms docks the last
               // added control first, so the button strip takes its 50 pixels and the grid panel
               // fills the rest.
               tabpage.Controls.Add(pnlGrid);
               tabpage.Controls.Add(pnlBtn);
               // Pages whose isshow is not "1" are built but never added, so they cannot be
               // selected.
               if (isshow == "1")
               {
                   tabcontrol.TabPages.Add(tabpage);
               }
           }
           if (tabcontrol.TabPages.Count > 0)
           {
               // IsScore is taken from the first page, which is the selected one on a new tab
               // control, and it must be set before loadList builds the columns.
               IsScore = BaseForm._xmlBll.GetParamSettingAttributeByName(scoreXmlPath, tabcontrol.TabPages[0].Text, "isscore");
               
                 loadList(tabcontrol);
                 TabC = tabcontrol;
           }

           // The handler is attached only after the first grid is built, so selection changes made
           // while pages were added do not reach it.
           tabcontrol.SelectedIndexChanged += new EventHandler(this.tabcontrol_SelectedIndex);
        }

        /// <summary>
        /// After confirmation, each selected row's entry is deleted by id and Key from all three
        /// detail files, and the grid is rebuilt after each deleted row.
        /// </summary>
        private void pbDelete_Click(object sender, EventArgs e)
        {
            if (this.ConfirmForm("是否删除"))
            {
                foreach (Control c in TabC.TabPages[TabC.SelectedIndex].Controls)
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc.Name.Equals("dvList"))
                        {
                            DataGridView dv = (DataGridView)cc;
                            foreach (DataGridViewRow mRow in dv.Rows)
                            {
                                if (mRow.Selected)
                                {

                                    // The id is read from its named column, which moves with the
                                    // layout (after max and min where the grid has them).
                                    string id = mRow.Cells["id"].Value.ToString();
                                    // For the tecnscore key the matching tender menu entry is
                                    // removed before the parameter entries.
                                    if (Key == "tecnscore")
                                    {
                                        string isnomenu = BaseForm._xmlBll.GetTenderMenu(id);
                                        BaseForm._xmlBll.DeleteTenderMenu(id);
                                    }
                                    BaseForm._xmlBll.DelParamSetting(id, path, Key);
                                    BaseForm._xmlBll.DelParamSetting(id, path1, Key);
                                    BaseForm._xmlBll.DelParamSetting(id, path2, Key);
                                    ClearDv(TabC);
                                    loadList(TabC);
                                }

                            }

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Opens an editing dialog for each selected row, passing Key and the row id, and rebuilds
        /// the grid once the modal dialog closes, whatever the dialog returned.
        /// </summary>
        private void pbEdit_Click(object sender, EventArgs e)
        {
            foreach (Control c in TabC.TabPages[TabC.SelectedIndex].Controls)
            {
                foreach (Control cc in c.Controls)
                {
                    if (cc.Name.Equals("dvList"))
                    {
                        DataGridView dv = (DataGridView)cc;

                        foreach (DataGridViewRow mRow in dv.Rows)
                        {
                            if (mRow.Selected)
                            {

                                // Scoring pages open a score dialog, and the pricescore key gets
                                // its own; pages with any other IsScore value use the plain
                                // parameter dialog.
                                if (IsScore.Equals("1"))
                                {
                                    if (Key == "pricescore")
                                    {
                                        frmPriceScore frm = new frmPriceScore();
                                        frm.Key = this.Key;
                                        frm.ID = mRow.Cells["id"].Value.ToString();
                                        frm.ShowDialog();
                                    }
                                    else
                                    {
                                        frmParamSettingMangerScore frm = new frmParamSettingMangerScore();
                                        frm.Key = this.Key;
                                        // The lianghuascore grid has no max and min, so the id is read by its column name.
                                        frm.ID = mRow.Cells["id"].Value.ToString();
                                        frm.ShowDialog();
                                    }

                                }
                                else
                                {
                                    frmParamSettingManager frm = new frmParamSettingManager();
                                    frm.Key = this.Key;
                                    frm.ID = mRow.Cells["id"].Value.ToString();
                                    frm.ShowDialog();
                                }
                                ClearDv(TabC);
                                loadList(TabC);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses among the same dialogs as pbEdit_Click but passes no ID, so the dialog creates a
        /// new entry under Key; the grid is rebuilt afterwards.
        /// </summary>
        private void pbAdd_Click(object sender, EventArgs e)
        {
            if (IsScore.Equals("1"))
            {
                if (Key == "pricescore")
                {
                    frmPriceScore frm = new frmPriceScore();
                    IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(path, "pricescore");
                    // Only one price score entry is allowed: if the detail file already holds any
                    // entry under pricescore, the handler returns before a dialog opens and the
                    // grid is not rebuilt.
                    if (list.Count > 0)
                    {
                        MessageBox.Show("报价分已存在，无需重复添加！");
                        return;
                    }
                    frm.Key = this.Key;
                    frm.ShowDialog();
                }
                else
                {
                    frmParamSettingMangerScore frm = new frmParamSettingMangerScore();
                    frm.Key = this.Key;
                    frm.ShowDialog();
                }


            }
            else
            {
                frmParamSettingManager frm = new frmParamSettingManager();
                frm.Key = this.Key;
                frm.ShowDialog();
            }
            ClearDv(TabC);
            loadList(TabC);
        }
        /// <summary>
        /// Empties the pGrid panel of the selected page only, so loadList can add a fresh grid in
        /// its place.
        /// </summary>
        private void ClearDv(TabControl tabC)
        {
            foreach (Control c in tabC.TabPages[tabC.SelectedIndex].Controls)
            {
                if (c.Name.Equals("pGrid"))
                {
                    c.Controls.Clear();
                }
            }
        }

        private void tabcontrol_SelectedIndex(object sender, EventArgs e)
        {
            TabControl tabcontrol = (TabControl)sender;
            // IsScore is read for the newly selected page before loadList, because the column
            // layout and the dialogs the buttons open both depend on it.
            IsScore = BaseForm._xmlBll.GetParamSettingAttributeByName(scoreXmlPath, tabcontrol.TabPages[tabcontrol.SelectedIndex].Text, "isscore");
            TabC = tabcontrol;
            ClearDv(tabcontrol);
            loadList(tabcontrol);
        }

        /// <summary>
        /// Rebuilds the selected page's grid from DetailParamSetting.xml for the page's key, and
        /// rewrites each entry's number in the file to match its display order.
        /// </summary>
        private void loadList(TabControl tab)
        {
            foreach (Control c in tab.TabPages[tab.SelectedIndex].Controls)
            {
                if (c.Name.Equals("pGrid"))
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc.Name.Equals("dvList"))
                        {
                            c.Controls.Remove(cc);
                        }
                    }
                }
            }

            DataGridView dv = new DataGridView();

            string key = tab.TabPages[tab.SelectedIndex].Tag.ToString();
            // Key is reset here on every load, and this is how the button handlers learn which
            // page they act on.
            Key = key;
            IList<ParamInfo> list = BaseForm._xmlBll.GetParamSettingList(GetPath("File/Xml/DetailParamSetting.xml"), key);

            dv.Columns.Add("no", "序号");
            dv.Columns.Add("name", "评分点名称");
            // Scoring pages other than lianghuascore get max and min columns between name and
            // memo; the cells below are added under the same test so each row lines up with the
            // columns.
            if (IsScore.Equals("1") && key != "lianghuascore")
            {
                dv.Columns.Add("max", "最大值");
                dv.Columns.Add("min", "最小值");
            }
            dv.Columns.Add("memo", "评审标准");
            dv.Name = "dvList";
            dv.Columns.Add("id", "id");
            dv.Columns.Add("design", "投标文件对应章节");
            if (list != null && list.Count > 0)
            {
                int i = 0;
                foreach (ParamInfo info in list)
                {
                    i++;
                    // NO is set to the entry's 1-based position and written back, so three entries
                    // end with NO 1, 2 and 3 in list order whatever they held before. A failed
                    // write shows the entry's name, but loading continues.
                    info.NO = i+"";
                    DataGridViewRow mRow = new DataGridViewRow();
                    DataGridViewCell mCell = new DataGridViewTextBoxCell();
                    mCell.Value = i;
                    mRow.Cells.Add(mCell);
                    mCell = new DataGridViewTextBoxCell();
                    mCell.Value = info.name;
                    mRow.Cells.Add(mCell);
                    if (IsScore.Equals("1") && key != "lianghuascore")
                    {
                        mCell = new DataGridViewTextBoxCell();
                        mCell.Value = info.max;
                        mRow.Cells.Add(mCell);
                        mCell = new DataGridViewTextBoxCell();
                        mCell.Value = info.min;
                        mRow.Cells.Add(mCell);
                    }
                    mCell = new DataGridViewTextBoxCell();
                    mCell.Value = info.standard;
                    mRow.Cells.Add(mCell);
                    mCell = new DataGridViewTextBoxCell();
                    mCell.Value = info.id;
                    mRow.Cells.Add(mCell);
                    mCell = new DataGridViewTextBoxCell();
                    mCell.Value = info.orgDesign;
                    mRow.Cells.Add(mCell);
                    dv.Rows.Add(mRow);
                    if (!BaseForm._xmlBll.UpdateParamSetting(info, GetPath("File/Xml/DetailParamSetting.xml"), key)){
                        MessageBox.Show("读取失败："+info.name);
                    }
                    
                }
            }
            dv.Columns[0].Width = 50;
            dv.Columns[1].Width = 60;


            // Both branches hide the id column. Without max and min the columns are no, name,
            // memo, id and design, so id is index 3; with them they are no, name, max, min, memo,
            // id and design, so id is index 5.
            if (IsScore.Equals("0") || key == "lianghuascore")
            {
                dv.Columns[3].Visible = false;
            }
            else
            {
                dv.Columns[5].Visible = false;
            }
            dv.Dock = DockStyle.Fill;
            dv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dv.AllowUserToAddRows = false;
            // Full row selection is what the edit and delete handlers detect through the row's
            // Selected flag.
            dv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dv.RowHeadersVisible = false;
            // The grid goes into the pGrid panel of the selected page, which is the same panel
            // that ClearDv empties.
            foreach (Control c in tab.TabPages[tab.SelectedIndex].Controls)
            {
                if (c.Name.Equals("pGrid"))
                {
                    c.Controls.Add(dv);
                }
            }
        }

        /// <summary>
        /// Adds no checks of its own and returns the base result unchanged.
        /// </summary>
        public override IList<CheckEntity> ValidateFile(SysMenu menu)
        {
            return base.ValidateFile(menu);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates only the host panel that fills the form; the tab control and its pages are added
        /// to it in Load, which this method wires to the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.pTabControl = new Panel();
            this.SuspendLayout();
            this.pTabControl.Dock = DockStyle.Fill;
            this.pTabControl.Location = new Point(0, 0);
            this.pTabControl.Margin = new Padding(2);
            this.pTabControl.Name = "pTabControl";
            this.pTabControl.Size = new Size(936, 590);
            this.pTabControl.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(936, 590);
            this.Controls.Add(this.pTabControl);
            this.Name = "frmParamSetting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "评审参数设置";
            this.Load += new EventHandler(this.frmParamSetting_Load);
            this.ResumeLayout(false);
        }

    }
}
