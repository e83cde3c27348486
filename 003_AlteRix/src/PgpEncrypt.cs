using System;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace AlteRix
{
    /// <summary>
    /// Writes data as one OpenPGP message: encrypted to the bank's public key and signed with the
    /// user's private key (one-pass signature, literal data, signature).
    /// </summary>
    public class PgpEncrypt
    {
        private PgpEncryptionKeys encryptionKeys;

        public PgpEncrypt(PgpEncryptionKeys keys)
        {
            this.encryptionKeys = keys;
        }

        /// <summary>
        /// Encrypts and signs data into outputStream; fileName is the name carried in the literal
        /// data packet. The stream is left open.
        /// </summary>
        public void EncryptAndSign(Stream outputStream, byte[] data, string fileName)
        {
            PgpEncryptedDataGenerator encryptedDataGenerator = new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, true, new SecureRandom());
            encryptedDataGenerator.AddMethod(this.encryptionKeys.PublicKey);

            using (Stream encryptedOut = encryptedDataGenerator.Open(outputStream, new byte[1 << 16]))
            {
                PgpSignatureGenerator signatureGenerator = new PgpSignatureGenerator(this.encryptionKeys.SecretKey.PublicKey.Algorithm, HashAlgorithmTag.Sha256);
                signatureGenerator.InitSign(PgpSignature.BinaryDocument, this.encryptionKeys.PrivateKey);

                // The signer's first user id goes with the signature, so the bank sees who signed.
                string userId = this.encryptionKeys.SecretKey.PublicKey.GetUserIds().FirstOrDefault();
                if (userId != null)
                {
                    PgpSignatureSubpacketGenerator subpacketGenerator = new PgpSignatureSubpacketGenerator();
                    subpacketGenerator.AddSignerUserId(false, userId);
                    signatureGenerator.SetHashedSubpackets(subpacketGenerator.Generate());
                }

                signatureGenerator.GenerateOnePassVersion(false).Encode(encryptedOut);

                PgpLiteralDataGenerator literalDataGenerator = new PgpLiteralDataGenerator();
                using (Stream literalOut = literalDataGenerator.Open(encryptedOut, PgpLiteralData.Binary, fileName, data.Length, DateTime.UtcNow))
                {
                    literalOut.Write(data, 0, data.Length);
                    signatureGenerator.Update(data);
                }

                signatureGenerator.Generate().Encode(encryptedOut);
            }
        }
    }
}
