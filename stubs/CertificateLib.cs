// Stand-in for CertificateLib (an SKF USB-key certificate library that can't be had here): Load counts the
// certificates listed in certificates.txt, SelectCertificateDialog gives the first of them.
using BiddingApp.Stubs;

namespace CertificateLib
{
    public class CertificateX
    {
        public string Subject { get; internal set; }
    }

    public class CertificateCollectionX
    {
        private string[] subjects = new string[0];

        public int CryptoInterface { get; set; }
        public int CF_KeyUsage { get; set; }
        public string ProviderModuleName { get; set; }

        public int Load()
        {
            subjects = Certificates.Subjects();
            return subjects.Length;
        }

        public CertificateX SelectCertificateDialog()
        {
            return subjects.Length == 0 ? null : new CertificateX { Subject = subjects[0] };
        }
    }
}
