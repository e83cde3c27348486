using System;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace AlteRix
{
    /// <summary>
    /// The keys of one PGP export: the bank's public key that the file is encrypted to, and the
    /// user's secret key, with its private key opened by the pass phrase, that signs it. Both key
    /// files may be ASCII armored or binary.
    /// </summary>
    public class PgpEncryptionKeys
    {
        #region Properties
        public PgpPublicKey PublicKey { get; private set; }

        public PgpPrivateKey PrivateKey { get; private set; }

        public PgpSecretKey SecretKey { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Reads the encryption key of the public key file and the first signing key of the secret
        /// key file. A pass phrase that does not open the secret key raises
        /// ArgumentException with the localized WrongPassPhrase message.
        /// </summary>
        public PgpEncryptionKeys(string publicKeyPath, string privateKeyPath, string passPhrase)
        {
            this.PublicKey = ReadPublicKey(publicKeyPath);
            this.SecretKey = ReadSecretKey(privateKeyPath);
            this.PrivateKey = ReadPrivateKey(this.SecretKey, passPhrase);
        }
        #endregion

        #region Methods
        private static PgpPublicKey ReadPublicKey(string publicKeyPath)
        {
            using (Stream keyIn = File.OpenRead(publicKeyPath))
            {
                PgpPublicKeyRingBundle bundle = new PgpPublicKeyRingBundle(PgpUtilities.GetDecoderStream(keyIn));
                // An encryption subkey goes before the master key, which usually only signs.
                PgpPublicKey key = (from ring in bundle.GetKeyRings()
                                    from k in ring.GetPublicKeys()
                                    where k.IsEncryptionKey
                                    orderby k.IsMasterKey
                                    select k).FirstOrDefault();
                if (key == null)
                {
                    throw new ArgumentException(Utils.GetResourceValue("WrongPGPPublicKey"));
                }
                return key;
            }
        }

        private static PgpSecretKey ReadSecretKey(string privateKeyPath)
        {
            using (Stream keyIn = File.OpenRead(privateKeyPath))
            {
                PgpSecretKeyRingBundle bundle = new PgpSecretKeyRingBundle(PgpUtilities.GetDecoderStream(keyIn));
                PgpSecretKey key = (from ring in bundle.GetKeyRings()
                                    from k in ring.GetSecretKeys()
                                    where k.IsSigningKey
                                    select k).FirstOrDefault();
                if (key == null)
                {
                    throw new ArgumentException(Utils.GetResourceValue("WrongPGPPrivateKey"));
                }
                return key;
            }
        }

        private static PgpPrivateKey ReadPrivateKey(PgpSecretKey secretKey, string passPhrase)
        {
            try
            {
                return secretKey.ExtractPrivateKey(passPhrase.ToCharArray());
            }
            catch (PgpException)
            {
                // BouncyCastle reports a wrong pass phrase as a failed checksum of the decrypted key.
                throw new ArgumentException(Utils.GetResourceValue("WrongPassPhrase"));
            }
        }
        #endregion
    }
}
