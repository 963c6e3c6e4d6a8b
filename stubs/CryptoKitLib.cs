// Stand-in for CryptoKitLib (a certificate agent for USB keys that can't be had here): the signing
// certificate is the first subject DN listed in certificates.txt, or none ("") when none is listed.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BiddingApp.Stubs;

namespace CryptoKitLib
{
    public class CryptoAgent
    {
        public string SelectSignCertificate(string issuer, string serialNumber)
        {
            return Certificates.Subjects().FirstOrDefault() ?? string.Empty;
        }

        public string GetCertificateSerialNumber(string certificate)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(certificate))).Replace("-", "").Substring(0, 16);
            }
        }

        public string GetCertificateSubjectDN(string certificate)
        {
            return certificate;
        }
    }
}
