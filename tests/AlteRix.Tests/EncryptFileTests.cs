/*
 * Checks EncryptFile.Encrypt against FileEncryption.Encryption.Decrypt. The header's leading part
 * stays readable. The rest of the header and each detail line must decrypt back with a key built
 * from the given code "ABCD" and the header's date.
 */
using System;
using Xunit;

namespace AlteRix.Tests
{
    public class EncryptFileTests
    {
        // Type, date, description, account, file number, contract, currency, amount, count.
        private const string Header = "M" + "240131" + "JANUARY PAYROLL " + "5012345678901" + "07" + "1234" + "EUR" + "000000000150000" + "00002";

        [Fact]
        public void EncryptedHeaderAndLinesDecryptBackWithTheComputedKey()
        {
            // The fields are 1+6+16+13+2+4+3+15+5 = 65 characters, and the Substring offsets below
            // rest on this layout.
            Assert.Equal(65, Header.Length);
            string details = "D5098765432101000000000100000\nD5011111111111000000000050000\n";

            string result = new EncryptFile().Encrypt(Header, details, "ABCD");

            string[] lines = result.Split('\n');
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("CPIR" + "M" + "240131" + "JANUARY PAYROLL ", lines[0]);
            Assert.EndsWith("C", lines[0]);
            string key = "ABCD" + "240131" + "AB" + "240131" + "CD";
            var decryptor = new FileEncryption.Encryption();
            // This drops the 27-character plain prefix (4 for "CPIR", 1 for type, 6 for date, 16
            // for description) and the trailing "C". Header.Substring(23) is the same header
            // without its first 23 characters.
            string block = lines[0].Substring(27, lines[0].Length - 28);
            Assert.Equal(Header.Substring(23), decryptor.Decrypt(block, key));
            Assert.Equal('D', lines[1][0]);
            Assert.Equal("5098765432101000000000100000", decryptor.Decrypt(lines[1].Substring(1), key));
            Assert.Equal("5011111111111000000000050000", decryptor.Decrypt(lines[2].Substring(1), key));
        }
    }
}
