/*
 * Exercises the 签章生成 screen: chapter tree and preview, batch and manual sealing, regeneration,
 * export to one PDF and the packaged tender file. A final test covers the 文件检查 screen. Chapters
 * gives each chapter a one-page PDF with its own text, so one chapter's text can be checked for
 * the seal and for merge order. Results are read back with Ui.PdfText and Ui.PdfPages.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.ClientForm;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BiddingApp.Tests
{
    public class SignTests
    {
        /// <summary>Fresh files with a one-page PDF of its own text for each chapter of Menu.xml.</summary>
        private static void Chapters()
        {
            TestApp.ResetFiles();
            // Each tuple pairs a file base name with the text its PDF will hold.
            foreach (var chapter in new[] { ("pbTrialMethod", "评标办法正文"), ("zb", "工程量清单正文"), ("TenderFormat", "投标文件格式正文") })
            {
                string doc = TestApp.PathOf("File", chapter.Item1 + ".doc");
                File.WriteAllText(doc, chapter.Item2);
                // Aspose.Words loads the plain-text .doc and saves it as PDF. The .doc is then
                // deleted, so only the PDF remains.
                new Aspose.Words.Document(doc).Save(TestApp.PathOf("File", "Pdf", chapter.Item1 + ".pdf"), Aspose.Words.SaveFormat.Pdf);
                File.Delete(doc);
            }
        }

        /// <summary>
        /// A chapter counts as sealed when its PDF text contains 印章.
        /// </summary>
        private static void AssertEveryChapterSealed()
        {
            Assert.All(new[] { "pbTrialMethod.pdf", "zb.pdf", "TenderFormat.pdf" },
                pdf => Assert.Contains("印章", Ui.PdfText(TestApp.PathOf("File", "Pdf", pdf))));
        }

        private static string Viewer(Form screen)
        {
            // The preview control's first child holds the viewer text, which names the shown file
            // and its page count.
            return Ui.Find<Control>(screen, "axActiveX1").Controls[0].Text;
        }

        [Fact]
        public void LoadListsTheChaptersAndPreviewsTheChosenOne()
        {
            Chapters();
            Form screen = Ui.OpenScreen("签章生成");

            TreeView tree = Ui.Find<TreeView>(screen, "tvMenu");
            Assert.Equal(new[] { "第三章评标办法", "第五章工程量清单", "第八章投标文件格式" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Before any node is chosen, the preview shows BidMethodAll.pdf with 2 pages.
            // Selecting the second chapter switches it to zb.pdf with 1 page.
            Assert.Contains("BidMethodAll.pdf（共2页）", Viewer(screen));
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Contains("zb.pdf（共1页）", Viewer(screen));
        }

        [Fact]
        public void BatchSealStampsEachChapterPdf()
        {
            Chapters();
            Form screen = Ui.OpenScreen("签章生成");

            Assert.Equal(new[] { "签章成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnBatch"))));

            AssertEveryChapterSealed();
        }

        [Fact]
        public void ManualSealStopsAtTheLicenceRefusal()
        {
            Chapters();
            Form screen = Ui.OpenScreen("签章生成");

            // Manual sealing ends at the licence refusal message.
            Assert.Equal(new[] { "签章控件未授权，无法签章。" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnMannual"))));
        }

        [Fact]
        public void RegenerateMakesEveryChaptersPdfReadyToSealAndReloadsTheTree()
        {
            Chapters();
            Form screen = Ui.OpenScreen("签章生成");

            Assert.Equal(new[] { "重新生成成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnGen"))));

            // Regeneration replaces the one-page chapter PDFs: pbTrialMethod and BidMethodAll gain
            // the front table, TenderFormat grows to 6 pages, and the tree still holds three
            // chapters. Batch sealing must then still work.
            Assert.Contains("评标办法前附表", Ui.PdfText(TestApp.PathOf("File", "Pdf", "pbTrialMethod.pdf")));
            Assert.Equal(6, Ui.PdfPages(TestApp.PathOf("File", "Pdf", "TenderFormat.pdf")));
            Assert.Contains("评标办法前附表", Ui.PdfText(TestApp.PathOf("File", "Pdf", "BidMethodAll.pdf")));
            Assert.Equal(3, Ui.Find<TreeView>(screen, "tvMenu").Nodes[0].Nodes.Count);

            Assert.Equal(new[] { "签章成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnBatch"))));
            AssertEveryChapterSealed();
        }

        [Fact]
        public void ExportMergesTheChaptersInMenuOrder()
        {
            Chapters();
            Form screen = Ui.OpenScreen("签章生成");
            string target = Path.Combine(Path.GetTempPath(), "导出招标文件.pdf");
            File.Delete(target);

            // Ui.Modal answers the save dialog with target.
            Assert.Equal(new[] { "保存成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnExport")), target));

            string text = Ui.PdfText(target);
            Assert.Equal(3, Ui.PdfPages(target));
            // Each chapter's text must come after the previous one's, in the order pbTrialMethod,
            // zb, TenderFormat. The full text is passed as the failure message.
            Assert.True(text.IndexOf("评标办法正文") < text.IndexOf("工程量清单正文") && text.IndexOf("工程量清单正文") < text.IndexOf("投标文件格式正文"), text);
            // The merge writes straight to target and leaves no newpdf.pdf in File/Pdf.
            Assert.False(File.Exists(TestApp.PathOf("File", "Pdf", "newpdf.pdf")));
        }

        [Fact]
        public void ExportStopsAtAMissingChapterWhenTheUserDeclines()
        {
            Chapters();
            File.Delete(TestApp.PathOf("File", "Pdf", "zb.pdf"));
            Form screen = Ui.OpenScreen("签章生成");

            // Answering Cancel to the continue prompt for the missing zb chapter ends the export
            // before a merged file is written.
            var messages = Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnExport")), reply: DialogResult.Cancel);

            Assert.Equal(new[] { "工程量清单文件不存在，是否继续生成！" }, messages);
            Assert.False(File.Exists(TestApp.PathOf("File", "Pdf", "newpdf.pdf")));
        }

        [Fact]
        public void TenderFileIsTheEncryptedZipOfTheFileFolder()
        {
            Chapters();
            Form screen = Ui.OpenScreen("签章生成");
            string target = Path.Combine(Path.GetTempPath(), "招标文件测试.ZBWJ");
            File.Delete(target);

            Assert.Equal(new[] { "保存成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnCreateBid")), target));

            // The temp.zip built on the way must be removed afterwards.
            Assert.False(File.Exists(TestApp.PathOf("temp.zip")));
            string zip = Path.Combine(Path.GetTempPath(), "招标文件测试.zip");
            // DecipherFile turns the .ZBWJ back into a plain zip for inspection.
            FileUtil.DecipherFile(target, zip);
            using (ZipFile archive = new ZipFile(zip))
            {
                var names = archive.Cast<ZipEntry>().Select(entry => entry.Name).ToList();
                Assert.Contains("Menu.xml", names);
                Assert.Contains(Path.Combine("Xml", "ProMenu.xml"), names);
                // Entry names are relative to the File folder, such as Xml/ProMenu.xml. No name is
                // rooted or contains the program's own directory, which is trimmed of its leading
                // slash because zip names carry none.
                Assert.DoesNotContain(names, name => Path.IsPathRooted(name) || name.Contains(TestApp.Root.TrimStart('/')));
            }
        }

        [Fact]
        public void CheckFileListsAChaptersFailedCheck()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("文件检查");
            Assert.Equal("文件检查全部通过。", Ui.Find<Label>(screen, "lblResult").Text);

            string menu = TestApp.PathOf("File", "TenderMenu.xml");
            // Changing every isSelect="True" to "False" in TenderMenu.xml must make the check
            // report exactly one failing row.
            File.WriteAllText(menu, File.ReadAllText(menu).Replace("isSelect=\"True\"", "isSelect=\"False\""));
            screen = Ui.OpenScreen("文件检查");

            DataGridViewRow row = Ui.Find<DataGridView>(screen, "dgvResult").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "投标文件格式", "施工组织设计缺失章节", "是" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }
    }
}
