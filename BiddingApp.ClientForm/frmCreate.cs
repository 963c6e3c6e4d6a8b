using System;
using System.Collections.Generic;
using BiddingApp.Entity;

namespace BiddingApp.ClientForm
{
    /// <summary>
    /// 项目信息: the project's and section's data, shown from File\Xml\ProMenu.xml. 选择标段 opens frmSelectPara,
    /// which fills the boxes; 保存 writes them back.
    /// </summary>
    public partial class frmCreate : BaseForm
    {
        public frmCreate()
        {
            InitializeComponent();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmSelectPara frm = new frmSelectPara();
            // frmSelectPara fills the boxes of its Owner; ShowDialog(this) would give it this form's top-level
            // window (the main window that hosts it) as Owner instead, and so does Mono's ShowDialog() when a
            // window manager makes that window the active one, so the owner is set again once the dialog loads.
            frm.Owner = this;
            frm.Load += delegate { frm.Owner = this; };
            frm.ShowDialog();
        }

        private void frmCreate_Load(object sender, EventArgs e)
        {
            ProjectEntity prj = _xmlBll.GetProjectInfo(GetPath("File\\Xml\\ProMenu.xml"));
            txtPrjNo.Text = prj.ProjectNo;
            txtPrjName.Text = prj.ProjectName;
            txtParaNo.Text = prj.ParaNo;
            txtParaName.Text = prj.ParaName;
            txtConstructCorp.Text = prj.ConstructerName;
            txtDelegate.Text = prj.DelegateName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> item = new Dictionary<string, string>();
            item.Add("项目编码", txtPrjNo.Text);
            item.Add("项目名称", txtPrjName.Text);
            item.Add("标段编号", txtParaNo.Text);
            item.Add("标段名称", txtParaName.Text);
            item.Add("建设单位", txtConstructCorp.Text);
            item.Add("招标代理", txtDelegate.Text);
            _xmlBll.SavePrjData(GetPath("File\\Xml\\ProMenu.xml"), item);
            SuccessForm("保存成功！");
        }
    }
}
