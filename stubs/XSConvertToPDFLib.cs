// Stand-in for XSConvertToPDFLib (a licensed Office-to-PDF converter that can't be had here). Its licence call
// accepts no key, so every conversion is refused.
using System;

namespace XSConvertToPDFLib
{
    public static class CXSConvertToPDFLib
    {
        private static bool licensed;

        public static bool XSAddAboutLience(string licence)
        {
            licensed = false;
            return licensed;
        }

        public static bool XSConvertOfficeToPDF(string sourceFile, string pdfFile)
        {
            if (!licensed)
            {
                throw new InvalidOperationException("XSConvertToPDFLib: no valid licence, conversion refused.");
            }
            return false;
        }
    }
}
