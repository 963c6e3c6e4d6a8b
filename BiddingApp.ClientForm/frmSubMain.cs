/*
 * Lists a parent menu's selected children in a left tree and shows the chosen child's form in the
 * body panel. The parent SysMenu comes in through the form's Tag, which has to be set before Load
 * runs. Load adds one root named after the parent, with a node per selected child, then selects
 * the first child. Each later selection hands that child's SysMenu and pnlBody to the base
 * ShowForm.
 */
namespace BiddingApp.ClientForm
{
    using BiddingApp.Entity;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmSubMain : BaseForm
    {
        private IContainer components = null;
        private Panel pnlBody;
        private TreeView tvMenu;

        public frmSubMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tag must be a SysMenu with non-null Children and at least one selected child; otherwise
        /// Nodes[0].Nodes[0] throws. Setting SelectedNode fires AfterSelect, which shows the first
        /// child.
        /// </summary>
        private void frmSubMain_Load(object sender, EventArgs e)
        {
            SysMenu tag = this.Tag as SysMenu;
            this.tvMenu.Nodes.Add(tag.Name);
            TreeNode node = null;
            foreach (SysMenu child in tag.Children)
            {
                // Unselected children get no node, so this tree cannot open them.
                if (child.IsSelect)
                {
                    node = new TreeNode();
                    node.Text = child.Name;
                    node.Tag = child;
                    // Children go under the single root; the root has no Tag, so selecting it
                    // makes tag null in AfterSelect and leaves the panel as it is.
                    this.tvMenu.Nodes[0].Nodes.Add(node);
                }
            }
            this.tvMenu.ExpandAll();
            this.tvMenu.SelectedNode = this.tvMenu.Nodes[0].Nodes[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tvMenu = new TreeView();
            this.pnlBody = new Panel();
            base.SuspendLayout();
            this.tvMenu.Dock = DockStyle.Left;
            this.tvMenu.Location = new Point(0, 0);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.Size = new Size(0xb8, 0x1ca);
            this.tvMenu.TabIndex = 1;
            this.tvMenu.AfterSelect += new TreeViewEventHandler(this.tvMenu_AfterSelect);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Location = new Point(0xb8, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new Size(0x1bd, 0x1ca);
            this.pnlBody.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x275, 0x1ca);
            base.Controls.Add(this.pnlBody);
            base.Controls.Add(this.tvMenu);
            base.Name = "frmSubMain";
            this.Text = "frmSubMain";
            base.Load += new EventHandler(this.frmSubMain_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The panel is cleared before ShowForm, so it holds one child form at a time. The waiting
        /// box closes in finally, whether or not loading fails.
        /// </summary>
        private void tvMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            frmWaitingBox box = new frmWaitingBox();
            box.StartPosition = FormStartPosition.CenterScreen;
            box.Show();
            try
            {
                SysMenu tag = e.Node.Tag as SysMenu;
                // Both branches run the same ShowForm call, so any tagged node is shown; File must
                // not be null on a tagged node, because IndexOf is called on it.
                if ((tag != null) && (tag.File.IndexOf(".doc") != -1))
                {
                    this.pnlBody.Controls.Clear();
                    base.ShowForm(tag, this.pnlBody);
                }
                else if (tag != null)
                {
                    this.pnlBody.Controls.Clear();
                    base.ShowForm(tag, this.pnlBody);
                }
            }
            catch (Exception exception)
            {
                // If ShowForm throws, the panel has already been cleared and may be left empty.
                base.AlertForm(exception.Message);
            }
            finally
            {
                box.Close();
            }
        }
    }
}
