/*
 * Same section-picker grid as frmSelectPara, but it filters with CAid() and, for exactly one
 * ticked row, writes the choice into three XML files instead of an owner form. ProMenu.xml gets
 * the six grid values under their column titles. TenderInfo.xml and FirstTableXml.xml both get one
 * renamed set of keys that adds a combined section label. The form closes only after all three
 * writes return.
 */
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
        /// Column names double as the keys btnOk_Click reads; DataPropertyName binds them to the
        /// properties of the service result. Column 0 is an unbound, editable checkbox.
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
        /// <summary>
        /// Reloads with a new client each time. Errors are shown as full exception text, and the
        /// previous rows are kept.
        /// </summary>
        protected void gridviewLoad()
        {
            try
            {
                ServiceReference1.WebService1Soap ws = new ServiceReference1.WebService1SoapClient();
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
            List<Project> selected = new List<Project>();
            for (int i = 0; i < dataGridview.Rows.Count; i++)
            {
                // EditedFormattedValue includes a tick still being edited; a ticked checkbox cell
                // gives "True".
                value = dataGridview.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (value == "True")
                {
                    Project project = new Project();
                    // Null cells become empty strings, so every dictionary value below is
                    // non-null.
                    project.projectcode = dataGridview.Rows[i].Cells["projectcode"].Value == null ? "" : dataGridview.Rows[i].Cells["projectcode"].Value.ToString();//项目编号
                    project.projectname = dataGridview.Rows[i].Cells["projectname"].Value == null ? "" : dataGridview.Rows[i].Cells["projectname"].Value.ToString();//项目名称
                    project.paragraphcode = dataGridview.Rows[i].Cells["paragraphcode"].Value == null ? "" : dataGridview.Rows[i].Cells["paragraphcode"].Value.ToString();//标段编号
                    project.paragraphname = dataGridview.Rows[i].Cells["paragraphname"].Value == null ? "" : dataGridview.Rows[i].Cells["paragraphname"].Value.ToString();//标段名称
                    project.jieshedanwei = dataGridview.Rows[i].Cells["jieshedanwei"].Value == null ? "" : dataGridview.Rows[i].Cells["jieshedanwei"].Value.ToString();//建设单位
                    project.zbdlbidderinfoname = dataGridview.Rows[i].Cells["zbdlbidderinfoname"].Value == null ? "" : dataGridview.Rows[i].Cells["zbdlbidderinfoname"].Value.ToString();//招标代理
                    
                    selected.Add(project);
                }
            }

            // Any count other than one only shows the alert, and nothing is written.
            if (selected.Count == 1)
            {
                // Keys here are the grid's column titles; ProMenu.xml gets all six values.
                Dictionary<string, string> item = new Dictionary<string, string>();
                item.Add("项目编码", selected[0].projectcode);
                item.Add("项目名称", selected[0].projectname);
                item.Add("标段编号", selected[0].paragraphcode);
                item.Add("标段名称", selected[0].paragraphname);
                item.Add("建设单位", selected[0].jieshedanwei);
                item.Add("招标代理", selected[0].zbdlbidderinfoname);
                _xmlBll.SavePrjData(GetPath("File/Xml/ProMenu.xml"), item);

                // A new dictionary is needed because these keys differ. The builder (jieshedanwei)
                // goes under 招标人, and the section code is used both as 招标编号 and in the combined
                // label.
                item = new Dictionary<string, string>();
                item.Add("项目名称", selected[0].projectname);
                item.Add("标段名称", selected[0].paragraphname);
                item.Add("招标人", selected[0].jieshedanwei);
                item.Add("招标代理机构", selected[0].zbdlbidderinfoname);
                item.Add("招标编号", selected[0].paragraphcode);
                // Combines code and name, for example code A01 and name 一标段 give A01(一标段).
                item.Add("标段号及名称", selected[0].paragraphcode + "(" + selected[0].paragraphname + ")");//121124
                // The same dictionary feeds both TenderInfo.xml and FirstTableXml.xml. An
                // exception from any of these writes is not caught here, so the form then stays
                // open.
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
