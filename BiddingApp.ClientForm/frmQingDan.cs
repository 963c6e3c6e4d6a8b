/*
 * Lets the user pick a bill-of-quantities file (.xlsx, .xls or .ZQBWJ), copies it into the
 * application's File folder as 清单ZB plus its extension, and records it in the attachment XML
 * through xmlBLL under the name 清单ZB. Load reads that record and shows the red label only when the
 * recorded file exists on disk. GeneratePdf later reads the same records and passes each
 * non-.JSSLZ file to the Excel-to-PDF helpers, writing File/Pdf/zb.pdf. A .ZQBWJ upload supplies
 * that PDF directly and is stored as zb.JSSLZ, so the upload must come before GeneratePdf for
 * either path to yield a PDF.
 */
using BiddingApp.BLL;
using BiddingApp.Entity;
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace BiddingApp.ClientForm
{
    public partial class frmQingDan : BaseForm
    {
        /// <summary>
        /// Reads and writes the attachment records; every lookup and save in this form goes through
        /// this one instance.
        /// </summary>
        private XmlBLL xmlBLL = new XmlBLL();
        /// <summary>
        /// Each "\\\\" in these literals yields two backslashes in the path; Windows treats the
        /// doubled separators as one.
        /// </summary>
        string path = System.Windows.Forms.Application.StartupPath + "\\\\File\\\\Xml\\\\ZtbAttachment.xml";
        string srcfile;
        string ToLocation;
        string ToFilename;
        const int maxTime = 20;
        private int TimeoutInSec = 60;
        bool Ready = false;
        SysMenu menu;
        public frmQingDan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns true in every case, including when a listed file is missing; missing files only
        /// raise a message box.
        /// </summary>
        public override bool GeneratePdf(SysMenu sysMenu)
        {
            // Gets the attachment entries stored under the name 清单ZB from the XML at path.
            IList<Entity.Data> qdmbList = xmlBLL.GetQingDanMoBan(path, "field", "清单ZB");//清单上传文件列表//121103
            List<string> pids = new List<string>();
            foreach (Entity.Data entry in qdmbList)
            {
                // Entries ending in .JSSLZ are skipped because the upload of a .ZQBWJ archive
                // already placed zb.pdf in File\Pdf. EndsWith here is case-sensitive, and the
                // upload always records the exact name zb.JSSLZ.
                if (!entry.file.EndsWith(".JSSLZ"))
                {
                    if (!entry.file.EndsWith(".JSSLZ"))//以完整形式上传//121029
                    {
                        string filePath = GetPath("File\\\\") + entry.file;
                        string pdfFilePath = string.Empty;
                        string newFilename = filePath.Substring(filePath.LastIndexOf("\\") + 1);
                        string newFilename2 = newFilename.Substring(0, newFilename.LastIndexOf("."));
                        if (File.Exists(filePath))
                        {
                            // Every entry targets the same zb.pdf, so with several entries the
                            // last one converted is the one left on disk.
                            pdfFilePath = GetPath("File/Pdf/zb.pdf");
                            if (!Directory.Exists(getFilePath("File\\Pdf\\")))
                            {
                                Directory.CreateDirectory(getFilePath("File\\Pdf\\"));
                            }
                            // Any exception from the first converter makes it retry with
                            // ConvertExcelToPDF; an exception from that second call is not caught
                            // here and reaches the caller.
                            try
                            {
                                NewConvertExcelToPDF(filePath, pdfFilePath);
                            }
                            catch
                            {
                                ConvertExcelToPDF(filePath, pdfFilePath);
                            }
                        }
                        else
                        {
                            // Shown once per missing file; the loop goes on to the next entry.
                            MessageBox.Show("清单文件不存在！");
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Hides the label both when no 清单ZB record exists and when the record names a file that is
        /// no longer in the File folder.
        /// </summary>
        private void frmQingDan_Load(object sender, EventArgs e)
        {
            Entity.Data attach = xmlBLL.getZtbAttachmentByName("清单ZB");
            if (attach != null)
            {
                if (File.Exists(getFilePath("\\File\\" + attach.file)))
                {
                    this.label2.Visible = true;
                }
                else
                {
                    this.label2.Visible = false;
                }
            }
            else
            {
                this.label2.Visible = false;
            }
        }
        /// <summary>
        /// If a 清单ZB record exists and its file is present, it overwrites that file after
        /// confirmation and updates the record in place. Otherwise it saves a new record, even when
        /// a record exists but its file is gone.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            IList<Entity.Data> qdmbList = xmlBLL.GetZtbAttachment(path, "field");
            // The result decides between the overwrite branch and the new-record branch.
            Entity.Data attach = xmlBLL.getZtbAttachmentByName("清单ZB");
            try
            {
                openFileDialog1.Filter = "物理文件(*.xlsx)|*.xlsx|物理文件(*.xls)|*.xls|物理文件(*.ZQBWJ)|*.ZQBWJ";
                if (DialogResult.OK == openFileDialog1.ShowDialog())
                {
                    this.txtQingDan.Text = openFileDialog1.FileName;
                    string extension;
                    string billPath;
                    string name = this.txtQingDan.Text;
                    name = name.Substring(name.LastIndexOf("\\") + 1);
                    // The extension keeps its leading dot, e.g. "D:\a\b.xlsx" gives name "b.xlsx"
                    // and extension ".xlsx". The later ".ZQBWJ" test ignores case, like the filter.
                    extension = name.Substring(name.LastIndexOf("."), name.Length - name.LastIndexOf("."));
                    // The stored name drops the user's file name: for example, D:\x\bill.xls
                    // becomes File\清单ZB.xls.
                    billPath = getFilePath("File\\") + "清单ZB" + extension;
                    Data record;
                    // If the user declines, nothing on disk or in the XML changes, though the text
                    // box already shows the new path.
                    if (attach != null && File.Exists(getFilePath("\\File\\" + attach.file)))
                    {
                        if (ConfirmForm("已存在工程量清单文件，是否覆盖？"))
                        {
                            // The old file is deleted first because its extension can differ from
                            // the new one (for example, .xls replaced by .xlsx), and the copy
                            // below would not overwrite it. When the old record named zb.JSSLZ,
                            // this delete also clears the way for the File.Move below.
                            File.Delete(getFilePath("\\File\\" + attach.file));
                            File.Copy(openFileDialog1.FileName, billPath, true);
                            record = new Data();
                            if (extension.ToUpper() == ".ZQBWJ")//以完整形式上传//121029
                            {
                                if (!Directory.Exists(GetPath("File/Pdf")))//如果路径不存在
                                {
                                    Directory.CreateDirectory(GetPath("File/Pdf"));//创建路径
                                }
                                // The archive must hold zb.pdf at its root. It is copied into
                                // File\Pdf and the extracted copy is deleted; the archive is kept
                                // as zb.JSSLZ, the name the record gives, so Load finds it and
                                // GeneratePdf skips it.
                                FileUtil.unZipFile(billPath, GetPath("File"));
                                File.Copy(System.Windows.Forms.Application.StartupPath + "\\\\File\\\\zb.pdf", System.Windows.Forms.Application.StartupPath + "\\\\File\\\\Pdf\\\\zb.pdf", true);
                                File.Move(billPath, GetPath("File\\zb.JSSLZ"));
                                File.Delete(System.Windows.Forms.Application.StartupPath + "\\\\File\\\\zb.pdf");
                                record.file = "zb.JSSLZ";//121103
                            }
                            else
                            {
                                record.file = "清单ZB" + extension;
                            }
                            // Reusing the existing ID lets updateZtbAttachment rewrite the same
                            // XML entry instead of adding a second one.
                            record.ID = attach.ID;
                            record.Name = "清单ZB";
                            record.message = "非必需";
                            xmlBLL.updateZtbAttachment(record);
                            SuccessForm("上传成功！");
                        }
                    }
                    else
                    {
                        File.Copy(openFileDialog1.FileName, billPath, true);
                        // The save and label update run only after the copy has produced the file
                        // at billPath.
                        if (File.Exists(billPath))
                        {
                            record = new Data();
                            if (extension.ToUpper() == ".ZQBWJ")//以完整形式上传//121029
                            {
                                if (!Directory.Exists(GetPath("File/Pdf")))//如果路径不存在
                                {
                                    Directory.CreateDirectory(GetPath("File/Pdf"));//创建路径
                                }
                                FileUtil.unZipFile(billPath, GetPath("File"));
                                File.Copy(System.Windows.Forms.Application.StartupPath + "\\\\File\\\\zb.pdf", System.Windows.Forms.Application.StartupPath + "\\\\File\\\\Pdf\\\\zb.pdf", true);
                                File.Move(billPath, GetPath("File\\zb.JSSLZ"));
                                File.Delete(System.Windows.Forms.Application.StartupPath + "\\\\File\\\\zb.pdf");
                                record.file = "zb.JSSLZ";//121103
                            }
                            else
                            {
                                record.file = "清单ZB" + extension;
                            }
                            // A new record gets a fresh Guid in Value; the overwrite branch
                            // instead carries over the old ID.
                            record.Value = Guid.NewGuid().ToString();//创建Guid接收上传文件ID
                            record.Name = "清单ZB";
                            record.message = "非必需";
                            xmlBLL.SaveZtbAttachment(path, record);
                            label2.Visible = true;
                            SuccessForm("上传成功！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text. File steps that already ran, such as the delete,
                // copy or unzip, are not undone.
                MessageBox.Show(ex.ToString());
            }
        }
        private void creator_eError()
        {
        }

        /// <summary>
        /// Sets Ready to true; the flag starts false and nothing in this class sets it back.
        /// </summary>
        private void creator_eReady()
        {
            Ready = true;
        }
    }
}
