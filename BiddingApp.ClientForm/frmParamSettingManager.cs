/*
 * Edits one non-score item of the category in Key through a dialog. The caller sets Key, and ID
 * when editing, before showing it, because the load handler reads them to fill the name, standard
 * and chapter list from the main detail file. The chapter picker replaces the listed chapters.
 * Save checks the two text boxes, builds a ParamInfo, adds or updates it in the main file, then
 * may copy that file over one alternate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using System.Xml;
using System.IO;
namespace BiddingApp.ClientForm
{
    /// <summary>
    /// Editor for non-score items: isscore is always saved as "0". An empty ID means add, otherwise
    /// the item with that ID is edited.
    /// </summary>
    public class frmParamSettingManager : BaseForm
    {
        /// <summary>
        /// Read on every save, and its isdouble value picks which alternate detail file receives a
        /// copy.
        /// </summary>
        private string pathMethod = Application.StartupPath + @"\File\Xml\MethodSettingPage.xml";
        private Label label1;
        private Label label2;
        private TextBox txtName;
        private TextBox txtMemo;
        private PictureBox pbSave;
        private Button button1;
        private Button button2;
        private Label label3;
        private Button selectMenu;
        private ListBox listMenu;
        private Panel palListMenu;
        private string iD;
        /// <summary>
        /// Set by the caller before ShowDialog. The load handler and save both test it, so it
        /// decides add or edit for the dialog's whole lifetime.
        /// </summary>
        public string ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private string key;
        /// <summary>
        /// Category key that selects the XML section read and written. It is also passed to the
        /// tender-menu picker.
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        /// <summary>
        /// All adds and updates go to this main file. path1 and path2 are written here only as
        /// targets of a whole-file copy.
        /// </summary>
        string path = Application.StartupPath + "\\\\File\\\\Xml\\\\DetailParamSetting.xml";
        string path1 = Application.StartupPath + "\\\\File\\\\Xml\\\\DetailParamSetting1.xml";
        string path2 = Application.StartupPath + "\\\\File\\\\Xml\\\\DetailParamSetting2.xml";
        private IContainer components = null;
        public frmParamSettingManager()
        {
            InitializeComponent();
        }

        private void pbSave_Click(object sender, EventArgs e)
        {
            var xmlBLL = new XmlBLL();
            MethodSetting methodSetting = xmlBLL.GetMethodSetting(pathMethod);
            // The text is trimmed first, so a name of only spaces counts as empty and focus goes
            // back to the box.
            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入评分点名称！");
                txtName.Focus();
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
            // Chapter ids and names are each joined with a trailing comma, so ids 3 and 7 give
            // "3,7,". Both stay null when no chapter is listed.
            foreach (DataRowView dr in listMenu.Items)
            {
                designID = designID + dr.Row[listMenu.ValueMember].ToString() + ",";
                design = design + dr.Row[listMenu.DisplayMember].ToString() + ",";
            }
            ParamInfo info = new ParamInfo();
            info.name = txtName.Text.Trim();
            info.standard = txtMemo.Text.Trim();
            info.isscore = "0";
            info.orgDesign = design;
            info.orgDesignID = designID;
            
            // Items in the three check categories are marked first-stage with item type "0".
            // Others get isfirst "0" and keep itemtype unset.
            if (Key == "xingshicheck" || Key == "zigecheck" || Key == "xiangyingcheck")
            {
                info.isfirst = "1";
                info.itemtype = "0";
            }
            else
            {
                info.isfirst = "0";
            }
            if (String.IsNullOrEmpty(ID))
            {

                // The new id is the local time down to the hundredth of a second, each field
                // zero-padded, so items added in different hundredths never share an id.
                info.id = DateTime.Now.ToString("yyyyMMddHHmmssff");
                _xmlBll.AddDetailParam(info, path, Key);
            }
            else
            {
                // The existing id is kept, so the row the list form shows and any copy in an
                // alternate file still match this item.
                info.id = ID;
                _xmlBll.UpdateParamSetting(info, path, Key);
            }
            // The whole main file overwrites the alternate chosen by isdouble: "1" selects file 1
            // and "2" selects file 2. Other values leave both alternates untouched.
            if (methodSetting.isdouble == "1")
            {
                // The true argument lets the copy overwrite an existing alternate, which is
                // replaced wholesale, not merged.
                File.Copy(path, path1, true);
            }
            else if(methodSetting.isdouble=="2")
            {
                File.Copy(path, path2, true);
            }
            MessageBox.Show("保存成功。");
            // The list form rebuilds its grid once this dialog closes, so closing here is what
            // shows the saved item.
            this.Close();
        }

        private void frmParamSettingManager_Load(object sender, EventArgs e)
        {
            // In edit mode orgDesignID is split on commas. Its trailing comma leaves an empty last
            // element in the array passed on.
            if (!String.IsNullOrEmpty(ID))
            {
                // Edit mode reads only from the main detail file, never from the alternates.
                ParamInfo info = BaseForm._xmlBll.GetParamSettingById(ID, Key, path);
                txtMemo.Text = info.standard;
                txtName.Text = info.name;
                string[] designID = info.orgDesignID.Split(',');
                DataTable dt = BaseForm._xmlBll.GetTenderMenuOfChild(designID);
                listMenu.DataSource = dt;
                listMenu.DisplayMember = "name";
                listMenu.ValueMember = "id";
            }

        }

        /// <summary>
        /// Closes without saving, so any chapters chosen in the picker are discarded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void selectMenu_Click(object sender, EventArgs e)
        {
            var frmSelect = new frmSelectTenderMenu(Key);
            // The chapter list is replaced only when the dialog returns OK, so cancelling keeps
            // the current chapters.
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

        /// <summary>
        /// pbSave is hidden and button2 sits at the same location wired to the same handler, so the
        /// visible text button is the one that saves.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtName = new TextBox();
            this.txtMemo = new TextBox();
            this.button1 = new Button();
            this.pbSave = new PictureBox();
            this.button2 = new Button();
            this.label3 = new Label();
            this.selectMenu = new Button();
            this.listMenu = new ListBox();
            this.palListMenu = new Panel();
            ((ISupportInitialize)(this.pbSave)).BeginInit();
            this.palListMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(28, 44);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "评审内容：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(28, 90);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "评审标准：";
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.Yellow;
            this.txtName.Location = new Point(94, 41);
            this.txtName.Margin = new Padding(2);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(261, 21);
            this.txtName.TabIndex = 3;
            // 
            // txtMemo
            // 
            this.txtMemo.BackColor = Color.Yellow;
            this.txtMemo.Location = new Point(94, 87);
            this.txtMemo.Margin = new Padding(2);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(261, 98);
            this.txtMemo.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new Point(250, 340);
            this.button1.Margin = new Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(56, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // pbSave
            // 
            this.pbSave.Image = ImgResource.save;
            this.pbSave.Location = new Point(115, 340);
            this.pbSave.Margin = new Padding(2);
            this.pbSave.Name = "pbSave";
            this.pbSave.Size = new Size(52, 30);
            this.pbSave.TabIndex = 7;
            this.pbSave.TabStop = false;
            this.pbSave.Visible = false;
            this.pbSave.Click += new EventHandler(this.pbSave_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(115, 340);
            this.button2.Name = "button2";
            this.button2.Size = new Size(60, 24);
            this.button2.TabIndex = 9;
            this.button2.Text = "保存";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.pbSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(113, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "投标文件对应章节：";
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
            this.palListMenu.Controls.Add(this.label3);
            this.palListMenu.Controls.Add(this.listMenu);
            this.palListMenu.Controls.Add(this.selectMenu);
            this.palListMenu.Location = new Point(12, 198);
            this.palListMenu.Name = "palListMenu";
            this.palListMenu.Size = new Size(372, 137);
            this.palListMenu.TabIndex = 13;
            // 
            // frmParamSettingManager
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(436, 404);
            this.Controls.Add(this.palListMenu);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pbSave);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new Padding(2);
            this.Name = "frmParamSettingManager";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "评审参数管理";
            this.Load += new EventHandler(this.frmParamSettingManager_Load);
            ((ISupportInitialize)(this.pbSave)).EndInit();
            this.palListMenu.ResumeLayout(false);
            this.palListMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
