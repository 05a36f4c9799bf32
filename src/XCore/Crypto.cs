/*
 * Encrypts strings with AES under a key derived by PBKDF2 from a password and a fresh random salt,
 * and reverses that. Encrypt packs salt, IV and cipher text into one base64 buffer, and Decrypt
 * splits it again at offsets 16 and 32. Protect and Unprotect run the same pair with a fixed
 * program key on settings values and map null or empty to empty. Hex turns a hash into lower-case
 * hex.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ralrovan.XCore
{
    /// <summary>AES-CBC with a PBKDF2 key: salt (16) + IV (16) + cipher text, base64.</summary>
    public static class Crypto
    {
        private const string ProgramKey = "ralrovan-ustawienia";

        public static string Encrypt(string text, string password)
        {
            byte[] salt = new byte[16];
            // A new salt on every call makes two encryptions of the same text differ; the salt is
            // stored in the output because Decrypt derives the key from it.
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (var aes = Aes.Create())
            using (var kdf = new Rfc2898DeriveBytes(password, salt, 1000))
            {
                // 32 bytes select AES-256. Decrypt asks for the same byte count with the same salt
                // and 1000 iterations, or the key differs.
                aes.Key = kdf.GetBytes(32);
                aes.GenerateIV();
                var ms = new MemoryStream();
                ms.Write(salt, 0, 16);
                ms.Write(aes.IV, 0, 16);
                byte[] data = Encoding.UTF8.GetBytes(text);
                // Disposing the CryptoStream writes the final padded block into ms; ToArray still
                // works on the closed MemoryStream afterwards.
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write)) cs.Write(data, 0, data.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>Throws CryptographicException (or FormatException) when it cannot decrypt.</summary>
        public static string Decrypt(string base64, string password)
        {
            byte[] all = Convert.FromBase64String(base64);
            byte[] salt = new byte[16], iv = new byte[16];
            // Bytes 0–15 are the salt, 16–31 the IV and the rest cipher text, matching the layout
            // Encrypt writes.
            Array.Copy(all, 0, salt, 0, 16);
            Array.Copy(all, 16, iv, 0, 16);
            using (var aes = Aes.Create())
            using (var kdf = new Rfc2898DeriveBytes(password, salt, 1000))
            using (var dec = aes.CreateDecryptor(kdf.GetBytes(32), iv))
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, 32, all.Length - 32));
        }

        /// <summary>Passwords kept in the settings ("Hasła są szyfrowane").</summary>
        public static string Protect(string text) => string.IsNullOrEmpty(text) ? "" : Encrypt(text, ProgramKey);

        public static string Unprotect(string text) => string.IsNullOrEmpty(text) ? "" : Decrypt(text, ProgramKey);

        public static string Hex(byte[] hash)
        {
            var sb = new StringBuilder();
            // Format "x2" gives two lower-case digits per byte, so byte 10 becomes "0a" and a
            // 16-byte hash gives 32 characters.
            foreach (byte b in hash) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
