// Stand-in for Aspose.Words (a paid document renderer that can't be had here): Document(path) loads the file's
// text (HTML with its tags dropped), Range.Replace replaces in that text, Save writes it as a PDF.
using System.Text.RegularExpressions;
using BiddingApp.Stubs;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Pdf
    }

    public class Range
    {
        public string Text { get; internal set; }

        public int Replace(string oldValue, string newValue, bool isMatchCase, bool isMatchWholeWord)
        {
            string pattern = Regex.Escape(oldValue);
            if (isMatchWholeWord)
            {
                pattern = @"\b" + pattern + @"\b";
            }
            int count = Regex.Matches(Text, pattern, isMatchCase ? RegexOptions.None : RegexOptions.IgnoreCase).Count;
            Text = Regex.Replace(Text, pattern, newValue.Replace("$", "$$"), isMatchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            return count;
        }
    }

    public class Document
    {
        public Document(string fileName)
        {
            Range = new Range { Text = PdfText.ReadDocument(fileName) };
        }

        public Range Range { get; private set; }

        public void Save(string fileName, SaveFormat format)
        {
            PdfText.Write(fileName, Range.Text);
        }
    }
}
