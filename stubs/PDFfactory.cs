// Stand-in for PDFfactory of the XS PDF library (outside code that can't be had here): merges the files of a
// list XML (<files><file id="0" bname="...">path</file>...) in id order with iTextSharp.
using System.IO;
using System.Linq;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace XS_PDF_DoS.text
{
    public class PDFfactory
    {
        private string errorFilePath = string.Empty;

        public bool MergePdfFilesOverloads(string outPdf, string listXml)
        {
            XmlDocument list = new XmlDocument();
            list.Load(listXml);
            string[] files = list.SelectNodes("//file").Cast<XmlNode>()
                .OrderBy(n => int.Parse(n.Attributes["id"].Value)).Select(n => n.InnerText).ToArray();
            errorFilePath = files.FirstOrDefault(f => !File.Exists(f)) ?? string.Empty;
            if (errorFilePath.Length > 0 || files.Length == 0)
            {
                return false;
            }
            using (FileStream stream = new FileStream(outPdf, FileMode.Create))
            {
                Document document = new Document();
                PdfCopy copy = new PdfCopy(document, stream);
                document.Open();
                foreach (string file in files)
                {
                    PdfReader reader = new PdfReader(file);
                    for (int page = 1; page <= reader.NumberOfPages; page++)
                    {
                        copy.AddPage(copy.GetImportedPage(reader, page));
                    }
                    reader.Close();
                }
                document.Close();
            }
            return true;
        }

        public string GetErrorFilePath()
        {
            return errorFilePath;
        }
    }
}
