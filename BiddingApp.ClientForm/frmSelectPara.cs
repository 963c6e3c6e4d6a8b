/*
 * Dialog that lists sections (标段) returned by the web service's GetParagraph call, filtered by the
 * typed name and CAidNew(), in a grid with a checkbox column. Choosing requires exactly one ticked
 * row. Its six values are copied into the text boxes of the owning frmCreate, and the dialog then
 * closes. The caller must show this form with a frmCreate as Owner.
 */
using BiddingApp.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BiddingApp.ClientForm
{
    public partial class frmSelectPara : BaseForm
    {
        public frmSelectPara()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are built in code before binding. Each DataPropertyName maps a column to the
        /// same-named property of the returned objects, and each column name is the key btnOk_Click
        /// reads back. The checkbox column has no DataPropertyName, so it stays unbound and is the
        /// only editable column.
        /// </summary>
        private void frmSelectPara_Load(object sender, EventArgs e)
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
        /// Creates a new service client on every call and passes the trimmed search text, which may
        /// be empty. On any failure the exception text is shown and the grid keeps whatever it
        /// showed before.
        /// </summary>
        protected void gridviewLoad()
        {
            try
            {
                ServiceReference1.WebService1Soap ws = new ServiceReference1.WebService1SoapClient();
                dataGridview.DataSource = ws.GetParagraph(txtparagraph.Text.Trim(),CAidNew());
            }
            catch(Exception ex)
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
            string value = "" ;
            List<Project> selected = new List<Project>();
            for (int i = 0; i < dataGridview.Rows.Count; i++)
            {
                // EditedFormattedValue counts a tick that is still in edit mode. A checkbox cell
                // formats to a bool, so ToString gives "True" only for a ticked row.
                value = dataGridview.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (value == "True")
                {
                    Project project = new Project();
                    // Null cells become empty strings, so the owner's text boxes never receive
                    // null.
                    project.projectcode = dataGridview.Rows[i].Cells["projectcode"].Value == null ? "" : dataGridview.Rows[i].Cells["projectcode"].Value.ToString();
                    project.projectname = dataGridview.Rows[i].Cells["projectname"].Value == null ? "" : dataGridview.Rows[i].Cells["projectname"].Value.ToString();
                    project.paragraphcode = dataGridview.Rows[i].Cells["paragraphcode"].Value == null ? "" : dataGridview.Rows[i].Cells["paragraphcode"].Value.ToString();
                    project.paragraphname = dataGridview.Rows[i].Cells["paragraphname"].Value == null ? "" : dataGridview.Rows[i].Cells["paragraphname"].Value.ToString();
                    project.jieshedanwei = dataGridview.Rows[i].Cells["jieshedanwei"].Value == null ? "" : dataGridview.Rows[i].Cells["jieshedanwei"].Value.ToString();
                    project.zbdlbidderinfoname = dataGridview.Rows[i].Cells["zbdlbidderinfoname"].Value == null ? "" : dataGridview.Rows[i].Cells["zbdlbidderinfoname"].Value.ToString();
                    
                    selected.Add(project);
                }
            }

            // Zero ticks or more than one both give the same alert, and the dialog stays open.
            if (selected.Count == 1)
            {
                // Throws if Owner is null or is not a frmCreate, so the caller must pass the owner
                // when showing this dialog.
                frmCreate frmCre = (frmCreate)this.Owner;
                frmCre.txtPrjName.Text = selected[0].projectname;  
                frmCre.txtPrjNo.Text = selected[0].projectcode; 
                frmCre.txtParaName.Text = selected[0].paragraphname;
                frmCre.txtParaNo.Text = selected[0].paragraphcode;
                frmCre.txtConstructCorp.Text = selected[0].jieshedanwei;
                frmCre.txtDelegate.Text = selected[0].zbdlbidderinfoname;
                this.Close();
            }
            else
            {
                AlertForm("请选择一条数据！");
            }
        }
    }
}
