/*
 * Drives the 工程量清单 screen through its upload button. The file it uploads is either a workbook
 * built with NPOI or a zip package. Afterwards the tests check the record in ZtbAttachment.xml,
 * the files copied under File, the label2 marker and the generated zb.pdf. Each test starts from
 * TestApp.ResetFiles, so at first no upload is on record and label2 is hidden. Ui.Modal answers
 * the file dialog with the path that Workbook or Package returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.ClientForm;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.XSSF.UserModel;
using Xunit;

namespace BiddingApp.Tests
{
    public class QingDanTests
    {
        /// <summary>
        /// Writes a one-sheet workbook to a fixed temp path, overwriting any earlier one. It puts
        /// the given text in A1 and 1280.5 in B1. The A1 text is what the PDF check later searches
        /// for.
        /// </summary>
        private static string Workbook(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "清单测试.xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            var row = book.CreateSheet("清单").CreateRow(0);
            row.CreateCell(0).SetCellValue(text);
            row.CreateCell(1).SetCellValue(1280.5);
            // The stream is disposed before the path is returned, so the workbook is fully on disk
            // when the screen reads it.
            using (FileStream stream = File.Create(path))
            {
                book.Write(stream);
            }
            return path;
        }

        /// <summary>
        /// Reads the 清单ZB entry from ZtbAttachment.xml. Single throws when there is no entry or
        /// more than one, so duplicate records also fail the test.
        /// </summary>
        private static Entity.Data Record()
        {
            return new XmlBLL().GetQingDanMoBan(TestApp.PathOf("File", "Xml", "ZtbAttachment.xml"), "field", "清单ZB").Single();
        }

        [Fact]
        public void UploadedWorkbookIsRecordedShownAndMadeIntoThePdf()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("工程量清单");
            // After a reset no upload is on record, so the marker label starts hidden.
            Assert.False(Ui.Find<Label>(screen, "label2").Visible);

            var messages = Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnUpload")), Workbook("土方开挖"));

            Assert.Equal(new[] { "上传成功！" }, messages);
            Assert.Equal("清单ZB.xlsx", Record().file);
            Assert.True(File.Exists(TestApp.PathOf("File", "清单ZB.xlsx")));
            // A newly opened screen must show label2, so the upload has to be found from the saved
            // record and not only from the first form instance.
            Assert.True(Ui.Find<Label>(Ui.OpenScreen("工程量清单"), "label2").Visible);

            // GeneratePdf takes the SysMenu held in the form's Tag and must write File/Pdf/zb.pdf
            // containing the uploaded A1 text.
            Assert.True(((BaseForm)screen).GeneratePdf((Entity.SysMenu)screen.Tag));
            Assert.Contains("土方开挖", Ui.PdfText(TestApp.PathOf("File", "Pdf", "zb.pdf")));
        }

        /// <summary>A .ZQBWJ package holding zb.pdf at its root.</summary>
        private static string Package()
        {
            // Fixed temp path, overwritten on each call by File.Create.
            string package = Path.Combine(Path.GetTempPath(), "清单.ZQBWJ");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(package)))
            {
                // The entry name has no folder, so zb.pdf sits at the archive root. Disposing the
                // zip stream finishes the archive and closes the file.
                zip.PutNextEntry(new ZipEntry("zb.pdf"));
                byte[] pdf = File.ReadAllBytes(TestApp.PathOf("File", "Pdf", "BidMethodKnow.pdf"));
                zip.Write(pdf, 0, pdf.Length);
            }
            return package;
        }

        [Fact]
        public void PackageUploadPlacesItsPdfAndIsFoundOnReopening()
        {
            TestApp.ResetFiles();
            string package = Package();
            // Two rounds on fresh screens. In round 0 nothing is on record, so label2 is hidden.
            // In round 1 (upload == 1) the first upload must already have left a record that the
            // new screen finds.
            for (int upload = 0; upload < 2; upload++)
            {
                Form screen = Ui.OpenScreen("工程量清单");
                Assert.Equal(upload == 1, Ui.Find<Label>(screen, "label2").Visible);
                Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnUpload")), package);
            }

            // For a package the record names zb.JSSLZ instead of an xlsx. The PDF must land in
            // File/Pdf and never directly in File.
            Assert.Equal("zb.JSSLZ", Record().file);
            Assert.True(File.Exists(TestApp.PathOf("File", "Pdf", "zb.pdf")));
            Assert.False(File.Exists(TestApp.PathOf("File", "zb.pdf")));
            Assert.True(Ui.Find<Label>(Ui.OpenScreen("工程量清单"), "label2").Visible);
        }

        [Fact]
        public void PackageUploadFromAnotherFolderMakesThePdfFolderUnderTheProgram()
        {
            TestApp.ResetFiles();
            string package = Package();
            // Removing File/Pdf makes the upload responsible for creating it.
            Directory.Delete(TestApp.PathOf("File", "Pdf"), true);
            string other = Path.Combine(Path.GetTempPath(), "清单用户目录");
            if (Directory.Exists(other))
            {
                Directory.Delete(other, true);
            }
            Directory.CreateDirectory(other);
            Form screen = Ui.OpenScreen("工程量清单");
            // The working directory is switched to an empty folder, so any relative path used by
            // the upload would resolve there. The finally block restores it even when the
            // assertion throws.
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = other;
            try
            {
                Assert.Equal(new[] { "上传成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnUpload")), package));
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }

            Assert.True(File.Exists(TestApp.PathOf("File", "Pdf", "zb.pdf")));
            // No File folder may appear under the switched directory, which shows the paths are
            // resolved from the program's location.
            Assert.False(Directory.Exists(Path.Combine(other, "File")));
        }
    }
}
