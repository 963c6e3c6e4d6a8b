namespace BiddingApp.ClientForm
{
    partial class frmCreate
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrjNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrjName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtParaNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtParaName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConstructCorp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDelegate = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "项目编码：";
            // 
            // txtPrjNo
            // 
            this.txtPrjNo.Location = new System.Drawing.Point(98, 24);
            this.txtPrjNo.Name = "txtPrjNo";
            this.txtPrjNo.Size = new System.Drawing.Size(300, 21);
            this.txtPrjNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "项目名称：";
            // 
            // txtPrjName
            // 
            this.txtPrjName.Location = new System.Drawing.Point(98, 58);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.Size = new System.Drawing.Size(300, 21);
            this.txtPrjName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "标段编号：";
            // 
            // txtParaNo
            // 
            this.txtParaNo.Location = new System.Drawing.Point(98, 92);
            this.txtParaNo.Name = "txtParaNo";
            this.txtParaNo.Size = new System.Drawing.Size(300, 21);
            this.txtParaNo.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "标段名称：";
            // 
            // txtParaName
            // 
            this.txtParaName.Location = new System.Drawing.Point(98, 126);
            this.txtParaName.Name = "txtParaName";
            this.txtParaName.Size = new System.Drawing.Size(300, 21);
            this.txtParaName.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "建设单位：";
            // 
            // txtConstructCorp
            // 
            this.txtConstructCorp.Location = new System.Drawing.Point(98, 160);
            this.txtConstructCorp.Name = "txtConstructCorp";
            this.txtConstructCorp.Size = new System.Drawing.Size(300, 21);
            this.txtConstructCorp.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "招标代理：";
            // 
            // txtDelegate
            // 
            this.txtDelegate.Location = new System.Drawing.Point(98, 194);
            this.txtDelegate.Name = "txtDelegate";
            this.txtDelegate.Size = new System.Drawing.Size(300, 21);
            this.txtDelegate.TabIndex = 11;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(98, 234);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 12;
            this.btnSelect.Text = "选择标段";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(204, 234);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 290);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtDelegate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtConstructCorp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtParaName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtParaNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrjName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrjNo);
            this.Controls.Add(this.label1);
            this.Name = "frmCreate";
            this.Text = "项目信息";
            this.Load += new System.EventHandler(this.frmCreate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtPrjNo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtPrjName;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtParaNo;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtParaName;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtConstructCorp;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtDelegate;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnSave;
    }
}
