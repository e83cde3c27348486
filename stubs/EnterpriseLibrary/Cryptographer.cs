// Stand-in for Microsoft Enterprise Library's Cryptographer (Security.Cryptography block), which
// cannot be had here. It keeps the two calls AlteRix makes and does a real salted SHA-256:
// the stored text is Base64(salt + SHA-256(salt + UTF-8 text)).
using System;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.Practices.EnterpriseLibrary.Security.Cryptography
{
    public static class Cryptographer
    {
        private const int SaltLength = 16;

        /// <summary>
        /// The hashInstance argument is ignored here and the hash is always salted SHA-256, whereas
        /// Enterprise Library looks the name up in its configuration to choose the hash provider.
        /// </summary>
        public static string CreateHash(string hashInstance, string plaintext)
        {
            byte[] salt = new byte[SaltLength];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            return Convert.ToBase64String(SaltedHash(salt, plaintext));
        }

        /// <summary>
        /// The hashInstance argument is ignored here as well.
        /// </summary>
        public static bool CompareHash(string hashInstance, string plaintext, string hashedText)
        {
            byte[] stored;
            try
            {
                stored = Convert.FromBase64String(hashedText ?? "");
            }
            catch (FormatException)
            {
                return false;
            }
            if (stored.Length <= SaltLength)
            {
                return false;
            }
            byte[] salt = new byte[SaltLength];
            Array.Copy(stored, salt, SaltLength);
            byte[] computed = SaltedHash(salt, plaintext);
            if (computed.Length != stored.Length)
            {
                return false;
            }
            int diff = 0;
            for (int i = 0; i < stored.Length; i++)
            {
                diff |= stored[i] ^ computed[i];
            }
            return diff == 0;
        }

        private static byte[] SaltedHash(byte[] salt, string plaintext)
        {
            byte[] text = Encoding.UTF8.GetBytes(plaintext ?? "");
            byte[] input = new byte[salt.Length + text.Length];
            Array.Copy(salt, input, salt.Length);
            Array.Copy(text, 0, input, salt.Length, text.Length);
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(input);
            }
            byte[] result = new byte[salt.Length + hash.Length];
            Array.Copy(salt, result, salt.Length);
            Array.Copy(hash, 0, result, salt.Length, hash.Length);
            return result;
        }
    }
}
