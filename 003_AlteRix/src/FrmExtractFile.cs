/*
 * Shows one payroll or payment header, selected by HeaderID and the contract type, and turns it
 * into a bank text file. The constructor loads the header, fills the read-only fields and proposes
 * the next file serial number for the contract and value date. The extract button validates every
 * input and lets the user pick a file name. It rechecks the stored serial, writes the text built
 * by ExtractFile, records the serial and status, and can print a summary before opening a blank
 * new-header form. The fields ContractID, ContractCode and ContractType, set while loading, drive
 * every later branch and name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Linq;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.IO;
using System.Security.Permissions;
using System.Transactions;

namespace AlteRix
{
    public partial class FrmExtractFile : Form, LocalizableForm
    {
        /// <summary>
        /// Header key passed to the constructor; the header is reloaded by it when filling, when
        /// saving and when building the extract text.
        /// </summary>
        private int HeaderID;

        /// <summary>
        /// Contract of the loaded header; together with the value date it is the key for every
        /// serial number lookup and insert.
        /// </summary>
        private int? ContractID;
        /// <summary>
        /// Contract code taken from the header; it is embedded in the generated file name.
        /// </summary>
        private string ContractCode;
        /// <summary>
        /// Upper-cased in the constructor; comparing it with Utils.ContractTypeM or
        /// Utils.ContractTypeP picks the payroll or payment branch everywhere.
        /// </summary>
        private string ContractType;
        /// <summary>
        /// fileSerialNo is built from mHeader.getDB(), and the save methods edit serial rows but
        /// call only mHeader.SubmitChanges, so both objects must use that same database object.
        /// </summary>
        private ManageHeaders mHeader;
        private ManageFileSerialNo fileSerialNo;
        /// <summary>
        /// Double copy of the summed detail amounts, kept so FormRecourceValues can reformat the
        /// total for the current culture on relocalization.
        /// </summary>
        private double totalAmount = 0.00;
        /// <summary>
        /// Only the first extract computes an initial directory for the save dialog; later extracts
        /// pass String.Empty.
        /// </summary>
        private bool firstSelect = true;

        /// <summary>
        /// Holds the text being printed; printFile creates it, and printFData_PrintPage reads it
        /// line by line across pages.
        /// </summary>
        private StringReader myReader;
        Font printFont;
        /// <summary>
        /// Reset by printFData_BeginPrint and incremented once per printed page for the page
        /// header.
        /// </summary>
        private int PageNumber;
     
        /// <summary>
        /// The order matters: mHeader must exist before fileSerialNo borrows its database, and the
        /// controls must exist before FillFormData writes to them. Any failure, including a null
        /// contract type or an unknown type, is logged and shown, and the form is still
        /// constructed.
        /// </summary>
        public FrmExtractFile(int curHeaderID, string curContractType)
        {
            try
            {
                mHeader = new ManageHeaders();
                fileSerialNo = new ManageFileSerialNo(mHeader.getDB());
                InitializeComponent();
                HeaderID = curHeaderID;
                ContractType = curContractType.ToUpper();
                FillFormData();
                FormRecourceValues();
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #region LocalizableForm Members

        /// <summary>
        /// Re-applies the resource texts when the application language changes.
        /// </summary>
        void LocalizableForm.Localize()
        {
            FormRecourceValues();
        }

        /// <summary>
        /// Always false, so this form never reports unsaved changes to its host.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return false;
        }
        #endregion LocalizableForm Members
        /// <summary>
        /// Each label uses its own control Name as the resource key, so renaming a control breaks
        /// its lookup. Errors are only logged, leaving the designer texts in place.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                    companyDataLbl.Text = Utils.GetResourceValue(companyDataLbl.Name.ToString());
                contractCodeLbl.Text = Utils.GetResourceValue(contractCodeLbl.Name.ToString());
                totalEmplPaymentsLbl.Text = Utils.GetResourceValue(totalEmplPaymentsLbl.Name.ToString());
                totalPaymentAmountLbl.Text = Utils.GetResourceValue(totalPaymentAmountLbl.Name.ToString());
                currencyLbl.Text = Utils.GetResourceValue(currencyLbl.Name.ToString());
                valueDatelbl.Text = Utils.GetResourceValue(valueDatelbl.Name.ToString());
                fileSerialNoLbl.Text = Utils.GetResourceValue(fileSerialNoLbl.Name.ToString());
                // Payroll contracts keep the label's own key; every other type shows the text
                // stored under "paymentDescLbl".
                if(ContractType.Equals(Utils.ContractTypeM))
                    {
                    payrollDescLbl.Text = Utils.GetResourceValue(payrollDescLbl.Name.ToString());
                    
                    }
                else
                {
                    payrollDescLbl.Text = Utils.GetResourceValue("paymentDescLbl");
                }
                decryptionkeyLbl.Text = Utils.GetResourceValue(decryptionkeyLbl.Name.ToString());
                formatDateLbl.Text = Utils.GetResourceValue(formatDateLbl.Name.ToString());

                PrintLbl.Text = Utils.GetResourceValue(PrintLbl.Name.ToString());

                // Reformats the stored total so the digit grouping follows the culture that is
                // current after a language switch.
                totalAmountTxt.Text = Utils.FormatThousandByCulture(totalAmount);

                extractFileBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(extractFileBtn.Name.ToString()));
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name.ToString());

            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
            }
        }

        /// <summary>
        /// Running ValidateChildren at load fires every Validating handler, so error icons appear
        /// at once, for example beside the still-empty decryption key.
        /// </summary>
        private void FrmExtractFile_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);
                this.ValidateChildren(); 
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Recomputes the proposed serial for the new date. Setting the picker's Value in
        /// FillFormData also fires this when the date changes, after ContractID has already been
        /// assigned.
        /// </summary>
        private void valueDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime payDate = valueDateTimePicker.Value;
                fileSerialNoTxt.Text = GetNextFileSerialNo(this.ContractID, payDate);

            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Full extract flow: validate, choose the file, settle the serial against the database,
        /// write the file, save and optionally print, then move to a new header form.
        /// </summary>
        private void extractFileBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateChildren returns false when any Validating handler set e.Cancel, for
                // example a past value date or a key that is not four digits.
                if (this.ValidateChildren())
                {
                    string strExtractData = "";
                    string decryptionKey = decryptionKeyTxt.Text;
                    string payDescription = payrollDescriptionTxt.Text;
                    DateTime valueDate = valueDateTimePicker.Value;

                    string initDir = String.Empty;
                    if (firstSelect)
                    {
                        // Uses the directory configured through Utils when one exists; otherwise
                        // it uses Utils.MyDocumentsCLSID.
                        if (Utils.getFSDInitDirectory().Length > 0)
                        {
                            initDir = Utils.getFSDInitDirectory();  
                        }
                        else
                        {
                            initDir = Utils.MyDocumentsCLSID;
                        }
                        firstSelect = false;
                    }
                    // Proposed name is "BANK", the value date as yyyyMMdd, the contract code, the
                    // serial and ".TXT". For code "AB" and serial "3" it ends in "AB3.TXT".
                    string fileName = "BANK" + valueDate.ToString("yyyyMMdd") + ContractCode + fileSerialNoTxt.Text + ".TXT";
                    bool OK;
                    // Returns the chosen path with OK true; on cancel it returns the proposed name
                    // with OK false, and nothing is written.
                    string selectedFileName = GetSaveFileName(fileName, "txt",Utils.GetResourceValue("DialogSaveFileTitle"), "txt files (*.txt)|*.txt|All files (*.*)|*.*", initDir, out OK);
                    if (OK)
                    {
                        string path = Path.GetFullPath(selectedFileName);
                        // seq is the serial shown on the form and oldseq keeps it for the final
                        // message; -1 stands for no stored row.
                        int seq = Int32.Parse(fileSerialNoTxt.Text);
                        int oldseq = seq;
                        int? serialNoFromDB = -1;
                        // A separate ManageFileSerialNo, built without the shared database object,
                        // rereads the serial stored for this contract and date at the moment of
                        // saving.
                        ManageFileSerialNo mNewSerialNo = new ManageFileSerialNo();
                        FILESERIALNO oFileSerialNo = mNewSerialNo.getFileSerialNo(ContractID, valueDate);
                        if (oFileSerialNo != null)
                        {
                            serialNoFromDB = oFileSerialNo.SERIALNO;
                        }
                        // When the stored serial has reached the proposed one, the next free
                        // number is used. For example, shown 2 and stored 3 give seq 4. The file
                        // name is rebuilt and replaces the name the user chose, but the chosen
                        // directory is kept. A missing row (-1) or a null SERIALNO makes this
                        // comparison false.
                        if (serialNoFromDB >= seq)
                        {
                            seq = (int)(serialNoFromDB + 1);
                            // Setting serialNoFromDB to the new seq makes the later check
                            // serialNoFromDB >= oldseq true, which selects the extended success
                            // message.
                            serialNoFromDB = seq;
                            fileSerialNoTxt.Text = seq.ToString();
                            fileName = "BANK" + valueDate.ToString("yyyyMMdd") + ContractCode + fileSerialNoTxt.Text + ".TXT";
                            path = Path.GetDirectoryName(selectedFileName) + "\\" + fileName;
                        }
                        ExtractFile cExtractFile = new ExtractFile();
                        // Payroll contracts use getExtractFile and all other types use
                        // getExtractFilePayment; both get the same key, serial, date and
                        // description.
                        if (ContractType == Utils.ContractTypeM)
                        {
                            strExtractData = cExtractFile.getExtractFile(HeaderID, decryptionKey, seq, valueDate, payDescription);
                        }
                        else
                        {
                            strExtractData = cExtractFile.getExtractFilePayment(HeaderID, decryptionKey, seq, valueDate, payDescription);
                        }
                        bool writeSuccess = false;

                        // Overwrites any existing file (append is false) and writes the text as
                        // UTF-8.
                        using (StreamWriter sw = new StreamWriter(path, false,Encoding.UTF8))
                        {
                            sw.Write(strExtractData);
                            sw.Flush();
                            // Reached only if Write and Flush did not throw; an I/O exception goes
                            // to the catch blocks below, before anything is saved.
                            writeSuccess = true;
                        }
                        if (writeSuccess)
                        {
                            // Saving runs only after the file exists, so a failed write leaves the
                            // header status and the serial rows unchanged.
                            SaveFormData();
                            if (serialNoFromDB >= oldseq)
                            {
                                // Reports the adjusted serial, the originally proposed serial and
                                // the final file name.
                                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSaveFileSuccessExtend", new string[] { serialNoFromDB.ToString(), oldseq.ToString(), fileName }), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSaveFileSuccess"), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Closes this form and opens a blank new-header form of the matching
                            // type.
                            this.Goto();
                        }
                    }
                    
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgExtractFailed"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (ArgumentException argExc)
            {
                Logger.LogError(argExc);
                Utils.MessageBoxShow("Error::[" + argExc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") +
                    " Error::[" + exc.Message + "]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Uses a new dialog with overwrite and path checks. The initial directory comes from the
        /// caller, and the default extension is added when the user types none.
        /// </summary>
        private string GetSaveFileName(string fileName,string defaultExtension, string title, string filter,string initDirectory, out bool OK)
        {
            OK = false;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.RestoreDirectory = true;
            sfd.AddExtension = true;
            sfd.DefaultExt = defaultExtension;
            sfd.FileName = fileName;
            sfd.Title = title;
            sfd.Filter = filter;
            sfd.CheckPathExists = true;
            sfd.OverwritePrompt = true;
            sfd.InitialDirectory = initDirectory;
            sfd.ShowHelp = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                OK = true;
                fileName = sfd.FileName;
            }
            sfd = null;

            return fileName;
        }

        /// <summary>
        /// MdiParent is read before Close so the new form joins the same MDI parent; "0" is passed
        /// to the new form's constructor.
        /// </summary>
        private void Goto()
        {
            if (ContractType == Utils.ContractTypeM)
            {
                FrmNewHeaderPayroll frmPayroll = new FrmNewHeaderPayroll("0");
                frmPayroll.MdiParent = this.MdiParent;
                this.Close();
                frmPayroll.Show();
            }
            else
            {
                FrmNewHeaderPayment frmPayment = new FrmNewHeaderPayment("0");
                frmPayment.MdiParent = this.MdiParent;
                this.Close();
                frmPayment.Show();
            }
        }

        /// <summary>
        /// Dates before today fail. DateTime.Today is midnight, so any time on the current day
        /// passes.
        /// </summary>
        private void valueDateTimePicker_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    ExtractErrorProvider.SetError(valueDateTimePicker, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorValueDate")));
                    e.Cancel = true;
                }
                else
                {
                    ExtractErrorProvider.SetError(valueDateTimePicker, "");
                    e.Cancel = false;
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Accepts digits only through the pattern "^[0-9]*$". The box is read-only and filled by
        /// GetNextFileSerialNo.
        /// </summary>
        private void fileSerialNoTxt_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(fileSerialNoTxt.Text))
                {
                    ExtractErrorProvider.SetError(fileSerialNoTxt, Utils.GetResourceValue("MsgErrorFileSerialNumber"));
                }
                else
                {
                    Regex serialNumber = new Regex("^[0-9]*$");
                    if (!(serialNumber.IsMatch(fileSerialNoTxt.Text)))
                    {
                        ExtractErrorProvider.SetError(fileSerialNoTxt, Utils.GetResourceValue("MsgErrorFileSerialNumber"));
                        e.Cancel = true;
                    }
                    else
                    {
                        ExtractErrorProvider.SetError(fileSerialNoTxt, "");
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
       
        /// <summary>
        /// An empty description fails, and so does any text for which Utils.CheckDescr returns
        /// true.
        /// </summary>
        private void payrollDescriptionTxt_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(payrollDescriptionTxt.Text) || Utils.CheckDescr(payrollDescriptionTxt.Text))
                {
                    ExtractErrorProvider.SetError(payrollDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPayrollDescription")));
                    e.Cancel = true;
                }
                else
                {
                    ExtractErrorProvider.SetError(payrollDescriptionTxt, "");
                    e.Cancel = false;
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The key must be exactly four digits: "0123" passes, while "123" and "12a4" fail.
        /// MaxLength 4 in the designer stops longer input.
        /// </summary>
        private void decryptionKeyTxt_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                Regex decrKey = new Regex("^[0-9]*$");
                if (String.IsNullOrEmpty(decryptionKeyTxt.Text))
                {
                    ExtractErrorProvider.SetError(decryptionKeyTxt, Utils.GetResourceValue("MsgErrorDecryptionKey"));
                    e.Cancel = true;
                }
                else if (!(decrKey.IsMatch(decryptionKeyTxt.Text)) || (decryptionKeyTxt.Text.Length != 4))
                {
                    ExtractErrorProvider.SetError(decryptionKeyTxt, Utils.GetResourceValue("MsgErrorDecryptionKey"));
                    e.Cancel = true;
                }
                else
                {
                    ExtractErrorProvider.SetError(decryptionKeyTxt, "");
                    e.Cancel = false;
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Restarts page numbering for each print job, because the same PrintDocument is reused.
        /// </summary>
        private void printFData_BeginPrint(object sender, PrintEventArgs e)
        {
            PageNumber = 0;
        }

        /// <summary>
        /// Draws the page header at y = 2 and then as many lines as fit below the top margin.
        /// </summary>
        private void printFData_PrintPage(object sender, PrintPageEventArgs e)
        {
            Utils.FixPrintPageUnits(e.Graphics);

            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = 15;
            float topMargin = e.MarginBounds.Top;
            string text = null;
            PageNumber++;
            e.Graphics.DrawString(Utils.GetResourceValue("printPage") + " " + PageNumber, printFont, Brushes.Black, leftMargin, 2);
            
            // Lines per page is the margin height divided by the line height. For example, 1000 /
            // 14 gives about 71.4, and the count < linesPerPage test then allows 72 lines.
            linesPerPage = e.MarginBounds.Height / (printFont.GetHeight(e.Graphics));
            
            while (count < linesPerPage && ((text = myReader.ReadLine()) != null))
            {
                yPos = topMargin + (count * printFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(text, printFont, Brushes.Black, leftMargin, yPos, new StringFormat());
                count++;
            }

            // A non-null text means the loop stopped on the line limit rather than at the end of
            // the content, so another page is requested.
            if (text != null)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }

        }

        /// <summary>
        /// Restores the main menu colouring through the parent form before closing.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            setDefaultMenuBackColor();
            this.Close();
        }

        /// <summary>
        /// Assumes the parent form is Main; any other parent makes the cast throw.
        /// </summary>
        private void setDefaultMenuBackColor()
        {
            ((Main)this.ParentForm).setDefaultMenuBackColor();
        }

        #region DataManipulation

        /// <summary>
        /// Loads the payroll header and fills the display fields. The total adds each detail
        /// AMOUNT, converted through its string form to decimal, so three details of 10.50 give
        /// 31.50.
        /// </summary>
        private void FillFormDataPayroll()
        {
            PAYROLLHEADER payHeader = mHeader.getHeaderPayrollByID(HeaderID);
            ContractID = payHeader.CONTRACTID;
            ContractCode = payHeader.CONTRACT.CODE;
            contractCodeTxt.Text = payHeader.CONTRACT.CODE + " - " + payHeader.CONTRACT.DESCRIPTION;
            totalEmplPaymentsTxt.Text = payHeader.PAYROLLDETAILs.Count().ToString();
            currencyTxt.Text = payHeader.CONTRACT.CURRENCY.CODE;
            Decimal totAmount = 0;
            foreach(PAYROLLDETAIL payDetail in payHeader.PAYROLLDETAILs)
            {
                totAmount += Utils.GetDecimalAmount(payDetail.AMOUNT.ToString());
            }
            totalAmount = Convert.ToDouble(totAmount);
            totalAmountTxt.Text = (
                    Utils.FormatThousandByCultureDec(totAmount)
                ).ToString();
            // The serial is proposed before the picker's Value is set, so the text is already
            // correct even when setting Value fires the ValueChanged handler.
            fileSerialNoTxt.Text = GetNextFileSerialNo(payHeader.CONTRACTID,payHeader.PAYDATE);
            valueDateTimePicker.Value = payHeader.PAYDATE;
            payrollDescriptionTxt.Text = payHeader.DESCRIPTION;
            // Opening a header whose status is StatusComplete sets it to StatusProcess and commits
            // at once, before any extract. Saving later sets it back to StatusComplete.
            if (payHeader.STATUS.ToUpper() == Utils.StatusComplete)
            {
                payHeader.STATUS = Utils.StatusProcess;
                payHeader.WUSER = Utils.wUser;
                mHeader.SubmitChanges();
            }
        }

        /// <summary>
        /// Same steps as FillFormDataPayroll, for a payment header and its PAYMENTDETAILs.
        /// </summary>
        private void FillFormDataPayment()
        {
            PAYMENTHEADER payHeader = mHeader.getHeaderPaymentByID(HeaderID);
            ContractID = payHeader.CONTRACTID;
            ContractCode = payHeader.CONTRACT.CODE;
            contractCodeTxt.Text = payHeader.CONTRACT.CODE + " - " + payHeader.CONTRACT.DESCRIPTION;
            totalEmplPaymentsTxt.Text = payHeader.PAYMENTDETAILs.Count().ToString();
            currencyTxt.Text = payHeader.CONTRACT.CURRENCY.CODE;
            Decimal totAmount = 0;
            foreach (PAYMENTDETAIL payDetail in payHeader.PAYMENTDETAILs)
            {
                totAmount += Utils.GetDecimalAmount(payDetail.AMOUNT.ToString());
            }
            totalAmount = Convert.ToDouble(totAmount);
            totalAmountTxt.Text = (
                    Utils.FormatThousandByCultureDec(totAmount)
                ).ToString();
            fileSerialNoTxt.Text = GetNextFileSerialNo(payHeader.CONTRACTID,payHeader.PAYDATE);
            valueDateTimePicker.Value = payHeader.PAYDATE;
            payrollDescriptionTxt.Text = payHeader.DESCRIPTION;
            if (payHeader.STATUS.ToUpper() == Utils.StatusComplete)
            {
                payHeader.STATUS = Utils.StatusProcess;
                payHeader.WUSER = Utils.wUser;
                mHeader.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns the stored serial plus one, or "1" when there is no row for this contract and
        /// date. A row with a null SERIALNO yields an empty string, because a null int? prints as
        /// empty.
        /// </summary>
        private string GetNextFileSerialNo(int? contractID,DateTime payDate)
        {
            string retValue = "";
            FILESERIALNO fileSerial = fileSerialNo.getFileSerialNo(contractID,payDate);
            if (fileSerial != null)
            {
                int? currSerialNo = (fileSerial.SERIALNO + 1);
                retValue = currSerialNo.ToString();
            }
            else
            {
                retValue = "1";
            }
            return retValue;
        }

        /// <summary>
        /// Unknown types throw, and the constructor catches the exception, so the fields stay
        /// empty.
        /// </summary>
        private void FillFormData()
        {
            if (ContractType.ToUpper() == Utils.ContractTypeM)
            {
                FillFormDataPayroll();
            }
            else if (ContractType.ToUpper() == Utils.ContractTypeP)
            {
                FillFormDataPayment();
            }
            else
            {
                throw (new ArgumentException("Error[FrmExtractFile:FillFormData()]:: Empty Contract Type! Please Contact Your Administrator."));
            }
        }

        /// <summary>
        /// Same dispatch as FillFormData; the ArgumentException for an unknown type reaches the
        /// extract button's ArgumentException handler.
        /// </summary>
        private void SaveFormData()
        {
            if (ContractType.ToUpper() == Utils.ContractTypeM)
            {
                SaveFormDataPayroll();
            }
            else if (ContractType.ToUpper() == Utils.ContractTypeP)
            {
                SaveFormDataPayment();
            }
            else
            {
                throw (new ArgumentException("Error[FrmExtractFile:SaveFormData()]:: Empty Contract Type! Please Contact Your Administrator."));
            }
        }

        /// <summary>
        /// Reloads the header, marks it complete with the final serial and either updates or
        /// inserts the serial row for this contract and value date. It then commits through mHeader
        /// and prints if the box is checked. A failure in the commit or in printing is rethrown as
        /// an ArgumentException tagged with this method's name, after the file has already been
        /// written.
        /// </summary>
        private void SaveFormDataPayroll()
        {
            PAYROLLHEADER payHeader = mHeader.getHeaderPayrollByID(HeaderID);
            payHeader.STATUS = Utils.StatusComplete;
            payHeader.WUSER = Utils.wUser;
            payHeader.SERIALNO = int.Parse(fileSerialNoTxt.Text);
            DateTime valueDate = valueDateTimePicker.Value;
            FILESERIALNO fileSerial = fileSerialNo.getFileSerialNo(ContractID, valueDate);
            if (fileSerial != null)
            {
                fileSerial.SERIALNO = int.Parse(fileSerialNoTxt.Text);
            }
            else
            {
                // The first extract for a contract and date creates the row, with INSERTEDDATE
                // holding the value date that GetNextFileSerialNo looks up later.
                FILESERIALNO newFileSerial = new FILESERIALNO();
                newFileSerial.CONTRACTID = ContractID;
                newFileSerial.SERIALNO = int.Parse(fileSerialNoTxt.Text);
                newFileSerial.INSERTEDDATE = valueDate;
                fileSerialNo.InsertToDB(newFileSerial);
            }

            try
            {
                mHeader.SubmitChanges();
                if (PrintCheck.Checked)
                {
                    printFileData(payHeader, fileSerialNoTxt.Text);
                }
            }
            catch (Exception exc)
            {
                throw (new ArgumentException("[FrmExtractFile:SaveFormDataPayroll()]-" + exc.Message));
            }
        }

        /// <summary>
        /// Mirrors SaveFormDataPayroll for payment headers, with its own tag in the rethrown
        /// message.
        /// </summary>
        private void SaveFormDataPayment()
        {
            PAYMENTHEADER payHeader = mHeader.getHeaderPaymentByID(HeaderID);
            payHeader.STATUS = Utils.StatusComplete;
            payHeader.WUSER = Utils.wUser;
            payHeader.SERIALNO = int.Parse(fileSerialNoTxt.Text);
            DateTime valueDate = valueDateTimePicker.Value;
            FILESERIALNO fileSerial = fileSerialNo.getFileSerialNo(ContractID, valueDate);
            if (fileSerial != null)
            {
                fileSerial.SERIALNO = int.Parse(fileSerialNoTxt.Text);
            }
            else
            {
                FILESERIALNO newFileSerial = new FILESERIALNO();
                newFileSerial.CONTRACTID = ContractID;
                newFileSerial.SERIALNO = int.Parse(fileSerialNoTxt.Text);
                newFileSerial.INSERTEDDATE = valueDate;
                fileSerialNo.InsertToDB(newFileSerial);
            }
            try
            {
                mHeader.SubmitChanges();
                if (PrintCheck.Checked)
                {
                    printFileData(payHeader, fileSerialNoTxt.Text);
                }
            }
            catch (Exception exc)
            {
                throw (new ArgumentException("[FrmExtractFile:SaveFormDataPayment()]-" + exc.Message));
            }
        }
        #endregion DataManipulation

        /// <summary>
        /// Print runs synchronously and raises BeginPrint and then PrintPage until no more pages
        /// remain, so the reader can be closed right after. The margins are in hundredths of an
        /// inch.
        /// </summary>
        private void printFile(string content)
        {
            myReader = new StringReader(content);
            short printCopies = (short)1;
            printFont = new Font("Courier New", 9, FontStyle.Regular);
            printFData.DocumentName = Utils.GetResourceValue("prnDocumentName");
            printFData.PrinterSettings.Copies = printCopies;
            printFData.DefaultPageSettings.Margins = new Margins(15, 15, 40, 40);
            printFData.Print();
            myReader.Close();

        }

        /// <summary>
        /// PrintData builds the printable summary text from the header and the serial used in the
        /// file.
        /// </summary>
        private void printFileData(PAYROLLHEADER pHeader, string fSerialNo)
        {
            PrintData printData = new PrintData();
            string printContent = printData.GetPrintData(pHeader, fSerialNo);
            printFile(printContent);
        }

        private void printFileData(PAYMENTHEADER pHeader, string fSerialNo)
        {
            PrintData printData = new PrintData();
            string printContent = printData.GetPrintData(pHeader, fSerialNo);
            printFile(printContent);
        }

        /// <summary>
        /// Returning true consumes Escape, so the key never reaches base processing; the form also
        /// has no control box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
