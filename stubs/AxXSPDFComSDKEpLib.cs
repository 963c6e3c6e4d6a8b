// Stand-in for the PDF viewer and seal ActiveX control AxXSPDFComSDKEpLib.AxActiveX (no ActiveX here): a plain
// control that shows which PDF is open and stamps a seal mark on it. Its licence call accepts no key, so the seal
// dialog is refused.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BiddingApp.Stubs;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace AxXSPDFComSDKEpLib
{
    public class AxActiveX : Control, ISupportInitialize
    {
        private readonly Label view = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = System.Drawing.Color.White };
        private string openFile;
        private bool licensed;

        public AxActiveX()
        {
            Controls.Add(view);
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int XSOpenFile(string fileName, string password)
        {
            if (!File.Exists(fileName))
            {
                openFile = null;
                view.Text = "文件不存在：" + fileName;
                return -1;
            }
            PdfReader reader = new PdfReader(fileName);
            view.Text = "已打开：" + fileName + "（共" + reader.NumberOfPages + "页）";
            reader.Close();
            openFile = fileName;
            return 0;
        }

        /// <summary>Stamps a seal mark on the open PDF's last page and saves it (the stand-in cannot search the text).</summary>
        public int XSFindTxtAddSignature2(string text, int page, string password, int sealIndex, int offset)
        {
            if (openFile == null)
            {
                return -1;
            }
            PdfReader reader = new PdfReader(File.ReadAllBytes(openFile));
            using (FileStream stream = new FileStream(openFile, FileMode.Create))
            {
                PdfStamper stamper = new PdfStamper(reader, stream);
                int last = reader.NumberOfPages;
                iTextSharp.text.Rectangle size = reader.GetPageSize(last);
                PdfContentByte canvas = stamper.GetOverContent(last);
                float x = size.Width - 110, y = 110;
                canvas.SetColorStroke(new BaseColor(220, 0, 0));
                canvas.SetLineWidth(2);
                canvas.Circle(x, y, 50);
                canvas.Stroke();
                canvas.BeginText();
                canvas.SetColorFill(new BaseColor(220, 0, 0));
                canvas.SetFontAndSize(PdfText.TextBaseFont(), 12);
                canvas.ShowTextAligned(Element.ALIGN_CENTER, "印章", x, y - 4, 0);
                canvas.EndText();
                stamper.Close();
            }
            return 0;
        }

        public void CloseFile()
        {
            openFile = null;
            view.Text = string.Empty;
        }

        public bool FX_SignPDF_AddAboutLicense(string license)
        {
            licensed = false;
            return licensed;
        }

        public void XSShowSealDlg()
        {
            if (!licensed)
            {
                throw new InvalidOperationException("签章控件未授权，无法签章。");
            }
        }
    }
}
