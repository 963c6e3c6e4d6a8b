// Stand-in for Aspose.Cells (a paid spreadsheet renderer that can't be had here): Workbook(path) reads the
// cells with NPOI, Save writes their text as a PDF.
using BiddingApp.Stubs;

namespace Aspose.Cells
{
    public enum SaveFormat
    {
        Pdf
    }

    public class Workbook
    {
        private readonly string text;

        public Workbook(string file)
        {
            text = PdfText.ReadWorkbook(file);
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            PdfText.Write(fileName, text);
        }
    }
}
