/*
 * Lets the user add an optional child section under a chapter of File\TenderMenu.xml. Load fills
 * the drop-down with the chapters and binds each item's Name as text and Id as value. Browse keeps
 * the chosen .doc path in sourceFile and shows only its file name. OK checks the inputs, derives
 * an id one above the chapter's highest numeric child id, copies the picked file into File\Doc,
 * and saves the new entry under the chosen chapter before closing with OK.
 */
namespace BiddingApp.ClientForm
{
    using BiddingApp.BLL;
    using BiddingApp.Entity;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 添加章节: a new optional child section (name and file) under a chapter of File\TenderMenu.xml.
    /// </summary>
    public class frmAddItem : BaseForm
    {
        private ComboBox cmbParent;
        private TextBox txtName;
        private TextBox txtFile;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private OpenFileDialog fileDialog;
        /// <summary>
        /// Full path from the last Browse; stays null when the file name was only typed in.
        /// </summary>
        private string sourceFile;

        public frmAddItem()
        {
            this.InitializeComponent();
        }

        private void frmAddItem_Load(object sender, EventArgs e)
        {
            this.cmbParent.DisplayMember = "Name";
            this.cmbParent.ValueMember = "Id";
            this.cmbParent.DataSource = SysMenuBLL.GetTenderMenus(GetPath("File\\TenderMenu.xml"));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.fileDialog.Filter = "物理文件(*.doc)|*.doc";
            if (this.fileDialog.ShowDialog() == DialogResult.OK)
            {
                this.sourceFile = this.fileDialog.FileName;
                this.txtFile.Text = Path.GetFileName(this.sourceFile);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Trim().Length == 0 || this.txtFile.Text.Trim().Length == 0)
            {
                AlertForm("请填写章节名称和文件！");
                return;
            }
            SysMenu parent = (SysMenu)this.cmbParent.SelectedItem;
            // Ids are numeric, as frmFile's lookups compare them unquoted: the chapter's id followed by two digits.
            int id = Convert.ToInt32(parent.Id) * 100 + 1;
            foreach (SysMenu child in parent.Children ?? new SysMenu[0])
            {
                int childId;
                // Child ids that are not numbers are skipped. With chapter 3 and children 302 then
                // 301, id starts at 301, becomes 303 at 302, and 301 no longer raises it, so the
                // order of children does not matter.
                if (int.TryParse(child.Id, out childId) && childId >= id)
                {
                    id = childId + 1;
                }
            }
            SysMenu item = new SysMenu();
            item.Id = id.ToString();
            item.Name = this.txtName.Text.Trim();
            item.File = this.txtFile.Text.Trim();
            // For example "a.doc" gives "a.pdf".
            item.PdfFile = Path.GetFileNameWithoutExtension(item.File) + ".pdf";
            item.IsRequire = false;
            item.IsSelect = true;
            // The copy uses the name now in txtFile, even if it was edited after browsing, and
            // overwrites an existing file of that name.
            if (this.sourceFile != null)
            {
                File.Copy(this.sourceFile, GetPath("File\\Doc\\" + item.File), true);
            }
            SysMenuBLL.SaveTenderMenuWithId(GetPath("File\\TenderMenu.xml"), parent.Id, item);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            Label lblParent = new Label();
            Label lblName = new Label();
            Label lblFile = new Label();
            this.cmbParent = new ComboBox();
            this.txtName = new TextBox();
            this.txtFile = new TextBox();
            this.btnBrowse = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.fileDialog = new OpenFileDialog();
            base.SuspendLayout();
            lblParent.Location = new Point(20, 23);
            lblParent.Size = new Size(80, 20);
            lblParent.Text = "所属章节：";
            lblName.Location = new Point(20, 58);
            lblName.Size = new Size(80, 20);
            lblName.Text = "章节名称：";
            lblFile.Location = new Point(20, 93);
            lblFile.Size = new Size(80, 20);
            lblFile.Text = "章节文件：";
            this.cmbParent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbParent.Location = new Point(100, 20);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.Size = new Size(300, 20);
            this.txtName.Location = new Point(100, 55);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(300, 21);
            this.txtFile.Location = new Point(100, 90);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new Size(220, 21);
            this.btnBrowse.Location = new Point(325, 89);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(75, 23);
            this.btnBrowse.Text = "浏 览";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnOk.Location = new Point(230, 130);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "确 定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(325, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取 消";
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(430, 175);
            base.Controls.AddRange(new Control[] { lblParent, lblName, lblFile, this.cmbParent, this.txtName, this.txtFile, this.btnBrowse, this.btnOk, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAddItem";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加章节";
            base.Load += new EventHandler(this.frmAddItem_Load);
            base.ResumeLayout(false);
        }
    }
}
