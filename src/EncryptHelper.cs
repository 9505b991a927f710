/*
 * Performs the same Base64 Rijndael round trip as CoEncryptHelper, but with its own AesKey field;
 * MESSAGE encrypts bodies here in ToMessage and decrypts every received body here.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Messages
{
    public static class EncryptHelper
    {
        public static string AesKey = "REPLACE_WITH_KEY";

        public static string Encrypt(string body)
        {
            byte[] keybuf = UTF8Encoding.UTF8.GetBytes(AesKey);
            byte[] rawbuf = UTF8Encoding.UTF8.GetBytes(body);
            using RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Key = keybuf;
            rijndael.Mode = CipherMode.ECB;
            // Zero padding rounds the input up to whole 16-byte blocks, so a 20-byte body becomes
            // 32 cipher bytes, which Base64 writes as 44 characters; an input that is already a
            // multiple of 16 gets no extra block.
            rijndael.Padding = PaddingMode.Zeros;
            using ICryptoTransform cryptoTransform = rijndael.CreateEncryptor();
            byte[] transtbuf = cryptoTransform.TransformFinalBlock(rawbuf, 0, rawbuf.Length);
            string strbase64 = Convert.ToBase64String(transtbuf, 0, transtbuf.Length);
            return strbase64;
        }

        public static string Decrypt(string body)
        {
            byte[] keybuf = UTF8Encoding.UTF8.GetBytes(AesKey);
            byte[] transtbuf = Convert.FromBase64String(body);
            using RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Key = keybuf;
            rijndael.Mode = CipherMode.ECB;
            rijndael.Padding = PaddingMode.Zeros;
            using ICryptoTransform cryptoTransform = rijndael.CreateDecryptor();
            byte[] rawbuf = cryptoTransform.TransformFinalBlock(transtbuf, 0, transtbuf.Length);
            string strContent = Encoding.UTF8.GetString(rawbuf, 0, rawbuf.Length);
            // Trims the padding zeros, and with them any NUL characters that ended the original
            // text.
            return strContent.TrimEnd('\0');
        }
    }
}
