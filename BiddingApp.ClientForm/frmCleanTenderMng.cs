/*
 * Edits one tender-screening criterion at a time and stores it in an XML file through XmlBLL. On
 * load the form fills its combo boxes and, when Key names an existing criterion, LoadData fetches
 * that node and restores its page. Picking an entry in cmbCleanTenderOptions detaches the tab
 * pages, and JumpType attaches the one page for that criterion. btnSave copies the page's inputs,
 * or its fixed rule text, into a CleanTenderInfo along with a readable instructions summary, then
 * updates the node matched by name or appends a new one. DataBind, JumpType, btnSave and LoadData
 * must all spell the criterion titles the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using BiddingApp.ClientForm;

namespace BiddingApp.ClientForm
{
    /// <summary>
    /// SuccessForm and AlertForm, which btnSave calls, are inherited from BaseForm. The form's own
    /// state is Key, which picks load-or-create, and the fixed XML path. Unsaved edits are held in
    /// the grid, text boxes and radio buttons until Save is clicked.
    /// </summary>
    public class frmCleanTenderMng : BaseForm
    {
        /// <summary>
        /// This handles both the appending and the name-keyed updating of criteria in the XML file.
        /// </summary>
        XmlBLL xml_Bll = new XmlBLL();
        //清标配置路径
        private string path = Application.StartupPath + "\\File\\Xml\\CleanTenderMng.xml";
        /// <summary>
        /// Null or empty means create mode. Any other value is the name used both to find the node
        /// on load and to match it on update.
        /// </summary>
        private string key;
        private string companyZiZhi;
        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the name of the criterion being edited. It is set by the caller before the form
        /// loads, and left empty when creating one.
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// Key has to be assigned after construction but before the form is shown, because the Load
        /// handler reads it once to decide whether to call LoadData.
        /// </summary>
        public frmCleanTenderMng()
        {
            // Builds every control, adds all eleven tab pages to tabControl1 and wires the event
            // handlers, including the Load handler.
            InitializeComponent();
        }

        //企业资质
        public string zizhi
        {
            get { return companyZiZhi; }
            set { companyZiZhi = value; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCleanTenderMng_Load(object sender, EventArgs e)
        {
            // The combo-box lists are bound before LoadData runs. LoadData selects values in these
            // combo boxes by setting their Text, which needs the items to be present already.
            DataBind();
            // The three project-type lists are filled before LoadData, which sets
            // cmbcompanyprojecttype, cmbpmprojecttype and cmbpzprojecttype by their Text.
            BindCompanyType();
            BindpmProjectType();
            BindpzProjectType();
            // cmbcompanyxinyu also has to hold its grades before LoadData sets its Text to the
            // saved grade.
            BindCompanyXinYu();

            // An empty Key means a new criterion is being created, so there is nothing to load.
            if (!string.IsNullOrEmpty(Key))
            {
                LoadData();
            }
        }

        /// <summary>
        /// 栏目选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCleanTenderOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value stays empty only on the path that returns early, so JumpType never
            // receives an empty name from here.
            string optionName = "";
            // SelectedItem is null when no entry is selected, for example while the list holds no
            // items.
            if (cmbCleanTenderOptions.SelectedItem != null)
            {
                // The display text, not the numeric key, is what the rest of the form compares
                // against. Because DataBind sets DisplayMember to "Value", this is for example
                // "企业业绩" rather than "2".
                optionName = cmbCleanTenderOptions.Text;
            }
            else
            {
                // With nothing selected, the pages are left as they are.
                return;
            }

            // Every criterion page is detached from tabControl1 before JumpType attaches the
            // selected one. After this, only the page for the chosen criterion is shown.
            tabPyingyezhizhao.Parent = null;
            tabPheadzizhi.Parent = null;
            tabPcompanyzizhi.Parent = null;
            tabPcompanyyeji.Parent = null;
            tabPcompanyxinyu.Parent = null;
            tabPcaiwufen.Parent = null;
            tabPanquanxuke.Parent = null;
            tabPheadyeji.Parent = null;
            tabPpmprojecting.Parent = null;
            tabPsafeperson.Parent = null;
            // A page added to tabControl1 in the designer must also be detached here, or it stays
            // visible beside the selected one.
            tabPother.Parent = null;
            // The page for the chosen criterion is attached after all pages have been detached.
            // Reversing this order would hide it again.
            JumpType(optionName);
        }

        /// <summary>
        /// 添加企业资质
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddZiZhi_Click(object sender, EventArgs e)
        {
            // The text returned through frm.Name is passed to LoadCompanyZiZhi, so it must use the
            // "qualification,level;" layout. Rows are appended only when the dialog returns OK.
            frmCompanyZiZhi frm = new frmCompanyZiZhi("123");
            // ShowDialog blocks until the dialog closes, so the lines after it see the finished
            // entry.
            frm.ShowDialog();
            // The entered text comes back through the dialog's Name property. It is read before
            // the result is checked.
            string name = frm.Name;

            // Any other result, such as closing the dialog with Cancel, adds nothing to the grid.
            if (frm.DialogResult == DialogResult.OK)
            {
                LoadCompanyZiZhi(name);
            }
            // A form shown with ShowDialog is hidden, not disposed, when it closes. It is disposed
            // here after its values have been read.
            frm.Dispose();
        }

        /// <summary>
        /// 加载企业资质
        /// </summary>
        /// <param name="zizhi"></param>
        private void LoadCompanyZiZhi(string zizhi)
        {
            //初始化企业资质表格
            if (dgvCompanyZiZhi.Columns.Count <= 0)
            {
                // The two columns are created only once, so reloading adds rows without
                // duplicating columns.
                dgvCompanyZiZhi.Columns.Add("compnayzizhi", "企业资质");
                // Column 0 holds the qualification and column 1 its level. The i % 2 labelling in
                // btnSave relies on this order.
                dgvCompanyZiZhi.Columns.Add("zizhiLevel", "资质等级");
            }

            // Null or empty text adds no rows and leaves the selection settings unchanged.
            if (!string.IsNullOrEmpty(zizhi))
            {
                // row and cell are reused as variables; each entry gets freshly created objects.
                DataGridViewRow row;
                DataGridViewCell cell;
                // Each entry is split on the first comma: the text before it fills the
                // qualification column and everything after it fills the level column. For
                // "A,1;B,2;", the trailing ';' is trimmed first, giving rows (A,1) and (B,2). An
                // entry with no comma at all cannot be split this way.
                string[] array = zizhi.TrimEnd(';').Split(';');

                if (array.Length > 0)
                {
                    // Each element is one entry such as "A,1", taken from the text after the
                    // trailing ';' is trimmed.
                    foreach (var tmp in array)
                    {
                        // n is the position of the first comma, so any further commas stay in the
                        // level. Example: "X,一级,补充" gives qualification "X" and level "一级,补充".
                        int n = tmp.IndexOf(',');
                        // A bare row starts with no cells. Cells are added in column order, so the
                        // first lands under the qualification column.
                        row = new DataGridViewRow();

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tmp.Substring(0, n);
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tmp.Substring(n + 1);
                        row.Cells.Add(cell);

                        // Rows are appended after any existing rows. Calling this twice with the
                        // same text lists each entry twice.
                        dgvCompanyZiZhi.Rows.Add(row);
                    }
                }
                //设置选择模式
                dgvCompanyZiZhi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // Full-row selection lets btnDelZiZhi remove rows by their Selected flag. Turning
                // off the new-row placeholder keeps RowCount in btnSave limited to real entries.
                // Both settings are applied only when there is text to load.
                dgvCompanyZiZhi.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// 保存清标配置项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception from the branch that runs, including one from XmlBLL, jumps to the
            // catch and skips both the success message and Close.
            try
            {
                // Only the block whose title equals the combo text runs, so one click saves at
                // most one criterion.
                CleanTenderInfo tenderInfo = new CleanTenderInfo();

                #region 企业资质

                // The comparison is exact and ordinal on the combo text. If the text matches none
                // of the eleven titles, no block runs, yet the success message still appears and
                // the form closes.
                if (cmbCleanTenderOptions.Text == "企业资质")
                {
                    // The name is also the match key handed to UpdateCleanTender. It must equal
                    // the Key that LoadData uses for the same criterion.
                    tenderInfo.name = "企业资质";
                    string zizhi = "";
                    string instructions = "";
                    // Each grid row is written as "qualification,level;". Two rows (A,1) and (B,2)
                    // give companyzizhi "A,1;B,2;" and instructions
                    // "企业资质：A,资质等级：1;企业资质：B,资质等级：2;". LoadCompanyZiZhi reads back exactly this
                    // layout.
                    for (int j = 0; j < dgvCompanyZiZhi.RowCount; j++)
                    {
                        // Columns are read by index, so the inner loop writes the qualification
                        // first and then its level.
                        for (int i = 0; i < dgvCompanyZiZhi.ColumnCount; i++)
                        {
                            // A null cell value is concatenated as an empty string, so an empty
                            // cell still contributes its comma.
                            zizhi += dgvCompanyZiZhi[i, j].Value + ",";

                            // Even columns are labelled as the qualification and odd columns as
                            // its level, which matches the two columns created in
                            // LoadCompanyZiZhi.
                            switch (i % 2)
                            {
                                case 0:
                                    instructions = instructions + "企业资质：" + dgvCompanyZiZhi[i, j].Value + ",";
                                    break;
                                case 1:
                                default:
                                    instructions = instructions + "资质等级：" + dgvCompanyZiZhi[i, j].Value + ",";
                                    break;
                            }
                        }

                        // Only the current row's trailing comma is removed, so an empty level
                        // keeps the comma that separates it from the qualification.
                        zizhi = zizhi.Remove(zizhi.Length - 1);
                        // TrimEnd strips every trailing comma, not just one. Example: a level
                        // typed as "一级," ends the summary with "资质等级：一级", while zizhi keeps "一级,".
                        instructions = instructions.TrimEnd(',');
                        zizhi += ";";
                        instructions += ";";
                    }
                    // With no rows, both strings stay empty, and LoadCompanyZiZhi later treats
                    // that as nothing to load.
                    tenderInfo.companyzizhi = zizhi;
                    tenderInfo.instructions = instructions;

                    // A non-empty Key means an existing node, matched by name, is updated in
                    // place. Otherwise a new criterion is appended. Every block below follows the
                    // same rule.
                    if (!string.IsNullOrEmpty(Key))
                    {
                        // The node to replace is located by this name inside the file at path.
                        xml_Bll.UpdateCleanTender(tenderInfo, path, tenderInfo.name);
                    }
                    else
                    {
                        // SaveCleanTenderInfo receives only the record. No path is passed from
                        // this form on the append route.
                        xml_Bll.SaveCleanTenderInfo(tenderInfo);
                    }
                }
                #endregion 


                #region 企业业绩

                // Each criterion builds its own record, so fields from another page never end up
                // in the one saved.
                CleanTenderInfo tenderInfo1 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "企业业绩")
                {
                    tenderInfo1.name = "企业业绩";
                    // Dates are stored as "yyyy-MM-dd". LoadData parses them back with
                    // Convert.ToDateTime and skips empty values.
                    tenderInfo1.companyprojecttime = dtpcompayprojecttime.Value.ToString("yyyy-MM-dd");
                    // Amount and scale are stored as typed text, with no numeric check.
                    tenderInfo1.companyprojectmoney = txtcompanyprojectmoney.Text;
                    tenderInfo1.companyprojectguimo = txtcompanyprojectguimo.Text;
                    // The combo Text is saved, so a value typed in rather than picked from the
                    // list is kept too.
                    tenderInfo1.companyprojecttype = cmbcompanyprojecttype.Text;

                    // The summary joins each label with its value. Example:
                    // "单位业绩时间：yyyy-MM-dd,单位业绩金额：500万元,单位业绩规模：<scale>,单位业绩类型：码头工程".
                    tenderInfo1.instructions = lblcompayprojecttime.Text + dtpcompayprojecttime.Value.ToString("yyyy-MM-dd") 
                        + "," + lblcompanyprojectmoney.Text + txtcompanyprojectmoney.Text + lblwan.Text + "," + lblcompanyprojectguimo.Text + txtcompanyprojectguimo.Text 
                        + "," + lblcompanyprojecttype.Text + cmbcompanyprojecttype.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo1, path, tenderInfo1.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo1);
                    }
                }
                #endregion 

                //企业营业执照
                CleanTenderInfo tenderInfo2 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "企业营业执照")
                {
                    tenderInfo2.name = "企业营业执照";
                    // This criterion has no input of its own. The fixed rule text shown on the
                    // page is what gets saved. The same applies to 安全生产许可证, 项目负责人在岗, 专职安全员 and
                    // 其他要求.
                    tenderInfo2.yingyezhizhao = lblyingyezhizhao.Text;

                    // For this fixed-text criterion, the summary equals the stored field.
                    tenderInfo2.instructions = lblyingyezhizhao.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo2, path, tenderInfo2.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo2);
                    }
                }
                //企业安全生产许可证
                CleanTenderInfo tenderInfo3 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "安全生产许可证")
                {
                    tenderInfo3.name = "安全生产许可证";
                    // The full rule text shown on the page is stored both as the field and as the
                    // summary.
                    tenderInfo3.anquanxuke = lblanquanxuke.Text;
                    tenderInfo3.instructions = lblanquanxuke.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo3, path, tenderInfo3.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo3);
                    }
                }

                //企业财务分
                CleanTenderInfo tenderInfo4 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "企业财务分")
                {
                    tenderInfo4.name = "企业财务分";
                    // The score is the raw text. LoadData writes it straight back into
                    // txtcaiwufen.
                    tenderInfo4.caiwufen = txtcaiwufen.Text;
                    // Example: "…不得低于" + "80" + "分". The score is stored as typed, with no numeric
                    // check.
                    tenderInfo4.instructions = lblcaiwufen1.Text + txtcaiwufen.Text + lblcaiwufen2.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo4, path, tenderInfo4.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo4);
                    }
                }

                //企业信誉
                CleanTenderInfo tenderInfo5 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "企业信誉")
                {
                    tenderInfo5.name = "企业信誉";
                    // The grade is saved by its display text, such as "A(暂定)", and restored by
                    // setting Text, which reselects the matching entry.
                    tenderInfo5.companyxinyu = cmbcompanyxinyu.Text;
                    // The summary holds the chosen grade followed by the fixed rule texts 1 to 9,
                    // in label order.
                    tenderInfo5.instructions = lblcompanyxinyu.Text + ":" + cmbcompanyxinyu.Text
                        + "," + lblcompanyxinyu1.Text + lblcompanyxinyu2.Text + lblcompanyxinyu3.Text + lblcompanyxinyu4.Text + lblcompanyxinyu5.Text + lblcompanyxinyu6.Text + lblcompanyxinyu7.Text + lblcompanyxinyu8.Text + lblcompanyxinyu9.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo5, path, tenderInfo5.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo5);
                    }
                }
                //项目负责人资质
                CleanTenderInfo tenderInfo6 = new CleanTenderInfo();
                // The project manager and chief engineer answers are saved together as one
                // criterion.
                if (cmbCleanTenderOptions.Text == "项目负责人资质")
                {
                    tenderInfo6.name = "项目负责人资质";

                    // These two texts are also hard-coded in LoadData, which searches the saved
                    // values for them. Edit both places together.
                    string lbl1 = "住建行政主管部门颁发的公路工程一级建造师注册证书";
                    // lbl2 names the same certificate for the manager and the chief engineer, so
                    // one string serves both groups.
                    string lbl2 = "省级交通运输行政主管部门核发的《公路水运施工企业主要负责人和安全生产管理人员安全生产考核合格证书》（B类）";
                    // instructions1 collects the manager part and instructions2 the chief-engineer
                    // part. They are joined with ';' below.
                    string instructions1 = "";
                    string instructions2 = "";

                    // pmzizhi is assigned here and then appended to by the safety-certificate pair
                    // below. The constructor part must come first. Example: "有<lbl1>,有<lbl2>".
                    if (rdoYes.Checked)
                    {
                        // If neither constructor button is checked, pmzizhi stays null, and the +=
                        // below then yields only the certificate part, since null plus a string
                        // gives the string. The designer starts with rdoYes checked.
                        tenderInfo6.pmzizhi = "有" + lbl1 + ",";
                        instructions1 = "有" + lbl1 + ",";
                    }
                    if (rdoNoConstructor1.Checked)
                    {
                        tenderInfo6.pmzizhi = "无" + lbl1 + ",";
                        instructions1 = "无" + lbl1 + ",";
                    }
                    if (rdoHaveProdSafetyCert.Checked)
                    {
                        // The certificate part follows the constructor part's trailing comma, with
                        // no further separator.
                        tenderInfo6.pmzizhi += "有" + lbl2;
                        instructions1 += "有" + lbl2;
                    }
                    if (rdoNoProdSafetyCert.Checked)
                    {
                        tenderInfo6.pmzizhi += "无" + lbl2;
                        instructions1 += "无" + lbl2;
                    }
                    if (rdozgHaveProdSafetyCert.Checked)
                    {
                        // pzzizhi holds only the chief engineer's certificate state, with no
                        // trailing comma.
                        tenderInfo6.pzzizhi = "有" + lbl2;
                        instructions2 = "有" + lbl2;
                    }
                    if (rdozgNoProdSafetyCert.Checked)
                    {
                        tenderInfo6.pzzizhi = "无" + lbl2;
                        instructions2 = "无" + lbl2;
                    }
                    // Example result: "项目经理资质：有<lbl1>,无<lbl2>;项目总工资质：有<lbl2>". The manager part
                    // and the chief-engineer part are separated by ';'.
                    tenderInfo6.instructions = "项目经理资质：" + instructions1 + ";" + "项目总工资质：" + instructions2;

                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo6, path, tenderInfo6.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo6);
                    }
                }
                //项目负责人业绩
                CleanTenderInfo tenderInfo7 = new CleanTenderInfo();
                // Manager and chief-engineer records are saved as one criterion, kept apart by
                // their pm and pz fields.
                if (cmbCleanTenderOptions.Text == "项目负责人业绩")
                {
                    tenderInfo7.name = "项目负责人业绩";
                    // Both dates use "yyyy-MM-dd", so LoadData can parse each one back separately.
                    tenderInfo7.pmprojecttime = dtppmprojecttime.Value.ToString("yyyy-MM-dd");
                    tenderInfo7.pmprojectmoney = txtpmprojectmoney.Text;
                    tenderInfo7.pmprojectguimo = txtpmprojectguimo.Text;
                    tenderInfo7.pmprojecttype = cmbpmprojecttype.Text;
                    // The chief-engineer fields mirror the manager fields one for one, under the
                    // pz names.
                    tenderInfo7.pzprojecttime = dtppzprojecttime.Value.ToString("yyyy-MM-dd");
                    tenderInfo7.pzprojectmoney = txtpzprojectmoney.Text;
                    tenderInfo7.pzprojectguimo = txtpzprojectguimo.Text;
                    tenderInfo7.pzprojecttype = cmbpzprojecttype.Text;

                    // The manager and chief-engineer summaries are joined by ';'. Each has four
                    // comma-separated fields: time, amount, scale and type.
                    tenderInfo7.instructions = "项目经理业绩：" + lblpmprojecttime.Text + dtppmprojecttime.Value.ToString("yyyy-MM-dd")
                        + "," + lblpmprojectmoney.Text + txtpmprojectmoney.Text + "," + lblpmprojectguimo.Text + txtpmprojectguimo.Text
                        + "," + lblpmprojecttype.Text + cmbpmprojecttype.Text
                        + ";" + "项目总工业绩：" + lblpzprojecttime.Text + dtppzprojecttime.Value.ToString("yyyy-MM-dd")
                        + "," + lblpzprojectmoney.Text + txtpzprojectmoney.Text + "," + lblpzprojectguimo.Text + txtpzprojectguimo.Text
                        + "," + lblpzprojecttype.Text + cmbpzprojecttype.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo7, path, tenderInfo7.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo7);
                    }
                }
                //项目负责人在岗
                CleanTenderInfo tenderInfo8 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "项目负责人在岗")
                {
                    tenderInfo8.name = "项目负责人在岗";
                    // The three rule paragraphs are joined with no separator, in label order 1, 2,
                    // 3.
                    tenderInfo8.pmprojecting = lblapmprojecting1.Text + lblapmprojecting2.Text + lblapmprojecting3.Text;
                    tenderInfo8.instructions = lblapmprojecting1.Text + lblapmprojecting2.Text + lblapmprojecting3.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo8, path, tenderInfo8.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo8);
                    }
                }
                //专职安全员
                CleanTenderInfo tenderInfo9 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "专职安全员")
                {
                    tenderInfo9.name = "专职安全员";
                    // The fixed rule text is stored as both the field and the summary.
                    tenderInfo9.safeperson = lblsafeperson.Text;
                    tenderInfo9.instructions = lblsafeperson.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo9, path, tenderInfo9.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo9);
                    }
                }
                //其他要求
                CleanTenderInfo tenderInfo10 = new CleanTenderInfo();
                if (cmbCleanTenderOptions.Text == "其他要求")
                {
                    tenderInfo10.name = "其他要求";
                    // The fixed rule text is stored as both the field and the summary, as for the
                    // other text-only criteria.
                    tenderInfo10.other = lblother.Text;
                    tenderInfo10.instructions = lblother.Text;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        xml_Bll.UpdateCleanTender(tenderInfo10, path, tenderInfo10.name);
                    }
                    else
                    {
                        xml_Bll.SaveCleanTenderInfo(tenderInfo10);
                    }

                }
                // Reached after at most one save call. The message is shown before Close runs.
                SuccessForm("保存清标配置项成功!");
            }
            catch (Exception ex)
            {
                // After the message, the exception is rethrown, which skips Close. The form stays
                // open only in the failure case.
                AlertForm("保存清标配置项失败");
                // The alert is shown first, and the exception then leaves this handler.
                throw ex;
            }
            // Reached only when every save call returned without throwing.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so edits on the open page are dropped.
            this.Close();
        }

        #region 单选

        /// <summary>
        /// rdoYes and rdoNoConstructor1 sit in pnlpmzizhi, the manager certificate pair sits in
        /// pnlpmzizhi2, and the chief-engineer pair sits in grppzzizhi. Each pair forms its own
        /// have/haven't choice.
        /// </summary>
        private void rdoYes_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the partner raises the partner's CheckedChanged. That handler does
            // nothing while its own button is unchecked, so the two handlers never call each other
            // back and forth. The same holds for each have/haven't pair below.
            if (rdoYes.Checked)
            {
                rdoNoConstructor1.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of rdoYes_CheckedChanged for the "无" side of the constructor certificate.
        /// </summary>
        private void rdoNoConstructor1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoNoConstructor1.Checked)
            {
                rdoYes.Checked = false;
            }
        }

        /// <summary>
        /// Checking "有" for the manager's safety certificate clears the "无" button beside it.
        /// </summary>
        private void rdoHaveProdSafetyCert_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoHaveProdSafetyCert.Checked)
            {
                rdoNoProdSafetyCert.Checked = false;
            }
        }

        /// <summary>
        /// Checking "无" for the manager's safety certificate clears the "有" button beside it.
        /// </summary>
        private void rdoNoProdSafetyCert_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoNoProdSafetyCert.Checked)
            {
                rdoHaveProdSafetyCert.Checked = false;
            }
        }

        /// <summary>
        /// Checking "有" for the chief engineer's certificate clears the "无" button.
        /// </summary>
        private void rdozgHaveProdSafetyCert_CheckedChanged(object sender, EventArgs e)
        {
            if (rdozgHaveProdSafetyCert.Checked)
            {
                rdozgNoProdSafetyCert.Checked = false;
            }
        }

        /// <summary>
        /// Checking "无" for the chief engineer's certificate clears the "有" button.
        /// </summary>
        private void rdozgNoProdSafetyCert_CheckedChanged(object sender, EventArgs e)
        {
            if (rdozgNoProdSafetyCert.Checked)
            {
                rdozgHaveProdSafetyCert.Checked = false;
            }
        }

        #endregion 单选

        /// <summary>
        /// 根据选择类型，初始界面
        /// </summary>
        /// <param name="optionName"></param>
        private void JumpType(string optionName)
        {
            // The case labels must match the display names bound in DataBind and the names tested
            // in btnSave and LoadData. A name with no case leaves every page detached.
            switch (optionName)
            {
                // Each case sets the tab caption to the same text the designer gives it, attaches
                // the page and enables the tab control.
                case "企业资质":
                    tabPcompanyzizhi.Text = "企业资质";
                    // Setting Parent adds the page back to tabControl1. After the detaching in the
                    // selection handler, it is the only tab.
                    tabPcompanyzizhi.Parent = tabControl1;
                    // The tab control is enabled only once a criterion page is attached.
                    tabControl1.Enabled = true;
                    break;
                case "企业业绩":
                    tabPcompanyyeji.Text = "企业业绩";
                    tabPcompanyyeji.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "企业营业执照":
                    tabPyingyezhizhao.Text = "企业营业执照";
                    tabPyingyezhizhao.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "安全生产许可证":
                    tabPanquanxuke.Text = "安全生产许可证";
                    tabPanquanxuke.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "企业财务分":
                    tabPcaiwufen.Text = "企业财务分";
                    tabPcaiwufen.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "企业信誉":
                    tabPcompanyxinyu.Text = "企业信誉";
                    tabPcompanyxinyu.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "项目负责人资质":
                    tabPheadzizhi.Text = "项目负责人资质";
                    tabPheadzizhi.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "项目负责人业绩":
                    tabPheadyeji.Text = "项目负责人业绩";
                    tabPheadyeji.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "项目负责人在岗":
                    tabPpmprojecting.Text = "项目负责人在岗";
                    tabPpmprojecting.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "专职安全员":
                    tabPsafeperson.Text = "专职安全员";
                    tabPsafeperson.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
                case "其他要求":
                    tabPother.Text = "其他要求";
                    tabPother.Parent = tabControl1;
                    tabControl1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 加载清标配置项
        /// </summary>
        private void LoadData()
        {
            // The guard repeats the Load check, so calling LoadData with an empty Key does
            // nothing.
            if (!string.IsNullOrEmpty(Key))
            {
                // Key is the criterion name. It locates the node in the XML file and also picks
                // which page is restored.
                CleanTenderInfo cleanTender = xml_Bll.GetCleanTenderNode(path, Key);

                // Setting Text to an entry's display text selects that entry. This raises
                // SelectedIndexChanged, which swaps in the matching tab page before the switch
                // below fills it.
                cmbCleanTenderOptions.Text = Key;
                //绘制界面
                switch (Key)
                {
                    // Each case below attaches its page itself as well.
                    case "企业资质":
                        // Attaching here too shows the page even when setting Text did not change
                        // the selected index and so raised no SelectedIndexChanged.
                        tabPcompanyzizhi.Parent = tabControl1;
                        tabControl1.Enabled = true;

                        // The stored rows are appended to whatever the grid already holds.
                        string zizhi = cleanTender.companyzizhi;
                        // Null or empty stored text adds no rows.
                        LoadCompanyZiZhi(zizhi);
                        break;
                    case "企业业绩":
                        tabPcompanyyeji.Parent = tabControl1;
                        tabControl1.Enabled = true;

                        // An empty stored date leaves the picker's current value unchanged.
                        if (!string.IsNullOrEmpty(cleanTender.companyprojecttime))
                        {
                            // Convert.ToDateTime parses the "yyyy-MM-dd" text that btnSave wrote.
                            dtpcompayprojecttime.Value = Convert.ToDateTime(cleanTender.companyprojecttime);
                        }
                        // Amount and scale come back as the raw text that was saved.
                        this.txtcompanyprojectmoney.Text = cleanTender.companyprojectmoney;
                        this.txtcompanyprojectguimo.Text = cleanTender.companyprojectguimo;
                        // Setting Text selects the matching list entry when one exists.
                        this.cmbcompanyprojecttype.Text = cleanTender.companyprojecttype;
                        break;
                    // Fixed-text criteria only need their page shown. Nothing on them is editable,
                    // so there is nothing to restore.
                    case "企业营业执照":
                        tabPyingyezhizhao.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        break;
                    case "安全生产许可证":
                        tabPanquanxuke.Parent = tabControl1;
                        tabControl1.Enabled = true;

                        break;
                    case "企业财务分":
                        tabPcaiwufen.Text = "企业财务分";
                        tabPcaiwufen.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        // The stored score goes straight back into the text box.
                        txtcaiwufen.Text = cleanTender.caiwufen;
                        break;
                    case "企业信誉":
                        tabPcompanyxinyu.Text = "企业信誉";
                        tabPcompanyxinyu.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        // Selects the saved grade by its display text.
                        cmbcompanyxinyu.Text = cleanTender.companyxinyu;
                        break;
                    case "项目负责人资质":
                        tabPheadzizhi.Text = "项目负责人资质";
                        tabPheadzizhi.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        string lbl1 = "住建行政主管部门颁发的公路工程一级建造师注册证书";
                        string lbl2 = "省级交通运输行政主管部门核发的《公路水运施工企业主要负责人和安全生产管理人员安全生产考核合格证书》（B类）";
                        // These checks look for the same "有" plus certificate text that btnSave
                        // writes into pmzizhi and pzzizhi. lbl1 and lbl2 must stay identical to
                        // the strings in btnSave, or a saved "有" will load as "无".
                        if ((cleanTender.pmzizhi).Contains("有" + lbl1))
                        {
                            // Checking rdoYes runs its handler, which clears rdoNoConstructor1.
                            rdoYes.Checked = true;
                        }
                        else
                        {
                            // Any pmzizhi without "有" plus lbl1, including one with "无" plus lbl1,
                            // checks the "无" button.
                            rdoNoConstructor1.Checked = true;
                        }
                        // The manager's certificate state is read from pmzizhi, which holds both
                        // manager parts. Example: "无<lbl1>,有<lbl2>" checks rdoNoConstructor1 and
                        // rdoHaveProdSafetyCert.
                        if ((cleanTender.pmzizhi).Contains("有" + lbl2))
                        {
                            rdoHaveProdSafetyCert.Checked = true;
                        }
                        else
                        {
                            rdoNoProdSafetyCert.Checked = true;
                        }

                        // The chief engineer's state comes from pzzizhi alone.
                        if ((cleanTender.pzzizhi).Contains("有" + lbl2))
                        {
                            rdozgHaveProdSafetyCert.Checked = true;
                        }
                        else
                        {
                            rdozgNoProdSafetyCert.Checked = true;
                        }

                        break;
                    case "项目负责人业绩":
                        tabPheadyeji.Text = "项目负责人业绩";
                        tabPheadyeji.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        if (!string.IsNullOrEmpty(cleanTender.pmprojecttime))
                        {
                            // An empty stored date leaves the manager picker unchanged. The
                            // chief-engineer date is checked separately below.
                            dtppmprojecttime.Value = Convert.ToDateTime(cleanTender.pmprojecttime);
                        }
                        txtpmprojectmoney.Text = cleanTender.pmprojectmoney;
                        txtpmprojectguimo.Text = cleanTender.pmprojectguimo;
                        cmbpmprojecttype.Text = cleanTender.pmprojecttype;

                        if (!string.IsNullOrEmpty(cleanTender.pzprojecttime))
                        {
                            dtppzprojecttime.Value = Convert.ToDateTime(cleanTender.pzprojecttime);
                        }
                        // The chief-engineer fields are restored the same way as the manager's.
                        txtpzprojectmoney.Text = cleanTender.pzprojectmoney;
                        txtpzprojectguimo.Text = cleanTender.pzprojectguimo;
                        cmbpzprojecttype.Text = cleanTender.pzprojecttype;
                        break;

                    case "项目负责人在岗":
                        tabPpmprojecting.Text = "项目负责人在岗";
                        tabPpmprojecting.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        break;

                    case "专职安全员":
                        tabPsafeperson.Text = "专职安全员";
                        tabPsafeperson.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        break;
                    case "其他要求":
                        tabPother.Text = "其他要求";
                        tabPother.Parent = tabControl1;
                        tabControl1.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 绑定清标配置项
        /// </summary>
        private void DataBind()
        {
            // Lists are bound as DictionaryEntry items with Value shown. Other code matches the
            // display text; the numeric Key strings are not used for matching.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("1", "企业资质"));
            list.Add(new DictionaryEntry("2", "企业业绩"));
            list.Add(new DictionaryEntry("3", "企业营业执照"));
            list.Add(new DictionaryEntry("4", "安全生产许可证"));
            list.Add(new DictionaryEntry("5", "企业财务分"));
            list.Add(new DictionaryEntry("6", "企业信誉"));
            list.Add(new DictionaryEntry("7", "项目负责人资质"));
            list.Add(new DictionaryEntry("8", "项目负责人业绩"));
            list.Add(new DictionaryEntry("9", "项目负责人在岗"));
            list.Add(new DictionaryEntry("10", "专职安全员"));
            // 其他要求 is the eleventh title. A new title also needs a case in JumpType, a block in
            // btnSave and a case in LoadData.
            list.Add(new DictionaryEntry("11", "其他要求"));
            // Items must be empty before DataSource is set on a ComboBox.
            cmbCleanTenderOptions.Items.Clear();
            // DisplayMember and ValueMember are set before DataSource here, so the combo shows the
            // Value text as soon as the list is bound.
            cmbCleanTenderOptions.DisplayMember = "Value";
            cmbCleanTenderOptions.ValueMember = "Key";
            // Binding a non-empty list makes its first entry, 企业资质, the selected item.
            cmbCleanTenderOptions.DataSource = list;
        }

        /// <summary>
        /// 企业信誉等级
        /// </summary>
        private void BindCompanyXinYu()
        {
            // The six grades are listed in this order. Their numeric keys are not read anywhere in
            // this form.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("1", "AA"));
            list.Add(new DictionaryEntry("2", "A"));
            list.Add(new DictionaryEntry("3", "A(暂定)"));
            list.Add(new DictionaryEntry("4", "B"));
            list.Add(new DictionaryEntry("5", "C"));
            list.Add(new DictionaryEntry("6", "D"));
            cmbcompanyxinyu.Items.Clear();
            // Here DataSource is set before DisplayMember. The shown text switches to the Value
            // string once DisplayMember is assigned.
            cmbcompanyxinyu.DataSource = list;
            cmbcompanyxinyu.DisplayMember = "Value";
            cmbcompanyxinyu.ValueMember = "Key";
        }

        /// <summary>
        /// 企业项目类型
        /// </summary>
        private void BindCompanyType()
        {
            // The three project-type lists hold the same 26 entries. Keep them in step so saved
            // types show up in every combo box.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("1", "码头工程"));
            list.Add(new DictionaryEntry("2", "疏浚工程"));
            list.Add(new DictionaryEntry("3", "航标"));
            list.Add(new DictionaryEntry("4", "船闸工程"));
            list.Add(new DictionaryEntry("5", "港口装卸设备安装"));
            list.Add(new DictionaryEntry("6", "通航建筑设备安装"));
            list.Add(new DictionaryEntry("7", "路基路面"));
            list.Add(new DictionaryEntry("8", "路基路面特大桥"));
            list.Add(new DictionaryEntry("9", "其他"));
            list.Add(new DictionaryEntry("10", "路基特大桥"));
            list.Add(new DictionaryEntry("11", "结构补强"));
            list.Add(new DictionaryEntry("12", "路基"));
            list.Add(new DictionaryEntry("13", "路面"));
            list.Add(new DictionaryEntry("14", "安全设施"));
            list.Add(new DictionaryEntry("15", "三大系统"));
            list.Add(new DictionaryEntry("16", "特大桥"));
            list.Add(new DictionaryEntry("17", "房建"));
            list.Add(new DictionaryEntry("18", "建筑装修装饰"));
            list.Add(new DictionaryEntry("19", "建筑幕墙"));
            list.Add(new DictionaryEntry("20", "预拌商品混凝土"));
            list.Add(new DictionaryEntry("21", "混凝土预制构件"));
            list.Add(new DictionaryEntry("22", "钢结构工程"));
            list.Add(new DictionaryEntry("23", "绿化"));
            list.Add(new DictionaryEntry("24", "航道工程"));
            list.Add(new DictionaryEntry("25", "护岸工程"));
            list.Add(new DictionaryEntry("26", "环保工程"));
            cmbcompanyprojecttype.Items.Clear();
            cmbcompanyprojecttype.DataSource = list;
            cmbcompanyprojecttype.DisplayMember = "Value";
            cmbcompanyprojecttype.ValueMember = "Key";
        }

        /// <summary>
        /// 项目经理业绩类型
        /// </summary>
        private void BindpmProjectType()
        {
            // Same 26 entries as BindCompanyType, bound to the project manager's type combo.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("1", "码头工程"));
            list.Add(new DictionaryEntry("2", "疏浚工程"));
            list.Add(new DictionaryEntry("3", "航标"));
            list.Add(new DictionaryEntry("4", "船闸工程"));
            list.Add(new DictionaryEntry("5", "港口装卸设备安装"));
            list.Add(new DictionaryEntry("6", "通航建筑设备安装"));
            list.Add(new DictionaryEntry("7", "路基路面"));
            list.Add(new DictionaryEntry("8", "路基路面特大桥"));
            list.Add(new DictionaryEntry("9", "其他"));
            list.Add(new DictionaryEntry("10", "路基特大桥"));
            list.Add(new DictionaryEntry("11", "结构补强"));
            list.Add(new DictionaryEntry("12", "路基"));
            list.Add(new DictionaryEntry("13", "路面"));
            list.Add(new DictionaryEntry("14", "安全设施"));
            list.Add(new DictionaryEntry("15", "三大系统"));
            list.Add(new DictionaryEntry("16", "特大桥"));
            list.Add(new DictionaryEntry("17", "房建"));
            list.Add(new DictionaryEntry("18", "建筑装修装饰"));
            list.Add(new DictionaryEntry("19", "建筑幕墙"));
            list.Add(new DictionaryEntry("20", "预拌商品混凝土"));
            list.Add(new DictionaryEntry("21", "混凝土预制构件"));
            list.Add(new DictionaryEntry("22", "钢结构工程"));
            list.Add(new DictionaryEntry("23", "绿化"));
            list.Add(new DictionaryEntry("24", "航道工程"));
            list.Add(new DictionaryEntry("25", "护岸工程"));
            list.Add(new DictionaryEntry("26", "环保工程"));
            cmbpmprojecttype.Items.Clear();
            cmbpmprojecttype.DataSource = list;
            cmbpmprojecttype.DisplayMember = "Value";
            cmbpmprojecttype.ValueMember = "Key";
        }

        /// <summary>
        /// 项目总工业绩类型
        /// </summary>
        private void BindpzProjectType()
        {
            // Same 26 entries again, bound to the chief engineer's type combo.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("1", "码头工程"));
            list.Add(new DictionaryEntry("2", "疏浚工程"));
            list.Add(new DictionaryEntry("3", "航标"));
            list.Add(new DictionaryEntry("4", "船闸工程"));
            list.Add(new DictionaryEntry("5", "港口装卸设备安装"));
            list.Add(new DictionaryEntry("6", "通航建筑设备安装"));
            list.Add(new DictionaryEntry("7", "路基路面"));
            list.Add(new DictionaryEntry("8", "路基路面特大桥"));
            list.Add(new DictionaryEntry("9", "其他"));
            list.Add(new DictionaryEntry("10", "路基特大桥"));
            list.Add(new DictionaryEntry("11", "结构补强"));
            list.Add(new DictionaryEntry("12", "路基"));
            list.Add(new DictionaryEntry("13", "路面"));
            list.Add(new DictionaryEntry("14", "安全设施"));
            list.Add(new DictionaryEntry("15", "三大系统"));
            list.Add(new DictionaryEntry("16", "特大桥"));
            list.Add(new DictionaryEntry("17", "房建"));
            list.Add(new DictionaryEntry("18", "建筑装修装饰"));
            list.Add(new DictionaryEntry("19", "建筑幕墙"));
            list.Add(new DictionaryEntry("20", "预拌商品混凝土"));
            list.Add(new DictionaryEntry("21", "混凝土预制构件"));
            list.Add(new DictionaryEntry("22", "钢结构工程"));
            list.Add(new DictionaryEntry("23", "绿化"));
            list.Add(new DictionaryEntry("24", "航道工程"));
            list.Add(new DictionaryEntry("25", "护岸工程"));
            list.Add(new DictionaryEntry("26", "环保工程"));
            cmbpzprojecttype.Items.Clear();
            cmbpzprojecttype.DataSource = list;
            cmbpzprojecttype.DisplayMember = "Value";
            cmbpzprojecttype.ValueMember = "Key";
        }

        /// <summary>
        /// 删除企业资质
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelZiZhi_Click(object sender, EventArgs e)
        {
            // The selected rows are collected before any is removed: removing a row selects the
            // row that becomes current, which was not chosen for deletion.
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            // Walking from the last index down collects the selected rows in bottom-to-top order,
            // and removal follows that order.
            for (int i = this.dgvCompanyZiZhi.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow item = this.dgvCompanyZiZhi.Rows[i];
                if (item.Selected == true)
                {
                    // The row object is kept, not its index, so earlier removals cannot shift
                    // which row is removed later.
                    selected.Add(item);
                }
            }
            foreach (DataGridViewRow item in selected)
            {
                // Rows.Remove takes the row itself, so each collected row is still found after
                // others are gone.
                dgvCompanyZiZhi.Rows.Remove(item);
            }
        }

        /// <summary>
        /// disposing is true for an explicit Dispose. Only then are the managed components
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This releases designer-created components along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form's own controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Besides positions and fonts, it wires the Click,
        /// SelectedIndexChanged, CheckedChanged and Load handlers, and it starts rdoYes,
        /// rdoHaveProdSafetyCert and rdozgHaveProdSafetyCert checked. It also loads the long text
        /// of lblapmprojecting1 from the form's resources. All eleven pages start attached to
        /// tabControl1, and layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCleanTenderMng));
            this.lblCleanTenderPro = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbCleanTenderOptions = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPcompanyzizhi = new System.Windows.Forms.TabPage();
            this.btnDelZiZhi = new System.Windows.Forms.Button();
            this.dgvCompanyZiZhi = new System.Windows.Forms.DataGridView();
            this.btnAddZiZhi = new System.Windows.Forms.Button();
            this.tabPcompanyyeji = new System.Windows.Forms.TabPage();
            this.dtpcompayprojecttime = new System.Windows.Forms.DateTimePicker();
            this.lblwan = new System.Windows.Forms.Label();
            this.cmbcompanyprojecttype = new System.Windows.Forms.ComboBox();
            this.txtcompanyprojectguimo = new System.Windows.Forms.TextBox();
            this.txtcompanyprojectmoney = new System.Windows.Forms.TextBox();
            this.lblcompanyprojecttype = new System.Windows.Forms.Label();
            this.lblcompanyprojectguimo = new System.Windows.Forms.Label();
            this.lblcompanyprojectmoney = new System.Windows.Forms.Label();
            this.lblcompayprojecttime = new System.Windows.Forms.Label();
            this.tabPyingyezhizhao = new System.Windows.Forms.TabPage();
            this.lblyingyezhizhao = new System.Windows.Forms.Label();
            this.tabPanquanxuke = new System.Windows.Forms.TabPage();
            this.lblanquanxuke = new System.Windows.Forms.Label();
            this.tabPcaiwufen = new System.Windows.Forms.TabPage();
            this.lblcaiwufen2 = new System.Windows.Forms.Label();
            this.txtcaiwufen = new System.Windows.Forms.TextBox();
            this.lblcaiwufen1 = new System.Windows.Forms.Label();
            this.tabPcompanyxinyu = new System.Windows.Forms.TabPage();
            this.lblcompanyxinyu9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu8 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu7 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu6 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu5 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu4 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu3 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu2 = new System.Windows.Forms.Label();
            this.lblcompanyxinyu1 = new System.Windows.Forms.Label();
            this.cmbcompanyxinyu = new System.Windows.Forms.ComboBox();
            this.lblcompanyxinyu = new System.Windows.Forms.Label();
            this.tabPheadzizhi = new System.Windows.Forms.TabPage();
            this.grppzzizhi = new System.Windows.Forms.GroupBox();
            this.rdozgNoProdSafetyCert = new System.Windows.Forms.RadioButton();
            this.rdozgHaveProdSafetyCert = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.grppmzizhi = new System.Windows.Forms.GroupBox();
            this.pnlpmzizhi2 = new System.Windows.Forms.Panel();
            this.rdoNoProdSafetyCert = new System.Windows.Forms.RadioButton();
            this.lblProdSafetyCert = new System.Windows.Forms.Label();
            this.rdoHaveProdSafetyCert = new System.Windows.Forms.RadioButton();
            this.pnlpmzizhi = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoYes = new System.Windows.Forms.RadioButton();
            this.rdoNoConstructor1 = new System.Windows.Forms.RadioButton();
            this.tabPheadyeji = new System.Windows.Forms.TabPage();
            this.grppzproject = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbpzprojecttype = new System.Windows.Forms.ComboBox();
            this.txtpzprojectguimo = new System.Windows.Forms.TextBox();
            this.txtpzprojectmoney = new System.Windows.Forms.TextBox();
            this.dtppzprojecttime = new System.Windows.Forms.DateTimePicker();
            this.lblpzprojecttype = new System.Windows.Forms.Label();
            this.lblpzprojectguimo = new System.Windows.Forms.Label();
            this.lblpzprojectmoney = new System.Windows.Forms.Label();
            this.lblpzprojecttime = new System.Windows.Forms.Label();
            this.grppmproject = new System.Windows.Forms.GroupBox();
            this.cmbpmprojecttype = new System.Windows.Forms.ComboBox();
            this.lblpmprojecttype = new System.Windows.Forms.Label();
            this.txtpmprojectguimo = new System.Windows.Forms.TextBox();
            this.lblpmprojectguimo = new System.Windows.Forms.Label();
            this.lblmoney = new System.Windows.Forms.Label();
            this.txtpmprojectmoney = new System.Windows.Forms.TextBox();
            this.lblpmprojectmoney = new System.Windows.Forms.Label();
            this.dtppmprojecttime = new System.Windows.Forms.DateTimePicker();
            this.lblpmprojecttime = new System.Windows.Forms.Label();
            this.tabPpmprojecting = new System.Windows.Forms.TabPage();
            this.lblapmprojecting3 = new System.Windows.Forms.Label();
            this.lblapmprojecting2 = new System.Windows.Forms.Label();
            this.lblapmprojecting1 = new System.Windows.Forms.Label();
            this.tabPsafeperson = new System.Windows.Forms.TabPage();
            this.lblsafeperson = new System.Windows.Forms.Label();
            this.tabPother = new System.Windows.Forms.TabPage();
            this.lblother = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPcompanyzizhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyZiZhi)).BeginInit();
            this.tabPcompanyyeji.SuspendLayout();
            this.tabPyingyezhizhao.SuspendLayout();
            this.tabPanquanxuke.SuspendLayout();
            this.tabPcaiwufen.SuspendLayout();
            this.tabPcompanyxinyu.SuspendLayout();
            this.tabPheadzizhi.SuspendLayout();
            this.grppzzizhi.SuspendLayout();
            this.grppmzizhi.SuspendLayout();
            this.pnlpmzizhi2.SuspendLayout();
            this.pnlpmzizhi.SuspendLayout();
            this.tabPheadyeji.SuspendLayout();
            this.grppzproject.SuspendLayout();
            this.grppmproject.SuspendLayout();
            this.tabPpmprojecting.SuspendLayout();
            this.tabPsafeperson.SuspendLayout();
            this.tabPother.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCleanTenderPro
            // 
            this.lblCleanTenderPro.AutoSize = true;
            this.lblCleanTenderPro.Location = new System.Drawing.Point(29, 50);
            this.lblCleanTenderPro.Name = "lblCleanTenderPro";
            this.lblCleanTenderPro.Size = new System.Drawing.Size(77, 12);
            this.lblCleanTenderPro.TabIndex = 0;
            this.lblCleanTenderPro.Text = "清标配置项：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(426, 601);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(561, 601);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbCleanTenderOptions
            // 
            this.cmbCleanTenderOptions.FormattingEnabled = true;
            this.cmbCleanTenderOptions.Location = new System.Drawing.Point(108, 44);
            this.cmbCleanTenderOptions.Name = "cmbCleanTenderOptions";
            this.cmbCleanTenderOptions.Size = new System.Drawing.Size(233, 20);
            this.cmbCleanTenderOptions.TabIndex = 8;
            this.cmbCleanTenderOptions.SelectedIndexChanged += new System.EventHandler(this.cmbCleanTenderOptions_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPcompanyzizhi);
            this.tabControl1.Controls.Add(this.tabPcompanyyeji);
            this.tabControl1.Controls.Add(this.tabPyingyezhizhao);
            this.tabControl1.Controls.Add(this.tabPanquanxuke);
            this.tabControl1.Controls.Add(this.tabPcaiwufen);
            this.tabControl1.Controls.Add(this.tabPcompanyxinyu);
            this.tabControl1.Controls.Add(this.tabPheadzizhi);
            this.tabControl1.Controls.Add(this.tabPheadyeji);
            this.tabControl1.Controls.Add(this.tabPpmprojecting);
            this.tabControl1.Controls.Add(this.tabPsafeperson);
            this.tabControl1.Controls.Add(this.tabPother);
            this.tabControl1.Location = new System.Drawing.Point(25, 91);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(611, 491);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPcompanyzizhi
            // 
            this.tabPcompanyzizhi.Controls.Add(this.btnDelZiZhi);
            this.tabPcompanyzizhi.Controls.Add(this.dgvCompanyZiZhi);
            this.tabPcompanyzizhi.Controls.Add(this.btnAddZiZhi);
            this.tabPcompanyzizhi.Location = new System.Drawing.Point(4, 22);
            this.tabPcompanyzizhi.Name = "tabPcompanyzizhi";
            this.tabPcompanyzizhi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPcompanyzizhi.Size = new System.Drawing.Size(603, 465);
            this.tabPcompanyzizhi.TabIndex = 0;
            this.tabPcompanyzizhi.Text = "企业资质";
            this.tabPcompanyzizhi.UseVisualStyleBackColor = true;
            // 
            // btnDelZiZhi
            // 
            this.btnDelZiZhi.Location = new System.Drawing.Point(159, 24);
            this.btnDelZiZhi.Name = "btnDelZiZhi";
            this.btnDelZiZhi.Size = new System.Drawing.Size(97, 29);
            this.btnDelZiZhi.TabIndex = 2;
            this.btnDelZiZhi.Text = "删除企业资质";
            this.btnDelZiZhi.UseVisualStyleBackColor = true;
            this.btnDelZiZhi.Click += new System.EventHandler(this.btnDelZiZhi_Click);
            // 
            // dgvCompanyZiZhi
            // 
            this.dgvCompanyZiZhi.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvCompanyZiZhi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompanyZiZhi.Location = new System.Drawing.Point(29, 71);
            this.dgvCompanyZiZhi.Name = "dgvCompanyZiZhi";
            this.dgvCompanyZiZhi.RowTemplate.Height = 23;
            this.dgvCompanyZiZhi.Size = new System.Drawing.Size(540, 351);
            this.dgvCompanyZiZhi.TabIndex = 1;
            // 
            // btnAddZiZhi
            // 
            this.btnAddZiZhi.Location = new System.Drawing.Point(29, 24);
            this.btnAddZiZhi.Name = "btnAddZiZhi";
            this.btnAddZiZhi.Size = new System.Drawing.Size(97, 29);
            this.btnAddZiZhi.TabIndex = 0;
            this.btnAddZiZhi.Text = "添加企业资质";
            this.btnAddZiZhi.UseVisualStyleBackColor = true;
            this.btnAddZiZhi.Click += new System.EventHandler(this.btnAddZiZhi_Click);
            // 
            // tabPcompanyyeji
            // 
            this.tabPcompanyyeji.Controls.Add(this.dtpcompayprojecttime);
            this.tabPcompanyyeji.Controls.Add(this.lblwan);
            this.tabPcompanyyeji.Controls.Add(this.cmbcompanyprojecttype);
            this.tabPcompanyyeji.Controls.Add(this.txtcompanyprojectguimo);
            this.tabPcompanyyeji.Controls.Add(this.txtcompanyprojectmoney);
            this.tabPcompanyyeji.Controls.Add(this.lblcompanyprojecttype);
            this.tabPcompanyyeji.Controls.Add(this.lblcompanyprojectguimo);
            this.tabPcompanyyeji.Controls.Add(this.lblcompanyprojectmoney);
            this.tabPcompanyyeji.Controls.Add(this.lblcompayprojecttime);
            this.tabPcompanyyeji.Location = new System.Drawing.Point(4, 22);
            this.tabPcompanyyeji.Name = "tabPcompanyyeji";
            this.tabPcompanyyeji.Padding = new System.Windows.Forms.Padding(3);
            this.tabPcompanyyeji.Size = new System.Drawing.Size(603, 465);
            this.tabPcompanyyeji.TabIndex = 1;
            this.tabPcompanyyeji.Text = "企业业绩";
            this.tabPcompanyyeji.UseVisualStyleBackColor = true;
            // 
            // dtpcompayprojecttime
            // 
            this.dtpcompayprojecttime.Location = new System.Drawing.Point(215, 47);
            this.dtpcompayprojecttime.Name = "dtpcompayprojecttime";
            this.dtpcompayprojecttime.Size = new System.Drawing.Size(234, 21);
            this.dtpcompayprojecttime.TabIndex = 14;
            // 
            // lblwan
            // 
            this.lblwan.AutoSize = true;
            this.lblwan.Location = new System.Drawing.Point(452, 111);
            this.lblwan.Name = "lblwan";
            this.lblwan.Size = new System.Drawing.Size(29, 12);
            this.lblwan.TabIndex = 13;
            this.lblwan.Text = "万元";
            // 
            // cmbcompanyprojecttype
            // 
            this.cmbcompanyprojecttype.FormattingEnabled = true;
            this.cmbcompanyprojecttype.Location = new System.Drawing.Point(215, 245);
            this.cmbcompanyprojecttype.Name = "cmbcompanyprojecttype";
            this.cmbcompanyprojecttype.Size = new System.Drawing.Size(234, 20);
            this.cmbcompanyprojecttype.TabIndex = 9;
            // 
            // txtcompanyprojectguimo
            // 
            this.txtcompanyprojectguimo.Location = new System.Drawing.Point(215, 171);
            this.txtcompanyprojectguimo.Name = "txtcompanyprojectguimo";
            this.txtcompanyprojectguimo.Size = new System.Drawing.Size(234, 21);
            this.txtcompanyprojectguimo.TabIndex = 8;
            // 
            // txtcompanyprojectmoney
            // 
            this.txtcompanyprojectmoney.Location = new System.Drawing.Point(215, 105);
            this.txtcompanyprojectmoney.Name = "txtcompanyprojectmoney";
            this.txtcompanyprojectmoney.Size = new System.Drawing.Size(234, 21);
            this.txtcompanyprojectmoney.TabIndex = 7;
            // 
            // lblcompanyprojecttype
            // 
            this.lblcompanyprojecttype.AutoSize = true;
            this.lblcompanyprojecttype.Location = new System.Drawing.Point(123, 249);
            this.lblcompanyprojecttype.Name = "lblcompanyprojecttype";
            this.lblcompanyprojecttype.Size = new System.Drawing.Size(89, 12);
            this.lblcompanyprojecttype.TabIndex = 3;
            this.lblcompanyprojecttype.Text = "单位业绩类型：";
            // 
            // lblcompanyprojectguimo
            // 
            this.lblcompanyprojectguimo.AutoSize = true;
            this.lblcompanyprojectguimo.Location = new System.Drawing.Point(123, 176);
            this.lblcompanyprojectguimo.Name = "lblcompanyprojectguimo";
            this.lblcompanyprojectguimo.Size = new System.Drawing.Size(89, 12);
            this.lblcompanyprojectguimo.TabIndex = 2;
            this.lblcompanyprojectguimo.Text = "单位业绩规模：";
            // 
            // lblcompanyprojectmoney
            // 
            this.lblcompanyprojectmoney.AutoSize = true;
            this.lblcompanyprojectmoney.Location = new System.Drawing.Point(123, 110);
            this.lblcompanyprojectmoney.Name = "lblcompanyprojectmoney";
            this.lblcompanyprojectmoney.Size = new System.Drawing.Size(89, 12);
            this.lblcompanyprojectmoney.TabIndex = 1;
            this.lblcompanyprojectmoney.Text = "单位业绩金额：";
            // 
            // lblcompayprojecttime
            // 
            this.lblcompayprojecttime.AutoSize = true;
            this.lblcompayprojecttime.Location = new System.Drawing.Point(123, 47);
            this.lblcompayprojecttime.Name = "lblcompayprojecttime";
            this.lblcompayprojecttime.Size = new System.Drawing.Size(89, 12);
            this.lblcompayprojecttime.TabIndex = 0;
            this.lblcompayprojecttime.Text = "单位业绩时间：";
            // 
            // tabPyingyezhizhao
            // 
            this.tabPyingyezhizhao.Controls.Add(this.lblyingyezhizhao);
            this.tabPyingyezhizhao.Location = new System.Drawing.Point(4, 22);
            this.tabPyingyezhizhao.Name = "tabPyingyezhizhao";
            this.tabPyingyezhizhao.Size = new System.Drawing.Size(603, 465);
            this.tabPyingyezhizhao.TabIndex = 2;
            this.tabPyingyezhizhao.Text = "企业营业执照";
            this.tabPyingyezhizhao.UseVisualStyleBackColor = true;
            // 
            // lblyingyezhizhao
            // 
            this.lblyingyezhizhao.AutoSize = true;
            this.lblyingyezhizhao.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblyingyezhizhao.Location = new System.Drawing.Point(30, 50);
            this.lblyingyezhizhao.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblyingyezhizhao.Name = "lblyingyezhizhao";
            this.lblyingyezhizhao.Size = new System.Drawing.Size(511, 28);
            this.lblyingyezhizhao.TabIndex = 0;
            this.lblyingyezhizhao.Text = "投标人应为中国大陆境内合法注册的独立企业法人或事业法人，具备有效的营业执照。营业范围不得突破营业执照规定的范围。";
            // 
            // tabPanquanxuke
            // 
            this.tabPanquanxuke.Controls.Add(this.lblanquanxuke);
            this.tabPanquanxuke.Location = new System.Drawing.Point(4, 22);
            this.tabPanquanxuke.Name = "tabPanquanxuke";
            this.tabPanquanxuke.Size = new System.Drawing.Size(603, 465);
            this.tabPanquanxuke.TabIndex = 3;
            this.tabPanquanxuke.Text = "安全生产许可证";
            this.tabPanquanxuke.UseVisualStyleBackColor = true;
            // 
            // lblanquanxuke
            // 
            this.lblanquanxuke.AutoSize = true;
            this.lblanquanxuke.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblanquanxuke.Location = new System.Drawing.Point(40, 52);
            this.lblanquanxuke.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblanquanxuke.Name = "lblanquanxuke";
            this.lblanquanxuke.Size = new System.Drawing.Size(441, 14);
            this.lblanquanxuke.TabIndex = 0;
            this.lblanquanxuke.Text = "投标人具有省级或以上住建行政主管部门核发的《安全生产许可证》。";
            // 
            // tabPcaiwufen
            // 
            this.tabPcaiwufen.Controls.Add(this.lblcaiwufen2);
            this.tabPcaiwufen.Controls.Add(this.txtcaiwufen);
            this.tabPcaiwufen.Controls.Add(this.lblcaiwufen1);
            this.tabPcaiwufen.Location = new System.Drawing.Point(4, 22);
            this.tabPcaiwufen.Name = "tabPcaiwufen";
            this.tabPcaiwufen.Size = new System.Drawing.Size(603, 465);
            this.tabPcaiwufen.TabIndex = 4;
            this.tabPcaiwufen.Text = "企业财务分";
            this.tabPcaiwufen.UseVisualStyleBackColor = true;
            // 
            // lblcaiwufen2
            // 
            this.lblcaiwufen2.AutoSize = true;
            this.lblcaiwufen2.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcaiwufen2.Location = new System.Drawing.Point(139, 97);
            this.lblcaiwufen2.Name = "lblcaiwufen2";
            this.lblcaiwufen2.Size = new System.Drawing.Size(23, 15);
            this.lblcaiwufen2.TabIndex = 3;
            this.lblcaiwufen2.Text = "分";
            // 
            // txtcaiwufen
            // 
            this.txtcaiwufen.Location = new System.Drawing.Point(36, 94);
            this.txtcaiwufen.Name = "txtcaiwufen";
            this.txtcaiwufen.Size = new System.Drawing.Size(100, 21);
            this.txtcaiwufen.TabIndex = 2;
            // 
            // lblcaiwufen1
            // 
            this.lblcaiwufen1.AutoSize = true;
            this.lblcaiwufen1.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcaiwufen1.Location = new System.Drawing.Point(33, 49);
            this.lblcaiwufen1.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcaiwufen1.Name = "lblcaiwufen1";
            this.lblcaiwufen1.Size = new System.Drawing.Size(553, 28);
            this.lblcaiwufen1.TabIndex = 0;
            this.lblcaiwufen1.Text = "良好。投标人财务数据按照《江苏交通项目投标企业财务能力评价指标》规定进行评审，在信息系统中生成“财务能力评价参考得分”不得低于";
            // 
            // tabPcompanyxinyu
            // 
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu9);
            this.tabPcompanyxinyu.Controls.Add(this.label13);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu8);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu7);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu6);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu5);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu4);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu3);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu2);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu1);
            this.tabPcompanyxinyu.Controls.Add(this.cmbcompanyxinyu);
            this.tabPcompanyxinyu.Controls.Add(this.lblcompanyxinyu);
            this.tabPcompanyxinyu.Location = new System.Drawing.Point(4, 22);
            this.tabPcompanyxinyu.Name = "tabPcompanyxinyu";
            this.tabPcompanyxinyu.Size = new System.Drawing.Size(603, 465);
            this.tabPcompanyxinyu.TabIndex = 5;
            this.tabPcompanyxinyu.Text = "企业信誉";
            this.tabPcompanyxinyu.UseVisualStyleBackColor = true;
            // 
            // lblcompanyxinyu9
            // 
            this.lblcompanyxinyu9.AutoSize = true;
            this.lblcompanyxinyu9.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu9.Location = new System.Drawing.Point(27, 370);
            this.lblcompanyxinyu9.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu9.Name = "lblcompanyxinyu9";
            this.lblcompanyxinyu9.Size = new System.Drawing.Size(560, 28);
            this.lblcompanyxinyu9.TabIndex = 11;
            this.lblcompanyxinyu9.Text = "6.截止递交投标文件当日，未在国家企业信用信息公示系统（http://www.gsxt.gov.cn/) 中被列入严重违法失信企业名单。";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(27, 355);
            this.label13.MaximumSize = new System.Drawing.Size(550, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 0);
            this.label13.TabIndex = 10;
            this.label13.Text = "6.截止递交投标文件当日，未在国家企业信用信息公示系统（http://www.gsxt.gov.cn/) 中被列入严重违法失信企业名单。";
            // 
            // lblcompanyxinyu8
            // 
            this.lblcompanyxinyu8.AutoSize = true;
            this.lblcompanyxinyu8.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu8.Location = new System.Drawing.Point(27, 330);
            this.lblcompanyxinyu8.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu8.Name = "lblcompanyxinyu8";
            this.lblcompanyxinyu8.Size = new System.Drawing.Size(560, 28);
            this.lblcompanyxinyu8.TabIndex = 9;
            this.lblcompanyxinyu8.Text = "5.截止递交投标文件当日，未在“信用中国”网站（http://www.creditchina.gov.cn/） 中被列为失信被执行人；";
            // 
            // lblcompanyxinyu7
            // 
            this.lblcompanyxinyu7.AutoSize = true;
            this.lblcompanyxinyu7.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu7.Location = new System.Drawing.Point(27, 276);
            this.lblcompanyxinyu7.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu7.Name = "lblcompanyxinyu7";
            this.lblcompanyxinyu7.Size = new System.Drawing.Size(560, 42);
            this.lblcompanyxinyu7.TabIndex = 8;
            this.lblcompanyxinyu7.Text = "4.不存在苏交监察[2007]13号文《关于引发<江苏省交通厅关于限制违反廉政合同的投标人进入交通工程建设市场的若干规定>的通知》中所述行贿行为而处于被禁止进入本省交通工程建设市场期限内的情况；";
            // 
            // lblcompanyxinyu6
            // 
            this.lblcompanyxinyu6.AutoSize = true;
            this.lblcompanyxinyu6.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu6.Location = new System.Drawing.Point(27, 250);
            this.lblcompanyxinyu6.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu6.Name = "lblcompanyxinyu6";
            this.lblcompanyxinyu6.Size = new System.Drawing.Size(427, 14);
            this.lblcompanyxinyu6.TabIndex = 7;
            this.lblcompanyxinyu6.Text = "3.近两年内未由于投标人自身责任农民工工资而引发群体上访事件；";
            // 
            // lblcompanyxinyu5
            // 
            this.lblcompanyxinyu5.AutoSize = true;
            this.lblcompanyxinyu5.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu5.Location = new System.Drawing.Point(27, 224);
            this.lblcompanyxinyu5.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu5.Name = "lblcompanyxinyu5";
            this.lblcompanyxinyu5.Size = new System.Drawing.Size(553, 14);
            this.lblcompanyxinyu5.TabIndex = 6;
            this.lblcompanyxinyu5.Text = "③最近一期被评为“差”的单位，在其后两年内不得参加发包人组织的招标项目的投标；";
            // 
            // lblcompanyxinyu4
            // 
            this.lblcompanyxinyu4.AutoSize = true;
            this.lblcompanyxinyu4.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu4.Location = new System.Drawing.Point(27, 170);
            this.lblcompanyxinyu4.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu4.Name = "lblcompanyxinyu4";
            this.lblcompanyxinyu4.Size = new System.Drawing.Size(553, 42);
            this.lblcompanyxinyu4.TabIndex = 5;
            this.lblcompanyxinyu4.Text = "②同一合同段连续二期被评为“中”或同一期履约考核有二个或以上合同段被评为“中”的单位，在以后一年内或下两批招标中（以时间长者为准，但不超过两年），不得参加发包人组织的招标项目投标；";
            // 
            // lblcompanyxinyu3
            // 
            this.lblcompanyxinyu3.AutoSize = true;
            this.lblcompanyxinyu3.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu3.Location = new System.Drawing.Point(27, 130);
            this.lblcompanyxinyu3.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu3.Name = "lblcompanyxinyu3";
            this.lblcompanyxinyu3.Size = new System.Drawing.Size(553, 28);
            this.lblcompanyxinyu3.TabIndex = 4;
            this.lblcompanyxinyu3.Text = "①最近一期被评为“中”的单位，在其后半年内或下一批招标中（以时间长者为准），不得参加发包人组织的招标项目的投标；";
            // 
            // lblcompanyxinyu2
            // 
            this.lblcompanyxinyu2.AutoSize = true;
            this.lblcompanyxinyu2.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu2.Location = new System.Drawing.Point(27, 90);
            this.lblcompanyxinyu2.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu2.Name = "lblcompanyxinyu2";
            this.lblcompanyxinyu2.Size = new System.Drawing.Size(553, 28);
            this.lblcompanyxinyu2.TabIndex = 3;
            this.lblcompanyxinyu2.Text = "2.在发包人建设管理项目（如果有）履约考核（以投标文件递交当日履约考核为准）中不存在《江苏省交通工程建设局工程项目履约考核管理办法》规定的相关被限制投标情况：";
            // 
            // lblcompanyxinyu1
            // 
            this.lblcompanyxinyu1.AutoSize = true;
            this.lblcompanyxinyu1.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu1.Location = new System.Drawing.Point(27, 50);
            this.lblcompanyxinyu1.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblcompanyxinyu1.Name = "lblcompanyxinyu1";
            this.lblcompanyxinyu1.Size = new System.Drawing.Size(560, 28);
            this.lblcompanyxinyu1.TabIndex = 2;
            this.lblcompanyxinyu1.Text = "1.在最近一期江苏省公路水运工程信用等级评价不得低于A（暂定）级（以投标文件递交等日等级为准）；";
            // 
            // cmbcompanyxinyu
            // 
            this.cmbcompanyxinyu.FormattingEnabled = true;
            this.cmbcompanyxinyu.Location = new System.Drawing.Point(108, 15);
            this.cmbcompanyxinyu.Name = "cmbcompanyxinyu";
            this.cmbcompanyxinyu.Size = new System.Drawing.Size(187, 20);
            this.cmbcompanyxinyu.TabIndex = 1;
            // 
            // lblcompanyxinyu
            // 
            this.lblcompanyxinyu.AutoSize = true;
            this.lblcompanyxinyu.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompanyxinyu.Location = new System.Drawing.Point(27, 18);
            this.lblcompanyxinyu.Name = "lblcompanyxinyu";
            this.lblcompanyxinyu.Size = new System.Drawing.Size(87, 15);
            this.lblcompanyxinyu.TabIndex = 0;
            this.lblcompanyxinyu.Text = "信誉等级：";
            // 
            // tabPheadzizhi
            // 
            this.tabPheadzizhi.Controls.Add(this.grppzzizhi);
            this.tabPheadzizhi.Controls.Add(this.grppmzizhi);
            this.tabPheadzizhi.Location = new System.Drawing.Point(4, 22);
            this.tabPheadzizhi.Name = "tabPheadzizhi";
            this.tabPheadzizhi.Size = new System.Drawing.Size(603, 465);
            this.tabPheadzizhi.TabIndex = 6;
            this.tabPheadzizhi.Text = "项目负责人资质";
            this.tabPheadzizhi.UseVisualStyleBackColor = true;
            // 
            // grppzzizhi
            // 
            this.grppzzizhi.Controls.Add(this.rdozgNoProdSafetyCert);
            this.grppzzizhi.Controls.Add(this.rdozgHaveProdSafetyCert);
            this.grppzzizhi.Controls.Add(this.label3);
            this.grppzzizhi.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grppzzizhi.Location = new System.Drawing.Point(23, 256);
            this.grppzzizhi.Name = "grppzzizhi";
            this.grppzzizhi.Size = new System.Drawing.Size(560, 170);
            this.grppzzizhi.TabIndex = 3;
            this.grppzzizhi.TabStop = false;
            this.grppzzizhi.Text = "项目总工资质";
            // 
            // rdozgNoProdSafetyCert
            // 
            this.rdozgNoProdSafetyCert.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdozgNoProdSafetyCert.Location = new System.Drawing.Point(168, 89);
            this.rdozgNoProdSafetyCert.Name = "rdozgNoProdSafetyCert";
            this.rdozgNoProdSafetyCert.Size = new System.Drawing.Size(41, 19);
            this.rdozgNoProdSafetyCert.TabIndex = 2;
            this.rdozgNoProdSafetyCert.TabStop = true;
            this.rdozgNoProdSafetyCert.Text = "无";
            this.rdozgNoProdSafetyCert.UseVisualStyleBackColor = true;
            this.rdozgNoProdSafetyCert.Visible = true;
            this.rdozgNoProdSafetyCert.CheckedChanged += new System.EventHandler(this.rdozgNoProdSafetyCert_CheckedChanged);
            // 
            // rdozgHaveProdSafetyCert
            // 
            this.rdozgHaveProdSafetyCert.Checked = true;
            this.rdozgHaveProdSafetyCert.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdozgHaveProdSafetyCert.Location = new System.Drawing.Point(34, 89);
            this.rdozgHaveProdSafetyCert.Name = "rdozgHaveProdSafetyCert";
            this.rdozgHaveProdSafetyCert.Size = new System.Drawing.Size(41, 19);
            this.rdozgHaveProdSafetyCert.TabIndex = 1;
            this.rdozgHaveProdSafetyCert.TabStop = true;
            this.rdozgHaveProdSafetyCert.Text = "有";
            this.rdozgHaveProdSafetyCert.UseVisualStyleBackColor = true;
            this.rdozgHaveProdSafetyCert.Visible = true;
            this.rdozgHaveProdSafetyCert.CheckedChanged += new System.EventHandler(this.rdozgHaveProdSafetyCert_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(17, 43);
            this.label3.MaximumSize = new System.Drawing.Size(520, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(519, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "具有省级交通运输行政主管部门核发的《公路水运施工企业主要负责人和安全生产管理人员安全生产考核合格证书》（B类）";
            // 
            // grppmzizhi
            // 
            this.grppmzizhi.Controls.Add(this.pnlpmzizhi2);
            this.grppmzizhi.Controls.Add(this.pnlpmzizhi);
            this.grppmzizhi.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grppmzizhi.Location = new System.Drawing.Point(23, 14);
            this.grppmzizhi.Name = "grppmzizhi";
            this.grppmzizhi.Size = new System.Drawing.Size(560, 208);
            this.grppmzizhi.TabIndex = 2;
            this.grppmzizhi.TabStop = false;
            this.grppmzizhi.Text = "项目经理资质";
            // 
            // pnlpmzizhi2
            // 
            this.pnlpmzizhi2.Controls.Add(this.rdoNoProdSafetyCert);
            this.pnlpmzizhi2.Controls.Add(this.lblProdSafetyCert);
            this.pnlpmzizhi2.Controls.Add(this.rdoHaveProdSafetyCert);
            this.pnlpmzizhi2.Location = new System.Drawing.Point(7, 101);
            this.pnlpmzizhi2.Name = "pnlpmzizhi2";
            this.pnlpmzizhi2.Size = new System.Drawing.Size(546, 96);
            this.pnlpmzizhi2.TabIndex = 1;
            // 
            // rdoNoProdSafetyCert
            // 
            this.rdoNoProdSafetyCert.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoNoProdSafetyCert.Location = new System.Drawing.Point(178, 62);
            this.rdoNoProdSafetyCert.Name = "rdoNoProdSafetyCert";
            this.rdoNoProdSafetyCert.Size = new System.Drawing.Size(41, 19);
            this.rdoNoProdSafetyCert.TabIndex = 5;
            this.rdoNoProdSafetyCert.Text = "无";
            this.rdoNoProdSafetyCert.UseVisualStyleBackColor = true;
            this.rdoNoProdSafetyCert.Visible = true;
            this.rdoNoProdSafetyCert.CheckedChanged += new System.EventHandler(this.rdoNoProdSafetyCert_CheckedChanged);
            // 
            // lblProdSafetyCert
            // 
            this.lblProdSafetyCert.AutoSize = true;
            this.lblProdSafetyCert.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProdSafetyCert.Location = new System.Drawing.Point(7, 14);
            this.lblProdSafetyCert.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblProdSafetyCert.Name = "lblProdSafetyCert";
            this.lblProdSafetyCert.Size = new System.Drawing.Size(519, 30);
            this.lblProdSafetyCert.TabIndex = 2;
            this.lblProdSafetyCert.Text = "2.具有省级交通运输行政主管部门核发的《公路水运施工企业主要负责人和安全生产管理人员安全生产考核合格证书》（B类）";
            // 
            // rdoHaveProdSafetyCert
            // 
            this.rdoHaveProdSafetyCert.Checked = true;
            this.rdoHaveProdSafetyCert.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoHaveProdSafetyCert.Location = new System.Drawing.Point(44, 62);
            this.rdoHaveProdSafetyCert.Name = "rdoHaveProdSafetyCert";
            this.rdoHaveProdSafetyCert.Size = new System.Drawing.Size(41, 19);
            this.rdoHaveProdSafetyCert.TabIndex = 4;
            this.rdoHaveProdSafetyCert.Text = "有";
            this.rdoHaveProdSafetyCert.UseVisualStyleBackColor = true;
            this.rdoHaveProdSafetyCert.Visible = true;
            this.rdoHaveProdSafetyCert.CheckedChanged += new System.EventHandler(this.rdoHaveProdSafetyCert_CheckedChanged);
            // 
            // pnlpmzizhi
            // 
            this.pnlpmzizhi.Controls.Add(this.label1);
            this.pnlpmzizhi.Controls.Add(this.rdoYes);
            this.pnlpmzizhi.Controls.Add(this.rdoNoConstructor1);
            this.pnlpmzizhi.Location = new System.Drawing.Point(7, 24);
            this.pnlpmzizhi.Name = "pnlpmzizhi";
            this.pnlpmzizhi.Size = new System.Drawing.Size(546, 71);
            this.pnlpmzizhi.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(439, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "1.具有住建行政主管部门颁发的公路工程一级建造师注册证书";
            // 
            // rdoYes
            // 
            this.rdoYes.Checked = true;
            this.rdoYes.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoYes.Location = new System.Drawing.Point(44, 41);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(41, 19);
            this.rdoYes.TabIndex = 2;
            this.rdoYes.Text = "有";
            this.rdoYes.UseVisualStyleBackColor = true;
            this.rdoYes.Visible = true;
            this.rdoYes.CheckedChanged += new System.EventHandler(this.rdoYes_CheckedChanged);
            // 
            // rdoNoConstructor1
            // 
            this.rdoNoConstructor1.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoNoConstructor1.Location = new System.Drawing.Point(178, 41);
            this.rdoNoConstructor1.Name = "rdoNoConstructor1";
            this.rdoNoConstructor1.Size = new System.Drawing.Size(41, 19);
            this.rdoNoConstructor1.TabIndex = 3;
            this.rdoNoConstructor1.Text = "无";
            this.rdoNoConstructor1.UseVisualStyleBackColor = true;
            this.rdoNoConstructor1.Visible = true;
            this.rdoNoConstructor1.CheckedChanged += new System.EventHandler(this.rdoNoConstructor1_CheckedChanged);
            // 
            // tabPheadyeji
            // 
            this.tabPheadyeji.Controls.Add(this.grppzproject);
            this.tabPheadyeji.Controls.Add(this.grppmproject);
            this.tabPheadyeji.Location = new System.Drawing.Point(4, 22);
            this.tabPheadyeji.Name = "tabPheadyeji";
            this.tabPheadyeji.Size = new System.Drawing.Size(603, 465);
            this.tabPheadyeji.TabIndex = 7;
            this.tabPheadyeji.Text = "项目负责人业绩";
            this.tabPheadyeji.UseVisualStyleBackColor = true;
            // 
            // grppzproject
            // 
            this.grppzproject.Controls.Add(this.label6);
            this.grppzproject.Controls.Add(this.cmbpzprojecttype);
            this.grppzproject.Controls.Add(this.txtpzprojectguimo);
            this.grppzproject.Controls.Add(this.txtpzprojectmoney);
            this.grppzproject.Controls.Add(this.dtppzprojecttime);
            this.grppzproject.Controls.Add(this.lblpzprojecttype);
            this.grppzproject.Controls.Add(this.lblpzprojectguimo);
            this.grppzproject.Controls.Add(this.lblpzprojectmoney);
            this.grppzproject.Controls.Add(this.lblpzprojecttime);
            this.grppzproject.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grppzproject.Location = new System.Drawing.Point(18, 244);
            this.grppzproject.Name = "grppzproject";
            this.grppzproject.Size = new System.Drawing.Size(560, 200);
            this.grppzproject.TabIndex = 1;
            this.grppzproject.TabStop = false;
            this.grppzproject.Text = "项目总工业绩";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(379, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "万元";
            // 
            // cmbpzprojecttype
            // 
            this.cmbpzprojecttype.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbpzprojecttype.FormattingEnabled = true;
            this.cmbpzprojecttype.Location = new System.Drawing.Point(176, 143);
            this.cmbpzprojecttype.Name = "cmbpzprojecttype";
            this.cmbpzprojecttype.Size = new System.Drawing.Size(200, 23);
            this.cmbpzprojecttype.TabIndex = 7;
            // 
            // txtpzprojectguimo
            // 
            this.txtpzprojectguimo.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpzprojectguimo.Location = new System.Drawing.Point(176, 104);
            this.txtpzprojectguimo.Name = "txtpzprojectguimo";
            this.txtpzprojectguimo.Size = new System.Drawing.Size(200, 24);
            this.txtpzprojectguimo.TabIndex = 6;
            // 
            // txtpzprojectmoney
            // 
            this.txtpzprojectmoney.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpzprojectmoney.Location = new System.Drawing.Point(176, 65);
            this.txtpzprojectmoney.Name = "txtpzprojectmoney";
            this.txtpzprojectmoney.Size = new System.Drawing.Size(200, 24);
            this.txtpzprojectmoney.TabIndex = 5;
            // 
            // dtppzprojecttime
            // 
            this.dtppzprojecttime.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtppzprojecttime.Location = new System.Drawing.Point(176, 26);
            this.dtppzprojecttime.Name = "dtppzprojecttime";
            this.dtppzprojecttime.Size = new System.Drawing.Size(200, 24);
            this.dtppzprojecttime.TabIndex = 4;
            // 
            // lblpzprojecttype
            // 
            this.lblpzprojecttype.AutoSize = true;
            this.lblpzprojecttype.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpzprojecttype.Location = new System.Drawing.Point(86, 147);
            this.lblpzprojecttype.Name = "lblpzprojecttype";
            this.lblpzprojecttype.Size = new System.Drawing.Size(87, 15);
            this.lblpzprojecttype.TabIndex = 3;
            this.lblpzprojecttype.Text = "业绩类型：";
            // 
            // lblpzprojectguimo
            // 
            this.lblpzprojectguimo.AutoSize = true;
            this.lblpzprojectguimo.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpzprojectguimo.Location = new System.Drawing.Point(86, 110);
            this.lblpzprojectguimo.Name = "lblpzprojectguimo";
            this.lblpzprojectguimo.Size = new System.Drawing.Size(87, 15);
            this.lblpzprojectguimo.TabIndex = 2;
            this.lblpzprojectguimo.Text = "业绩规模：";
            // 
            // lblpzprojectmoney
            // 
            this.lblpzprojectmoney.AutoSize = true;
            this.lblpzprojectmoney.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpzprojectmoney.Location = new System.Drawing.Point(86, 71);
            this.lblpzprojectmoney.Name = "lblpzprojectmoney";
            this.lblpzprojectmoney.Size = new System.Drawing.Size(87, 15);
            this.lblpzprojectmoney.TabIndex = 1;
            this.lblpzprojectmoney.Text = "业绩金额：";
            // 
            // lblpzprojecttime
            // 
            this.lblpzprojecttime.AutoSize = true;
            this.lblpzprojecttime.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpzprojecttime.Location = new System.Drawing.Point(86, 32);
            this.lblpzprojecttime.Name = "lblpzprojecttime";
            this.lblpzprojecttime.Size = new System.Drawing.Size(87, 15);
            this.lblpzprojecttime.TabIndex = 0;
            this.lblpzprojecttime.Text = "业绩时间：";
            // 
            // grppmproject
            // 
            this.grppmproject.Controls.Add(this.cmbpmprojecttype);
            this.grppmproject.Controls.Add(this.lblpmprojecttype);
            this.grppmproject.Controls.Add(this.txtpmprojectguimo);
            this.grppmproject.Controls.Add(this.lblpmprojectguimo);
            this.grppmproject.Controls.Add(this.lblmoney);
            this.grppmproject.Controls.Add(this.txtpmprojectmoney);
            this.grppmproject.Controls.Add(this.lblpmprojectmoney);
            this.grppmproject.Controls.Add(this.dtppmprojecttime);
            this.grppmproject.Controls.Add(this.lblpmprojecttime);
            this.grppmproject.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grppmproject.Location = new System.Drawing.Point(18, 20);
            this.grppmproject.Name = "grppmproject";
            this.grppmproject.Size = new System.Drawing.Size(560, 200);
            this.grppmproject.TabIndex = 0;
            this.grppmproject.TabStop = false;
            this.grppmproject.Text = "项目经理业绩";
            // 
            // cmbpmprojecttype
            // 
            this.cmbpmprojecttype.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbpmprojecttype.FormattingEnabled = true;
            this.cmbpmprojecttype.Location = new System.Drawing.Point(176, 141);
            this.cmbpmprojecttype.Name = "cmbpmprojecttype";
            this.cmbpmprojecttype.Size = new System.Drawing.Size(200, 23);
            this.cmbpmprojecttype.TabIndex = 8;
            // 
            // lblpmprojecttype
            // 
            this.lblpmprojecttype.AutoSize = true;
            this.lblpmprojecttype.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmprojecttype.Location = new System.Drawing.Point(86, 145);
            this.lblpmprojecttype.Name = "lblpmprojecttype";
            this.lblpmprojecttype.Size = new System.Drawing.Size(87, 15);
            this.lblpmprojecttype.TabIndex = 7;
            this.lblpmprojecttype.Text = "业绩类型：";
            // 
            // txtpmprojectguimo
            // 
            this.txtpmprojectguimo.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpmprojectguimo.Location = new System.Drawing.Point(176, 101);
            this.txtpmprojectguimo.Name = "txtpmprojectguimo";
            this.txtpmprojectguimo.Size = new System.Drawing.Size(200, 24);
            this.txtpmprojectguimo.TabIndex = 6;
            // 
            // lblpmprojectguimo
            // 
            this.lblpmprojectguimo.AutoSize = true;
            this.lblpmprojectguimo.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmprojectguimo.Location = new System.Drawing.Point(86, 107);
            this.lblpmprojectguimo.Name = "lblpmprojectguimo";
            this.lblpmprojectguimo.Size = new System.Drawing.Size(87, 15);
            this.lblpmprojectguimo.TabIndex = 5;
            this.lblpmprojectguimo.Text = "业绩规模：";
            // 
            // lblmoney
            // 
            this.lblmoney.AutoSize = true;
            this.lblmoney.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmoney.Location = new System.Drawing.Point(379, 68);
            this.lblmoney.Name = "lblmoney";
            this.lblmoney.Size = new System.Drawing.Size(39, 15);
            this.lblmoney.TabIndex = 4;
            this.lblmoney.Text = "万元";
            // 
            // txtpmprojectmoney
            // 
            this.txtpmprojectmoney.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpmprojectmoney.Location = new System.Drawing.Point(176, 62);
            this.txtpmprojectmoney.Name = "txtpmprojectmoney";
            this.txtpmprojectmoney.Size = new System.Drawing.Size(200, 24);
            this.txtpmprojectmoney.TabIndex = 3;
            // 
            // lblpmprojectmoney
            // 
            this.lblpmprojectmoney.AutoSize = true;
            this.lblpmprojectmoney.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmprojectmoney.Location = new System.Drawing.Point(86, 68);
            this.lblpmprojectmoney.Name = "lblpmprojectmoney";
            this.lblpmprojectmoney.Size = new System.Drawing.Size(87, 15);
            this.lblpmprojectmoney.TabIndex = 2;
            this.lblpmprojectmoney.Text = "业绩金额：";
            // 
            // dtppmprojecttime
            // 
            this.dtppmprojecttime.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtppmprojecttime.Location = new System.Drawing.Point(176, 23);
            this.dtppmprojecttime.Name = "dtppmprojecttime";
            this.dtppmprojecttime.Size = new System.Drawing.Size(200, 24);
            this.dtppmprojecttime.TabIndex = 1;
            // 
            // lblpmprojecttime
            // 
            this.lblpmprojecttime.AutoSize = true;
            this.lblpmprojecttime.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmprojecttime.Location = new System.Drawing.Point(86, 29);
            this.lblpmprojecttime.Name = "lblpmprojecttime";
            this.lblpmprojecttime.Size = new System.Drawing.Size(87, 15);
            this.lblpmprojecttime.TabIndex = 0;
            this.lblpmprojecttime.Text = "业绩时间：";
            // 
            // tabPpmprojecting
            // 
            this.tabPpmprojecting.Controls.Add(this.lblapmprojecting3);
            this.tabPpmprojecting.Controls.Add(this.lblapmprojecting2);
            this.tabPpmprojecting.Controls.Add(this.lblapmprojecting1);
            this.tabPpmprojecting.Location = new System.Drawing.Point(4, 22);
            this.tabPpmprojecting.Name = "tabPpmprojecting";
            this.tabPpmprojecting.Size = new System.Drawing.Size(603, 465);
            this.tabPpmprojecting.TabIndex = 8;
            this.tabPpmprojecting.Text = "项目负责人在岗";
            this.tabPpmprojecting.UseVisualStyleBackColor = true;
            // 
            // lblapmprojecting3
            // 
            this.lblapmprojecting3.AutoSize = true;
            this.lblapmprojecting3.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblapmprojecting3.Location = new System.Drawing.Point(25, 236);
            this.lblapmprojecting3.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblapmprojecting3.Name = "lblapmprojecting3";
            this.lblapmprojecting3.Size = new System.Drawing.Size(560, 28);
            this.lblapmprojecting3.TabIndex = 2;
            this.lblapmprojecting3.Text = "C、2014年1月1日以来，在招标人建设管理的工程项目未按投标承诺到岗、中途更换的项目经理和项目总工均不得作为项目经理或项目总工投入到本次招标项目中。";
            // 
            // lblapmprojecting2
            // 
            this.lblapmprojecting2.AutoSize = true;
            this.lblapmprojecting2.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblapmprojecting2.Location = new System.Drawing.Point(25, 190);
            this.lblapmprojecting2.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblapmprojecting2.Name = "lblapmprojecting2";
            this.lblapmprojecting2.Size = new System.Drawing.Size(560, 28);
            this.lblapmprojecting2.TabIndex = 1;
            this.lblapmprojecting2.Text = "b、截止投标文件递交当日，投标人已接到中标通知书但尚未签订合同的项目，该项目中标的项目经理和项目总工视为在在建项目中任职。";
            // 
            // lblapmprojecting1
            // 
            this.lblapmprojecting1.AutoSize = true;
            this.lblapmprojecting1.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblapmprojecting1.Location = new System.Drawing.Point(25, 32);
            this.lblapmprojecting1.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblapmprojecting1.Name = "lblapmprojecting1";
            this.lblapmprojecting1.Size = new System.Drawing.Size(560, 140);
            this.lblapmprojecting1.TabIndex = 0;
            this.lblapmprojecting1.Text = resources.GetString("lblapmprojecting1.Text");
            // 
            // tabPsafeperson
            // 
            this.tabPsafeperson.Controls.Add(this.lblsafeperson);
            this.tabPsafeperson.Location = new System.Drawing.Point(4, 22);
            this.tabPsafeperson.Name = "tabPsafeperson";
            this.tabPsafeperson.Size = new System.Drawing.Size(603, 465);
            this.tabPsafeperson.TabIndex = 9;
            this.tabPsafeperson.Text = "专职安全员";
            this.tabPsafeperson.UseVisualStyleBackColor = true;
            // 
            // lblsafeperson
            // 
            this.lblsafeperson.AutoSize = true;
            this.lblsafeperson.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsafeperson.Location = new System.Drawing.Point(20, 29);
            this.lblsafeperson.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblsafeperson.Name = "lblsafeperson";
            this.lblsafeperson.Size = new System.Drawing.Size(560, 42);
            this.lblsafeperson.TabIndex = 1;
            this.lblsafeperson.Text = "本项目必须设置独立的专职安全员1名，专职安全员应具有省级交通运输行政主管部门核发的《公路水运工程施工企业主要负责人和安全生产管理人员安全生产考核合格证书》（C类）。";
            // 
            // tabPother
            // 
            this.tabPother.Controls.Add(this.lblother);
            this.tabPother.Location = new System.Drawing.Point(4, 22);
            this.tabPother.Name = "tabPother";
            this.tabPother.Padding = new System.Windows.Forms.Padding(3);
            this.tabPother.Size = new System.Drawing.Size(603, 465);
            this.tabPother.TabIndex = 10;
            this.tabPother.Text = "其他要求";
            this.tabPother.UseVisualStyleBackColor = true;
            // 
            // lblother
            // 
            this.lblother.AutoSize = true;
            this.lblother.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblother.Location = new System.Drawing.Point(30, 34);
            this.lblother.MaximumSize = new System.Drawing.Size(560, 0);
            this.lblother.Name = "lblother";
            this.lblother.Size = new System.Drawing.Size(553, 28);
            this.lblother.TabIndex = 0;
            this.lblother.Text = "与招标人存在利害关系可能影响招标公正性的单位，不得参加投标。单位负责人为同一人或存在控股、管理关系的不同单位，不得参加同一标段投标，否则，相关投标均无效。";
            // 
            // frmCleanTenderMng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 636);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmbCleanTenderOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCleanTenderPro);
            this.Name = "frmCleanTenderMng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "清标配置";
            this.Load += new System.EventHandler(this.frmCleanTenderMng_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPcompanyzizhi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyZiZhi)).EndInit();
            this.tabPcompanyyeji.ResumeLayout(false);
            this.tabPcompanyyeji.PerformLayout();
            this.tabPyingyezhizhao.ResumeLayout(false);
            this.tabPyingyezhizhao.PerformLayout();
            this.tabPanquanxuke.ResumeLayout(false);
            this.tabPanquanxuke.PerformLayout();
            this.tabPcaiwufen.ResumeLayout(false);
            this.tabPcaiwufen.PerformLayout();
            this.tabPcompanyxinyu.ResumeLayout(false);
            this.tabPcompanyxinyu.PerformLayout();
            this.tabPheadzizhi.ResumeLayout(false);
            this.grppzzizhi.ResumeLayout(false);
            this.grppzzizhi.PerformLayout();
            this.grppmzizhi.ResumeLayout(false);
            this.pnlpmzizhi2.ResumeLayout(false);
            this.pnlpmzizhi2.PerformLayout();
            this.pnlpmzizhi.ResumeLayout(false);
            this.pnlpmzizhi.PerformLayout();
            this.tabPheadyeji.ResumeLayout(false);
            this.grppzproject.ResumeLayout(false);
            this.grppzproject.PerformLayout();
            this.grppmproject.ResumeLayout(false);
            this.grppmproject.PerformLayout();
            this.tabPpmprojecting.ResumeLayout(false);
            this.tabPpmprojecting.PerformLayout();
            this.tabPsafeperson.ResumeLayout(false);
            this.tabPsafeperson.PerformLayout();
            this.tabPother.ResumeLayout(false);
            this.tabPother.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 布局类
        /// <summary>
        /// 布局类
        /// </summary>
        private System.Windows.Forms.Label lblCleanTenderPro;
        /// <summary>
        /// Saves the criterion named by the combo text and closes the form when no exception
        /// occurs.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Its display text decides both the visible page and which block btnSave runs.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCleanTenderOptions;
        /// <summary>
        /// Holds the criterion pages. After a selection, only the chosen page is attached to it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Holds dgvCompanyZiZhi and its add and delete buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPcompanyzizhi;
        private System.Windows.Forms.TabPage tabPcompanyyeji;
        private System.Windows.Forms.TabPage tabPyingyezhizhao;
        private System.Windows.Forms.TabPage tabPanquanxuke;
        private System.Windows.Forms.TabPage tabPcaiwufen;
        private System.Windows.Forms.TabPage tabPcompanyxinyu;
        private System.Windows.Forms.TabPage tabPheadzizhi;
        private System.Windows.Forms.TabPage tabPheadyeji;
        private System.Windows.Forms.TabPage tabPpmprojecting;
        private System.Windows.Forms.TabPage tabPsafeperson;
        /// <summary>
        /// Opens the entry dialog. Rows are appended only when it returns OK.
        /// </summary>
        private System.Windows.Forms.Button btnAddZiZhi;
        /// <summary>
        /// Two text columns, created on the first load. btnSave reads it row by row and column by
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCompanyZiZhi;
        private System.Windows.Forms.Label lblcompanyprojecttype;
        private System.Windows.Forms.Label lblcompanyprojectguimo;
        private System.Windows.Forms.Label lblcompanyprojectmoney;
        private System.Windows.Forms.Label lblcompayprojecttime;
        private System.Windows.Forms.ComboBox cmbcompanyprojecttype;
        private System.Windows.Forms.TextBox txtcompanyprojectguimo;
        private System.Windows.Forms.TextBox txtcompanyprojectmoney;
        /// <summary>
        /// Its text 万元 is appended after the amount in the company summary.
        /// </summary>
        private System.Windows.Forms.Label lblwan;
        /// <summary>
        /// Bound by BindCompanyXinYu. Its Text is saved as companyxinyu.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbcompanyxinyu;
        private System.Windows.Forms.Label lblcompanyxinyu;
        private System.Windows.Forms.GroupBox grppmzizhi;
        private System.Windows.Forms.GroupBox grppzzizhi;
        private System.Windows.Forms.RadioButton rdozgNoProdSafetyCert;
        private System.Windows.Forms.RadioButton rdozgHaveProdSafetyCert;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rdoNoProdSafetyCert;
        private System.Windows.Forms.RadioButton rdoHaveProdSafetyCert;
        private System.Windows.Forms.RadioButton rdoNoConstructor1;
        /// <summary>
        /// Starts checked from the designer, so a new criterion records the constructor certificate
        /// as "有" unless it is changed.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoYes;
        private System.Windows.Forms.GroupBox grppzproject;
        private System.Windows.Forms.GroupBox grppmproject;
        private System.Windows.Forms.Label lblpmprojecttime;
        /// <summary>
        /// Saved as "yyyy-MM-dd" and restored only when a stored date exists.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpcompayprojecttime;
        private System.Windows.Forms.DateTimePicker dtppmprojecttime;
        private System.Windows.Forms.ComboBox cmbpmprojecttype;
        private System.Windows.Forms.Label lblpmprojecttype;
        private System.Windows.Forms.TextBox txtpmprojectguimo;
        private System.Windows.Forms.Label lblpmprojectguimo;
        private System.Windows.Forms.Label lblmoney;
        private System.Windows.Forms.TextBox txtpmprojectmoney;
        private System.Windows.Forms.Label lblpmprojectmoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbpzprojecttype;
        private System.Windows.Forms.TextBox txtpzprojectguimo;
        private System.Windows.Forms.TextBox txtpzprojectmoney;
        private System.Windows.Forms.DateTimePicker dtppzprojecttime;
        private System.Windows.Forms.Label lblpzprojecttype;
        private System.Windows.Forms.Label lblpzprojectguimo;
        private System.Windows.Forms.Label lblpzprojectmoney;
        private System.Windows.Forms.Label lblpzprojecttime;
        /// <summary>
        /// Its text is loaded from resources rather than set inline, yet it is saved like the other
        /// fixed texts.
        /// </summary>
        private System.Windows.Forms.Label lblapmprojecting1;
        private System.Windows.Forms.Panel pnlpmzizhi;
        private System.Windows.Forms.Panel pnlpmzizhi2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblProdSafetyCert;
        /// <summary>
        /// Removes every selected grid row.
        /// </summary>
        private System.Windows.Forms.Button btnDelZiZhi;
        /// <summary>
        /// Its text is what btnSave stores for the business-licence criterion.
        /// </summary>
        private System.Windows.Forms.Label lblyingyezhizhao;
        private System.Windows.Forms.Label lblanquanxuke;
        private System.Windows.Forms.Label lblcaiwufen1;
        private System.Windows.Forms.Label lblcaiwufen2;
        /// <summary>
        /// Free text. It is saved as caiwufen and placed between lblcaiwufen1 and lblcaiwufen2 in
        /// the summary.
        /// </summary>
        private System.Windows.Forms.TextBox txtcaiwufen;
        /// <summary>
        /// First of the nine rule labels appended, in order 1 to 9, to the credit summary.
        /// </summary>
        private System.Windows.Forms.Label lblcompanyxinyu1;
        private System.Windows.Forms.Label lblcompanyxinyu4;
        private System.Windows.Forms.Label lblcompanyxinyu3;
        private System.Windows.Forms.Label lblcompanyxinyu2;
        private System.Windows.Forms.Label lblcompanyxinyu9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblcompanyxinyu8;
        private System.Windows.Forms.Label lblcompanyxinyu7;
        private System.Windows.Forms.Label lblcompanyxinyu6;
        private System.Windows.Forms.Label lblcompanyxinyu5;
        private System.Windows.Forms.Label lblapmprojecting3;
        private System.Windows.Forms.Label lblapmprojecting2;
        private System.Windows.Forms.Label lblsafeperson;
        /// <summary>
        /// Last of the eleven criterion pages. It is detached and reattached like the others.
        /// </summary>
        private System.Windows.Forms.TabPage tabPother;
        private System.Windows.Forms.Label lblother;
        #endregion 布局类
    }
}
