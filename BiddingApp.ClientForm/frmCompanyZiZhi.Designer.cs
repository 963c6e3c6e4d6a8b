namespace BiddingApp.ClientForm
{
    partial class frmCompanyZiZhi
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
            this.lblZiZhi = new System.Windows.Forms.Label();
            this.txtZiZhi = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.txtLevel = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstZiZhi = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblZiZhi
            // 
            this.lblZiZhi.AutoSize = true;
            this.lblZiZhi.Location = new System.Drawing.Point(20, 24);
            this.lblZiZhi.Name = "lblZiZhi";
            this.lblZiZhi.Size = new System.Drawing.Size(65, 12);
            this.lblZiZhi.TabIndex = 0;
            this.lblZiZhi.Text = "企业资质：";
            // 
            // txtZiZhi
            // 
            this.txtZiZhi.Location = new System.Drawing.Point(92, 20);
            this.txtZiZhi.Name = "txtZiZhi";
            this.txtZiZhi.Size = new System.Drawing.Size(260, 21);
            this.txtZiZhi.TabIndex = 1;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(20, 58);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(65, 12);
            this.lblLevel.TabIndex = 2;
            this.lblLevel.Text = "资质等级：";
            // 
            // txtLevel
            // 
            this.txtLevel.Location = new System.Drawing.Point(92, 54);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Size = new System.Drawing.Size(160, 21);
            this.txtLevel.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(277, 52);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstZiZhi
            // 
            this.lstZiZhi.FormattingEnabled = true;
            this.lstZiZhi.ItemHeight = 12;
            this.lstZiZhi.Location = new System.Drawing.Point(22, 90);
            this.lstZiZhi.Name = "lstZiZhi";
            this.lstZiZhi.Size = new System.Drawing.Size(330, 136);
            this.lstZiZhi.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(196, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(277, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCompanyZiZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 280);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstZiZhi);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtLevel);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.txtZiZhi);
            this.Controls.Add(this.lblZiZhi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanyZiZhi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加企业资质";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblZiZhi;
        private System.Windows.Forms.TextBox txtZiZhi;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.TextBox txtLevel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lstZiZhi;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
