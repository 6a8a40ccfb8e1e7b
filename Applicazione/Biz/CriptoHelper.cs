/*
 * Hashes passwords with SHA-256 and encrypts and decrypts text with AES, using a key derived from
 * a shared secret and a class-wide salt. EncryptStringAES writes a 4-byte IV length, the IV and
 * then the cipher bytes into one buffer, and returns it as Base64. DecryptStringAES reverses this:
 * ReadByteArray pulls the length and the IV off the front of the stream, and the rest is
 * decrypted. Both methods derive the key from the same static salt, so text only decrypts with the
 * secret it was encrypted with.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using Applicazione.Language;

namespace Applicazione.Biz {
    public class CriptoHelper {
        #region CODIFICA PASSWORD
        /// <summary>
        /// Set once when the type initializes, from GetRandom(0). The result does not change
        /// between runs, so text encrypted in one session decrypts in another. ASCII gives one byte
        /// per char, so the salt is 14 bytes, above the 8-byte minimum that Rfc2898DeriveBytes
        /// requires.
        /// </summary>
        static byte[] _salt = Encoding.ASCII.GetBytes(GetRandom(0));

        /// <summary>
        /// Computes the SHA256 hash of the given password and returns it
        /// as a Base64 string.
        /// </summary>
        /// <param name="password">The password.</param>
        internal static string SHA256Encrypt(string password) {
            // There is no salt, so equal passwords always give the same 32-byte digest (44 Base64
            // chars). Stored hashes can therefore be compared directly by string equality.
            SHA256Managed crypt = new SHA256Managed();
            byte[] crypto = crypt.ComputeHash(Encoding.UTF8.GetBytes(password));
            return  Convert.ToBase64String(crypto);
        }


        /// <summary>
        /// Encrypt the given string using AES.  The string can be decrypted using 
        /// DecryptStringAES().  The sharedSecret parameters must match.
        /// </summary>
        /// <param name="plainText">The text to encrypt.</param>
        /// <param name="sharedSecret">A password used to generate a key for encryption.</param>
        internal static string EncryptStringAES(string plainText, string sharedSecret) {
            // Null and empty input are rejected alike, so the method never returns a result for an
            // empty plaintext.
            if (string.IsNullOrEmpty(plainText))
                throw new ArgumentNullException(ResSigle.ErrEncodingNull_Text);
            if (string.IsNullOrEmpty(sharedSecret))
                throw new ArgumentNullException(ResSigle.ErrEncodingNull_Secret);

            string outStr = null;                       // Encrypted string to return
            RijndaelManaged aesAlg = null;              // RijndaelManaged object used to encrypt the data.
            try {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, _salt);

                // Create a RijndaelManaged object
                aesAlg = new RijndaelManaged();
                // RijndaelManaged defaults to a 256-bit key and a 128-bit block. This takes 32
                // derived bytes, and a random 16-byte IV is generated when the IV is first read.
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (MemoryStream msEncrypt = new MemoryStream()) {
                    // prepend the IV
                    msEncrypt.Write(BitConverter.GetBytes(aesAlg.IV.Length), 0, sizeof(int));
                    // Layout example: 5 ASCII characters pad to one 16-byte block, so the buffer
                    // is 4 + 16 + 16 = 36 bytes, which is 48 Base64 chars. The length prefix uses
                    // machine byte order, and ReadByteArray reads it back with BitConverter in the
                    // same way.
                    msEncrypt.Write(aesAlg.IV, 0, aesAlg.IV.Length);
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write)) {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt)) {

                            //Write all data to the stream.
                            swEncrypt.Write(plainText);
                        }
                    }
                    // This must run after the inner usings close, because disposing the
                    // CryptoStream writes the final padded block. ToArray still works on the
                    // MemoryStream that this disposal closed.
                    outStr = Convert.ToBase64String(msEncrypt.ToArray());
                }
            } finally {
                // Clear the RijndaelManaged object.
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            // Return the encrypted bytes from the memory stream.
            return outStr;
        }

        /// <summary>
        /// Decrypt the given string.  Assumes the string was encrypted using 
        /// EncryptStringAES(), using an identical sharedSecret.
        /// </summary>
        /// <param name="cipherText">The text to decrypt.</param>
        /// <param name="sharedSecret">A password used to generate a key for decryption.</param>
        internal static string DecryptStringAES(string cipherText, string sharedSecret) {
            if (string.IsNullOrEmpty(cipherText))
                throw new ArgumentNullException(ResSigle.ErrEncodingNull_Text);
            if (string.IsNullOrEmpty(sharedSecret))
                throw new ArgumentNullException(ResSigle.ErrEncodingNull_Secret);

            // Declare the RijndaelManaged object
            // used to decrypt the data.
            RijndaelManaged aesAlg = null;

            // Declare the string used to hold
            // the decrypted text.
            string plaintext = null;

            try {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, _salt);

                // Create the streams used for decryption.
                using (MemoryStream msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText))) {
                    // Create a RijndaelManaged object
                    // with the specified key and IV.
                    aesAlg = new RijndaelManaged();
                    // The same secret and the static salt reproduce the encryption key. A wrong
                    // secret usually fails at the padding check while the stream is read.
                    aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);
                    // Get the initialization vector from the encrypted stream
                    aesAlg.IV = ReadByteArray(msDecrypt);

                    // Create a decrytor to perform the stream transform.
                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read)) {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt)) {

                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            } finally {
                // Clear the RijndaelManaged object.
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            return plaintext;
        }

        /// <summary>
        /// Reads a 4-byte length and then exactly that many bytes. On a MemoryStream, a short read
        /// only happens when the data runs out, so a truncated input raises SystemException instead
        /// of returning a partial IV.
        /// </summary>
        private static byte[] ReadByteArray(Stream s) {
            byte[] rawLength = new byte[sizeof(int)];
            if (s.Read(rawLength, 0, rawLength.Length) != rawLength.Length) {
                throw new SystemException(ResSigle.ErrEncodingStream);
            }

            byte[] buffer = new byte[BitConverter.ToInt32(rawLength, 0)];
            if (s.Read(buffer, 0, buffer.Length) != buffer.Length) {
                throw new SystemException(ResSigle.ErrEncodingBytesNoMatch);
            }

            return buffer;
        }
        #endregion
        /// <summary>
        /// Builds a fixed 14-char sequence with each character shifted up by x code points. The
        /// output depends only on x; for example, x = 1 moves every char up by one.
        /// </summary>
        internal static string GetRandom(int x) {
            char[] c = new char[14];
            c[0] = (char)('S' + x);
            c[1] = (char)('A' + x);
            c[2] = (char)('L' + x);
            c[3] = (char)('T' + x);
            c[4] = (char)('_' + x);
            c[5] = (char)('P' + x);
            c[6] = (char)('L' + x);
            c[7] = (char)('A' + x);
            c[8] = (char)('C' + x);
            c[9] = (char)('E' + x);
            c[10] = (char)('H' + x);
            c[11] = (char)('O' + x);
            c[12] = (char)('L' + x);
            c[13] = (char)('D' + x);
            return new String(c);
        }
    }
}
