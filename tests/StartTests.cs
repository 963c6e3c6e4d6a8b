/*
 * Checks the main window's menu tree and the form it hosts. It also checks BaseForm's PDF merge
 * and its two readers of an id from the certificate subject in certificates.txt.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiddingApp.ClientForm;
using Xunit;

namespace BiddingApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsTheMenuAndHostsTheChosenScreen()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("工程量清单");

            Assert.IsType<frmQingDan>(screen);
            // The hosted form's Tag is the SysMenu entry that opened it. Its parent's form is the
            // main window that holds tvMenu.
            Assert.Equal("工程量清单", ((Entity.SysMenu)screen.Tag).Name);
            TreeView tree = Ui.Find<TreeView>(screen.Parent.FindForm(), "tvMenu");
            Assert.Equal(new[] { "评标办法", "工程量清单", "投标文件格式", "项目信息", "选择标段", "文件检查", "签章生成" },
                tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void MergePdfFilesJoinsTwoWordStandInPdfs()
        {
            // ResetFiles returns the folder that the parts are written into.
            string dir = TestApp.ResetFiles();
            string[] parts = { Path.Combine(dir, "a.pdf"), Path.Combine(dir, "b.pdf") };
            File.WriteAllText(Path.Combine(dir, "a.doc"), "第一部分");
            // The second part is HTML content in a .doc file; Aspose.Words loads it by its
            // content, so both parts become PDFs.
            File.WriteAllText(Path.Combine(dir, "b.doc"), "<html><body><p>第二部分</p></body></html>");
            new Aspose.Words.Document(Path.Combine(dir, "a.doc")).Save(parts[0], Aspose.Words.SaveFormat.Pdf);
            new Aspose.Words.Document(Path.Combine(dir, "b.doc")).Save(parts[1], Aspose.Words.SaveFormat.Pdf);
            string merged = Path.Combine(dir, "merged.pdf");

            using (BaseForm form = new BaseForm())
            {
                form.MergePDFFiles(parts, merged);
            }
            // Released at once, so it can be sealed right after the merge.
            File.Open(merged, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            // Merging again onto the existing output must overwrite it and not append, so the
            // length stays the same.
            long length = new FileInfo(merged).Length;
            using (BaseForm form = new BaseForm())
            {
                form.MergePDFFiles(parts, merged);
            }
            Assert.Equal(length, new FileInfo(merged).Length);

            Assert.Equal(2, Ui.PdfPages(merged));
            string text = Ui.PdfText(merged);
            // The parts keep their order in the merged text.
            Assert.True(text.IndexOf("第一部分") < text.IndexOf("第二部分"), text);
        }

        [Theory]
        [InlineData("CN=041@9876543210@张三@00000001, OU=Individual-1, OU=Local RA, O=CFCA OCA1, C=CN", "C=CN, O=CFCA OCA1, OU=Local RA, OU=Individual-1, CN=041@9876543210@张三@00000001", "9876543210")]
        [InlineData("CN=某某建设有限公司, OU=招标部, O=某某建设有限公司, C=CN, OID.2.5.4.1=91320000MA1XYZ", "C=CN, O=某某建设有限公司, OID.2.5.4.1=91320000MA1XYZ, CN=某某建设有限公司", "91320000MA1XYZ")]
        public void CertificateSubjectGivesItsId(string cryptoKitSubject, string certificateLibSubject, string id)
        {
            // Each case gives one subject in two orders: CAid reads the first and CAidNew the
            // second, and both must return the id. In case one the id is the number between the
            // first and second @ in CN. In case two it is the OID.2.5.4.1 value.
            string file = TestApp.PathOf("certificates.txt");
            try
            {
                using (BaseForm form = new BaseForm())
                {
                    File.WriteAllText(file, cryptoKitSubject);
                    Assert.Equal(id, form.CAid());
                    File.WriteAllText(file, certificateLibSubject);
                    Assert.Equal(id, form.CAidNew());
                }
            }
            finally
            {
                // Deleted in finally so a failed assertion leaves no certificate behind for other
                // tests.
                File.Delete(file);
            }
        }
    }
}
