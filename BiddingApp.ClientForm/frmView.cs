/*
 * Fills a read-only text box with the chosen file's text when the form loads. A section PDF is
 * tried first, then a workbook through a temporary PDF, and anything else goes through
 * Aspose.Words. Both PDF routes are read by the external pdftotext tool.
 */
namespace BiddingApp.ClientForm
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 查看文件: shows a section's document as text: its PDF (File\Pdf) where it exists, else its file
    /// (File\Html for .htm/.html, File\Doc otherwise).
    /// </summary>
    public class frmView : BaseForm
    {
        private TextBox txtContent;

        public frmView()
        {
            this.InitializeComponent();
        }

        public string FileName { get; set; }

        public string PdfFileName { get; set; }

        private void frmView_Load(object sender, EventArgs e)
        {
            string pdf = GetPath(Path.Combine("File", "Pdf", this.PdfFileName));
            // The folder follows the extension, case-insensitive: "TrialMethod.html" gives
            // File\Html\TrialMethod.html, while "sgfa.doc" and workbooks go under File\Doc\.
            string file = GetPath((this.FileName.ToLower().EndsWith("htm") || this.FileName.ToLower().EndsWith("html") ? "File\\Html\\" : "File\\Doc\\") + this.FileName);
            try
            {
                if (this.PdfFileName.Length > 0 && File.Exists(pdf))
                {
                    this.txtContent.Text = PdfText(pdf);
                }
                else if (this.FileName.ToLower().EndsWith("xls") || this.FileName.ToLower().EndsWith("xlsx"))
                {
                    // The workbook is rendered into a temporary PDF so that it is read by the same
                    // pdftotext route as a section PDF.
                    string temp = Path.GetTempFileName();
                    ConvertExcelToPDF(file, temp);
                    this.txtContent.Text = PdfText(temp);
                    File.Delete(temp);
                }
                else
                {
                    this.txtContent.Text = new Aspose.Words.Document(file).Range.Text;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing pdftotext, is logged and shown as a message
                // instead of escaping the Load handler.
                WriteLog(ex);
                this.txtContent.Text = "无法打开文件：" + this.FileName;
            }
        }

        /// <summary>
        /// The text of a PDF, through poppler's pdftotext.
        /// </summary>
        private static string PdfText(string pdf)
        {
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.StandardOutputEncoding = System.Text.Encoding.UTF8;
            using (Process process = Process.Start(info))
            {
                // Standard output is read to the end before WaitForExit so the tool never blocks
                // on a full pipe.
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // A multiline TextBox breaks lines only at CR LF, so the tool's bare LF endings
                // are converted.
                return text.Replace("\n", Environment.NewLine);
            }
        }

        private void InitializeComponent()
        {
            this.txtContent = new TextBox();
            base.SuspendLayout();
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Both;
            this.txtContent.BackColor = Color.White;
            base.ClientSize = new Size(760, 560);
            base.Controls.Add(this.txtContent);
            base.Name = "frmView";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查看文件";
            base.Load += new EventHandler(this.frmView_Load);
            base.ResumeLayout(false);
        }
    }
}
