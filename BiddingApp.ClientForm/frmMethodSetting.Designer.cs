namespace BiddingApp.ClientForm
{
    partial class frmMethodSetting
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCleanTender = new System.Windows.Forms.Button();
            this.btnSee = new System.Windows.Forms.Button();
            this.label102 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.rdbZongHe2 = new System.Windows.Forms.RadioButton();
            this.rdbtnZongHe = new System.Windows.Forms.RadioButton();
            this.rdbJiShu = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbMing = new System.Windows.Forms.RadioButton();
            this.rdbAn = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdbSingle = new System.Windows.Forms.RadioButton();
            this.rdbDouble = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbHouShen = new System.Windows.Forms.RadioButton();
            this.rdbYuShen = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtPerNum = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.rdbPrice1 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.txtDaiLiMoney = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtGongZhenMoney = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtZanLieMoney = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtQiTaMoney = new System.Windows.Forms.TextBox();
            this.rdbPrice2 = new System.Windows.Forms.RadioButton();
            this.label82 = new System.Windows.Forms.Label();
            this.txtDaiLiMoney3 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtGongZhenMoney3 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.txtZanLieMoney3 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtQiTaMoney3 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtJiZhunJia = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtXiaFuPer = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.txtChouQuXiShu1 = new System.Windows.Forms.TextBox();
            this.txtChouQuXiShu2 = new System.Windows.Forms.TextBox();
            this.txtChouQuXiShu3 = new System.Windows.Forms.TextBox();
            this.txtChouQuXiShu4 = new System.Windows.Forms.TextBox();
            this.txtChouQuXiShu5 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rtbPBSZ = new System.Windows.Forms.RichTextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rdbLimit = new System.Windows.Forms.RadioButton();
            this.rdbHeGe = new System.Windows.Forms.RadioButton();
            this.rdbLimitScore = new System.Windows.Forms.RadioButton();
            this.rdbZongHeRuWei = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txtLimitScore = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.txtLimitScore2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtCount2 = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ImgResource.save;
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(48, 20);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "保存";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(100, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(136, 20);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "评审参数";
            // 
            // btnCleanTender
            // 
            this.btnCleanTender.Location = new System.Drawing.Point(220, 13);
            this.btnCleanTender.Name = "btnCleanTender";
            this.btnCleanTender.Size = new System.Drawing.Size(90, 26);
            this.btnCleanTender.TabIndex = 1;
            this.btnCleanTender.Text = "清标配置";
            this.btnCleanTender.UseVisualStyleBackColor = true;
            this.btnCleanTender.Click += new System.EventHandler(this.btnCleanTender_Click);
            // 
            // btnSee
            // 
            this.btnSee.Location = new System.Drawing.Point(320, 13);
            this.btnSee.Name = "btnSee";
            this.btnSee.Size = new System.Drawing.Size(90, 26);
            this.btnSee.TabIndex = 2;
            this.btnSee.Text = "预览";
            this.btnSee.UseVisualStyleBackColor = true;
            this.btnSee.Click += new System.EventHandler(this.btnSee_Click);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(420, 20);
            this.label102.Name = "label102";
            this.label102.TabIndex = 0;
            this.label102.Text = "注：该建设单位使用统一的评标办法，本页不生成评标办法前附表。";
            this.label102.ForeColor = System.Drawing.Color.Red;
            this.label102.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(15, 22);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabIndex = 1;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "合理低价法";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // rdbZongHe2
            // 
            this.rdbZongHe2.AutoSize = true;
            this.rdbZongHe2.Location = new System.Drawing.Point(150, 22);
            this.rdbZongHe2.Name = "rdbZongHe2";
            this.rdbZongHe2.TabIndex = 2;
            this.rdbZongHe2.TabStop = true;
            this.rdbZongHe2.Text = "综合评分法";
            this.rdbZongHe2.UseVisualStyleBackColor = true;
            // 
            // rdbtnZongHe
            // 
            this.rdbtnZongHe.AutoSize = true;
            this.rdbtnZongHe.Location = new System.Drawing.Point(285, 22);
            this.rdbtnZongHe.Name = "rdbtnZongHe";
            this.rdbtnZongHe.TabIndex = 3;
            this.rdbtnZongHe.TabStop = true;
            this.rdbtnZongHe.Text = "综合评估法";
            this.rdbtnZongHe.UseVisualStyleBackColor = true;
            // 
            // rdbJiShu
            // 
            this.rdbJiShu.AutoSize = true;
            this.rdbJiShu.Location = new System.Drawing.Point(420, 22);
            this.rdbJiShu.Name = "rdbJiShu";
            this.rdbJiShu.TabIndex = 4;
            this.rdbJiShu.TabStop = true;
            this.rdbJiShu.Text = "技术评分最低标价法";
            this.rdbJiShu.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 52);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "评标办法";
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.rdbZongHe2);
            this.groupBox1.Controls.Add(this.rdbtnZongHe);
            this.groupBox1.Controls.Add(this.rdbJiShu);
            // 
            // rdbMing
            // 
            this.rdbMing.AutoSize = true;
            this.rdbMing.Location = new System.Drawing.Point(15, 22);
            this.rdbMing.Name = "rdbMing";
            this.rdbMing.TabIndex = 1;
            this.rdbMing.TabStop = true;
            this.rdbMing.Text = "明标";
            this.rdbMing.UseVisualStyleBackColor = true;
            // 
            // rdbAn
            // 
            this.rdbAn.AutoSize = true;
            this.rdbAn.Location = new System.Drawing.Point(120, 22);
            this.rdbAn.Name = "rdbAn";
            this.rdbAn.TabIndex = 2;
            this.rdbAn.TabStop = true;
            this.rdbAn.Text = "暗标";
            this.rdbAn.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(624, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(364, 52);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "标书形式";
            this.groupBox4.Controls.Add(this.rdbMing);
            this.groupBox4.Controls.Add(this.rdbAn);
            // 
            // rdbSingle
            // 
            this.rdbSingle.AutoSize = true;
            this.rdbSingle.Location = new System.Drawing.Point(15, 22);
            this.rdbSingle.Name = "rdbSingle";
            this.rdbSingle.TabIndex = 1;
            this.rdbSingle.TabStop = true;
            this.rdbSingle.Text = "单信封";
            this.rdbSingle.UseVisualStyleBackColor = true;
            // 
            // rdbDouble
            // 
            this.rdbDouble.AutoSize = true;
            this.rdbDouble.Location = new System.Drawing.Point(120, 22);
            this.rdbDouble.Name = "rdbDouble";
            this.rdbDouble.TabIndex = 2;
            this.rdbDouble.TabStop = true;
            this.rdbDouble.Text = "双信封";
            this.rdbDouble.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 108);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 52);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "信封方式";
            this.groupBox3.Controls.Add(this.rdbSingle);
            this.groupBox3.Controls.Add(this.rdbDouble);
            // 
            // rdbHouShen
            // 
            this.rdbHouShen.AutoSize = true;
            this.rdbHouShen.Location = new System.Drawing.Point(15, 22);
            this.rdbHouShen.Name = "rdbHouShen";
            this.rdbHouShen.TabIndex = 1;
            this.rdbHouShen.TabStop = true;
            this.rdbHouShen.Text = "资格后审";
            this.rdbHouShen.UseVisualStyleBackColor = true;
            // 
            // rdbYuShen
            // 
            this.rdbYuShen.AutoSize = true;
            this.rdbYuShen.Location = new System.Drawing.Point(120, 22);
            this.rdbYuShen.Name = "rdbYuShen";
            this.rdbYuShen.TabIndex = 2;
            this.rdbYuShen.TabStop = true;
            this.rdbYuShen.Text = "资格预审";
            this.rdbYuShen.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(312, 108);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 52);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "资格审查方式";
            this.groupBox7.Controls.Add(this.rdbHouShen);
            this.groupBox7.Controls.Add(this.rdbYuShen);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(630, 130);
            this.label57.Name = "label57";
            this.label57.TabIndex = 7;
            this.label57.Text = "专家组人数：";
            // 
            // txtPerNum
            // 
            this.txtPerNum.Location = new System.Drawing.Point(710, 126);
            this.txtPerNum.Name = "txtPerNum";
            this.txtPerNum.Size = new System.Drawing.Size(50, 21);
            this.txtPerNum.TabIndex = 8;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(765, 130);
            this.label58.Name = "label58";
            this.label58.TabIndex = 9;
            this.label58.Text = "人及以上时，总得分去掉最高分和最低分";
            // 
            // rdbPrice1
            // 
            this.rdbPrice1.AutoSize = true;
            this.rdbPrice1.Location = new System.Drawing.Point(15, 24);
            this.rdbPrice1.Name = "rdbPrice1";
            this.rdbPrice1.TabIndex = 1;
            this.rdbPrice1.TabStop = true;
            this.rdbPrice1.Text = "暂列金按金额";
            this.rdbPrice1.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(160, 28);
            this.label40.Name = "label40";
            this.label40.TabIndex = 0;
            this.label40.Text = "招标代理服务费：";
            // 
            // txtDaiLiMoney
            // 
            this.txtDaiLiMoney.Location = new System.Drawing.Point(260, 24);
            this.txtDaiLiMoney.Name = "txtDaiLiMoney";
            this.txtDaiLiMoney.Size = new System.Drawing.Size(80, 21);
            this.txtDaiLiMoney.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(350, 28);
            this.label42.Name = "label42";
            this.label42.TabIndex = 0;
            this.label42.Text = "公证费：";
            // 
            // txtGongZhenMoney
            // 
            this.txtGongZhenMoney.Location = new System.Drawing.Point(400, 24);
            this.txtGongZhenMoney.Name = "txtGongZhenMoney";
            this.txtGongZhenMoney.Size = new System.Drawing.Size(80, 21);
            this.txtGongZhenMoney.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(490, 28);
            this.label46.Name = "label46";
            this.label46.TabIndex = 0;
            this.label46.Text = "暂列金：";
            // 
            // txtZanLieMoney
            // 
            this.txtZanLieMoney.Location = new System.Drawing.Point(570, 24);
            this.txtZanLieMoney.Name = "txtZanLieMoney";
            this.txtZanLieMoney.Size = new System.Drawing.Size(80, 21);
            this.txtZanLieMoney.TabIndex = 4;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(660, 28);
            this.label60.Name = "label60";
            this.label60.TabIndex = 0;
            this.label60.Text = "其他不可竞争费：";
            // 
            // txtQiTaMoney
            // 
            this.txtQiTaMoney.Location = new System.Drawing.Point(760, 24);
            this.txtQiTaMoney.Name = "txtQiTaMoney";
            this.txtQiTaMoney.Size = new System.Drawing.Size(80, 21);
            this.txtQiTaMoney.TabIndex = 5;
            // 
            // rdbPrice2
            // 
            this.rdbPrice2.AutoSize = true;
            this.rdbPrice2.Location = new System.Drawing.Point(15, 56);
            this.rdbPrice2.Name = "rdbPrice2";
            this.rdbPrice2.TabIndex = 2;
            this.rdbPrice2.TabStop = true;
            this.rdbPrice2.Text = "暂列金按系数";
            this.rdbPrice2.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(160, 60);
            this.label82.Name = "label82";
            this.label82.TabIndex = 0;
            this.label82.Text = "招标代理服务费：";
            // 
            // txtDaiLiMoney3
            // 
            this.txtDaiLiMoney3.Location = new System.Drawing.Point(260, 56);
            this.txtDaiLiMoney3.Name = "txtDaiLiMoney3";
            this.txtDaiLiMoney3.Size = new System.Drawing.Size(80, 21);
            this.txtDaiLiMoney3.TabIndex = 6;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(350, 60);
            this.label84.Name = "label84";
            this.label84.TabIndex = 0;
            this.label84.Text = "公证费：";
            // 
            // txtGongZhenMoney3
            // 
            this.txtGongZhenMoney3.Location = new System.Drawing.Point(400, 56);
            this.txtGongZhenMoney3.Name = "txtGongZhenMoney3";
            this.txtGongZhenMoney3.Size = new System.Drawing.Size(80, 21);
            this.txtGongZhenMoney3.TabIndex = 7;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(490, 60);
            this.label89.Name = "label89";
            this.label89.TabIndex = 0;
            this.label89.Text = "暂列金系数：";
            // 
            // txtZanLieMoney3
            // 
            this.txtZanLieMoney3.Location = new System.Drawing.Point(570, 56);
            this.txtZanLieMoney3.Name = "txtZanLieMoney3";
            this.txtZanLieMoney3.Size = new System.Drawing.Size(80, 21);
            this.txtZanLieMoney3.TabIndex = 8;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(660, 60);
            this.label85.Name = "label85";
            this.label85.TabIndex = 0;
            this.label85.Text = "其他不可竞争费：";
            // 
            // txtQiTaMoney3
            // 
            this.txtQiTaMoney3.Location = new System.Drawing.Point(760, 56);
            this.txtQiTaMoney3.Name = "txtQiTaMoney3";
            this.txtQiTaMoney3.Size = new System.Drawing.Size(80, 21);
            this.txtQiTaMoney3.TabIndex = 9;
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(12, 166);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(976, 88);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "投标报价计算方式";
            this.groupBox6.Controls.Add(this.rdbPrice1);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.txtDaiLiMoney);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.txtGongZhenMoney);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.txtZanLieMoney);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Controls.Add(this.txtQiTaMoney);
            this.groupBox6.Controls.Add(this.rdbPrice2);
            this.groupBox6.Controls.Add(this.label82);
            this.groupBox6.Controls.Add(this.txtDaiLiMoney3);
            this.groupBox6.Controls.Add(this.label84);
            this.groupBox6.Controls.Add(this.txtGongZhenMoney3);
            this.groupBox6.Controls.Add(this.label89);
            this.groupBox6.Controls.Add(this.txtZanLieMoney3);
            this.groupBox6.Controls.Add(this.label85);
            this.groupBox6.Controls.Add(this.txtQiTaMoney3);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 26);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "计算公式：";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "基准价=[A×T+有效评标价平均值×(1-T)]×K",
            "最优评标价法（D=B×70%）",
            "评标价平均值作为评标基准价",
            "平均值的80%～100%之间得满分"});
            this.comboBox1.Location = new System.Drawing.Point(90, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(420, 20);
            this.comboBox1.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 58);
            this.label49.Name = "label49";
            this.label49.TabIndex = 0;
            this.label49.Text = "评标基准价计算：";
            // 
            // txtJiZhunJia
            // 
            this.txtJiZhunJia.Location = new System.Drawing.Point(120, 54);
            this.txtJiZhunJia.Name = "txtJiZhunJia";
            this.txtJiZhunJia.Size = new System.Drawing.Size(840, 21);
            this.txtJiZhunJia.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "按所选公式计算，无需另填参数。";
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 86);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(945, 56);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "下浮比例（%）：";
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // txtXiaFuPer
            // 
            this.txtXiaFuPer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtXiaFuPer.Location = new System.Drawing.Point(0, 0);
            this.txtXiaFuPer.Name = "txtXiaFuPer";
            this.txtXiaFuPer.Size = new System.Drawing.Size(80, 21);
            this.txtXiaFuPer.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 86);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Size = new System.Drawing.Size(945, 56);
            this.tableLayoutPanel2.TabIndex = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtXiaFuPer, 1, 0);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Name = "label30";
            this.label30.TabIndex = 0;
            this.label30.Text = "抽取系数：";
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // txtChouQuXiShu1
            // 
            this.txtChouQuXiShu1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtChouQuXiShu1.Location = new System.Drawing.Point(0, 0);
            this.txtChouQuXiShu1.Name = "txtChouQuXiShu1";
            this.txtChouQuXiShu1.Size = new System.Drawing.Size(60, 21);
            this.txtChouQuXiShu1.TabIndex = 1;
            // 
            // txtChouQuXiShu2
            // 
            this.txtChouQuXiShu2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtChouQuXiShu2.Location = new System.Drawing.Point(0, 0);
            this.txtChouQuXiShu2.Name = "txtChouQuXiShu2";
            this.txtChouQuXiShu2.Size = new System.Drawing.Size(60, 21);
            this.txtChouQuXiShu2.TabIndex = 2;
            // 
            // txtChouQuXiShu3
            // 
            this.txtChouQuXiShu3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtChouQuXiShu3.Location = new System.Drawing.Point(0, 0);
            this.txtChouQuXiShu3.Name = "txtChouQuXiShu3";
            this.txtChouQuXiShu3.Size = new System.Drawing.Size(60, 21);
            this.txtChouQuXiShu3.TabIndex = 3;
            // 
            // txtChouQuXiShu4
            // 
            this.txtChouQuXiShu4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtChouQuXiShu4.Location = new System.Drawing.Point(0, 0);
            this.txtChouQuXiShu4.Name = "txtChouQuXiShu4";
            this.txtChouQuXiShu4.Size = new System.Drawing.Size(60, 21);
            this.txtChouQuXiShu4.TabIndex = 4;
            // 
            // txtChouQuXiShu5
            // 
            this.txtChouQuXiShu5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtChouQuXiShu5.Location = new System.Drawing.Point(0, 0);
            this.txtChouQuXiShu5.Name = "txtChouQuXiShu5";
            this.txtChouQuXiShu5.Size = new System.Drawing.Size(60, 21);
            this.txtChouQuXiShu5.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 86);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Size = new System.Drawing.Size(945, 56);
            this.tableLayoutPanel3.TabIndex = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtChouQuXiShu1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtChouQuXiShu2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtChouQuXiShu3, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtChouQuXiShu4, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtChouQuXiShu5, 5, 0);
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "基准价公式：";
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(820, 50);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(15, 86);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.Size = new System.Drawing.Size(945, 56);
            this.tableLayoutPanel4.TabIndex = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.richTextBox1, 1, 0);
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(12, 260);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(976, 150);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "报价评分计算公式";
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.comboBox1);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.txtJiZhunJia);
            this.groupBox9.Controls.Add(this.tableLayoutPanel1);
            this.groupBox9.Controls.Add(this.tableLayoutPanel2);
            this.groupBox9.Controls.Add(this.tableLayoutPanel3);
            this.groupBox9.Controls.Add(this.tableLayoutPanel4);
            // 
            // rtbPBSZ
            // 
            this.rtbPBSZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPBSZ.Name = "rtbPBSZ";
            this.rtbPBSZ.TabIndex = 0;
            this.rtbPBSZ.Text = "";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(12, 416);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(976, 130);
            this.groupBox10.TabIndex = 12;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "评分汇总规则";
            this.groupBox10.Controls.Add(this.rtbPBSZ);
            // 
            // rdbLimit
            // 
            this.rdbLimit.AutoSize = true;
            this.rdbLimit.Location = new System.Drawing.Point(15, 22);
            this.rdbLimit.Name = "rdbLimit";
            this.rdbLimit.TabIndex = 1;
            this.rdbLimit.TabStop = true;
            this.rdbLimit.Text = "按入围数量";
            this.rdbLimit.UseVisualStyleBackColor = true;
            this.rdbLimit.CheckedChanged += new System.EventHandler(this.rdbLimit_CheckedChanged);
            // 
            // rdbHeGe
            // 
            this.rdbHeGe.AutoSize = true;
            this.rdbHeGe.Location = new System.Drawing.Point(150, 22);
            this.rdbHeGe.Name = "rdbHeGe";
            this.rdbHeGe.TabIndex = 2;
            this.rdbHeGe.TabStop = true;
            this.rdbHeGe.Text = "合格制";
            this.rdbHeGe.UseVisualStyleBackColor = true;
            this.rdbHeGe.CheckedChanged += new System.EventHandler(this.rdbLimit_CheckedChanged);
            // 
            // rdbLimitScore
            // 
            this.rdbLimitScore.AutoSize = true;
            this.rdbLimitScore.Location = new System.Drawing.Point(285, 22);
            this.rdbLimitScore.Name = "rdbLimitScore";
            this.rdbLimitScore.TabIndex = 3;
            this.rdbLimitScore.TabStop = true;
            this.rdbLimitScore.Text = "按入围分数";
            this.rdbLimitScore.UseVisualStyleBackColor = true;
            this.rdbLimitScore.CheckedChanged += new System.EventHandler(this.rdbLimit_CheckedChanged);
            // 
            // rdbZongHeRuWei
            // 
            this.rdbZongHeRuWei.AutoSize = true;
            this.rdbZongHeRuWei.Location = new System.Drawing.Point(420, 22);
            this.rdbZongHeRuWei.Name = "rdbZongHeRuWei";
            this.rdbZongHeRuWei.TabIndex = 4;
            this.rdbZongHeRuWei.TabStop = true;
            this.rdbZongHeRuWei.Text = "按入围分数和数量";
            this.rdbZongHeRuWei.UseVisualStyleBackColor = true;
            this.rdbZongHeRuWei.CheckedChanged += new System.EventHandler(this.rdbLimit_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(0, 6);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "入围单位数量：";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(95, 2);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(80, 21);
            this.txtCount.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(15, 48);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(900, 28);
            this.panel10.TabIndex = 5;
            this.panel10.Controls.Add(this.label32);
            this.panel10.Controls.Add(this.txtCount);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(0, 6);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "对所有通过第一信封初步审查的投标人，开启其第二信封";
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(15, 48);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(900, 28);
            this.panel8.TabIndex = 6;
            this.panel8.Controls.Add(this.label31);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(0, 6);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "入围分数：";
            // 
            // txtLimitScore
            // 
            this.txtLimitScore.Location = new System.Drawing.Point(70, 2);
            this.txtLimitScore.Name = "txtLimitScore";
            this.txtLimitScore.Size = new System.Drawing.Size(80, 21);
            this.txtLimitScore.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(15, 48);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(900, 28);
            this.panel7.TabIndex = 7;
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.txtLimitScore);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(0, 6);
            this.label33.Name = "label33";
            this.label33.TabIndex = 0;
            this.label33.Text = "入围分数：";
            // 
            // txtLimitScore2
            // 
            this.txtLimitScore2.Location = new System.Drawing.Point(70, 2);
            this.txtLimitScore2.Name = "txtLimitScore2";
            this.txtLimitScore2.Size = new System.Drawing.Size(80, 21);
            this.txtLimitScore2.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(170, 6);
            this.label34.Name = "label34";
            this.label34.TabIndex = 0;
            this.label34.Text = "入围单位数量：";
            // 
            // txtCount2
            // 
            this.txtCount2.Location = new System.Drawing.Point(265, 2);
            this.txtCount2.Name = "txtCount2";
            this.txtCount2.Size = new System.Drawing.Size(80, 21);
            this.txtCount2.TabIndex = 2;
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(15, 48);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(900, 28);
            this.panel11.TabIndex = 8;
            this.panel11.Controls.Add(this.label33);
            this.panel11.Controls.Add(this.txtLimitScore2);
            this.panel11.Controls.Add(this.label34);
            this.panel11.Controls.Add(this.txtCount2);
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(12, 552);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(976, 84);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "第二信封开启规则（双信封）";
            this.groupBox8.Controls.Add(this.rdbLimit);
            this.groupBox8.Controls.Add(this.rdbHeGe);
            this.groupBox8.Controls.Add(this.rdbLimitScore);
            this.groupBox8.Controls.Add(this.rdbZongHeRuWei);
            this.groupBox8.Controls.Add(this.panel10);
            this.groupBox8.Controls.Add(this.panel8);
            this.groupBox8.Controls.Add(this.panel7);
            this.groupBox8.Controls.Add(this.panel11);
            // 
            // frmMethodSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCleanTender);
            this.Controls.Add(this.btnSee);
            this.Controls.Add(this.label102);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.txtPerNum);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox8);
            this.Name = "frmMethodSetting";
            this.Text = "评标办法";
            this.Load += new System.EventHandler(this.frmMethodSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
