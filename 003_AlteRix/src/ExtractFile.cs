using System;
using System.Text;

namespace AlteRix
{
    /// <summary>
    /// Builds the encrypted fixed-layout text file of one payroll or payment batch for the bank:
    /// the header line and one line per detail, encrypted with the key the user typed.
    /// </summary>
    public class ExtractFile
    {
        ManageHeaders mHeader;
        ManageDetails mDetail;

        public ExtractFile()
        {
            mHeader = new ManageHeaders();
            // Headers and lines are read through the same data context.
            mDetail = new ManageDetails(mHeader.getDB());
        }

        #region PayRoll

        public string getExtractFile(int hID, string companyKey, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            PAYROLLHEADER iHeader = mHeader.getHeaderPayrollByID(hID);
            HeaderLine hLine = new HeaderLine(iHeader, theFileSerialNo, pDate, pDescription);

            StringBuilder sDetails = new StringBuilder();
            foreach (PAYROLLDETAIL item in mDetail.getPayrollDetails(hID))
            {
                sDetails.Append(new DetailLine(item, iHeader.CONTRACT.CONTRACTTYPE.NAME).sDetailLine());
                sDetails.Append(Environment.NewLine);
            }

            return new EncryptFile().Encrypt(hLine.sHeaderLine(), sDetails.ToString(), companyKey);
        }

        #endregion

        #region Payment

        public string getExtractFilePayment(int hID, string companyKey, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            PAYMENTHEADER iHeader = mHeader.getHeaderPaymentByID(hID);
            HeaderLine hLine = new HeaderLine(iHeader, theFileSerialNo, pDate, pDescription);

            StringBuilder sDetails = new StringBuilder();
            foreach (PAYMENTDETAIL item in mDetail.getPaymentDetails(hID))
            {
                sDetails.Append(new DetailLine(item, iHeader.CONTRACT.CONTRACTTYPE.NAME).sDetailLine());
                sDetails.Append(Environment.NewLine);
            }

            return new EncryptFile().Encrypt(hLine.sHeaderLine(), sDetails.ToString(), companyKey);
        }

        #endregion
    }
}
