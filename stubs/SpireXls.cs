// Stand-in for Spire.Xls (a paid spreadsheet renderer that can't be had here): LoadFromFile reads the cells
// with NPOI, SaveToFile writes their text as a PDF.
using System;
using BiddingApp.Stubs;

namespace Spire.Xls
{
    public enum FileFormat
    {
        PDF
    }

    public class ConverterSetting
    {
        public bool SheetFitToPage { get; set; }
    }

    public class Workbook : IDisposable
    {
        private string text;

        public Workbook()
        {
            ConverterSetting = new ConverterSetting();
        }

        public ConverterSetting ConverterSetting { get; private set; }

        public void LoadFromFile(string fileName)
        {
            text = PdfText.ReadWorkbook(fileName);
        }

        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            PdfText.Write(fileName, text);
        }

        /// <summary>The text is read at LoadFromFile; no file stays open.</summary>
        public void Dispose()
        {
        }
    }
}
