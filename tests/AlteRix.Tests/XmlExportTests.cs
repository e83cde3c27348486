/*
 * Builds a payroll or payment batch in a fresh database and turns it into pain.001.001.03 XML with
 * FormatXMLData. For payroll, the XML is encrypted and signed with PgpEncrypt, then decrypted and
 * verified with TestKeys and read back. Expected values trace to NewBatch: two lines of 1000.50
 * and 500.25, contract code 0042 with Iban1 as its account, and the date and description passed
 * in. TestKeys makes throwaway RSA key pairs per test. It writes the bank public key and user
 * secret key to a temp folder and keeps the other halves in memory for checking.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Xunit;

namespace AlteRix.Tests
{
    [Collection("Database")]
    public class XmlExportTests
    {
        /// <summary>
        /// This is the ISO 20022 customer credit transfer initiation namespace, and every element
        /// lookup below must carry it.
        /// </summary>
        private static readonly XNamespace Pain = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        /// <summary>
        /// Iban1 serves both as the contract's account and as the second line's account.
        /// </summary>
        private const string Iban1 = "GR1101700030000000055555555";
        private const string Iban2 = "GR1601700010000000012345678";

        [Fact]
        public void PayrollBatchExportDecryptsWithTheBankKeyToASignedPain001OfTheBatch()
        {
            TestKeys keys = TestKeys.Create("user pass phrase");
            int headerID = NewBatch(Utils.CONTRACTTYPEFOREMPLOYEES, false);
            string filePath = Path.Combine(keys.Folder, "PRS_0042_2503310001.XML");

            // As FrmExtractFileXML joins them: the batch's XML, then EncryptAndSignFile.
            MemoryStream xmlDoc = new FormatXMLData().getPayRollXMLData(headerID, 1, new DateTime(2025, 3, 31), "MARCH PAYROLL");
            // The keys are loaded from the written files: the bank's public key to encrypt, and
            // the user's secret key and pass phrase to sign.
            PgpEncryptionKeys encryptionKeys = new PgpEncryptionKeys(keys.BankPublicKeyPath, keys.UserSecretKeyPath, "user pass phrase");
            using (Stream encryptedOut = File.Create(filePath))
            {
                // The last argument becomes the file name inside the literal data packet, which is
                // checked after decryption.
                new PgpEncrypt(encryptionKeys).EncryptAndSign(encryptedOut, xmlDoc.ToArray(), "PRS_0042_2503310001.XML");
            }

            string literalName;
            XElement root = XElement.Parse(keys.DecryptAndVerify(filePath, out literalName));
            Assert.Equal("PRS_0042_2503310001.XML", literalName);
            Assert.Equal(Pain + "Document", root.Name);
            XElement grpHdr = root.Element(Pain + "CstmrCdtTrfInitn").Element(Pain + "GrpHdr");
            Assert.Equal("2", (string)grpHdr.Element(Pain + "NbOfTxs"));
            // CtrlSum is the sum of the lines, 1000.50 + 500.25 = 1500.75. It is parsed with the
            // invariant culture so the dot is read as the decimal point.
            Assert.Equal(1500.75m, decimal.Parse((string)grpHdr.Element(Pain + "CtrlSum"), CultureInfo.InvariantCulture));
            // The contract code is the first Id under the initiating party.
            Assert.Equal("0042", (string)grpHdr.Element(Pain + "InitgPty").Descendants(Pain + "Id").First());
            XElement pmtInf = root.Descendants(Pain + "PmtInf").Single();
            // The requested execution date comes from the date argument, 2025-03-31.
            Assert.Equal("2025-03-31", (string)pmtInf.Element(Pain + "ReqdExctnDt"));
            // A payroll batch carries SALA, while the payment test below expects SUPP.
            Assert.Equal("SALA", (string)pmtInf.Element(Pain + "PmtTpInf").Element(Pain + "LclInstrm").Element(Pain + "Prtry"));
            Assert.Equal("SEPA", (string)pmtInf.Element(Pain + "PmtTpInf").Element(Pain + "SvcLvl").Element(Pain + "Cd"));
            Assert.Equal(Iban1, (string)pmtInf.Element(Pain + "DbtrAcct").Descendants(Pain + "IBAN").Single());
            // Lines are sorted by creditor name, so the checks below do not depend on the order
            // the XML lists them in.
            var lines = pmtInf.Elements(Pain + "CdtTrfTxInf").Select(t => new
            {
                Name = (string)t.Element(Pain + "Cdtr").Element(Pain + "Nm"),
                Iban = (string)t.Element(Pain + "CdtrAcct").Descendants(Pain + "IBAN").Single(),
                Amount = decimal.Parse((string)t.Element(Pain + "Amt").Element(Pain + "InstdAmt"), CultureInfo.InvariantCulture),
                Currency = (string)t.Element(Pain + "Amt").Element(Pain + "InstdAmt").Attribute("Ccy"),
                Remittance = t.Element(Pain + "RmtInf").Elements(Pain + "Ustrd").Select(u => (string)u).ToArray()
            }).OrderBy(l => l.Name).ToList();
            Assert.Equal(2, lines.Count);
            Assert.Equal(new[] { "JOHN DOE", "MARY ROE" }, lines.Select(l => l.Name));
            // After sorting, the first line has Iban2 and 1000.50, and the second has Iban1 and
            // 500.25.
            Assert.Equal(new[] { Iban2, Iban1 }, lines.Select(l => l.Iban));
            Assert.Equal(new[] { 1000.50m, 500.25m }, lines.Select(l => l.Amount));
            Assert.All(lines, l => Assert.Equal("EUR", l.Currency));
            // A payroll line carries only the batch description as remittance text.
            Assert.All(lines, l => Assert.Equal(new[] { "MARCH PAYROLL" }, l.Remittance));
        }

        [Fact]
        public void PaymentBatchIsSentAsSupplierTransfersCarryingTheLinesNarratives()
        {
            // The payment batch skips encryption, and its XML is read straight from the returned
            // MemoryStream.
            int headerID = NewBatch(Utils.CONTRACTTYPEFORSUPPLIERS, true);

            MemoryStream xmlDoc = new FormatXMLData().getPaymentXMLData(headerID, 1, new DateTime(2025, 3, 31), "MARCH INVOICES");

            // A leading byte order mark is trimmed before the text is parsed.
            XElement root = XElement.Parse(System.Text.Encoding.UTF8.GetString(xmlDoc.ToArray()).TrimStart('\uFEFF'));
            Assert.Equal("SUPP", (string)root.Descendants(Pain + "LclInstrm").Single().Element(Pain + "Prtry"));
            XElement tx = root.Descendants(Pain + "CdtTrfTxInf").Single(t => (string)t.Element(Pain + "Cdtr").Element(Pain + "Nm") == "JOHN DOE");
            // Remittance for a payment line is the description argument followed by NAR1 and NAR2.
            Assert.Equal(new[] { "MARCH INVOICES", "INVOICE 17", "MARCH" }, tx.Element(Pain + "RmtInf").Elements(Pain + "Ustrd").Select(u => (string)u));
        }

        [Fact]
        public void WrongPassPhraseIsRefusedWithTheFormsMessage()
        {
            TestKeys keys = TestKeys.Create("user pass phrase");

            // The wrong pass phrase already fails in the PgpEncryptionKeys constructor, before any
            // encryption.
            ArgumentException error = Assert.Throws<ArgumentException>(() => new PgpEncryptionKeys(keys.BankPublicKeyPath, keys.UserSecretKeyPath, "not the pass phrase"));

            // Both sides read the same key under the current Utils.culture, so the check holds in
            // either language.
            Assert.Equal(Utils.GetResourceValue("WrongPassPhrase"), error.Message);
        }

        /// <summary>
        /// A fresh database with one batch of two lines for a contract of the given type; returns
        /// the header's ID.
        /// </summary>
        private static int NewBatch(int contractTypeID, bool payment)
        {
            Utils.culture = new CultureInfo("en-US");
            ShippedDatabase.FreshCopy();
            bool offLine = false;
            // The copy is brought to the current version as at program start, before any rows go
            // in.
            new UpgradeDB().Init_UpgradeDB(ref offLine);

            ManageContracts contracts = new ManageContracts();
            // The contract's account is Iban1, which the payroll test expects as the debtor IBAN.
            CONTRACT contract = new CONTRACT { CODE = "0042", DESCRIPTION = "ACME SA", ACCOUNT = Iban1, CONTRACTTYPEID = contractTypeID, CURRENCYID = 1 };
            contracts.InsertToDB(contract);
            contracts.SubmitChanges();

            ManageHeaders headers = new ManageHeaders();
            if (payment)
            {
                PAYMENTHEADER header = new PAYMENTHEADER { CONTRACTID = contract.ID, PAYDATE = new DateTime(2025, 3, 31), DESCRIPTION = "MARCH INVOICES", ACTIVE = 1 };
                // Details added through the header's collection are inserted with it in the same
                // SubmitChanges.
                header.PAYMENTDETAILs.Add(new PAYMENTDETAIL { FULLNAME = "JOHN DOE", ACCOUNT = Iban2, AMOUNT = 1000.50, NAR1 = "INVOICE 17", NAR2 = "MARCH" });
                header.PAYMENTDETAILs.Add(new PAYMENTDETAIL { FULLNAME = "MARY ROE", ACCOUNT = Iban1, AMOUNT = 500.25 });
                headers.InsertToDB(header);
                headers.SubmitChanges();
                // The header's ID is read after SubmitChanges, which assigns it.
                return header.ID;
            }
            else
            {
                PAYROLLHEADER header = new PAYROLLHEADER { CONTRACTID = contract.ID, PAYDATE = new DateTime(2025, 3, 31), DESCRIPTION = "MARCH PAYROLL", ACTIVE = 1 };
                header.PAYROLLDETAILs.Add(new PAYROLLDETAIL { FULLNAME = "JOHN DOE", ACCOUNT = Iban2, AMOUNT = 1000.50 });
                header.PAYROLLDETAILs.Add(new PAYROLLDETAIL { FULLNAME = "MARY ROE", ACCOUNT = Iban1, AMOUNT = 500.25 });
                headers.InsertToDB(header);
                headers.SubmitChanges();
                return header.ID;
            }
        }
    }

    /// <summary>
    /// A bank key pair and a user key pair made for one test: the bank's public key (armored) and
    /// the user's secret key (binary, under a pass phrase) are written to a fresh folder.
    /// </summary>
    public class TestKeys
    {
        public string Folder;
        public string BankPublicKeyPath;
        public string UserSecretKeyPath;
        /// <summary>
        /// The bank's secret ring and the user's public ring stay in memory only, for
        /// DecryptAndVerify to decrypt and check the signature.
        /// </summary>
        private PgpSecretKeyRing bankSecret;
        private PgpPublicKeyRing userPublic;

        public static TestKeys Create(string userPassPhrase)
        {
            TestKeys keys = new TestKeys();
            keys.Folder = Path.Combine(Path.GetTempPath(), "AlteRixPgp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(keys.Folder);
            // The bank key's pass phrase is fixed at "bank", which DecryptAndVerify uses to unlock
            // it.
            keys.bankSecret = NewKeyRing("Bank <bank@example.org>", "bank");
            PgpSecretKeyRing userSecret = NewKeyRing("User <user@example.org>", userPassPhrase);
            // The ring is rebuilt from the encoded public key, so it holds no secret material.
            keys.userPublic = new PgpPublicKeyRing(userSecret.GetPublicKey().GetEncoded());

            keys.BankPublicKeyPath = Path.Combine(keys.Folder, "BankPublicKey.asc");
            using (Stream file = File.Create(keys.BankPublicKeyPath))
            using (ArmoredOutputStream armored = new ArmoredOutputStream(file))
            {
                // The armored stream is disposed before the file stream, so its closing lines are
                // written before the file closes.
                new PgpPublicKeyRing(keys.bankSecret.GetPublicKey().GetEncoded()).Encode(armored);
            }
            keys.UserSecretKeyPath = Path.Combine(keys.Folder, "user-secret.gpg");
            // The user's secret ring is written in binary, still protected by the user's pass
            // phrase.
            File.WriteAllBytes(keys.UserSecretKeyPath, userSecret.GetEncoded());
            return keys;
        }

        private static PgpSecretKeyRing NewKeyRing(string identity, string passPhrase)
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            // The key uses public exponent 65537, a fresh random source, 2048-bit size and a prime
            // certainty of 12.
            generator.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), new SecureRandom(), 2048, 12));
            PgpKeyPair keyPair = new PgpKeyPair(PublicKeyAlgorithmTag.RsaGeneral, generator.GenerateKeyPair(), DateTime.UtcNow);
            // AES-256 protects the secret key under the pass phrase, and PositiveCertification
            // self-signs the identity.
            PgpKeyRingGenerator ringGenerator = new PgpKeyRingGenerator(PgpSignature.PositiveCertification, keyPair, identity,
                SymmetricKeyAlgorithmTag.Aes256, passPhrase.ToCharArray(), true, null, null, new SecureRandom());
            return ringGenerator.GenerateSecretKeyRing();
        }

        /// <summary>
        /// Decrypts the file with the bank's secret key, checks its integrity and the user's
        /// signature, and returns the literal data as text.
        /// </summary>
        public string DecryptAndVerify(string path, out string literalName)
        {
            using (Stream file = File.OpenRead(path))
            {
                // GetDecoderStream takes armored or binary input. The first object must be the
                // encrypted data list, or the cast throws.
                PgpEncryptedDataList encrypted = (PgpEncryptedDataList)new PgpObjectFactory(PgpUtilities.GetDecoderStream(file)).NextPgpObject();
                // Only the first recipient entry is read, and the test expects it to be for the
                // bank key.
                PgpPublicKeyEncryptedData data = (PgpPublicKeyEncryptedData)encrypted[0];
                // The bank key is looked up by the key ID the packet names and unlocked with the
                // fixed pass phrase.
                PgpPrivateKey bankKey = bankSecret.GetSecretKey(data.KeyId).ExtractPrivateKey("bank".ToCharArray());
                PgpObjectFactory plain = new PgpObjectFactory(data.GetDataStream(bankKey));

                // The plain stream must hold, uncompressed and in this order, a one-pass
                // signature, the literal data and then the signature. Any other packet makes a
                // cast throw.
                PgpOnePassSignature onePass = ((PgpOnePassSignatureList)plain.NextPgpObject())[0];
                PgpLiteralData literal = (PgpLiteralData)plain.NextPgpObject();
                MemoryStream content = new MemoryStream();
                // The literal data must be read to the end before the signature list that follows
                // it can be reached.
                literal.GetInputStream().CopyTo(content);
                PgpSignature signature = ((PgpSignatureList)plain.NextPgpObject())[0];

                onePass.InitVerify(userPublic.GetPublicKey(onePass.KeyId));
                // The signature is checked over the same bytes the literal packet held.
                onePass.Update(content.ToArray());
                Assert.True(onePass.Verify(signature), "signature");
                // The integrity check comes after the whole stream has been read, which it needs.
                Assert.True(data.Verify(), "integrity");
                literalName = literal.FileName;
                // A byte order mark at the start of the content is dropped before the caller
                // parses it.
                return System.Text.Encoding.UTF8.GetString(content.ToArray()).TrimStart('\uFEFF');
            }
        }
    }
}
