/*
 * AesEncrypt turns text into Base64 AES ciphertext, and AesDecrypt reverses it. Both use a fixed
 * key and IV taken as the UTF-8 bytes of the two constants, so only AesEncrypt output decrypts
 * correctly. Any failure is passed to the log and returns an empty string instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace StampSeal
{
    class Encrypt
    {
        private const string _aesKey = "PLACEHOLDER_AES_KEY_32_BYTES_000";
        private const string _aesIv = "PLACEHOLDER_IV16";

        // AES 암호화
        public static string AesEncrypt(string plain_text)
        {
            string rtnValue = string.Empty;
            try
            {
                using (var aes = Aes.Create())
                {
                    // Aes.Create defaults to CBC with PKCS7 padding, so even empty text produces
                    // one full block. If the key or IV byte lengths don't suit AES, this call
                    // throws into the catch below.
                    using (var encryptor = aes.CreateEncryptor(Encoding.UTF8.GetBytes(_aesKey), Encoding.UTF8.GetBytes(_aesIv)))
                    {
                        using (var ms = new MemoryStream())
                        {
                            using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                            {
                                using (var sw = new StreamWriter(cs))
                                {
                                    sw.Write(plain_text);
                                }
                            }
                            // The array is read only after the CryptoStream has been disposed,
                            // because disposing it writes the final padded block; reading earlier
                            // would lose that tail.
                            rtnValue = Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //예외처리
                Log.Instance.LogWrite(string.Format("AesEncrypt() {0}", ex));
            }
            return rtnValue;
        }

        // AES 복호화
        public static string AesDecrypt(string base64_text)
        {
            string rtnValue = string.Empty;
            try
            {
                // Text that isn't valid Base64 throws here and, like a padding error from
                // mismatched ciphertext, ends in the logged empty result.
                var buffer = Convert.FromBase64String(base64_text);
                using (var aes = Aes.Create())
                {
                    using (var decryptor = aes.CreateDecryptor(Encoding.UTF8.GetBytes(_aesKey), Encoding.UTF8.GetBytes(_aesIv)))
                    {
                        using (var ms = new MemoryStream(buffer))
                        {
                            using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                            {
                                using (var sr = new StreamReader(cs))
                                {
                                    rtnValue = sr.ReadToEnd();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //예외처리
                Log.Instance.LogWrite(string.Format("AesDecrypt() {0}", ex));
            }
            return rtnValue;
        }
    }
}
