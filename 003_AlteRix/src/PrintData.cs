/*
 * Builds plain-text printouts for payroll and payment batches: a header block with the print time,
 * contract data, pay date and a caller-supplied serial number, followed by a fixed-width table of
 * the batch's detail records and a total. The public GetPrintData overloads choose the payroll or
 * payment path by header type. Each print method first calls the matching payDetails overload,
 * which walks the detail records, builds the table and sums the amounts. payDetails hands back
 * both results in one dictionary under "SUM" and "DETAILS", which the header then embeds. Payment
 * tables also carry up to four narrative lines per record. All labels come from resource lookups.
 */
using AlteRix;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Windows.Forms;

namespace AlteRix {
    /// <summary>
    /// Holds no state, so one instance can format any number of headers.
    /// </summary>
    public class PrintData {
        /// <summary>
        /// Overload resolution on the header type selects the payroll layout.
        /// </summary>
        public string GetPrintData(PAYROLLHEADER pHeader, string fSerialNo) {
            string result = printPayrollData(pHeader, fSerialNo);
            return result;
        }

        /// <summary>
        /// Selects the payment layout, which differs only in its labels and in the narrative rows
        /// of its table.
        /// </summary>
        public string GetPrintData(PAYMENTHEADER pHeader, string fSerialNo) {
            string result = printPaymentData(pHeader, fSerialNo);
            return result;
        }

        /// <summary>
        /// Returns the header block, a blank gap, and then the table text from payDetails.
        /// </summary>
        private string printPayrollData(PAYROLLHEADER pHeader, string fSerialNo) {
            string msg = "";
            string dateFormat = "dd/MM/yyyy";
            string tFormat = "hh:mm tt";
            string nowDate, nowTime;
            Dictionary<string, string> details;
            // Both date and time are taken from separate DateTime.Now calls and formatted with
            // Utils.culture; "hh:mm tt" is a 12-hour clock with that culture's AM/PM designator.
            nowDate = (DateTime.Now).ToString(dateFormat, Utils.culture.DateTimeFormat);
            nowTime = (DateTime.Now).ToString(tFormat, Utils.culture.DateTimeFormat);

            // Must run before the message is built, because the summary line reads the "SUM" entry
            // it produces.
            details = this.payDetails(pHeader);

            // Each resource label is joined directly to its value, so any spacing or colon has to
            // be part of the resource text.
            msg = AlteRix.Utils.GetResourceValue("prnDate") + nowDate + " " + nowTime + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnPayrollCompany") + pHeader.CONTRACT.DESCRIPTION + Environment.NewLine;
            msg += Environment.NewLine;
            // Padding a one-character string on the left to 99 characters with '=' gives 98 '='
            // characters followed by that character.
            msg += AlteRix.Utils.Chr(32).ToString().PadLeft(99, '=') + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnContractCode") + pHeader.CONTRACT.CODE + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnSumAmount") + details["SUM"] + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnCompanyAccount") + pHeader.CONTRACT.ACCOUNT + Environment.NewLine;
            // ToShortDateString uses the current thread culture rather than Utils.culture, so this
            // date can be formatted differently from the print date above.
            msg += AlteRix.Utils.GetResourceValue("prnPayDate") + pHeader.PAYDATE.ToShortDateString() + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnFSerialNo") + fSerialNo + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnPayrollDescription") + pHeader.DESCRIPTION + Environment.NewLine;
            msg += Environment.NewLine + Environment.NewLine;
            // The table already ends with its total line.
            msg += details["DETAILS"];

            return msg;
        }

        private string printPaymentData(PAYMENTHEADER pHeader, string fSerialNo) {
            string msg = "";
            string dateFormat = "dd/MM/yyyy";
            string tFormat = "hh:mm tt";
            string nowDate, nowTime;
            Dictionary<string, string> details;
            nowDate = (DateTime.Now).ToString(dateFormat, Utils.culture.DateTimeFormat);
            nowTime = (DateTime.Now).ToString(tFormat, Utils.culture.DateTimeFormat);

            details = this.payDetails(pHeader);

            msg = AlteRix.Utils.GetResourceValue("prnDate") + nowDate + " " + nowTime + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnPaymentCompany") + pHeader.CONTRACT.DESCRIPTION + Environment.NewLine;
            msg += Environment.NewLine;
            msg += AlteRix.Utils.Chr(32).ToString().PadLeft(99, '=') + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnContractCode") + pHeader.CONTRACT.CODE + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnSumAmount") + details["SUM"] + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnCompanyAccount") + pHeader.CONTRACT.ACCOUNT + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnPayDate") + pHeader.PAYDATE.ToShortDateString() + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnFSerialNo") + fSerialNo + Environment.NewLine;
            msg += AlteRix.Utils.GetResourceValue("prnPaymentDescription") + pHeader.DESCRIPTION + Environment.NewLine;
            msg += Environment.NewLine + Environment.NewLine;
            msg += details["DETAILS"];

            return msg;
        }

        /// <summary>
        /// Columns are 7, 35, 35 and 16 wide, and there are five '|' separators, so each row is 98
        /// characters (93 + 5). This matches the 98-dash rule above the header, as long as no value
        /// overflows its column.
        /// </summary>
        private Dictionary<string, string> payDetails(PAYROLLHEADER pHeader) {
            Dictionary<string, string> paydetail = new Dictionary<string, string>();
            Int32 nindex = 0;
            decimal nSum = 0;
            string separate = "|";
            string details = "";
            // PadRight only pads and never truncates, so a header label longer than its width
            // widens that header row.
            details = details.PadLeft(98, '-') + Environment.NewLine +
                separate + AlteRix.Utils.GetResourceValue("prnIndex").PadRight(7, AlteRix.Utils.Chr(32)) +
                separate + AlteRix.Utils.GetResourceValue("prnFullName").PadRight(35, AlteRix.Utils.Chr(32)) +
                separate + AlteRix.Utils.GetResourceValue("prnAccount").PadRight(35, AlteRix.Utils.Chr(32)) +
                separate + AlteRix.Utils.GetResourceValue("prnAmount").PadRight(16, AlteRix.Utils.Chr(32)) +
                separate + Environment.NewLine;
            details += (AlteRix.Utils.Chr(32).ToString().PadLeft(99, '-') + Environment.NewLine);
            // An empty detail collection still yields the header, the rules and a total of zero.
            foreach (PAYROLLDETAIL pDetail in pHeader.PAYROLLDETAILs) {
                nindex++;
                // The running index starts at 1 and counts records in enumeration order.
                details += separate + nindex.ToString().PadRight(7, AlteRix.Utils.Chr(32)) + separate;
                // Padding first guarantees at least 35 characters, so Substring(0, 35) cannot
                // throw. Longer names are cut to exactly 35.
                details += pDetail.FULLNAME.PadRight(35, AlteRix.Utils.Chr(32)).Substring(0, 35) + separate;
                // The account is only padded, not cut, so an account longer than 35 characters
                // shifts the amount column right on that row.
                details += pDetail.ACCOUNT.PadRight(35, AlteRix.Utils.Chr(32)) + separate;
                // The amount is turned into text, padded to 16, parsed back to decimal, formatted
                // with thousand separators and right-aligned in 16 characters.
                details += (Utils.FormatThousandByCultureDec(decimal.Parse(pDetail.AMOUNT.ToString().PadRight(16, AlteRix.Utils.Chr(32))))).PadLeft(16, AlteRix.Utils.Chr(32)) + separate;
                details += Environment.NewLine;
                // Example: amounts 1200.50 and 300 give nSum = 1500.50, which is shown in both the
                // table footer and the header's sum line.
                nSum += decimal.Parse(pDetail.AMOUNT.ToString());
            }
            details += (AlteRix.Utils.Chr(32).ToString().PadLeft(99, '=') + Environment.NewLine);
            string str = AlteRix.Utils.GetResourceValue("TotalAmount") + " " + Utils.FormatThousandByCultureDec(nSum).ToString();
            // The total label and value are right-aligned to 97 characters so that they end under
            // the amount column.
            details += (str).PadLeft(97, AlteRix.Utils.Chr(32)) + Environment.NewLine;
            // Both entries are read by key in the print methods, so these key names must stay in
            // step with them.
            paydetail.Add("SUM", Utils.FormatThousandByCultureDec(nSum).ToString());
            paydetail.Add("DETAILS", details);

            return paydetail;
        }

        private Dictionary<string, string> payDetails(PAYMENTHEADER pHeader) {
            Dictionary<string, string> paydetail = new Dictionary<string, string>();
            Int32 nindex = 0;
            decimal nSum = 0;
            // The third column header covers both the account and its narrative lines, joined with
            // a hyphen.
            string plusNAR = (AlteRix.Utils.GetResourceValue("prnAccount") + "-" + AlteRix.Utils.GetResourceValue("prnNarratives"));
            string separate = "|";
            string details = "";
            details = details.PadLeft(98, '-') + Environment.NewLine +
                separate + AlteRix.Utils.GetResourceValue("prnIndex").PadRight(7, AlteRix.Utils.Chr(32)) +
                separate + AlteRix.Utils.GetResourceValue("prnFullName").PadRight(35, AlteRix.Utils.Chr(32)) +
                separate + plusNAR.PadRight(35, AlteRix.Utils.Chr(32)) +
                separate + AlteRix.Utils.GetResourceValue("prnAmount").PadRight(16, AlteRix.Utils.Chr(32)) +
                separate + Environment.NewLine;
            details += (AlteRix.Utils.Chr(32).ToString().PadLeft(99, '-') + Environment.NewLine);
            foreach (PAYMENTDETAIL pDetail in pHeader.PAYMENTDETAILs) {
                nindex++;
                details += separate + nindex.ToString().PadRight(7, AlteRix.Utils.Chr(32)) + separate;
                details += pDetail.FULLNAME.PadRight(35, AlteRix.Utils.Chr(32)).Substring(0, 35) + separate;
                details += pDetail.ACCOUNT.PadRight(35, AlteRix.Utils.Chr(32)) + separate;
                details += (Utils.FormatThousandByCultureDec(decimal.Parse(pDetail.AMOUNT.ToString().PadRight(16, AlteRix.Utils.Chr(32))))).PadLeft(16, AlteRix.Utils.Chr(32)) + separate;
                // Each non-empty narrative adds a continuation row, with blank index and name
                // cells, the text cut to 35 characters in the account column, and an empty amount
                // cell. Null or empty narratives add no row.
                if (!string.IsNullOrEmpty(pDetail.NAR1)) {
                    details += (Environment.NewLine + separate + AlteRix.Utils.Space(7) + separate + AlteRix.Utils.Space(35) + separate +
                        pDetail.NAR1.PadRight(35, AlteRix.Utils.Chr(32)).Substring(0, 35) + separate + string.Empty.PadRight(16, AlteRix.Utils.Chr(32)) + separate);
                }
                if (!string.IsNullOrEmpty(pDetail.NAR2)) {
                    details += (Environment.NewLine + separate + AlteRix.Utils.Space(7) + separate + AlteRix.Utils.Space(35) + separate +
                        pDetail.NAR2.PadRight(35, AlteRix.Utils.Chr(32)).Substring(0, 35) + separate + string.Empty.PadRight(16, AlteRix.Utils.Chr(32)) + separate);
                }
                if (!string.IsNullOrEmpty(pDetail.NAR3)) {
                    details += (Environment.NewLine + separate + AlteRix.Utils.Space(7) + separate + AlteRix.Utils.Space(35) + separate +
                        pDetail.NAR3.PadRight(35, AlteRix.Utils.Chr(32)).Substring(0, 35) + separate + string.Empty.PadRight(16, AlteRix.Utils.Chr(32)) + separate);
                }
                if (!string.IsNullOrEmpty(pDetail.NAR4)) {
                    details += (Environment.NewLine + separate + AlteRix.Utils.Space(7) + separate + AlteRix.Utils.Space(35) + separate +
                        pDetail.NAR4.PadRight(35, AlteRix.Utils.Chr(32)).Substring(0, 35) + separate + string.Empty.PadRight(16, AlteRix.Utils.Chr(32)) + separate);
                }
                // Narrative rows begin with their own newline, so this single newline ends the
                // whole record, whether or not it has narrative rows.
                details += Environment.NewLine;
                // Only the main amount is summed, because narrative rows carry no amount.
                nSum += decimal.Parse(pDetail.AMOUNT.ToString());
            }
            details += (AlteRix.Utils.Chr(32).ToString().PadLeft(99, '=') + Environment.NewLine);
            string str = AlteRix.Utils.GetResourceValue("TotalAmount") + " " + Utils.FormatThousandByCultureDec(nSum).ToString();
            details += (str).PadLeft(97, AlteRix.Utils.Chr(32)) + Environment.NewLine;
            // Same formatted total as in the footer, returned separately for the header's sum
            // line.
            paydetail.Add("SUM", Utils.FormatThousandByCultureDec(nSum).ToString());
            paydetail.Add("DETAILS", details);

            return paydetail;
        }
    }
}
