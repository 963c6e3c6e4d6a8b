/*
 * Backs the bid-evaluation method settings screen. On load it reads a saved MethodSetting record
 * and related values from XML files through one shared XmlBLL instance. It turns each stored code
 * into checked radio buttons, filled text boxes and a choice of which panels and layout tables are
 * visible. The same record drives validation, where the detail parameter file is read per scoring
 * category and the maximum points of all items are summed and checked against 100. PDF output
 * converts the menu entry's HTML page into a PDF, and both loading and PDF output skip part of
 * their work when the construction unit stored in ProMenu.xml equals one fixed name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using System.Xml;
using System.Collections;
namespace BiddingApp.ClientForm
{
    /// <summary>
    /// 评标方法设置界面
    /// </summary>
    public partial class frmMethodSetting : BaseForm
    {
        #region 控件

        /// <summary>
        /// DataBind works only on these existing controls, showing, hiding, checking and filling
        /// them from stored codes.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// The four evaluation-method radio buttons rdbtnZongHe, rdbZongHe2, rdbJiShu and
        /// radioButton3 correspond to the stored Methodvalue codes 3, 2, 4 and 1 in DataBind.
        /// </summary>
        private RadioButton rdbtnZongHe;
        private GroupBox groupBox5;
        private ComboBox comboBox1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label label2;
        private Panel btnView;
        private Panel panel9;
        private RadioButton rdbZongHe2;
        private GroupBox groupBox4;
        private RadioButton rdbAn;
        private RadioButton rdbMing;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel20;
        private Panel panel19;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel2;
        private RichTextBox richTextBox1;
        private Panel panel1;
        private Label label5;
        private Label label4;
        private GroupBox groupBox2;
        private Panel plPrice2;
        private Label label72;
        private Label label75;
        private Label label76;
        private Label label77;
        private TextBox txtPianLi2Down2;
        private TextBox textBox37;
        private TextBox txtX2Down2;
        private TextBox txtPianLi2Down;
        private Label label79;
        private Label label80;
        private TextBox txtX2Down;
        private Label label81;
        private Label label83;
        private Label label86;
        private Label label87;
        private Label label88;
        private TextBox txtPianLi2Up2;
        private TextBox textBox45;
        private TextBox txtX2Up2;
        private Label label90;
        private TextBox txtPianLi2Up;
        private Label label91;
        private Label label92;
        private Label label93;
        private TextBox txtX2Up;
        private Label label94;
        private Label label95;
        private Panel plPrice;
        private Label label8;
        private TextBox txtPianLiDown;
        private Label label11;
        private TextBox txtXDown;
        private Label label13;
        private Label label15;
        private Label label19;
        private TextBox txtPianLiUp;
        private Label label20;
        private Label label22;
        private TextBox txtXup;
        private Label label25;
        private Label label26;
        private Label label7;
        private ComboBox comboBox2;
        private Panel plPrice3;
        private Label label35;
        private Label label36;
        private TextBox txtPianLi3Down3;
        private Label label37;
        private Label label38;
        private Label label41;
        private TextBox txtX3Down3;
        private Label label43;
        private TextBox textBox19;
        private Label label44;
        private TextBox txtPianLi3Down2;
        private TextBox textBox21;
        private Label label45;
        private TextBox txtX3Down2;
        private TextBox txtPianLi3Down;
        private Label label47;
        private Label label48;
        private TextBox txtX3Down;
        private Label label50;
        private Label label52;
        private Label label53;
        private TextBox txtPianLi3Up3;
        private Label label54;
        private Label label55;
        private Label label56;
        private TextBox txtX3Up3;
        private Label label62;
        private TextBox textBox27;
        private Label label63;
        private TextBox txtPianLi3Up2;
        private TextBox textBox29;
        private Label label64;
        private TextBox txtX3Up2;
        private Label label65;
        private TextBox txtPianLi3Up;
        private Label label66;
        private Label label67;
        private Label label68;
        private TextBox txtX3Up;
        private Label label69;
        private Label label70;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel4;
        private Panel panel3;
        private Label label6;
        private Button btnSee;
        private Label label12;
        private TextBox txt2Score;
        private Label label9;
        private TextBox txtScore;
        private Label label10;
        private TextBox txt3Score;
        private GroupBox groupBox3;
        private RadioButton rdbDouble;
        private RadioButton rdbSingle;
        private RadioButton radioButton3;
        private Label label1;
        private GroupBox groupBox6;
        private RadioButton rdbPrice1;
        private RadioButton rdbPrice2;
        private Label label16;
        private TextBox txtXiaFuPer;
        private Label label14;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel5;
        private Label label17;
        private Panel panel6;
        private Label label18;
        private GroupBox groupBox8;
        private Label label24;
        private Label label23;
        private TextBox txtCount;
        private Label label21;
        private RadioButton rdbHeGe;
        private RadioButton rdbLimit;
        private GroupBox groupBox7;
        private RadioButton rdbYuShen;
        private RadioButton rdbHouShen;
        private Panel panel7;
        private Label label29;
        private Label label28;
        private TextBox txtLimitScore;
        private Label label27;
        private RadioButton rdbLimitScore;
        /// <summary>
        /// These five coefficient boxes receive, in order, the comma-separated entries of
        /// MethodSetting.xishu when the stored IsUse code is 2.
        /// </summary>
        private TextBox txtChouQuXiShu5;
        private TextBox txtChouQuXiShu4;
        private TextBox txtChouQuXiShu3;
        private TextBox txtChouQuXiShu2;
        private TextBox txtChouQuXiShu1;
        private Label label30;
        private Panel panel8;
        private Label label31;
        private Panel panel10;
        private Label label32;
        private Panel panel11;
        private Label label39;
        private TextBox txtCount2;
        private Label label34;
        private TextBox txtLimitScore2;
        private Label label33;
        /// <summary>
        /// Checked for limit mode 4, which is the only mode that shows panel11 and fills both
        /// txtCount2 and txtLimitScore2.
        /// </summary>
        private RadioButton rdbZongHeRuWei;
        private RadioButton rdbJiShu;
        private Label label46;
        private TextBox txtZanLieMoney;
        private Label label42;
        private TextBox txtGongZhenMoney;
        private Label label40;
        private TextBox txtDaiLiMoney;
        private GroupBox groupBox9;
        private TextBox txtJiZhunJia;
        private Label label49;
        private Label label59;
        private Label label58;
        private TextBox txtPerNum;
        private Label label57;
        private Label label51;
        private Label label78;
        private TextBox txtQiTaMoney2;
        private Label label74;
        private TextBox txtZanLieMoney2;
        private Label label73;
        private TextBox txtGongZhenMoney2;
        private Label label71;
        private TextBox txtDaiLiMoney2;
        private Label label61;
        private Label label60;
        private TextBox txtQiTaMoney;
        private Label label101;
        private TextBox txtQiTaMoney4;
        private Label label100;
        private TextBox txtGongZhenMoney4;
        private Label label99;
        private TextBox txtDaiLiMoney4;
        private Label label98;
        private TextBox txtZanLieMoney4;
        private Label label97;
        private Label label96;
        private TextBox txtZanLieMoney3;
        private Label label89;
        private Label label85;
        private TextBox txtQiTaMoney3;
        private Label label84;
        private TextBox txtGongZhenMoney3;
        private Label label82;
        private TextBox txtDaiLiMoney3;
        private GroupBox groupBox10;
        /// <summary>
        /// Shows the scoring summary rule text read from MethodSetting.xml; it is left unchanged
        /// when that stored value is empty.
        /// </summary>
        private RichTextBox rtbPBSZ;
        private Button btnCleanTender;
        private Label label102;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 变量

        private Velromex.Library.Common.Log.ILog logger = Velromex.Library.Common.Log.LogManager.GetLogger(typeof(testDataService));
        /// <summary>
        /// One XmlBLL instance serves every XML read in DataBind, GeneratePdf and ValidateFile.
        /// </summary>
        XmlBLL xmlBLL = new XmlBLL();
        /// <summary>
        /// Settings file read into the MethodSetting model by both DataBind and ValidateFile, so
        /// the screen and the validation work from the same stored codes.
        /// </summary>
        string path = Application.StartupPath + "\\File\\Xml\\MethodSettingPage.xml";
        /// <summary>
        /// Each location is built by appending a backslash-separated relative path to
        /// Application.StartupPath once, when the form instance is constructed.
        /// </summary>
        string scorePath = System.Windows.Forms.Application.StartupPath + "\\File\\Xml\\ScoreXml.xml";
        string scorePath1 = System.Windows.Forms.Application.StartupPath + "\\File\\Xml\\ScoreXml1.xml";
        string scorePath2 = System.Windows.Forms.Application.StartupPath + "\\File\\Xml\\ScoreXml2.xml";
        string detailPath = System.Windows.Forms.Application.StartupPath + "\\File\\Xml\\DetailParamSetting.xml";
        string detailPath1 = System.Windows.Forms.Application.StartupPath + "\\File\\Xml\\DetailParamSetting1.xml";
        string detailPath2 = System.Windows.Forms.Application.StartupPath + "\\File\\Xml\\DetailParamSetting2.xml";
        string menuPath = System.Windows.Forms.Application.StartupPath + "\\File\\TenderMenu.xml";
        string menuPath1 = System.Windows.Forms.Application.StartupPath + "\\File\\TenderMenu1.xml";
        string menuPath2 = System.Windows.Forms.Application.StartupPath + "\\File\\TenderMenu2.xml";
        string methodpath = System.Windows.Forms.Application.StartupPath + "\\File\\Doc\\第3章评标方法正文.doc";
        string methodpath1 = System.Windows.Forms.Application.StartupPath + "\\File\\Doc\\第3章评标方法正文1.doc";
        string methodpath2 = System.Windows.Forms.Application.StartupPath + "\\File\\Doc\\第3章评标方法正文2.doc";
        string methodpath3 = System.Windows.Forms.Application.StartupPath + "\\File\\Doc\\第3章评标方法正文3.doc";
        string methodpath4 = System.Windows.Forms.Application.StartupPath + "\\File\\Doc\\第3章评标方法正文4.doc";
        ToolTip tip1 = new ToolTip();
        ToolTip tip2 = new ToolTip();
        ToolTip tip3 = new ToolTip();
        string bidMethod = string.Empty;
        string priceMethod = string.Empty;
        string shenCha = string.Empty;
        string trialPath = string.Empty;

        string pricepingshen = string.Empty;
        #endregion

        public frmMethodSetting()
        {
            InitializeComponent();
        }

        private void frmMethodSetting_Load(object sender, EventArgs e)
        {
            // Binding runs on Load rather than in the constructor, so every control already exists
            // when values are assigned.
            DataBind();
        }

        /// <summary>
        /// Maps the stored codes to control state in a fixed order: method, envelope mode, limit
        /// mode, qualification review, price formula, summary rule, base-price mode, open or sealed
        /// review, then the coefficient text. Each block is an if/else-if chain, so a code outside
        /// the listed values leaves that block's controls as they were.
        /// </summary>
        public void DataBind()
        {
            // When the construction unit equals the fixed name, the preview button is hidden and
            // label102 is shown instead. There is no else branch, so a later call with a different
            // value does not bring the button back.
            string kindPath = GetPath("File/Xml/ProMenu.xml");
            string contractor = xmlBLL.GetXmlValue(kindPath, "建设单位");
            if (contractor == "示例建设单位")
            {
                label102.Visible = true;
                btnSee.Visible = false;
            }
            //方法设置
            MethodSetting model = xmlBLL.GetMethodSetting(path);
            // The four weighting amounts under the 权重 node and the summary rule text both come
            // from MethodSetting.xml, which is a different file from the one read into model.
            Money money = xmlBLL.getMethodByPath(GetPath("File/Xml/MethodSetting.xml"),"权重");
            string valuguize = xmlBLL.getMethodValue(GetPath("File/Xml/MethodSetting.xml"), "评分汇总规则");
            if (model.Methodvalue == "3")//综合评估法
            {
                rdbtnZongHe.Checked = true;
            }
            else if (model.Methodvalue == "2")
            {
                rdbZongHe2.Checked = true;
            }
            else if (model.Methodvalue == "4")
            {
                rdbJiShu.Checked = true;
            }
            else if (model.Methodvalue == "1")
            {
                radioButton3.Checked = true;
            }

            // Single envelope (1) hides the second-envelope options in groupBox8, and double
            // envelope (2) shows them.
            if (model.isdouble == "1")//单信封
            {
                rdbSingle.Checked = true;
                groupBox8.Visible = false;
            }
            else if (model.isdouble == "2")//双信封
            {
                rdbDouble.Checked = true;
                groupBox8.Visible = true;
            }
            // Each limit mode makes exactly one of panel7, panel8, panel10 and panel11 visible.
            // Mode 1 fills txtCount, mode 3 fills txtLimitScore, and mode 2 fills nothing. Modes 1
            // to 3 blank the other boxes of this group, so values left over from another mode are
            // cleared.
            if (model.islimit == "1")
            {
                rdbLimit.Checked = true;
                txtCount.Text = model.count;
                panel7.Visible = false;
                txtLimitScore.Text = "";
                panel8.Visible = false;
                panel10.Visible = true;
                panel11.Visible = false;
                txtCount2.Text = "";
                txtLimitScore2.Text = "";
            }
            else if (model.islimit == "2")
            {
                rdbHeGe.Checked = true;
                panel7.Visible = false;
                txtLimitScore.Text = "";
                txtCount.Text = "";
                panel8.Visible = true;
                panel10.Visible = false;
                panel11.Visible = false;
                txtCount2.Text = "";
                txtLimitScore2.Text = "";
            }
            else if (model.islimit == "3")
            {
                rdbLimitScore.Checked = true;
                txtLimitScore.Text = model.limitScore;
                panel7.Visible = true;
                txtCount.Text = "";
                panel8.Visible = false;
                panel10.Visible = false;
                panel11.Visible = false;
                txtCount2.Text = "";
                txtLimitScore2.Text = "";
            }
            else if (model.islimit == "4")
            {
                // Unlike the other modes, this branch does not blank txtCount or txtLimitScore. It
                // sends model.count and model.limitScore to the second pair of boxes instead.
                rdbZongHeRuWei.Checked = true;
                panel7.Visible = false;
                panel8.Visible = false;
                panel10.Visible = false;
                panel11.Visible = true;
                txtCount2.Text = model.count;
                txtLimitScore2.Text = model.limitScore;
            }
            if (model.isyushen == "1")//后审
            {
                rdbHouShen.Checked = true;
            }
            else if (model.isyushen == "2")//预审
            {
                rdbYuShen.Checked = true;
            }
            //报价分得分计算
            if (model.tenderprice == "1")
            {
                // Formula 1 puts the four Money amounts in the first set of boxes, and formula 2
                // puts them in the set with suffix 3. The boxes of the formula not chosen are not
                // cleared.
                rdbPrice1.Checked = true;
                txtDaiLiMoney.Text = money.dailimoney;
                txtGongZhenMoney.Text = money.gongzhenmoney;
                txtZanLieMoney.Text = money.zanliemoney;
                txtQiTaMoney.Text = money.qitamoney;
            }
            else if (model.tenderprice == "2")
            {
                rdbPrice2.Checked = true;
                txtDaiLiMoney3.Text = money.dailimoney;
                txtGongZhenMoney3.Text = money.gongzhenmoney;
                txtZanLieMoney3.Text = money.zanliemoney;
                txtQiTaMoney3.Text = money.qitamoney;
            }
            // txtPerNum is filled from the Xdown3 field whichever price formula is selected.
            txtPerNum.Text = model.Xdown3;
            if (!string.IsNullOrEmpty(valuguize))
            {
                rtbPBSZ.Text = valuguize;
            }

            // IsUse selects the base-price method. comboBox1 is set to the matching index 0 to 3
            // and exactly one of the four layout tables becomes visible; index 1 also fills the
            // downward float percentage.
            if (model.IsUse == "0")
            {
                comboBox1.SelectedIndex = 0;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel1.Visible = true;
                tableLayoutPanel4.Visible = false;
                tableLayoutPanel3.Visible = false;
            }
            else if (model.IsUse == "1")
            {
                comboBox1.SelectedIndex = 1;
                tableLayoutPanel2.Visible = true;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel4.Visible = false;
                tableLayoutPanel3.Visible = false;
                txtXiaFuPer.Text = model.xiafuper;
            }
            else if (model.IsUse == "2")
            {
                comboBox1.SelectedIndex = 2;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel3.Visible = true;
                tableLayoutPanel4.Visible = false;
                // xishu is split on commas and only the first five parts are placed. For example,
                // "0.95,0.96,0.97" fills boxes 1 to 3 and leaves boxes 4 and 5 holding their
                // previous text, and a sixth part falls through the switch. xishu must be non-null
                // in this mode because Split is called on it directly.
                string[] arry = model.xishu.Split(',');
                for (int i = 0; i < arry.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            txtChouQuXiShu1.Text = arry[i].ToString();
                            break;
                        case 1:
                            txtChouQuXiShu2.Text = arry[i].ToString();
                            break;
                        case 2:
                            txtChouQuXiShu3.Text = arry[i].ToString();
                            break;
                        case 3:
                            txtChouQuXiShu4.Text = arry[i].ToString();
                            break;
                        case 4:
                            txtChouQuXiShu5.Text = arry[i].ToString();
                            break;
                    }
                }
            }
            else if (model.IsUse == "3")
            {
                comboBox1.SelectedIndex = 3;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel3.Visible = false;
                tableLayoutPanel4.Visible = true;
                richTextBox1.Text = model.jizhunjiagongshi.ToString();
            }
            // Code 1 checks rdbMing and code 2 checks rdbAn; any other value changes neither.
            if (model.ismingan == "1")
            {
                rdbMing.Checked = true;
            }
            else if (model.ismingan == "2")
            {
                rdbAn.Checked = true;
            }
            // This runs for every IsUse code, so whenever xishu is non-empty txtJiZhunJia shows
            // the whole unsplit string, including the comma list used by mode 2.
            if (!string.IsNullOrEmpty(model.xishu))
            {
                txtJiZhunJia.Text = model.xishu;
            }
        }

        /// <summary>
        /// Opens the parameter settings dialog modally. It is disposed explicitly after it closes,
        /// because ShowDialog does not dispose the form when it is closed.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            frmParamSetting parm = new frmParamSetting();
            parm.ShowDialog();
            parm.Dispose();
        }

        /// <summary>
        /// Returns false only when an exception is thrown and logged. When the construction unit
        /// equals the fixed name, or the menu entry has an empty File name, no PDF is produced and
        /// the result is still true.
        /// </summary>
        public override bool GeneratePdf(BiddingApp.Entity.SysMenu sysMenu)
        {
            #region
            try
            {
                string kindPath = GetPath("File/Xml/ProMenu.xml");
                string contractor = xmlBLL.GetXmlValue(kindPath, "建设单位");
                if (contractor != "示例建设单位")
                {
                    // CreateTrialHtml is called on every run that passes the construction-unit
                    // check, before the file-name test, so it runs even when sysMenu.File is
                    // empty.
                    CreateTrialHtml();
                    if (sysMenu.File.Length > 0)
                    {
                        // The HTML source and the PDF target are both resolved through GetPath
                        // from the menu entry's File and PdfFile names, under File/Html and
                        // File/Pdf.
                        string filehtml = GetPath("File/Html/" + sysMenu.File);
                        string pdfhtml = string.Empty;

                        pdfhtml = GetPath("File/Pdf/" + sysMenu.PdfFile);
                        // Directory.Exists and CreateDirectory receive the relative path as
                        // written, so they resolve it against the process's current working
                        // directory rather than through GetPath.
                        if (!Directory.Exists("File/Pdf"))
                        {
                            Directory.CreateDirectory("File/Pdf");
                        }
                        ConvertHtml2PDF(filehtml, pdfhtml);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the steps above ends here, including a null sysMenu.File failing
                // on Length. The exception is logged and false is returned.
                WriteLog(ex);
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Returns an empty list when the settings pass, otherwise one CheckEntity marked Must,
        /// with value X and an error about the total. It returns empty at once, skipping the score
        /// check, for method code 1 with double envelope (2) and limit mode 1, 3 or 4. Method 1
        /// with limit mode 2 is still checked.
        /// </summary>
        public override IList<CheckEntity> ValidateFile(SysMenu menu)
        {
            IList<CheckEntity> result = new List<CheckEntity>();
            MethodSetting model = xmlBLL.GetMethodSetting(path);
            if (model.Methodvalue =="1"&&model.isdouble=="2")
            {
                if (model.islimit == "1" || model.islimit == "3" || model.islimit == "4")
                {
                    return result;
                }
            }
            // Nine category lists are read from the detail file by node name, and each list's max
            // values are summed into its own decimal; the tecnscoreadditional items go into pgtsx.
            string path1 = Path.Combine(SysPath, "File\\\\Xml\\\\DetailParamSetting.xml");
            IList<ParamInfo> pparm = new List<ParamInfo>();
            IList<ParamInfo> gparm = new List<ParamInfo>();
            IList<ParamInfo> tparm = new List<ParamInfo>();
            IList<ParamInfo> tparm1 = new List<ParamInfo>();
            IList<ParamInfo> sparm = new List<ParamInfo>();
            IList<ParamInfo> sparm1 = new List<ParamInfo>();
            IList<ParamInfo> xparm = new List<ParamInfo>();
            IList<ParamInfo> xparm1 = new List<ParamInfo>();
            IList<ParamInfo> xparm2 = new List<ParamInfo>();
            decimal p = new decimal(0);
            decimal g = new decimal(0);
            decimal t = new decimal(0);
            decimal t1 = new decimal(0);
            decimal s = new decimal(0);
            decimal s1 = new decimal(0);
            decimal x = new decimal(0);
            decimal x1 = new decimal(0);
            decimal x2 = new decimal(0);
            decimal pgtsx = new decimal(0);
            pparm = xmlBLL.GetDetailParamSetting(path1, "pricescore");
            foreach (var item in pparm)
            {
                ParamInfo a = item as ParamInfo;
                // Convert.ToDecimal parses each max value. A value that is not a number throws
                // here, and this method does not catch the exception.
                p = p + Convert.ToDecimal(a.max);
            }
            gparm = xmlBLL.GetDetailParamSetting(path1, "xypsscore");
            foreach (var item in gparm)
            {
                ParamInfo a = item as ParamInfo;
                g = g + Convert.ToDecimal(a.max);
            }
            tparm = xmlBLL.GetDetailParamSetting(path1, "tecnscore");
            foreach (var item in tparm)
            {
                ParamInfo a = item as ParamInfo;
                t = t + Convert.ToDecimal(a.max);
            }
            tparm1 = xmlBLL.GetDetailParamSetting(path1, "tecnscoreadditional");
            foreach (var item in tparm1)
            {
                ParamInfo a = item as ParamInfo;
                pgtsx = pgtsx + Convert.ToDecimal(a.max);
            }
            sparm = xmlBLL.GetDetailParamSetting(path1, "shangwuscore");
            foreach (var item in sparm)
            {
                ParamInfo a = item as ParamInfo;
                s = s + Convert.ToDecimal(a.max);
            }
            sparm1 = xmlBLL.GetDetailParamSetting(path1, "shangwuscoreSB");
            foreach (var item in sparm1)
            {
                ParamInfo a = item as ParamInfo;
                s1 = s1 + Convert.ToDecimal(a.max);
            }
            xparm = xmlBLL.GetDetailParamSetting(path1, "xypsscoreCW");
            foreach (var item in xparm)
            {
                ParamInfo a = item as ParamInfo;
                x = x + Convert.ToDecimal(a.max);
            }
            xparm1 = xmlBLL.GetDetailParamSetting(path1, "xypsscoreYJ");
            foreach (var item in xparm1)
            {
                ParamInfo a = item as ParamInfo;
                x1 = x1 + Convert.ToDecimal(a.max);
            }
            xparm2 = xmlBLL.GetDetailParamSetting(path1, "xypsscoreLY");
            foreach (var item in xparm2)
            {
                ParamInfo a = item as ParamInfo;
                x2 = x2 + Convert.ToDecimal(a.max);
            }
            // The nine subtotals must add to exactly 100 in decimal arithmetic, with no rounding
            // tolerance. For example, price 40, credit 10, technical 30, business 20 and all
            // others 0 passes, while a total of 99.5 or 100.5 adds an error.
            decimal ab = p + g + t + pgtsx + s + s1 + x +x1 +x2;
            if (ab != 100)
            {
                CheckEntity c = new CheckEntity();
                c.Must = true;
                c.Name = menu.Name;
                c.Path = menu.Name;
                c.Value = "X";
                c.Error = "评审项总分不为100分";
                result.Add(c);
            }
            return result;
        }

    }
}
