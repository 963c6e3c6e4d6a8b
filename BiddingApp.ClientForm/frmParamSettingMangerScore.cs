using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using System.IO;
namespace BiddingApp.ClientForm
{
    /// <summary>
    /// Editor for score items: name, standard, max, min and chapters, saved with isscore "1". An
    /// empty ID means add, otherwise the item with that ID is edited. A tecnscore item also has its
    /// own chapter under 施工组织设计 in TenderMenu.xml, with the item's id.
    /// </summary>
    public class frmParamSettingMangerScore : BaseForm
    {
        private string pathMethod = Application.StartupPath + @"\File\Xml\MethodSettingPage.xml";
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtName;
        private TextBox txtMax;
        private TextBox txtMin;
        private TextBox txtMemo;
        private Button button1;
        private Button button2;
        private Label label5;
        private Button selectMenu;
        private ListBox listMenu;
        private Panel palListMenu;
        private string iD;
        public string ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private string key;
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        string path = Application.StartupPath + @"\File\Xml\DetailParamSetting.xml";
        string path1 = Application.StartupPath + @"\File\Xml\DetailParamSetting1.xml";
        string path2 = Application.StartupPath + @"\File\Xml\DetailParamSetting2.xml";
        private IContainer components = null;
        public frmParamSettingMangerScore()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            var xmlBLL = new XmlBLL();
            MethodSetting methodSetting = xmlBLL.GetMethodSetting(pathMethod);
            decimal value;
            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入评分点名称！");
                txtName.Focus();
                return;
            }
            // max and min are summed and compared as decimals by the method page and the schedule.
            if (!decimal.TryParse(txtMax.Text.Trim(), out value))
            {
                MessageBox.Show("请输入最大值！");
                txtMax.Focus();
                return;
            }
            if (!decimal.TryParse(txtMin.Text.Trim(), out value))
            {
                MessageBox.Show("请输入最小值！");
                txtMin.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtMemo.Text.Trim()))
            {
                MessageBox.Show("请输入评审标准！");
                txtMemo.Focus();
                return;
            }
            string design = null;
            string designID = null;
            // Chapter ids and names are each joined with a trailing comma, as frmParamSettingManager
            // joins them.
            foreach (DataRowView dr in listMenu.Items)
            {
                designID = designID + dr.Row[listMenu.ValueMember].ToString() + ",";
                design = design + dr.Row[listMenu.DisplayMember].ToString() + ",";
            }
            ParamInfo info = new ParamInfo();
            info.name = txtName.Text.Trim();
            info.standard = txtMemo.Text.Trim();
            info.max = txtMax.Text.Trim();
            info.min = txtMin.Text.Trim();
            info.isscore = "1";
            info.isfirst = "0";
            info.orgDesign = design;
            info.orgDesignID = designID;
            if (String.IsNullOrEmpty(ID))
            {
                // The new id is the local time down to the hundredth of a second, as frmParamSettingManager gives it.
                info.id = DateTime.Now.ToString("yyyyMMddHHmmssff");
                _xmlBll.AddDetailParam(info, path, Key);
            }
            else
            {
                info.id = ID;
                _xmlBll.UpdateParamSetting(info, path, Key);
            }
            // A tecnscore item's own chapter carries the item's id, by which frmParamSetting's delete removes it.
            if (Key == "tecnscore")
            {
                SysMenu menu = new SysMenu();
                menu.Id = info.id;
                menu.Name = info.name;
                menu.File = info.id + ".doc";
                menu.PdfFile = info.id + ".pdf";
                if (String.IsNullOrEmpty(ID))
                {
                    _xmlBll.AddTenderMenu(menu, GetPath("File/TenderMenu.xml"));
                }
                else
                {
                    _xmlBll.UpdateTenderMenu(menu, GetPath("File/TenderMenu.xml"));
                }
            }
            // The whole main file overwrites the alternate chosen by isdouble.
            if (methodSetting.isdouble == "1")
            {
                File.Copy(path, path1, true);
            }
            else if (methodSetting.isdouble == "2")
            {
                File.Copy(path, path2, true);
            }
            MessageBox.Show("保存成功。");
            this.Close();
        }

        private void frmParamSettingMangerScore_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ID))
            {
                ParamInfo info = BaseForm._xmlBll.GetParamSettingById(ID, Key, path);
                txtName.Text = info.name;
                txtMax.Text = info.max;
                txtMin.Text = info.min;
                txtMemo.Text = info.standard;
                string[] designID = info.orgDesignID.Split(',');
                DataTable dt = BaseForm._xmlBll.GetTenderMenuOfChild(designID);
                listMenu.DataSource = dt;
                listMenu.DisplayMember = "name";
                listMenu.ValueMember = "id";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void selectMenu_Click(object sender, EventArgs e)
        {
            var frmSelect = new frmSelectTenderMenu(Key);
            if (frmSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            listMenu.DataSource = frmSelect.datatable;
            listMenu.DisplayMember = "name";
            listMenu.ValueMember = "id";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtName = new TextBox();
            this.txtMax = new TextBox();
            this.txtMin = new TextBox();
            this.txtMemo = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label5 = new Label();
            this.selectMenu = new Button();
            this.listMenu = new ListBox();
            this.palListMenu = new Panel();
            this.palListMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(28, 24);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "评审内容：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(28, 57);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "最大值：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 57);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "最小值：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(28, 90);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "评审标准：";
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.Yellow;
            this.txtName.Location = new Point(94, 21);
            this.txtName.Margin = new Padding(2);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(261, 21);
            this.txtName.TabIndex = 4;
            // 
            // txtMax
            // 
            this.txtMax.BackColor = Color.Yellow;
            this.txtMax.Location = new Point(94, 54);
            this.txtMax.Margin = new Padding(2);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new Size(90, 21);
            this.txtMax.TabIndex = 5;
            // 
            // txtMin
            // 
            this.txtMin.BackColor = Color.Yellow;
            this.txtMin.Location = new Point(265, 54);
            this.txtMin.Margin = new Padding(2);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new Size(90, 21);
            this.txtMin.TabIndex = 6;
            // 
            // txtMemo
            // 
            this.txtMemo.BackColor = Color.Yellow;
            this.txtMemo.Location = new Point(94, 87);
            this.txtMemo.Margin = new Padding(2);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(261, 98);
            this.txtMemo.TabIndex = 7;
            // 
            // button2
            // 
            this.button2.Location = new Point(115, 340);
            this.button2.Name = "button2";
            this.button2.Size = new Size(60, 24);
            this.button2.TabIndex = 8;
            this.button2.Text = "保存";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(250, 340);
            this.button1.Margin = new Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(56, 24);
            this.button1.TabIndex = 9;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(13, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(113, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "投标文件对应章节：";
            // 
            // selectMenu
            // 
            this.selectMenu.Location = new Point(142, 7);
            this.selectMenu.Name = "selectMenu";
            this.selectMenu.Size = new Size(75, 23);
            this.selectMenu.TabIndex = 11;
            this.selectMenu.Text = "选 择";
            this.selectMenu.UseVisualStyleBackColor = true;
            this.selectMenu.Click += new EventHandler(this.selectMenu_Click);
            // 
            // listMenu
            // 
            this.listMenu.BackColor = Color.Yellow;
            this.listMenu.FormattingEnabled = true;
            this.listMenu.ItemHeight = 12;
            this.listMenu.Location = new Point(82, 47);
            this.listMenu.Name = "listMenu";
            this.listMenu.Size = new Size(261, 76);
            this.listMenu.TabIndex = 12;
            // 
            // palListMenu
            // 
            this.palListMenu.Controls.Add(this.label5);
            this.palListMenu.Controls.Add(this.listMenu);
            this.palListMenu.Controls.Add(this.selectMenu);
            this.palListMenu.Location = new Point(12, 198);
            this.palListMenu.Name = "palListMenu";
            this.palListMenu.Size = new Size(372, 137);
            this.palListMenu.TabIndex = 13;
            // 
            // frmParamSettingMangerScore
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(436, 404);
            this.Controls.Add(this.palListMenu);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Margin = new Padding(2);
            this.Name = "frmParamSettingMangerScore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "评审参数管理";
            this.Load += new EventHandler(this.frmParamSettingMangerScore_Load);
            this.palListMenu.ResumeLayout(false);
            this.palListMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
