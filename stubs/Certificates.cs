// Shared by the certificate-device stand-ins (CertificateLib, CryptoKitLib): the USB keys can't be had here,
// so the certificates are the subject DNs listed one per line in certificates.txt in the program's folder.
using System;
using System.IO;
using System.Linq;

namespace BiddingApp.Stubs
{
    internal static class Certificates
    {
        public static string[] Subjects()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificates.txt");
            return File.Exists(file)
                ? File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray()
                : new string[0];
        }
    }
}
