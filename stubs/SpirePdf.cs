// Stand-in for Spire.Pdf (a paid HTML-to-PDF renderer that can't be had here): LoadFromHTML reads a local
// HTML file's text, SaveToFile writes it as a PDF.
using BiddingApp.Stubs;

namespace Spire.Pdf
{
    public enum FileFormat
    {
        PDF
    }

    public class PdfDocument
    {
        private string text = string.Empty;

        public void LoadFromHTML(string url, bool enableJavaScript, bool enableHyperlinks, bool autoDetectPageBreak)
        {
            text = PdfText.FromHtml(System.IO.File.ReadAllText(url));
        }

        public void SaveToFile(string filename, FileFormat fileFormat)
        {
            PdfText.Write(filename, text);
        }

        public void Close()
        {
        }
    }
}
