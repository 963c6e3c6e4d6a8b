/*
 * Runs the file checks of every entry in File\Menu.xml on load and lists each failed item in one
 * grid. Each entry's form is created by its class name only so that its ValidateFile result can be
 * read, then disposed.
 */
namespace BiddingApp.ClientForm
{
    using BiddingApp.BLL;
    using BiddingApp.Entity;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 文件检查: every chapter's ValidateFile results in one list; each Menu.xml entry's form is created by
    /// name as frmSign does.
    /// </summary>
    public class frmCheckFile : BaseForm
    {
        private DataGridView dgvResult;
        private Label lblResult;

        public frmCheckFile()
        {
            this.InitializeComponent();
        }

        private void frmCheckFile_Load(object sender, EventArgs e)
        {
            IList<SysMenu> list = SysMenuBLL.GetMenus(Path.Combine(base.SysPath, @"File\Menu.xml"));
            foreach (SysMenu menu in list)
            {
                // Its own entry is skipped so the checker never checks itself.
                if (menu.ClassName.Trim() == "frmCheckFile")
                {
                    continue;
                }
                using (BaseForm form = this.CreateInstance<BaseForm>("BiddingApp.ClientForm", menu.ClassName))
                {
                    // A class name that cannot be created is skipped.
                    if (form == null)
                    {
                        continue;
                    }
                    foreach (CheckEntity check in form.ValidateFile(menu))
                    {
                        this.dgvResult.Rows.Add(check.Name, check.Error, check.Must ? "是" : "否");
                    }
                }
            }
            // With no rows every check passed; otherwise the label gives the count.
            this.lblResult.Text = this.dgvResult.Rows.Count == 0 ? "文件检查全部通过。" : "文件检查未通过，共" + this.dgvResult.Rows.Count + "项：";
        }

        private void InitializeComponent()
        {
            this.dgvResult = new DataGridView();
            this.lblResult = new Label();
            ((System.ComponentModel.ISupportInitialize)this.dgvResult).BeginInit();
            base.SuspendLayout();
            this.lblResult.Dock = DockStyle.Top;
            this.lblResult.Name = "lblResult";
            this.lblResult.Padding = new Padding(10, 0, 0, 0);
            this.lblResult.Size = new Size(760, 36);
            this.lblResult.TextAlign = ContentAlignment.MiddleLeft;
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResult.BackgroundColor = Color.White;
            this.dgvResult.Columns.Add("name", "章节");
            this.dgvResult.Columns.Add("error", "检查结果");
            this.dgvResult.Columns.Add("must", "必须修改");
            this.dgvResult.Dock = DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            base.ClientSize = new Size(760, 480);
            base.Controls.Add(this.dgvResult);
            base.Controls.Add(this.lblResult);
            base.Name = "frmCheckFile";
            this.Text = "文件检查";
            base.Load += new EventHandler(this.frmCheckFile_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvResult).EndInit();
            base.ResumeLayout(false);
        }
    }
}
