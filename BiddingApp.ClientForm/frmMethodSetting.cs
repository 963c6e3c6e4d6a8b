/*
 * Loads the saved bid-evaluation method settings from XML files and shows them on this form,
 * validates the score items, and rebuilds the chapter's PDF. On load, DataBind reads the saved
 * codes and, for each choice, checks one radio button, shows or hides the matching panel or table
 * layout and fills its text boxes. The pass-rule radio handler keeps the same panels in step
 * afterwards. GeneratePdf regenerates the HTML through CreateTrialHtml and converts it to PDF, and
 * the preview button calls it before opening the viewer. ValidateFile adds up the maximum scores
 * of nine item categories and reports an error entity unless the total is exactly 100. The shared
 * xmlBLL and the path field hold the settings file that both DataBind and ValidateFile read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using Velromex.Library.Common.Log;
using System.ServiceModel;
using System.Collections;
using System.Xml.Schema;
using BiddingApp.ClientForm;

namespace BiddingApp.ClientForm
{
    public partial class frmMethodSetting : BaseForm
    {
        private GroupBox groupBox1;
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
        private RichTextBox rtbPBSZ;
        private Button btnCleanTender;
        private Label label102;

        /// <summary>
        /// Logger scoped to this form's type.
        /// </summary>
        private ILog logger = LogManager.GetLogger(typeof(frmMethodSetting));
        /// <summary>
        /// One XmlBLL instance serves every XML read in this form: DataBind, GeneratePdf and
        /// ValidateFile all go through it.
        /// </summary>
        XmlBLL xmlBLL = new XmlBLL();
        /// <summary>
        /// The settings file for this page. DataBind and ValidateFile both parse it with
        /// GetMethodSetting, so both see the same saved codes. The path is rooted at the
        /// executable's startup folder, not the working directory.
        /// </summary>
        private string path = Application.StartupPath + @"\File\Xml\MethodSettingPage.xml";
        private string scorePath = Application.StartupPath + @"\File\Xml\ScoreXml.xml";
        private string scorePath1 = Application.StartupPath + @"\File\Xml\ScoreXml1.xml";
        private string scorePath2 = Application.StartupPath + @"\File\Xml\ScoreXml2.xml";
        private string detailPath = Application.StartupPath + @"\File\Xml\DetailParamSetting.xml";
        private string detailPath1 = Application.StartupPath + @"\File\Xml\DetailParamSetting1.xml";
        private string detailPath2 = Application.StartupPath + @"\File\Xml\DetailParamSetting2.xml";
        private string menuPath = Application.StartupPath + @"\File\TenderMenu.xml";
        private string menuPath1 = Application.StartupPath + @"\File\TenderMenu1.xml";
        private string menuPath2 = Application.StartupPath + @"\File\TenderMenu2.xml";
        private string methodpath = Application.StartupPath + @"\File\Doc\第3章评标方法正文.doc";
        private string methodpath1 = Application.StartupPath + @"\File\Doc\第3章评标方法正文1.doc";
        private string methodpath2 = Application.StartupPath + @"\File\Doc\第3章评标方法正文2.doc";
        private string methodpath3 = Application.StartupPath + @"\File\Doc\第3章评标方法正文3.doc";
        private string methodpath4 = Application.StartupPath + @"\File\Doc\第3章评标方法正文4.doc";
        System.Windows.Forms.ToolTip tip1 = new System.Windows.Forms.ToolTip();
        System.Windows.Forms.ToolTip tip2 = new System.Windows.Forms.ToolTip();
        System.Windows.Forms.ToolTip tip3 = new System.Windows.Forms.ToolTip();
        string bidMethod = string.Empty;
        string priceMethod = string.Empty;
        string shenCha = string.Empty;
        string trialPath = string.Empty;
        private string pricepingshen = string.Empty;
        /// <summary>
        /// Designer-managed component container, left null until the designer code assigns it.
        /// </summary>
        private IContainer components = null;
        public frmMethodSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filling the controls on Load, rather than in the constructor, means it happens after
        /// InitializeComponent has created every control it touches.
        /// </summary>
        private void frmMethodSetting_Load(object sender, EventArgs e)
        {
            this.DataBind();
        }

        /// <summary>
        /// Each saved setting is a short code string, and each branch maps one code to one radio
        /// button and its panels. A code that matches no branch leaves those controls in their
        /// designer state, so an unknown value shows the designer defaults rather than an error.
        /// </summary>
        public void DataBind()
        {
            // The 建设单位 value from ProMenu.xml decides whether preview is offered. GeneratePdf
            // tests the same value.
            string xmlpath = GetPath("File/Xml/ProMenu.xml");
            
            string constructionUnit=  xmlBLL.GetXmlValue(xmlpath, "建设单位");

           
            // For this one construction unit, label102 replaces the preview button. GeneratePdf
            // skips PDF generation for the same unit, so there would be no fresh PDF to preview
            // anyway.
            if (constructionUnit == "江苏省交通工程建设局")
            {
              
                label102.Visible = true;
                btnSee.Visible = false;
            }
            MethodSetting setting = xmlBLL.GetMethodSetting(path);
            // The money amounts come from the 权重 node of MethodSetting.xml, a different file from
            // the one in path.
            Money money = xmlBLL.getMethodByPath(GetPath("File/Xml/MethodSetting.xml"), "权重");
            string summaryRule = xmlBLL.getMethodValue(GetPath("File/Xml/MethodSetting.xml"), "评分汇总规则");
            // Methodvalue codes map as follows: "3" to rdbtnZongHe, "2" to rdbZongHe2, "4" to
            // rdbJiShu, "1" to radioButton3.
            if (setting.Methodvalue == "3")
            {
                rdbtnZongHe.Checked = true;
            }
            else if (setting.Methodvalue == "2")
            {
                rdbZongHe2.Checked = true;
            }
            else if (setting.Methodvalue == "4")
            {
                rdbJiShu.Checked = true;
            }
            else if (setting.Methodvalue == "1")
            {
                radioButton3.Checked = true;
            }
            // groupBox8 holds the second-envelope pass rules. It is shown only for the
            // double-track code "2", so a single-track setting hides those rules entirely.
            if (setting.isdouble == "1")
            {
                rdbSingle.Checked = true;
                this.groupBox8.Visible = false;
            }
            else if (setting.isdouble == "2")
            {
                rdbDouble.Checked = true;
                this.groupBox8.Visible = true;

            }

            // islimit chooses one of four pass rules, and each branch makes exactly one of
            // panel10, panel8, panel7 or panel11 visible. setting.count and setting.limitScore are
            // shared: rule "1" uses count, rule "3" uses limitScore, and rule "4" uses both. For
            // example, islimit "4" with count "5" and limitScore "60" puts 5 into txtCount2 and 60
            // into txtLimitScore2.
            if (setting.islimit == "1")
            {
                rdbLimit.Checked = true;
                this.txtCount.Text = setting.count;
                this.panel7.Visible = false;
                this.txtLimitScore.Text = "";
                this.panel8.Visible = false;
                this.panel10.Visible = true;
                this.panel11.Visible = false;
                this.txtCount2.Text = "";
                this.txtLimitScore2.Text = "";
            }
            else if (setting.islimit == "2")
            {
                rdbHeGe.Checked = true;
                this.panel7.Visible = false;
                this.txtLimitScore.Text = "";
                this.txtCount.Text = "";
                this.panel8.Visible = true;
                this.panel10.Visible = false;
                this.panel11.Visible = false;
                this.txtCount2.Text = "";
                this.txtLimitScore2.Text = "";
            }
            else if (setting.islimit == "3")
            {
                rdbLimitScore.Checked = true;
                this.txtLimitScore.Text = setting.limitScore;
                this.panel7.Visible = true;
                this.txtCount.Text = "";
                this.panel8.Visible = false;
                this.panel10.Visible = false;
                this.panel11.Visible = false;
                this.txtCount2.Text = "";
                this.txtLimitScore2.Text = "";
            }
            else if (setting.islimit == "4")
            {
                rdbZongHeRuWei.Checked = true;
                this.panel7.Visible = false;
                this.panel8.Visible = false;
                this.panel10.Visible = false;
                this.panel11.Visible = true;
                this.txtCount2.Text = setting.count;
                this.txtLimitScore2.Text = setting.limitScore;
            }
          
            // The codes look inverted but are consistent: isyushen "1" checks rdbHouShen, and "2"
            // checks rdbYuShen.
            if (setting.isyushen == "1")
            {
                this.rdbHouShen.Checked = true;
            }
            else if (setting.isyushen == "2")
            {
                this.rdbYuShen.Checked = true;
            }
            // The same four money values go into one of two sets of boxes, depending on the
            // tender-price code. Code "1" fills the unsuffixed boxes, and code "2" fills the boxes
            // ending in 3.
            if (setting.tenderprice == "1")
            {
                rdbPrice1.Checked = true;
                this.txtDaiLiMoney.Text = money.dailimoney;
                this.txtGongZhenMoney.Text = money.gongzhenmoney;
                this.txtZanLieMoney.Text = money.zanliemoney;
                this.txtQiTaMoney.Text = money.qitamoney;
            }
            else if (setting.tenderprice == "2")
            {
                rdbPrice2.Checked = true;
                this.txtDaiLiMoney3.Text = money.dailimoney;
                this.txtGongZhenMoney3.Text = money.gongzhenmoney;
                this.txtZanLieMoney3.Text = money.zanliemoney;
                this.txtQiTaMoney3.Text = money.qitamoney;
            }
            // txtPerNum is taken from the Xdown3 field of the settings, not from a field of its
            // own.
            this.txtPerNum.Text = setting.Xdown3;

            // An empty or missing summary rule leaves the designer's default text in rtbPBSZ
            // instead of blanking it.
            if (!string.IsNullOrEmpty(summaryRule))
            {
                this.rtbPBSZ.Text = summaryRule;

            }
            // IsUse picks both the combo index and which of the four table layouts is visible. "0"
            // shows tableLayoutPanel1, "1" shows 2, "2" shows 3 and "3" shows 4; the other three
            // are always hidden in each branch.
            if (setting.IsUse == "0")
            {
                comboBox1.SelectedIndex = 0;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel1.Visible = true;
                tableLayoutPanel4.Visible = false;
                tableLayoutPanel3.Visible = false;
            }
            else if (setting.IsUse == "1")
            {
                comboBox1.SelectedIndex = 1;
                tableLayoutPanel2.Visible = true;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel4.Visible = false;
                tableLayoutPanel3.Visible = false;
                txtXiaFuPer.Text = setting.xiafuper;
            }
            else if (setting.IsUse == "2")
            {
                comboBox1.SelectedIndex = 2;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel3.Visible = true;
                tableLayoutPanel4.Visible = false;
                string[] strArray;
                // xishu is a comma-separated list of up to five coefficients. For example,
                // "0.95,0.96,0.97" fills txtChouQuXiShu1 to 3 and leaves boxes 4 and 5 unchanged.
                // A sixth or later value matches no case and is dropped.
                strArray = (setting.xishu).Split(',');

                for (int i = 0; i < strArray.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            txtChouQuXiShu1.Text = strArray[i];
                            break;
                        case 1:
                            txtChouQuXiShu2.Text = strArray[i];
                            break;
                        case 2:
                            txtChouQuXiShu3.Text = strArray[i];
                            break;
                        case 3:
                            txtChouQuXiShu4.Text = strArray[i];
                            break;
                        case 4:
                            txtChouQuXiShu5.Text = strArray[i];
                            break;
                    }
                }
            }
            else if (setting.IsUse == "3")
            {
                comboBox1.SelectedIndex = 3;
                tableLayoutPanel2.Visible = false;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel3.Visible = false;
                tableLayoutPanel4.Visible = true;
                richTextBox1.Text = setting.jizhunjiagongshi.ToString();
            }

            // ismingan "1" checks rdbMing, and "2" checks rdbAn.
            if (setting.ismingan == "1")
            {
                rdbMing.Checked = true;
            }
            else if (setting.ismingan == "2")
            {
                rdbAn.Checked = true;
            }

            // This runs for every IsUse code. Whenever xishu is non-empty, its whole raw string,
            // commas included, also goes into txtJiZhunJia.
            if (!string.IsNullOrEmpty(setting.xishu))
            {

               this.txtJiZhunJia.Text = setting.xishu;
            }
        }

        /// <summary>
        /// Opens the parameter dialog modally. It is disposed only after ShowDialog returns, that
        /// is, once the user closes it.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            frmParamSetting frm = new frmParamSetting();
            frm.ShowDialog();
            frm.Dispose();
          
        }

        /// <summary>
        /// Opens the tender-cleanup manager modally; this form waits until it closes.
        /// </summary>
        private void btnCleanTender_Click(object sender, EventArgs e)
        {
            new frmCleanTenderMng().ShowDialog();
        }

        /// <summary>
        /// Each pass rule of the second envelope shows only its own panel, as DataBind does for the saved rule.
        /// </summary>
        private void rdbLimit_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads all four buttons instead of the sender, so the visible panel is
            // the same whichever button raised the event, whether it was being checked or
            // unchecked.
            this.panel10.Visible = rdbLimit.Checked;
            this.panel8.Visible = rdbHeGe.Checked;
            this.panel7.Visible = rdbLimitScore.Checked;
            this.panel11.Visible = rdbZongHeRuWei.Checked;
        }

        /// <summary>
        /// 预览: regenerates this chapter's PDF and shows it in frmView.
        /// </summary>
        private void btnSee_Click(object sender, EventArgs e)
        {
            // The form's Tag is expected to hold the SysMenu entry for this chapter; its File and
            // PdfFile name the HTML and PDF shown in the viewer.
            SysMenu menu = this.Tag as SysMenu;
            // The PDF is regenerated first, so the viewer opens the file just written rather than
            // an older copy.
            this.GeneratePdf(menu);
            frmView form = new frmView();
            form.FileName = menu.File;
            form.PdfFileName = menu.PdfFile;
            form.ShowDialog();
        }

        
        /// <summary>
        /// Rebuilds this page's PDF from its HTML; a failure is logged and reported as false.
        /// </summary>
        public override bool GeneratePdf(SysMenu sysMenu)
        {
            // Any exception from reading XML, building the HTML or converting it is caught below
            // and turned into a false result.
            try
            { 

                string xmlpath = GetPath("File/Xml/ProMenu.xml");

                string constructionUnit = xmlBLL.GetXmlValue(xmlpath, "建设单位");


                // For the construction unit that DataBind checks, nothing is generated and the
                // method still returns true.
                if (constructionUnit != "江苏省交通工程建设局")
                {
                    // The chapter HTML is rebuilt before conversion, so the PDF reflects the
                    // current settings.
                    CreateTrialHtml();

                    // An entry with an empty File name has no HTML page, so conversion is skipped.
                    if (sysMenu.File.Length > 0)
                    {
                        string htmlPath = GetPath( "File/Html/" + sysMenu.File);
                        string pdfPath = GetPath("File/Pdf/" + sysMenu.PdfFile);
                        // The output folder is created if needed, so the converter has a place to
                        // write.
                        if (!System.IO.Directory.Exists("File/Pdf"))
                        {
                            System.IO.Directory.CreateDirectory("File/Pdf");
                        }
                        ConvertHtml2PDF(htmlPath, pdfPath);
                    }
                }
                }
            catch (Exception ex)
            {
                WriteLog(ex);
                return false;
            }
            // True means no exception occurred. This includes the cases where nothing needed to be
            // generated.
            return true;

        }

        /// <summary>
        /// Returns the list of problems found for this page; an empty list means the page passed.
        /// </summary>
        public override IList<CheckEntity> ValidateFile(SysMenu menu)
        {
            #region 评审项需求
            IList<CheckEntity> result = new List<CheckEntity>();
            MethodSetting setting = xmlBLL.GetMethodSetting(path);
            if (setting.Methodvalue == "1" && setting.isdouble == "2")//判断评标方法是合理低价，并且同时是双轨
            {
                if (setting.islimit == "1" || setting.islimit == "3" || setting.islimit == "4")//判断同时是双轨的情况下，的通过个数，要么是通过个数，通过分数，组合通过,不能是合格制
                {
                    // In this combination the 100-point total is not required, so an empty list is
                    // returned and the detail file is not read.
                    return result;
                }
            }
            // The detail file is resolved against SysPath, whereas the settings file in path is
            // resolved against the startup folder.
            string detailxmlpath = Path.Combine(SysPath, @"File\Xml\DetailParamSetting.xml");
            // One running total per category. Each total adds up the max values of that category's
            // items in the detail file.
            decimal pricesum = 0;
            decimal xypsscoresum = 0;
            decimal tecnscoresum = 0;
            decimal shangwuscoresum = 0;
            decimal shangwuscoresumSB = 0;
            decimal xypsscoreCWsum = 0;
            decimal xypsscoreYJsum = 0;
            decimal xypsscoreLYsum = 0;
            decimal tecnscoreadditionalsum = 0;
            IList<ParamInfo> priceItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "pricescore");
            foreach (ParamInfo item in priceItems)
            {
                // Each max is converted with Convert.ToDecimal. A non-numeric value throws here,
                // because this method has no try block.
                pricesum = pricesum + Convert.ToDecimal(item.max);
            }
            IList<ParamInfo> xypsscoreItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "xypsscore");
            foreach (ParamInfo item in xypsscoreItems)
            {
                xypsscoresum = xypsscoresum + Convert.ToDecimal(item.max);
            }
            IList<ParamInfo> tecnscoreItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "tecnscore");
            foreach (ParamInfo item in tecnscoreItems)
            {
                tecnscoresum = tecnscoresum + Convert.ToDecimal(item.max);
            }

            IList<ParamInfo> tecnscoreadditionalItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "tecnscoreadditional");
            foreach (ParamInfo item in tecnscoreadditionalItems)
            {
                tecnscoreadditionalsum = tecnscoreadditionalsum + Convert.ToDecimal(item.max);
            }
            IList<ParamInfo> shangwuscoreItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "shangwuscore");
            foreach (ParamInfo item in shangwuscoreItems)
            {
                shangwuscoresum = shangwuscoresum + Convert.ToDecimal(item.max);
            }
            IList<ParamInfo> shangwuscoreSBItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "shangwuscoreSB");
            foreach (ParamInfo item in shangwuscoreSBItems)
            {
                shangwuscoresumSB = shangwuscoresumSB + Convert.ToDecimal(item.max);
            }

            IList<ParamInfo> xypsscoreCWItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "xypsscoreCW");
            foreach (ParamInfo item in xypsscoreCWItems)
            {
                xypsscoreCWsum = xypsscoreCWsum + Convert.ToDecimal(item.max);
            }

            IList<ParamInfo> xypsscoreYJItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "xypsscoreYJ");
            foreach (ParamInfo item in xypsscoreYJItems)
            {
                xypsscoreYJsum = xypsscoreYJsum + Convert.ToDecimal(item.max);
            }

            IList<ParamInfo> xypsscoreLYItems = xmlBLL.GetDetailParamSetting(detailxmlpath, "xypsscoreLY");
            foreach (ParamInfo item in xypsscoreLYItems)
            {
                xypsscoreLYsum = xypsscoreLYsum + Convert.ToDecimal(item.max);
            }
            // tecnscoreadditionalsum (additional technical items) is included in the total, so extra technical
            // points count toward the 100.
            decimal sumcount = pricesum + xypsscoresum + tecnscoresum + tecnscoreadditionalsum+ shangwuscoresum + shangwuscoresumSB + xypsscoreCWsum + xypsscoreYJsum + xypsscoreLYsum;

            // This is an exact decimal comparison. For example, price 40, technical 50 and credit
            // 10 give 100 and pass, but a total of 99.5 or 100.5 adds an error.
            if (sumcount != 100)
            {
                CheckEntity entity = new CheckEntity();
                // Must marks the error as blocking. Both Name and Path hold the menu name, and
                // Value "X" flags the item as failed.
                entity.Must = true;
                entity.Name = menu.Name;
                entity.Path = menu.Name;
                entity.Value = "X";
                entity.Error = "评审项总分不为100分";
                result.Add(entity);
            }
            return result;
            #endregion
        }
    }
}
