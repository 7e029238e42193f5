using System;
using System.Security.Cryptography;
using System.Text;

namespace UserData
{
    /// <summary>
    ///     Triple-DES encryption.
    ///     Keys shorter than 16 chars are padded on the right with spaces
    /// </summary>
    class Encryptor
    {
        static readonly ASCIIEncoding Enc = new ASCIIEncoding();
        static readonly byte[] BIv = Enc.GetBytes("IV_PLACEHOLD");

        /// <summary>
        ///     Encryption
        /// </summary>
        /// <param name="s">Text to encrypt</param>
        /// <param name="key">Key for encryption, shorter than 16 chars will be padded with spaces</param>
        /// <returns>Encrypted text</returns>
        public static string Encipher(string s, string key)
        {
            // Padding only lengthens, so a key of 16 or 24 chars is used as is; any other length
            // over 16 makes CreateEncryptor throw.
            key = key.PadRight(16, ' ');
            var encKey = Encoding.ASCII.GetBytes(key);

            var objCrytoProvider = new TripleDESCryptoServiceProvider();
            var objTransform = objCrytoProvider.CreateEncryptor(encKey, BIv);

            // Non-ASCII characters become '?', so such text does not round-trip.
            var b = Encoding.ASCII.GetBytes(s);
            var encrypted = objTransform.TransformFinalBlock(b, 0, b.Length);

            return Convert.ToBase64String(encrypted, 0, encrypted.Length);
        }

        /// <summary>
        ///     Decryption
        /// </summary>
        /// <param name="key">Key for encryption, shorter than 16 chars will be padded with spaces</param>
        public static string Decipher(string ciphertext, string key)
        {
            // This is outside the try, so a null key throws to the caller and is not logged.
            key = key.PadRight(16, ' ');
            byte[] d;
            try
            {
                var encKey = Encoding.ASCII.GetBytes(key);

                var objCrytoProvider = new TripleDESCryptoServiceProvider();
                var objTransform = objCrytoProvider.CreateDecryptor(encKey, BIv);

                var b = Convert.FromBase64String(ciphertext);
                d = objTransform.TransformFinalBlock(b, 0, b.Length);
            }
            catch (Exception e)
            {
                // Bad Base64, a wrong key or bad padding all end here, and the input is returned
                // unchanged.
                Logger.LogNet.Exception(e);
                return ciphertext;
            }

            return Encoding.ASCII.GetString(d, 0, d.Length);
        }
    }
}
