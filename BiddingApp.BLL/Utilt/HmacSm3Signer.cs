/*
 * Static helpers that sign strings with BouncyCastle's SM3-based HMAC, plus one HMAC-SHA256
 * variant. SignString works in two steps: ToSM3byte computes HMAC-SM3 of the text as lowercase hex
 * bytes, and SignString then hashes those hex bytes with plain SM3 and hex-encodes the digest.
 * GenerateHmacSm3Signature returns Base64 of a truncated HMAC-SM3, and Signsm3String returns hex
 * HMAC-SHA256, so the three outputs are not interchangeable. Each call builds its own digest or
 * MAC objects.
 */
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Utilities.Encoders;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BiddingApp.BLL.Utilt
{
    /// <summary>
    /// 不带业务专属字段的计算签名方式[2.2.2.1.2]
    /// </summary>
    public class HmacSm3Signer
    {

        /// <summary>
        /// 签名字符串，用于签名带业务专属的签名字段[2.2 注意事项]。
        /// </summary>
        /// <param name="stringToSign"></param>
        /// <param name="signatureSecret"></param>
        /// <returns></returns>
        public static string SignString(string stringToSign, string signatureSecret)
        {
            try
            {
                IDigest digest = new SM3Digest();

                // The result is hex(SM3(hex(HMAC-SM3(key, text)))). The 32-byte MAC becomes 64 hex
                // bytes, which are hashed into a new 32-byte digest and returned as 64 lowercase
                // hex characters.
                var bytes =  ToSM3byte(stringToSign, signatureSecret);

                var outByte = new byte[digest.GetDigestSize()];
                digest.BlockUpdate(bytes, 0, bytes.Length);
                digest.DoFinal(outByte, 0);

                return BitConverter.ToString(outByte).Replace("-", "").ToLowerInvariant();

            }
            catch (Exception ex)
            {
                // Any failure, for example a null argument reaching Encoding.GetBytes, surfaces as
                // ArgumentException carrying only the inner message.
                throw new ArgumentException(ex.Message);
            }
        }
        /// <summary>
        /// 计算HMAC 的签名字符串
        /// </summary>
        /// <param name="secretKey">签名秘钥 secret</param>
        /// <param name="message">计算签名字符串</param>
        /// <returns>HMAC 签名前20个字节的Base64字符串</returns>
        public static string GenerateHmacSm3Signature(string secretKey, string message)
        {
            // HMac over SM3 gives a 32-byte MAC, of which the copy below takes the first 20 bytes.
            HMac hmac = new HMac(new SM3Digest());
            // This method uses UTF-8, while ToSM3byte uses Encoding.Default; for ASCII-only text
            // both give the same bytes.
            byte[] secretBytes = Encoding.UTF8.GetBytes(secretKey);
            byte[] messageBytes = Encoding.UTF8.GetBytes(message);

            hmac.Init(new KeyParameter(secretBytes));
            hmac.BlockUpdate(messageBytes, 0, messageBytes.Length);
            byte[] signature = new byte[hmac.GetMacSize()];
            hmac.DoFinal(signature, 0);

            // Keeps bytes 0–19 of the 32-byte MAC. Twenty bytes encode to 28 Base64 characters
            // ending in one '='.
            byte[] byteHmacSM3Sub = new byte[20];
            Array.Copy(signature, 0, byteHmacSM3Sub, 0, byteHmacSM3Sub.Length);
            return Convert.ToBase64String(byteHmacSM3Sub);
        }
        /// <summary>
        /// 签名字符串，用于签名带业务专属的签名字段[2.2 注意事项]。
        /// </summary>
        /// <param name="stringToSign"></param>
        /// <param name="signatureSecret"></param>
        /// <returns></returns>

        public static string Signsm3String(string stringToSign, string signatureSecret)
        {
            try
            {
                // HMAC-SHA256 keyed with the UTF-8 secret gives 32 bytes, which become 64
                // lowercase hex characters.
                using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(signatureSecret)))
                {
                    byte[] hmacSHA256 = hmac.ComputeHash(Encoding.UTF8.GetBytes(stringToSign));
                    return BitConverter.ToString(hmacSHA256).Replace("-", "").ToLowerInvariant();
                }
            }
            catch (Exception ex)
            {
                // Unlike SignString, this uses the full ToString() text, including the stack
                // trace, as the new message.
                throw new ArgumentException(ex.ToString());
            }
        }




        /// <summary>
        /// Returns ASCII hex digits as bytes, not the raw MAC: BouncyCastle's Hex.Encode turns the
        /// 32 MAC bytes into 64 lowercase hex bytes. Encoding.Default depends on the runtime and
        /// system.
        /// </summary>
        public static byte[] ToSM3byte(string data, string key)
        {
            byte[] messageBytes = Encoding.Default.GetBytes(data);
            byte[] secretBytes = Encoding.Default.GetBytes(key);

            KeyParameter param = new KeyParameter(secretBytes);

            IDigest digest = new SM3Digest();

            HMac hmac = new HMac(digest);
            hmac.Init(param);

            hmac.BlockUpdate(messageBytes, 0, messageBytes.Length);

            byte[] hmacSM3Bytes = new byte[hmac.GetMacSize()];

            hmac.DoFinal(hmacSM3Bytes, 0);
            return Hex.Encode(hmacSM3Bytes);
        }
        /// <summary>
        /// Gives the same output as ToSM3byte for the same data and key.
        /// </summary>
        public static byte[] ToSM3bytes(string data, string key)
        {
            byte[] messageBytes = Encoding.Default.GetBytes(data);
            byte[] secretBytes = Encoding.Default.GetBytes(key);

            KeyParameter param = new KeyParameter(secretBytes);

            IDigest digest = new SM3Digest();

            HMac hmac = new HMac(digest);
            hmac.Init(param);

            hmac.BlockUpdate(messageBytes, 0, messageBytes.Length);

            byte[] hmacSM3Bytes = new byte[hmac.GetMacSize()];

            hmac.DoFinal(hmacSM3Bytes, 0);
            return Hex.Encode(hmacSM3Bytes);
        }

        /// <summary>
        /// 将Byte[]转换为String
        /// </summary>
        /// <param name="bData"></param>
        /// <returns></returns>
        public static string BytesToString(byte[] bData)
        {
            // Code page 0 selects the system default encoding; for the hex bytes from ToSM3byte
            // this yields the hex text.
            return Encoding.GetEncoding(0).GetString(bData);
        }
    }
}
