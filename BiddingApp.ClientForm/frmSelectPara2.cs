using BiddingApp.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BiddingApp.ClientForm
{
    public partial class frmSelectPara2 : BaseForm
    {
        public frmSelectPara2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same grid layout as frmSelectPara. The bound column names must match the properties
        /// returned by GetParagraph and are used as cell keys in btnOk_Click.
        /// </summary>
        private void frmSelectPara2_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn gcolumn = new DataGridViewCheckBoxColumn();
            gcolumn.HeaderText = "选择";
            dataGridview.Columns.Add(gcolumn);
            dataGridview.Columns[0].ReadOnly = false;
            dataGridview.Columns.Add("projectcode", "项目编码");
            dataGridview.Columns["projectcode"].ReadOnly = true;
            dataGridview.Columns["projectcode"].DataPropertyName = "projectcode";
            dataGridview.Columns.Add("projectname", "项目名称");
            dataGridview.Columns["projectname"].ReadOnly = true;
            dataGridview.Columns["projectname"].DataPropertyName = "projectname";
            dataGridview.Columns.Add("paragraphcode", "标段编号");
            dataGridview.Columns["paragraphcode"].ReadOnly = true;
            dataGridview.Columns["paragraphcode"].DataPropertyName = "paragraphcode";
            dataGridview.Columns.Add("paragraphname", "标段名称");//121130
            dataGridview.Columns["paragraphname"].ReadOnly = true;
            dataGridview.Columns["paragraphname"].DataPropertyName = "paragraphname";
            dataGridview.Columns.Add("jieshedanwei", "建设单位");
            dataGridview.Columns["jieshedanwei"].ReadOnly = true;
            dataGridview.Columns["jieshedanwei"].DataPropertyName = "jieshedanwei";
            dataGridview.Columns.Add("zbdlbidderinfoname", "招标代理");
            dataGridview.Columns["zbdlbidderinfoname"].ReadOnly = true;
            dataGridview.Columns["zbdlbidderinfoname"].DataPropertyName = "zbdlbidderinfoname";

            dataGridview.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            gridviewLoad();
        }
        protected void gridviewLoad()
        {
            try
            {
                ServiceReference1.WebService1Soap ws = new ServiceReference1.WebService1SoapClient();
                // Uses CAid() as the second argument, where frmSelectPara uses CAidNew().
                dataGridview.DataSource = ws.GetParagraph(txtparagraph.Text.Trim(),CAid()); //获取标段数据
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            gridviewLoad();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string value = "";
            List<Project> prj = new List<Project>();
            for (int i = 0; i < dataGridview.Rows.Count; i++)
            {
                // EditedFormattedValue also sees a box still being edited. A ticked box gives
                // "True".
                value = dataGridview.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (value == "True")
                {
                    Project prjtemp = new Project();
                    prjtemp.projectcode = dataGridview.Rows[i].Cells["projectcode"].Value == null ? "" : dataGridview.Rows[i].Cells["projectcode"].Value.ToString();//项目编号
                    prjtemp.projectname = dataGridview.Rows[i].Cells["projectname"].Value == null ? "" : dataGridview.Rows[i].Cells["projectname"].Value.ToString();//项目名称
                    prjtemp.paragraphcode = dataGridview.Rows[i].Cells["paragraphcode"].Value == null ? "" : dataGridview.Rows[i].Cells["paragraphcode"].Value.ToString();//标段编号
                    prjtemp.paragraphname = dataGridview.Rows[i].Cells["paragraphname"].Value == null ? "" : dataGridview.Rows[i].Cells["paragraphname"].Value.ToString();//标段名称
                    prjtemp.jieshedanwei = dataGridview.Rows[i].Cells["jieshedanwei"].Value == null ? "" : dataGridview.Rows[i].Cells["jieshedanwei"].Value.ToString();//建设单位
                    prjtemp.zbdlbidderinfoname = dataGridview.Rows[i].Cells["zbdlbidderinfoname"].Value == null ? "" : dataGridview.Rows[i].Cells["zbdlbidderinfoname"].Value.ToString();//招标代理
                    
                    prj.Add(prjtemp);
                }
            }

            // Instead of filling an owner form, the single chosen section is written into three
            // XML files under File/Xml.
            if (prj.Count == 1)
            {
                // Keys are the labels SavePrjData stores. Dictionary.Add throws on a repeated key,
                // so each label appears once.
                Dictionary<string, string> item = new Dictionary<string, string>();
                item.Add("项目编码", prj[0].projectcode.ToString());
                item.Add("项目名称", prj[0].projectname.ToString());
                item.Add("标段编号", prj[0].paragraphcode.ToString());
                item.Add("标段名称", prj[0].paragraphname.ToString());
                item.Add("建设单位", prj[0].jieshedanwei.ToString());
                item.Add("招标代理", prj[0].zbdlbidderinfoname.ToString());
                _xmlBll.SavePrjData(GetPath("File/Xml/ProMenu.xml"), item);

                // The second set uses tender-document labels: the builder becomes 招标人, the agency
                // 招标代理机构, and the section code also serves as 招标编号.
                item = new Dictionary<string, string>();
                item.Add("项目名称", prj[0].projectname.ToString());
                item.Add("标段名称", prj[0].paragraphname.ToString());
                item.Add("招标人", prj[0].jieshedanwei.ToString());
                item.Add("招标代理机构", prj[0].zbdlbidderinfoname.ToString());
                item.Add("招标编号", prj[0].paragraphcode.ToString());
                // Code and name are joined, e.g. code "B2" and name "Main" give "B2(Main)".
                item.Add("标段号及名称", prj[0].paragraphcode.ToString() + "(" + prj[0].paragraphname.ToString() + ")");//121124
                // The same dictionary feeds both files. If the first write throws, the second file
                // is not updated and the dialog stays open.
                _xmlBll.UpdateTenderInfo(GetPath("File/Xml/TenderInfo.xml"), item);
                _xmlBll.UpdateFirstTableXml(GetPath("File/Xml/FirstTableXml.xml"), item);//121017
                this.Close();
            }
            else
            {
                AlertForm("请选择一条数据！");
            }
        }
    }
}
