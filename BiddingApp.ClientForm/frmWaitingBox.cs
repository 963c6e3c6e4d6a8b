namespace BiddingApp.ClientForm
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 等待框: a small modeless box shown while a screen loads or files are generated.
    /// </summary>
    public class frmWaitingBox : Form
    {
        private Label lblMessage;

        public frmWaitingBox()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            base.SuspendLayout();
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "正在处理，请稍候……";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            base.ClientSize = new Size(260, 70);
            base.Controls.Add(this.lblMessage);
            // Neither TopMost nor a tool window: a window manager keeps those above the messages and dialogs shown meanwhile.
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.ControlBox = false;
            base.ShowInTaskbar = false;
            base.Name = "frmWaitingBox";
            this.Text = "提示";
            base.ResumeLayout(false);
        }
    }
}
