/*
 * Builds plain-text print reports for payroll and payment batches. Each public method stamps the
 * current date and time in the given culture and calls the matching private payDetails overload to
 * render a fixed-width detail table and running total. It then writes header lines from the
 * batch's contract and header fields, followed by that table. The overloads return a dictionary
 * whose "SUM" and "DETAILS" keys the public methods read back by exactly those names. Every label
 * comes from Utils.GetResourceValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace AlteRix.Culture
{
    public class PrintEL
    {
        /// <summary>
        /// Renders one row per payroll detail in columns of 10 (index), 50 plus a separator space
        /// (name), 20 (account) and 20 (amount), and sums the amounts. The header's name column is
        /// padded to 51 to line up with the 50 characters plus space of each row. With no details,
        /// only the header row is produced and SUM is "0".
        /// </summary>
        private static Dictionary<string,string> payDetails(PAYROLLHEADER pHeader)
        {
            Dictionary<string, string> details = new Dictionary<string,string>();
            int index=0;
            double sum = 0;
            string details_part = Utils.GetResourceValue("prnIndex").PadRight(10, ' ') + Utils.GetResourceValue("prnFullName").PadRight(51, ' ') + Utils.GetResourceValue("prnAccount").PadRight(20, ' ') + Utils.GetResourceValue("prnAmount").PadRight(20, ' ') + Environment.NewLine;
            foreach (PAYROLLDETAIL pdetail in pHeader.PAYROLLDETAILs)
            {
                index++;
                details_part += index.ToString().PadRight(10, ' ');
                // Padding before Substring keeps the name at least 50 characters long, so
                // Substring(0,50) cannot run past the end. For example, "Ann" becomes "Ann" plus
                // 47 spaces, then the separator. Longer names are cut. Account and amount are only
                // padded, so long values push later text right.
                details_part += (pdetail.FULLNAME.PadRight(50, ' ')).Substring(0,50) + ' ';
                details_part += pdetail.ACCOUNT.PadRight(20, ' ');
                details_part += pdetail.AMOUNT.ToString().PadRight(20, ' ');
                details_part += Environment.NewLine;
                sum += pdetail.AMOUNT;
           }
            // double.ToString() formats with the thread's current culture, not the culture
            // parameter of the print methods.
            details.Add("SUM", sum.ToString());
            details.Add("DETAILS", details_part);
            return details;     
        }

        /// <summary>
        /// Same table as the payroll overload. Each row can be followed by up to four narrative
        /// lines, and null or empty narratives are skipped. The header's name column is labelled
        /// with the full-name and narratives resources joined by "-".
        /// </summary>
        private static Dictionary<string, string> payDetails(PAYMENTHEADER pHeader)
        {
           
            Dictionary<string, string> details = new Dictionary<string, string>();
            int index = 0;
            double sum = 0;
            string full = Utils.GetResourceValue("prnFullName") + "-" + Utils.GetResourceValue("prnNarratives");
            string details_part = Utils.GetResourceValue("prnIndex").PadRight(10, ' ') + full.PadRight(51, ' ') + Utils.GetResourceValue("prnAccount").PadRight(20, ' ') + Utils.GetResourceValue("prnAmount").PadRight(20, ' ') + Environment.NewLine;
            foreach (PAYMENTDETAIL pdetail in pHeader.PAYMENTDETAILs)
            {
                index++;
                details_part += index.ToString().PadRight(10, ' ');
                details_part += (pdetail.FULLNAME.PadRight(50, ' ')).Substring(0, 50) + ' ';
                details_part += pdetail.ACCOUNT.PadRight(20, ' ');
                details_part += pdetail.AMOUNT.ToString().PadRight(20, ' ');
                if (!string.IsNullOrEmpty(pdetail.NAR1))
                {
                    // Each narrative goes on its own line, indented 10 spaces so it sits under the
                    // name column. It is padded and cut to exactly 80 characters.
                    details_part += Environment.NewLine + Utils.Space(10) + pdetail.NAR1.PadRight(80, ' ').Substring(0, 80);
                }
                if (!string.IsNullOrEmpty(pdetail.NAR2))
                {
                    details_part += Environment.NewLine + Utils.Space(10) + pdetail.NAR2.PadRight(80, ' ').Substring(0, 80);
                }
                if (!string.IsNullOrEmpty(pdetail.NAR3))
                {
                    details_part += Environment.NewLine + Utils.Space(10) + pdetail.NAR3.PadRight(80, ' ').Substring(0, 80);
                }
                if (!string.IsNullOrEmpty(pdetail.NAR4))
                {
                    details_part += Environment.NewLine + Utils.Space(10) + pdetail.NAR4.PadRight(80, ' ').Substring(0, 80);
                }
                // Ends the row after its last narrative line, so the next index starts on a fresh
                // line.
                details_part += Environment.NewLine;
                sum += pdetail.AMOUNT;
            }
            details.Add("SUM", sum.ToString());
            details.Add("DETAILS", details_part);
            return details;
        }
        /// <summary>
        /// The culture affects only the print stamp, which uses a two-digit day/month, a four-digit
        /// year and a 12-hour clock with the culture's AM/PM designator. The pay date uses
        /// ToShortDateString, which follows the current thread culture instead.
        /// </summary>
        public  static string printPayrollData(CultureInfo culture, PAYROLLHEADER pHeader,string fSerialNo)
        {
            string pdata="";
            string format="dd/MM/yyyy";
            string timeformat = "hh:mm tt";
            string dateAndTime;
            string currentDate;
            string currentTime;
            Dictionary<string, string> detail;
           currentDate= DateTime.Now.ToString(format, culture.DateTimeFormat);
           currentTime =DateTime.Now.ToString(timeformat, culture.DateTimeFormat);
           dateAndTime =currentDate+" " + currentTime;
           // The details are built before the header because the header's total line needs SUM.
           detail = payDetails(pHeader);
           pdata = Utils.GetResourceValue("prnDate") +dateAndTime+ Environment.NewLine;
           pdata += Utils.GetResourceValue("prnPayrollCompany") + pHeader.CONTRACT.DESCRIPTION + Environment.NewLine;
           pdata += Environment.NewLine;
           pdata += Environment.NewLine;
           pdata += Utils.GetResourceValue("prnContractCode") + pHeader.CONTRACT.CODE + Environment.NewLine;
           pdata +=Utils.GetResourceValue("prnSumAmount")+detail["SUM"]+ Environment.NewLine;
           pdata += Utils.GetResourceValue("prnCompanyAccount") + pHeader.CONTRACT.ACCOUNT + Environment.NewLine;
           pdata += Utils.GetResourceValue("prnPayDate") + pHeader.PAYDATE.ToShortDateString() + Environment.NewLine;
           pdata += Utils.GetResourceValue("prnFSerialNo") + fSerialNo + Environment.NewLine;
           pdata += Utils.GetResourceValue("prnPayrollDescription") + pHeader.DESCRIPTION + Environment.NewLine;
           pdata += Environment.NewLine;
           pdata += Environment.NewLine;
           // The table goes after two blank lines, so its column header line starts the detail
           // section.
           pdata += detail["DETAILS"];
           return pdata;      
        }
       
        /// <summary>
        /// Mirrors printPayrollData. It differs only in the company and description labels and in
        /// using the payment overload, which adds narrative lines.
        /// </summary>
        public static string printPaymentData(CultureInfo culture, PAYMENTHEADER pHeader, string fSerialNo)
        {
            string pdata = "";
            string format = "dd/MM/yyyy";
            string timeformat = "hh:mm tt";
            string dateAndTime;
            string currentDate;
            string currentTime;
            Dictionary<string, string> detail;
            currentDate = DateTime.Now.ToString(format, culture.DateTimeFormat);
            currentTime = DateTime.Now.ToString(timeformat, culture.DateTimeFormat);
            dateAndTime = currentDate + " " + currentTime;
            // Overload resolution on PAYMENTHEADER selects the narrative-aware payDetails.
            detail = payDetails(pHeader);
            pdata = Utils.GetResourceValue("prnDate") + dateAndTime + Environment.NewLine;
            pdata += Utils.GetResourceValue("prnPaymentCompany") + pHeader.CONTRACT.DESCRIPTION + Environment.NewLine;
            pdata += Environment.NewLine;
            pdata += Environment.NewLine;
            pdata += Utils.GetResourceValue("prnContractCode") + pHeader.CONTRACT.CODE + Environment.NewLine;
            pdata += Utils.GetResourceValue("prnSumAmount") + detail["SUM"] + Environment.NewLine;
            pdata += Utils.GetResourceValue("prnCompanyAccount") + pHeader.CONTRACT.ACCOUNT + Environment.NewLine;
            pdata += Utils.GetResourceValue("prnPayDate") + pHeader.PAYDATE.ToShortDateString() + Environment.NewLine;
            pdata += Utils.GetResourceValue("prnFSerialNo") + fSerialNo + Environment.NewLine;
            pdata += Utils.GetResourceValue("prnPaymentDescription") + pHeader.DESCRIPTION + Environment.NewLine;
            pdata += Environment.NewLine;
            pdata += Environment.NewLine;
            pdata += detail["DETAILS"];
            return pdata;
        }
        
    }
}
