using System;  
using System.Text;
namespace AlteRix
{
    public class EncryptFile
    {
        FileEncryption.Encryption crypto = new FileEncryption.Encryption();

        private int  hTypeStartPos = 0;
        private static int hTypeLength = 1;

        string hPrefix = "CPIR";
        private static int hDateLength = 6;
        private static int hDescLength = 16;
        private static int hAccountLength = 13;
        private static int hFileNoLength = 2;
        private static int hContractLength = 4;
        private static int hCurrencyLength = 3;
        private static int hAmountLength = 15;
        private static int hTotalRecLength = 5;
        string hSuffix = "C";

        /// <summary>
        /// Start positions are running sums of the lengths: date 1, description 7, account 23, file
        /// number 36, contract 38, currency 42, amount 45, record count 60.
        /// </summary>
        private int hDateStartPos =  hTypeLength;
        private int hDescStartPos = hTypeLength + hDateLength;
        private int hAccountStartPos = hTypeLength + hDateLength + hDescLength;
        private int hFileNoStartPos = hTypeLength + hDateLength + hDescLength + hAccountLength;
        private int hContractStartPos = hTypeLength + hDateLength + hDescLength + hAccountLength + hFileNoLength;
        private int hCurrencyStartPos = hTypeLength + hDateLength + hDescLength + hAccountLength + hFileNoLength + hContractLength ;
        private int hAmountStartPos = hTypeLength + hDateLength + hDescLength + hAccountLength + hFileNoLength + hContractLength + hCurrencyLength;
        private int hTotalRecStartPos = hTypeLength + hDateLength + hDescLength + hAccountLength + hFileNoLength + hContractLength + hCurrencyLength + hAmountLength;
                 

              

        public EncryptFile()
        {

        }

        /// <summary>
       /// Encrypts header and details from selected files
       /// by the process
       ///  (a) Separates the Header to 
       ///      Header Prefix or Constants
       ///      Header Type
       ///      Date
       ///      Description
       ///      Encrypted Entity
       /// (b) Runs the encryption for the Enctrypted Entity
       /// (c) Append the Encrypted Entity to the Encrypted Header.
        /// </summary>
        /// <param name="header"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        public string Encrypt(string header, string details, string companyKey)
        {
            string encryptHeader=hPrefix;
            // The header must be at least 65 characters (record count ends at position 65). A
            // shorter header makes Substring throw ArgumentOutOfRangeException.
            string xHeaderType = header.Substring(hTypeStartPos, hTypeLength);
            string xHeaderDate = header.Substring(hDateStartPos, hDateLength);
            string xHeaderDesc = header.Substring(hDescStartPos, hDescLength);
            string xHeaderAccount = header.Substring(hAccountStartPos, hAccountLength);
            string xHeaderFileNo = header.Substring(hFileNoStartPos, hFileNoLength);
            string xHeaderContract = header.Substring(hContractStartPos, hContractLength);
            string xHeaderCurr = header.Substring(hCurrencyStartPos, hCurrencyLength);
            string xHeaderAmount = header.Substring(hAmountStartPos, hAmountLength);
            string xHeaderTotRecords = header.Substring(hTotalRecStartPos, hTotalRecLength); 

            // Everything from the account field (position 23) to the end of the header is
            // encrypted as one block, so this covers account, file number, contract, currency,
            // amount, record count and any trailing text.
            int xEncryptLen = header.Length-hAccountStartPos;
            string xEncryptPortion = header.Substring(hAccountStartPos,xEncryptLen);

            //compute the crypto key.
            string xCryptKey = computeKey(companyKey,xHeaderDate);
            
            // Type, date and description stay in plain text after the prefix. Only the block from
            // the account onward is replaced by the crypto output.
            encryptHeader = encryptHeader + xHeaderType + xHeaderDate + xHeaderDesc;

            encryptHeader = encryptHeader + callCryptoTool(xEncryptPortion,xCryptKey);

            encryptHeader = encryptHeader + hSuffix;

            // Each encrypted detail line begins with a newline, so the details start on the line
            // after the suffix. Empty details add nothing.
            encryptHeader = encryptHeader + EncryptDetail(details,xCryptKey);
            
            return encryptHeader;
        }

        /// <summary>
        /// Calls the crypto tool and returns an encrypted value
        /// </summary>
        /// <param name="strToEncrypt">the value to encrypt</param>
        /// <param name="strKey">the key for the encryption routine</param>
        /// <returns></returns>
        private string callCryptoTool(string strToEncrypt, string strKey)
        {
            return crypto.Encrypt(strToEncrypt, strKey);
        }

        /// <summary>
        /// Encrypts the detail file.
       /// Steps:
       /// (a) Separate the details per transaction detail.
       /// (b) For each transaction detail, encrypts the value by:
       ///     (i) keeping the first character unencrypted
       ///     (ii) call the crypto tool for encrypting the rest of the value
       ///    
        /// </summary>
        /// <param name="details">details file to encrypt</param>
        /// <param name="strKey">The key to use if the detail requires crypto</param>
        /// <returns></returns>
        private string EncryptDetail(string details,string strKey)
        {
            StringBuilder xDetails = new StringBuilder();
            // Splitting on both '\r' and '\n' with RemoveEmptyEntries handles CRLF and bare LF
            // line endings and drops blank lines.
            string[] xDetailSplit = details.Split(Environment.NewLine.ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
          
            string xThisDetail=null;

            for (int i = 0; i <= xDetailSplit.Length - 1; i++)
            {
                xThisDetail = xDetailSplit[i];
                xDetails.Append(Environment.NewLine);
                // A line must have at least one character or Substring throws. A one-character
                // line sends an empty string to the crypto tool.
                xDetails.Append(xThisDetail.Substring(0, 1));   
                xDetails.Append(callCryptoTool(xThisDetail.Substring(1),strKey));
            }
            return xDetails.ToString();
        }

        /// <summary>
        /// Computes the key to use for enctyption.
        /// </summary>
        /// <param name="companyKey">The company specific key found to the Settings file</param>
        /// <param name="payDate">The pay date provided as part of the header</param>
        /// <returns></returns>
        private string computeKey(string companyKey,string payDate)
        {
            string xKey = companyKey;

            // The company key must be at least 4 characters or Substring throws. Key "ABCD" with
            // date "010203" gives "ABCD010203AB010203CD"; the result is always 16 characters
            // longer than the key.
            return xKey + payDate + xKey.Substring(0, 2) + payDate + xKey.Substring(2, 2);
        }
    }
}
