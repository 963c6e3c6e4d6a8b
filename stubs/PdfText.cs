// Shared by the document-renderer stand-ins below (Aspose.Words, Aspose.Cells, Spire.Xls, Spire.Pdf):
// reads a document's text and writes it as a plain PDF with iTextSharp, in a CJK font where one is installed.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NPOI.SS.UserModel;

namespace BiddingApp.Stubs
{
    internal static class PdfText
    {
        private static readonly string[] Fonts =
        {
            "/usr/share/fonts/truetype/wqy/wqy-zenhei.ttc",
            "/usr/share/fonts/truetype/wqy/wqy-microhei.ttc",
        };

        /// <summary>The text of a document file: HTML with its tags dropped, else the file's text.</summary>
        public static string ReadDocument(string path)
        {
            // Reads the file as plain text. Aspose.Words parses binary .doc and .docx files into
            // their document text, but here such a file yields its raw bytes decoded as text, so
            // only HTML and plain-text sections read sensibly.
            string text = File.ReadAllText(path);
            return Regex.IsMatch(text, @"<\s*(html|body|p|div|table|br)\b", RegexOptions.IgnoreCase) ? FromHtml(text) : text;
        }

        public static string FromHtml(string html)
        {
            string text = Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"[\r\n]+", " ");
            text = Regex.Replace(text, @"<\s*(br|/p|/div|/tr|/h\d|/li|/table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<\s*/t[dh]\s*>", "  ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = WebUtility.HtmlDecode(text).Replace('\u00a0', ' ');
            return string.Join("\n", text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        /// <summary>The cell text of every sheet of an .xls or .xlsx workbook, a line per row.</summary>
        public static string ReadWorkbook(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                IWorkbook book = WorkbookFactory.Create(stream);
                DataFormatter formatter = new DataFormatter();
                var lines = new System.Collections.Generic.List<string>();
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    ISheet sheet = book.GetSheetAt(s);
                    lines.Add(sheet.SheetName);
                    foreach (IRow row in sheet)
                    {
                        lines.Add(string.Join("  ", row.Cells.Select(c => formatter.FormatCellValue(c))));
                    }
                }
                return string.Join("\n", lines);
            }
        }

        public static void Write(string path, string text)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Document document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, stream);
                document.Open();
                Font font = TextFont();
                foreach (string line in (text ?? string.Empty).Split('\n'))
                {
                    document.Add(new Paragraph(line.TrimEnd('\r').Length == 0 ? " " : line.TrimEnd('\r'), font));
                }
                document.Close();
            }
        }

        public static BaseFont TextBaseFont()
        {
            string file = Fonts.FirstOrDefault(File.Exists);
            return file == null
                ? BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED)
                : BaseFont.CreateFont(file + ",0", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
        }

        private static Font TextFont()
        {
            return new Font(TextBaseFont(), 11);
        }
    }
}
