using System;
using System.Windows.Forms;

namespace BiddingApp.ClientForm
{
    /// <summary>
    /// 添加企业资质: the user enters qualifications with their level; on 确定 they are handed back through Name
    /// as "资质,等级;资质,等级;".
    /// </summary>
    public partial class frmCompanyZiZhi : Form
    {
        public frmCompanyZiZhi(string companyId)
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both parts are needed: an entry without its level would be saved without its comma.
            if (txtZiZhi.Text.Trim() != "" && txtLevel.Text.Trim() != "")
            {
                lstZiZhi.Items.Add(txtZiZhi.Text.Trim() + "," + txtLevel.Text.Trim());
                txtZiZhi.Text = "";
                txtLevel.Text = "";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An entry typed but not yet added is taken as well.
            btnAdd_Click(sender, e);
            string zizhi = "";
            foreach (object item in lstZiZhi.Items)
            {
                zizhi += item + ";";
            }
            this.Name = zizhi;
            // With nothing entered the dialog counts as cancelled, so no empty row reaches the grid.
            this.DialogResult = zizhi == "" ? DialogResult.Cancel : DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
