using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace FileEncryption
{
    public class Encryption
    {
        /// <summary>
        /// This method encrypts the input text with the given password.
        /// </summary>
        /// <param name="inputText">The text which is to be encrypted.</param>
        /// <param name="password">The password which would be required for decryption.</param>
        /// <returns>Returns the final encrypted text.</returns>
        public string Encrypt(string inputText, string password)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            byte[] inputBytes = Encoding.UTF8.GetBytes(inputText);
            // The salt is the password's own UTF-8 bytes, so one password always yields the same
            // key and IV.
            PasswordDeriveBytes passwordGenerator = new PasswordDeriveBytes(password, passwordBytes);

            using (MemoryStream msObject = new MemoryStream())
            {
                using (AesManaged aesObject = new AesManaged())
                {
                    // Key must be drawn before IV because both come from one generator stream, so
                    // Decrypt must take the same sizes in the same order. AesManaged defaults give
                    // 256/8 = 32 key bytes, then 128/8 = 16 IV bytes.
                    aesObject.Key = passwordGenerator.GetBytes(aesObject.KeySize / 8);
                    aesObject.IV = passwordGenerator.GetBytes(aesObject.BlockSize / 8);

                    using (CryptoStream encryptionObject = new CryptoStream(msObject, aesObject.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        encryptionObject.Write(inputBytes, 0, inputBytes.Length);
                        // Close flushes the final padded block before ToArray reads the stream.
                        // Empty input still yields one 16-byte block, 24 Base64 characters.
                        encryptionObject.Close();

                        return System.Convert.ToBase64String(msObject.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// This method decrypts an input text with the given password.
        /// </summary>
        /// <param name="inputText">The text which is to be decrypted.</param>
        /// <param name="password">The password which is used for encryption.</param>
        /// <returns>Returns the final decrypted text.</returns>
        public string Decrypt(string inputText, string password)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            // Input must be Base64 as produced by Encrypt, otherwise this throws FormatException.
            byte[] inputBytes = System.Convert.FromBase64String(inputText);
            PasswordDeriveBytes passwordGenerator = new PasswordDeriveBytes(password, passwordBytes);

            using (MemoryStream msObject = new MemoryStream())
            {
                using (AesManaged aesObject = new AesManaged())
                {
                    aesObject.Key = passwordGenerator.GetBytes(aesObject.KeySize / 8);
                    aesObject.IV = passwordGenerator.GetBytes(aesObject.BlockSize / 8);

                    using (CryptoStream encryptionObject = new CryptoStream(msObject, aesObject.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        encryptionObject.Write(inputBytes, 0, inputBytes.Length);
                        // With a wrong password or altered data, a padding failure surfaces here
                        // as a CryptographicException.
                        encryptionObject.Close();

                        return Encoding.UTF8.GetString(msObject.ToArray());
                    }
                }
            }
        }
    }
}
