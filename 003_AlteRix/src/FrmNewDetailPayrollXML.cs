/*
 * Drives one payroll's detail grid, loading it by mode (new, new from an existing payroll, edit,
 * view) and saving the included rows back under a header record. Load builds a SortableBindingList
 * of PayrollDetailObject rows from the contract's employees and/or the stored details and binds it
 * to the grid. Cell events then validate accounts and amounts, recolour rows and keep the total
 * label current. Both submit buttons run ValidateChildren and MyValidate, then submitChanges, and
 * then replace this form with the extract or header form. Printing is a separate path:
 * printFileData builds text that PrintPage draws line by line from the shared myReader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using AlteRix.DataLayer;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
namespace AlteRix
{
    /// <summary>
    /// Used from Extract Process 
    /// </summary>
    public partial class FrmNewDetailPayrollXML : Form, LocalizableForm
    {
        #region "My Members"

        /// <summary>
        /// Stays false until Load has finished, so the value and text events raised while the grid
        /// and header fields are filled do not count as user changes.
        /// </summary>
        private Boolean hasFormLoad;
        /// <summary>
        /// Set by the change events once the form has loaded; UnSaveChanges returns it, and Cancel
        /// asks for confirmation when it is true.
        /// </summary>
        private Boolean existChanges = false;
        private ManageEmployees oEmployees;
        private ManageHeaders oPayrollHeader;
        /// <summary>
        /// Built on the header manager's DB object, so details deleted or added through the header
        /// in submitChanges and the ones read here share one context.
        /// </summary>
        private ManageDetails oPayrollDetails;
        private int contractID;
        private string contractCode;
        private string contractDescription;

        private int payrollHeaderID;
        /// <summary>
        /// Compared with Utils.ActionNew, ActionNewSame, ActionEdit and ActionView to pick the
        /// label, loading path, save path and whether editing is allowed.
        /// </summary>
        private string frmMode;
        private string prevHeaderStatus;

        #endregion
        #region "Printing Members"
        /// <summary>
        /// Holds the text being printed; printFile creates it, PrintPage reads it across pages, and
        /// printFile closes it after Print returns.
        /// </summary>
        StringReader myReader;
        Font printFont;
        /// <summary>
        /// Counts the pages of one print run; BeginPrint resets it to 0 and every PrintPage raises
        /// it before drawing the page heading.
        /// </summary>
        int PageNumber;
        #endregion
        #region "FrmNewDetailPayrollXML"
        /// <summary>
        /// Takes the contract, the header ID and the mode from the caller; a header ID of 0 or less
        /// means there is no saved payroll to load or print.
        /// </summary>
        public FrmNewDetailPayrollXML(int contrID, string contrCode, string contrDesc, int headerID, string fMode,string hStatus)
        {
            try
            {
                oEmployees = new ManageEmployees();
                oPayrollHeader = new ManageHeaders();
                // Uses the header manager's DB so that both managers work on the same data
                // context.
                oPayrollDetails = new ManageDetails(oPayrollHeader.getDB());

                // Must run before the fields are set, because FormRecourceValues below reads
                // controls that this creates.
                InitializeComponent();

                contractID = contrID;
                contractCode = contrCode;
                contractDescription = contrDesc;
                payrollHeaderID = headerID;
                frmMode = fMode;
                prevHeaderStatus = hStatus;

                // Runs after frmMode is set, because the title text and colours depend on the
                // mode.
                FormRecourceValues();

            }
            catch (Exception ex)
            {
                // Errors are only logged, so the caller still gets a form even if setup failed
                // part way.
                Logger.LogError(ex);
            }


        }
        #endregion
        #region "Form Events"

        /// <summary>
        /// Update Resource Values 
        /// </summary>
        void LocalizableForm.Localize()
        {
            FormRecourceValues();
        }

        /// <summary>
        /// Check for Unsave Changes 
        /// </summary>
        /// <returns> Flag</returns>
        bool LocalizableForm.UnSaveChanges()
        {
            // True means at least one field or cell changed after Load finished.
            return existChanges;
        }

        /// <summary>
        /// Update Resource Value based on Language
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {

                // View and Edit use fixed resource keys; every other mode uses the label's own
                // name as the key.
                if (frmMode == Utils.ActionView)
                {
                    payrollDataLbl.Text = Utils.GetResourceValue("payrollDataViewLbl");
                }
                else if (frmMode == Utils.ActionEdit)
                {
                    payrollDataLbl.Text = Utils.GetResourceValue("payrollDataEditLbl");
                    // Edit mode also recolours the title bar so it stands out from the other
                    // modes.
                    payrollDataLbl.ForeColor = Color.DarkRed;
                    payrollDataLbl.BackColor = Color.Silver;
                }
                else
                {
                    // Most texts here are looked up by the control's Name, so renaming a control
                    // in the designer also changes the resource key it needs.
                    payrollDataLbl.Text = Utils.GetResourceValue(payrollDataLbl.Name.ToString());
                }

                contractCodeLbl.Text = Utils.GetResourceValue(contractCodeLbl.Name.ToString());
                valueDatelbl.Text = Utils.GetResourceValue(valueDatelbl.Name.ToString());
                payrollDescLbl.Text = Utils.GetResourceValue(payrollDescLbl.Name.ToString());
                formatDateLbl.Text = Utils.GetResourceValue(formatDateLbl.Name.ToString());

                lastSerialNumberLbl.Text = Utils.GetResourceValue("fileSerialNoLbl");

                //grd_dataGridView column Headers
                dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectDeselectTooltip");
                dataGrid.Columns["SelectCheckBox"].ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                dataGrid.Columns["FullName"].HeaderText = Utils.GetResourceValue("FullName");
                dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                dataGrid.Columns["Amount"].HeaderText = Utils.GetResourceValue("Amount");
                dataGrid.Columns["DefaultAmount"].HeaderText = Utils.GetResourceValue("DefaultAmount");

                cancelBtn.Text = Utils.GetResourceValue(cancelBtn.Name.ToString());
                extractSubmitBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(extractSubmitBtn.Name.ToString()));
                onlySubmitBtn.Text = Utils.GetResourceValue("SubmitChanges");
                printButton.Text = Utils.GetResourceValue(printButton.Name.ToString());

                // Recomputes the total so its prefix text matches the current language; on the
                // first call from the constructor the grid has no rows yet, so the sum is 0.
                SetTotalAmount();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        /// <summary>
        /// Format Form depending Form Mode (NEW, EDIT, VIEW)
        /// </summary>
        private void FrmNewDetailPayroll_Load(object sender, EventArgs e)
        {
            try
            {
                // The print button is shown only in View mode, the only mode where a saved,
                // read-only payroll is on screen.
                Utils.FixFormWindowProperties(this);

                if (frmMode == Utils.ActionView)
                {
                    printButton.Visible = true;
                }
                else
                {
                    printButton.Visible = false;
                }


                contractCodeTxt.Text = contractCode;
                // New mode lists every employee of the contract with the employee's stored amount
                // as both the editable and the default amount.
                if (frmMode == Utils.ActionNew) // New Payroll
                {
                    // The header check box that includes or excludes all rows is added only in the
                    // three editable modes.
                    setCheckBoxHeaderSelect();
                    valueDateTimePicker.Value = DateTime.Today;

                    IEnumerable<EMPLOYEE> lstEmployee = oEmployees.getEmployeesByContract(contractID);
                    SortableBindingList<PayrollDetailObject> payrollDetailObjects = new SortableBindingList<PayrollDetailObject>();
                    foreach (EMPLOYEE oEmployee in lstEmployee)
                    {
                        
                        PayrollDetailObject payrollDetailObject = new PayrollDetailObject();
                        payrollDetailObject.ACCOUNT = oEmployee.ACCOUNT;
                        payrollDetailObject.AMOUNT = oEmployee.AMOUNT;
                        payrollDetailObject.DefaultAmount = oEmployee.AMOUNT;

                        // Employees with a default amount of 0 start excluded; for example a row
                        // with AMOUNT 0 gets "0" and stays grey and out of the total.
                        if (payrollDetailObject.DefaultAmount == 0)
                        { payrollDetailObject.CheckedDefault="0"; }
                        payrollDetailObject.FULLNAME = oEmployee.FULLNAME;
                        payrollDetailObject.EMPLOYEEID = oEmployee.ID;
                        payrollDetailObjects.Add(payrollDetailObject);
              
                    }


                    // Binding the list raises RowsAdded, which runs doTableValidation and colours
                    // the rows.
                    payrollDetailBindingSource.DataSource = payrollDetailObjects;


                }
                else if (frmMode == Utils.ActionNewSame || frmMode == Utils.ActionEdit)
                {
                    setCheckBoxHeaderSelect();
                    PAYROLLHEADER oPayroll;

                    // NewSame copies an existing payroll through getAllHeaderPayrollByID, while
                    // Edit loads its own header with getHeaderPayrollByID.
                    if (frmMode == Utils.ActionNewSame)
					{
						oPayroll = oPayrollHeader.getAllHeaderPayrollByID(payrollHeaderID);
					}
					else
					{
						oPayroll = oPayrollHeader.getHeaderPayrollByID(payrollHeaderID);
					}

                    payrollDescriptionTxt.Text = oPayroll.DESCRIPTION;
                    valueDateTimePicker.Value = oPayroll.PAYDATE;
                 

                    // Opening in Edit marks the header as in process under the current user and
                    // saves that at once, before the user has saved anything.
                    if (frmMode == Utils.ActionEdit)
                    {
                        oPayroll.WUSER = Utils.wUser;
                        oPayroll.STATUS = Utils.StatusProcess;
                        oPayrollHeader.SubmitChanges();
                    }


                    IEnumerable<EMPLOYEE> lstEmployee = oEmployees.getEmployeesByContract(contractID);
                    IEnumerable<PAYROLLDETAIL> lstDetail = oPayrollDetails.getPayrollDetails(payrollHeaderID);

                    SortableBindingList<PayrollDetailObject> payrollDetailObjects = new SortableBindingList<PayrollDetailObject>();

                    // Maps each stored detail's EMPLOYEEID to its amount; Add throws if the same
                    // employee appears twice, and the outer catch then shows the error.
                    Dictionary<int?, double> dicDetail = new Dictionary<int?,double>();

                    foreach (PAYROLLDETAIL oDetail in lstDetail)
                    {
                        dicDetail.Add(oDetail.EMPLOYEEID, oDetail.AMOUNT);

                    }

                    foreach (EMPLOYEE oEmployee in lstEmployee)
                    {
                        PayrollDetailObject payrollDetailObject = new PayrollDetailObject();
                        payrollDetailObject.EMPLOYEEID = oEmployee.ID;
                        payrollDetailObject.FULLNAME = oEmployee.FULLNAME;
                        payrollDetailObject.ACCOUNT = oEmployee.ACCOUNT;
                        payrollDetailObject.AMOUNT = oEmployee.AMOUNT;

                        // Employees who have a stored detail get that amount and keep their
                        // default inclusion; employees without one are excluded, and their amount
                        // falls back to the employee record.
                        if (dicDetail.ContainsKey(oEmployee.ID))
                        {
                            payrollDetailObject.AMOUNT = dicDetail[oEmployee.ID];
                        }
                        else
                        {
                            payrollDetailObject.CheckedDefault = "0";
                        }
                        payrollDetailObject.DefaultAmount = oEmployee.AMOUNT;

                        payrollDetailObjects.Add(payrollDetailObject);


                    }


                    payrollDetailBindingSource.DataSource = payrollDetailObjects;
                    // A descending sort on the string "1"/"0" column puts the included rows first.
                    dataGrid.Sort(dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);

                }
                else if (frmMode == Utils.ActionView)
                {
                    // View mode shows only the stored details, all marked included, with the
                    // stored amount copied into the default column, and then locks the form.
                    PAYROLLHEADER oPayroll;
                    oPayroll = oPayrollHeader.getAllHeaderPayrollByID(payrollHeaderID);
                    payrollDescriptionTxt.Text = oPayroll.DESCRIPTION;
                    valueDateTimePicker.Value = oPayroll.PAYDATE;
                    LastSerialNumberTxt.Text = oPayroll.SERIALNO.ToString();

                    IEnumerable<PAYROLLDETAIL> lstDetail = oPayrollDetails.getPayrollDetails(payrollHeaderID);

                    SortableBindingList<PayrollDetailObject> payrollDetailObjects = new SortableBindingList<PayrollDetailObject>();

                    foreach (PAYROLLDETAIL oDetail in lstDetail)
                    {
                        PayrollDetailObject payrollDetailObject = new PayrollDetailObject();
                        payrollDetailObject.EMPLOYEEID = oDetail.EMPLOYEEID;
                        payrollDetailObject.FULLNAME = oDetail.FULLNAME;
                        payrollDetailObject.ACCOUNT = oDetail.ACCOUNT;
                        payrollDetailObject.AMOUNT = oDetail.AMOUNT;
                        payrollDetailObject.CheckedDefault = "1";
                        payrollDetailObject.DefaultAmount = oDetail.AMOUNT;
                        payrollDetailObjects.Add(payrollDetailObject);

                    }


                    payrollDetailBindingSource.DataSource = payrollDetailObjects;
                    dataGrid.Sort(dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);
                    
                    DisableControls();
                }

                // Recomputes the total once the rows are bound.
                SetTotalAmount();

                if (frmMode != Utils.ActionView)
                {
                    // Runs every Validating handler so header errors, such as a value date already
                    // in the past when an older payroll is edited, show as soon as the form opens.
                    ValidateChildren();

                }

                // Set last so that none of the change events raised above count as unsaved
                // changes.
                this.hasFormLoad = true;//flag to check unsave changes

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Validate values: Save or Update it in DB and open ExtractForm
        /// </summary>
        private void ExtractSubmit_Click(object sender, EventArgs e)
        {

            try
            {
                // The && means MyValidate, with its message boxes, runs only when ValidateChildren
                // succeeds.
                if (ValidateChildren() && MyValidate())
                {
                    // Returns the ID of the header that was saved, which the extract form needs.
                    int intHID = submitChanges();

                    OpenExtractForm(intHID);



                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save or Update values in DB
        /// </summary>
        private int submitChanges()
        {
            // Stays 0 only if neither branch assigns it; each branch either sets it or throws.
            int headerID = 0;

            // Edit changes the existing header in place, and every other mode inserts a new
            // header.
            if (frmMode == Utils.ActionEdit)
            {
                try
                {
                    headerID = payrollHeaderID;
                    PAYROLLHEADER oPayroll = oPayrollHeader.getHeaderPayrollByID(headerID);
                    oPayroll.DESCRIPTION = payrollDescriptionTxt.Text;
                    oPayroll.PAYDATE = valueDateTimePicker.Value;
                    oPayroll.WUSER = Utils.wUser;


                    // All old details are removed and the included rows are added again, so
                    // excluding a row in the grid drops its detail on save.
                    oPayrollHeader.DeletePayrollDetails(oPayroll.PAYROLLDETAILs);



                    foreach (DataGridViewRow row in dataGrid.Rows)
                    {


                        DataGridViewCheckBoxCell checked_cell1 = (DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"];
                        // The check box cell holds text; both "1" and Boolean.TrueString ("True")
                        // count as included.
                        string checked1 = (string)checked_cell1.Value;
                        if (checked1 == "1" || checked1 == Boolean.TrueString)
                        {
                            PAYROLLDETAIL detail = new PAYROLLDETAIL();
                            detail.HEADERID = headerID;
                            // EmployeeID is a hidden column bound to EMPLOYEEID, so each detail
                            // keeps its employee link even though the user never sees it.
                            detail.EMPLOYEEID = (int?)row.Cells["EmployeeID"].Value; ;
                            detail.FULLNAME = (string)row.Cells["FullName"].Value;
                            detail.ACCOUNT = (string)row.Cells["Account"].Value;
                            // The unboxing cast needs the cell to hold a double, which
                            // CellValueChanged stores through Utils.GetDoubleAmount after each
                            // edit.
                            detail.AMOUNT = (double)row.Cells["Amount"].Value;

                            oPayroll.PAYROLLDETAILs.Add(detail);
                        }

                    };

                    oPayrollHeader.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown with only its message, and the button handlers show
                    // that message to the user.
                    throw new ArgumentException(ex.Message);
                }

            }
            else
            {
                try
                {
                    // New and NewSame both create a fresh active header with in-process status, so
                    // NewSame never changes the payroll it was copied from.
                    PAYROLLHEADER oPayroll = new PAYROLLHEADER();
                    oPayroll.DESCRIPTION = payrollDescriptionTxt.Text;

                    oPayroll.CONTRACTID = contractID;
                    oPayroll.PAYDATE = valueDateTimePicker.Value;
                    oPayroll.ACTIVE = 1;
                    oPayroll.WUSER = Utils.wUser;
                    oPayroll.STATUS = Utils.StatusProcess;

                    foreach (DataGridViewRow row in dataGrid.Rows)
                    {

                        DataGridViewCheckBoxCell checked_cell = (DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"];
                        string checked2 = (string)checked_cell.Value;
                        if (checked2 == "1" || checked2 == Boolean.TrueString)
                        {
                            PAYROLLDETAIL detail = new PAYROLLDETAIL();
                            detail.EMPLOYEEID = (int?)row.Cells["EmployeeID"].Value; ;
                            detail.FULLNAME = (string)row.Cells["FullName"].Value;
                            detail.ACCOUNT = (string)row.Cells["Account"].Value;
                            detail.AMOUNT = (double)row.Cells["Amount"].Value;
                            oPayroll.PAYROLLDETAILs.Add(detail);
                        }
                    };

                    oPayrollHeader.InsertToDB(oPayroll);
                    oPayrollHeader.SubmitChanges();

                    // The ID is read only after SubmitChanges, once the insert has been written.
                    headerID = oPayroll.ID;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException(ex.Message);
                }


            }

            return headerID;

        }

        /// <summary>
        /// Validate values: Save or Update it in DB and open HeaderForm
        /// </summary>
        private void onlySubmitBtn_Click(object sender, EventArgs e)
        {

            try
            {
                if (ValidateChildren() && MyValidate())
                {
                    // The returned ID is not needed here, because the user goes back to the header
                    // list instead of the extract form.
                    submitChanges();

                    OpenHeaderForm();



                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validation on Cell Value Changed  
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e Arguments</param>
        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which has no value to check.
            if (e.RowIndex >= 0)
            {
                if (dataGrid.Columns[e.ColumnIndex].Name == "Account")//account
                {

                    // The confirmation dialog appears only for an account that passes validation;
                    // an invalid one keeps its cell error text instead.
                    if (AccountValidation(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                    {
                        DialogResult confirmDialogAccount = Utils.MessageBoxShow(Utils.GetResourceValue("WarningSubmitAccountCentrally"), Utils.GetResourceValue("DialogConfirmChangingAccount"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (confirmDialogAccount == DialogResult.Yes)
                        {
                            DataGridViewTextBoxCell accountCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Account"];

                            DataGridViewTextBoxCell employeeIDCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["EmployeeID"];

                            // Only the row's employee record is updated, and only when its ID is
                            // positive.
                            int employID = int.Parse( employeeIDCell.Value.ToString());
                            if (employID > 0)
                            { 
                                EMPLOYEE oEmployee = oEmployees.getEmployeeByID(employID);
                                oEmployee.ACCOUNT = accountCell.Value.ToString();
                                oEmployees.SubmitChanges();
                            }
                        }
                        else
                        {
                            // Declining blanks the cell, which raises this event again; the empty
                            // value then fails AccountValidation, so no second dialog appears.
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        }

                    }
                }
                else if (dataGrid.Columns[e.ColumnIndex].Name == "Amount")
                {
                    DataGridViewTextBoxCell amountCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Amount"];
                    // Writes back the parsed amount as a double, so later casts in submitChanges
                    // and the sum in CalculateSumAmount see a numeric value.
                    amountCell.Value = Utils.GetDoubleAmount(amountCell.Value.ToString());

                }

                // Only an amount change or an include/exclude change can alter the total.
                if (dataGrid.Columns[e.ColumnIndex].Name == "Amount"
                    || dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                {
                    SetTotalAmount();
                }





            }


            // Any cell change after load, in any column, marks the form as having unsaved changes.
            if (hasFormLoad) //Only once the form has loaded
            {
                this.existChanges = true;
            }


        }

        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Account")
            {
                DataGridViewTextBoxCell accountCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Account"];
                // Sets the account cell's input length from Utils.GetAccountDigits each time the
                // cell is formatted, instead of keeping the designer's fixed 13.
                accountCell.MaxInputLength = Utils.GetAccountDigits();
            }
        }
        /// <summary>
        /// Return to Form
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            //check for unsaved Values
            try
            {
                // checkForUnSaveChanges returns false when there are no changes or when the user
                // agrees to leave anyway, so only then does the header form open.
                if (!checkForUnSaveChanges())
                {

                    OpenHeaderForm();
                }


            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Validate Payroll Description  
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e Arguments</param>
        private void payrollDescriptionTxt_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                //Must contain at least one valid character
                //Must not begin with a space

                // Must not contain one of the following characters: ” or ‘ caracter
                if (String.IsNullOrEmpty(payrollDescriptionTxt.Text) || Utils.CheckDescr(payrollDescriptionTxt.Text))
                {
                    // Utils.CheckDescr returning true marks the text as invalid; the error icon
                    // appears, but e.Cancel is never set, so focus can still leave the box.
                    headerErrorProvider.SetError(payrollDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPayrollDescription")));

                }
                else
                {
                    headerErrorProvider.SetError(payrollDescriptionTxt, "");

                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Validate Value Date 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e Arguments</param>
        private void valueDateTimePicker_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Compares against today at midnight, so any time on today's date passes and only
                // earlier days fail.
                if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    headerErrorProvider.SetError(valueDateTimePicker, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorValueDate")));
                }
                else
                {
                    headerErrorProvider.SetError(valueDateTimePicker, "");
                }
            }

            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validate Cell Value 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e Arguments</param>
        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {



            // Excluded rows are never validated, so they can keep empty or invalid values without
            // showing errors.
            DataGridViewCheckBoxCell checked_cell = (DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"];
            string checked3 = (string)checked_cell.Value;
            if (checked3 == "1" || checked3 == Boolean.TrueString)
            {
                if (!dataGrid_CellValidating(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                {
                    // Leaving a bad cell is never blocked; the problem is reported through the
                    // cell's ErrorText and the beep from the helper overload.
                    e.Cancel = false;
                }

            }

        }
        /// <summary>
        /// Validate Row
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e Arguments</param>
        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Binding a list adds all its rows at once, so this validates and colours the whole
            // grid after each bind.
            doTableValidation();
        }
        /// <summary>
        /// Clear Error Tooltip 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e Arguments</param>
        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears only the row-level error; cell-level ErrorText set by validation stays until
            // the value is fixed or the row is excluded.
            dataGrid.Rows[e.RowIndex].ErrorText = String.Empty;
        }

        private void payrollDescriptionTxt_TextChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)//only in case form is already loadded proceed
            {
                this.existChanges = true;
            }

        }

        private void valueDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)
            {
                this.existChanges = true;
            }
        }
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                //Includ/Exclude checkbox
                if (e.RowIndex >= 0)
                {
                    if (dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                    {
                        DataGridViewCheckBoxCell checkCell =
                            (DataGridViewCheckBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"];

                        // EditedFormattedValue gives the check box state after this click, before
                        // the edit is committed to the cell value.
                        if ((Boolean)(checkCell.EditedFormattedValue))
                        {
                            DataGridViewRow row = dataGrid.Rows[e.RowIndex];
                            this.SetRowBackColor(row, true);
                            doRowValidation(row);

                        }
                        else
                        {
                            // Excluding a row removes every error from it, matching the rule that
                            // excluded rows are not validated.
                            dataGrid.Rows[e.RowIndex].ErrorText = "";
                            this.SetRowBackColor(dataGrid.Rows[e.RowIndex], false);
                            foreach (DataGridViewCell cell in dataGrid.Rows[e.RowIndex].Cells)
                            {
                                if (cell.ErrorText.Length > 0)
                                {
                                    cell.ErrorText = "";
                                }
                            }

                        }

                    }
                }



            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            // Stops the grid from raising its default error dialog; the exception is only logged.
            e.ThrowException = false; //to overcome reindexwrong error-bug
        }

        private void printFData_BeginPrint(Object sender, PrintEventArgs e)
        {
            // Resets the counter so each print run starts again at page 1.
            PageNumber = 0;
        }
        private void printFData_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Utils.FixPrintPageUnits(e.Graphics);
            float yPos = 0;
            int charCount = 0;
            float leftMargin = 15;
            string line = null;

            Rectangle cbRect = e.MarginBounds;

            float topMargin = cbRect.Top;

            PageNumber++;
            // Draws the page number at a fixed y of 2, above the top margin where the body text
            // starts.
            e.Graphics.DrawString(Utils.GetResourceValue("printPage") + " " + PageNumber, printFont, Brushes.Black, leftMargin, 2);

            // Calculate the number of lines per page.
            float linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);
            // Print each line of the file.
            while (charCount < linesPerPage && ((line = myReader.ReadLine()) != null))
            {

                // Each line is placed one font height below the previous one, starting at the top
                // margin.
                yPos = topMargin + (charCount * printFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(line, printFont, Brushes.Black,
                   leftMargin, yPos, new StringFormat());

                charCount++;
            }
            // A line still being held means the loop stopped because the page was full, so another
            // page is requested.
            if (line != null)
            {
                e.HasMorePages = true;
                
            }
            else
            {
                e.HasMorePages = false;
            }
        }
        private void printButton_Click(object sender, EventArgs e)
        {
            // Only a saved header can be printed; the header is read again from the DB, not taken
            // from the grid.
            if (payrollHeaderID > 0)
            {
                PAYROLLHEADER oPayroll = oPayrollHeader.getAllHeaderPayrollByID(payrollHeaderID);
                string lastSerialStr = "-";

                // "-" stands in the printout when the serial number box is empty.
                if (LastSerialNumberTxt.Text.Length > 0)
                {
                    lastSerialStr = LastSerialNumberTxt.Text;

                }

                printFileData(oPayroll, lastSerialStr);


            }

        }

        private void checkboxHeaderSelect_CheckedChanged(object sender, EventArgs e)
        {
            int rowSelectedIndex = -1;
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                // Remembers the last selected row so the current cell can be put back on it after
                // the bulk update.
                if (dataGrid.Rows[i].Selected)
                {
                    rowSelectedIndex = i;
                }
                // Column 0 is SelectCheckBox; every row is set to the header check box state,
                // which is found by the name given to it in setCheckBoxHeaderSelect.
                dataGrid[0, i].Value = ((CheckBox)dataGrid.Controls.Find("checkboxHeaderSelect", false)[0]).Checked;


                // Each row is then recoloured and either validated or cleared of errors, the same
                // as a single click in CellContentClick.
                if ((Boolean)(dataGrid[0, i].FormattedValue))
                {
                    DataGridViewRow row = dataGrid.Rows[i];
                    this.SetRowBackColor(row, true);
                    doRowValidation(row);

                }
                else
                {
                    dataGrid.Rows[i].ErrorText = "";
                    this.SetRowBackColor(dataGrid.Rows[i], false);
                    foreach (DataGridViewCell cell in dataGrid.Rows[i].Cells)
                    {
                        if (cell.ErrorText.Length > 0)
                        {
                            cell.ErrorText = "";
                        }

                    }

                }
            }

            if (rowSelectedIndex >= 0)
            {
                try
                {
                    // Column 2 is FullName; any failure to move the current cell is ignored,
                    // because the new values are already set.
                    dataGrid.CurrentCell = dataGrid.Rows[rowSelectedIndex].Cells[2];
                }
                catch (Exception)
                { 
                }
            }
        }

        private void dataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The row being entered gets the selection colour, including its DefaultAmount cell,
            // which SetRowBackColor otherwise keeps grey.
            dataGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(229, 173, 78);
            dataGrid.Rows[e.RowIndex].Cells["DefaultAmount"].Style.BackColor = Color.FromArgb(229, 173, 78);

            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                if (i != e.RowIndex)
                {
                    // Every other row goes back to white when included or light grey when
                    // excluded, with DefaultAmount always grey.
                    string checked3 = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[i].Cells["SelectCheckBox"]).Value;
                    if (checked3 == "1" || checked3 == Boolean.TrueString)
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    }
                    dataGrid.Rows[i].Cells["DefaultAmount"].Style.BackColor = Color.LightGray;
                }
            }
        }
        #endregion
        #region "Sub / Functions"

        private void setCheckBoxHeaderSelect()
        {
            //get the position of the header cell
            Rectangle rect = dataGrid.GetCellDisplayRectangle(1, -1, true);
            // The fixed X and Y replace the computed header position, so the box always sits at
            // (100, 17) inside the grid.
            rect.X = 100;
            rect.Y = 17;

            CheckBox tb = new CheckBox();
            tb.Name = "checkboxHeaderSelect";
            tb.Size = new Size(14, 18);
            tb.Font = new Font("Verdana", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            tb.BackColor = Color.FromArgb(87,106,146);
            //set the location where you want the chekbox which is in turn the place where the header cell is
            tb.Location = rect.Location;
            // Starts checked, and setting it here does not call the handler because the handler is
            // attached only afterwards.
            tb.Checked = true;

            SelectCheckBox.ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");

            //add event handler if you want to perform particular tasks
            //when user checks and unchecks
            tb.CheckedChanged += new EventHandler
            (checkboxHeaderSelect_CheckedChanged);
            //And last add it to the datagridview
            dataGrid.Controls.Add(tb);

        }

        private void SetTotalAmount()
        {
            // Shows the resource prefix followed by the sum of included amounts, formatted by
            // Utils.FormatThousandByCulture.
            AmountSumLbl.Text = Utils.GetResourceValue("TotalAmount") + " " + Utils.FormatThousandByCulture(CalculateSumAmount()); 
        }
        private void OpenExtractForm(int HeaderID)
        {
            // The new form gets this form's MDI parent, and this form closes before the new one is
            // shown.
            FrmExtractFileXML frmExtract = new FrmExtractFileXML(HeaderID, Utils.ContractTypeM);
            frmExtract.MdiParent = this.MdiParent;
            this.Close();
            frmExtract.Show();


        }

        private void OpenHeaderForm()
        {
            FrmNewHeaderPayrollXML frmPayrollHeader = new FrmNewHeaderPayrollXML(contractCode);

            frmPayrollHeader.MdiParent = this.MdiParent;
            
            this.Close();
            frmPayrollHeader.Show();

        }

        private double CalculateSumAmount()
        {
            // Adds in Decimal so amounts with cents keep exact sums, for example 1000.50 + 250.25
            // = 1250.75, before the result is turned into a double.
            Decimal total = 0;
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                string checked1 = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                if (checked1 == "1" || checked1 == Boolean.TrueString)
                {
                    // Parses the cell's text with Decimal.Parse, so the amount must be a non-null
                    // value whose text the current culture can read.
                    total += Decimal.Parse(row.Cells["Amount"].Value.ToString());
                }

            };

            return Convert.ToDouble(total);
        }

        private Boolean MyValidate()
        {
            // Checks in this order: grid cells, header fields, total above 0, then total below the
            // upper limit; the first failure returns false.
            if (!doTableValidation())
            {
                return false;

            }
            if (!ValidateHeaderFields())
            {
                return false;

            }

            if (CalculateSumAmount() <= 0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorTotalZeroAmount"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The largest total allowed is 999,999,999.99; 1,000,000,000 or more is rejected with
            // that limit in the message.
            if (CalculateSumAmount() >= 1000000000d)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorAmountMaxReached", new string[] { Utils.FormatThousandByCulture(999999999.99d) }), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;

        }
        private Boolean ValidateHeaderFields()
        {
            // Repeats the two header Validating checks without setting error icons, so a submit
            // cannot pass on a stale error state.
            Boolean resValidation = true;
            try
            {


                //Description Validation
                //Must contain at least one valid character
                //Must not begin with a space
                // Must not contain one of the following characters: ” or ‘ caracter
                if (String.IsNullOrEmpty(payrollDescriptionTxt.Text) || Utils.CheckDescr(payrollDescriptionTxt.Text))
                {
                    resValidation = false;
                }

                //value Date Validation
                if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    resValidation = false;
                }

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return resValidation;
        }

        private Boolean AccountValidation(DataGridViewCell mCell)
        {
            // Checks EditedFormattedValue, so the text being typed is judged before it is
            // committed.
            if (String.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
            {
                mCell.ErrorText = Utils.GetResourceValue("MsgErrorAccountNumber");
            }
            else if (!Utils.IsValidQualaroBankAccount(mCell.EditedFormattedValue.ToString()))
            {
                mCell.ErrorText = Utils.GetResourceValue("MsgErrorAccountNumber");

            }
            else
            {
                mCell.ErrorText = "";

            }

            // Returns true only when the cell was left with no error text.
            return (String.IsNullOrEmpty(mCell.ErrorText));
        }
        private Boolean dataGrid_CellValidating(DataGridViewCell mCell)
        {
            Boolean res = true;

            // Only Account and Amount are checked; cells in every other column pass.
            if (dataGrid.Columns[mCell.ColumnIndex].Name == "Account")//account
            {
                res = AccountValidation(mCell);

            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "Amount")//amount
            {
                if (String.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                }
                else
                {
                    if (!Utils.CheckFormatAmount(mCell.EditedFormattedValue.ToString()))
                    {
                        mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                    }
                    else if (double.Parse(mCell.EditedFormattedValue.ToString()) >= 1000000000d)
                    {
                        mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmountMaxReached", new string[] { Utils.FormatThousandByCulture(999999999.99d) });
                    }
                    else
                    {
                        mCell.ErrorText = "";

                    }
                }
                res = (String.IsNullOrEmpty(mCell.ErrorText));


                if (!res)
                {
                    // Clears an invalid amount so the bad text is not kept in the cell.
                    mCell.Value = null;

                }





            }


            if (!res)
            {
                // Any failed cell gives an audible beep on top of its error icon.
                SystemSounds.Beep.Play();
            }

            return res;
        }

        private Boolean doTableValidation()
        {
            Boolean res = true;
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                string checked1 = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                if (checked1 == "1" || checked1 == Boolean.TrueString)
                {
                    SetRowBackColor(row, true);
                    // The &= keeps going after a failure, so every included row is checked and
                    // shows its errors, not just the first one.
                    res &= doRowValidation(row);
                }
                else
                {
                    SetRowBackColor(row, false);
                }
            };

            return res;
        }

        private Boolean doRowValidation(DataGridViewRow mRow)
        {
            Boolean res = true;
            foreach (DataGridViewCell cell in mRow.Cells)
            {
                // Also uses &= so all cells of the row get their error text set in one pass.
                res &= dataGrid_CellValidating(cell);
            }

            return res;
        }

        private void SetRowBackColor(DataGridViewRow mRow, Boolean isChecked)
        {

            if (isChecked)
            {
                mRow.DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                mRow.DefaultCellStyle.BackColor = Color.LightGray;
            }
            // The read-only DefaultAmount cell is always grey, whether or not its row is included.
            mRow.Cells["DefaultAmount"].Style.BackColor = Color.LightGray;

        }

        private void DisableControls()
        {
            //Disable Edit Data
            payrollDescriptionTxt.ReadOnly = true;
            valueDateTimePicker.Enabled = false;
            extractSubmitBtn.Visible = false;
            onlySubmitBtn.Visible = false;
            // Hides the default column in View mode, where it only repeats the stored amount.
            dataGrid.Columns["DefaultAmount"].Visible = false;
            dataGrid.ReadOnly = true;
        }

        private Boolean checkForUnSaveChanges()
        {
            // Returns true when the user should stay on the form: there are changes and the user
            // did not answer Yes to leave.
            bool mRes = ((LocalizableForm)this).UnSaveChanges();
            if (mRes == true)
            {

                DialogResult dialogCancel = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogCancel == DialogResult.Yes)
                {
                    mRes = false;
                }

            }

            return mRes;
        }
        #endregion
        #region "Printing Methods"
        private void printFile(String content)
        {
            // PrintPage reads from this reader, so it must be set before Print is called.
            myReader = new System.IO.StringReader(content);

            short copies = 1;

            printFont = new System.Drawing.Font("Courier New", 9);

            printFData.DocumentName = Utils.GetResourceValue("prnDocumentName");
            printFData.PrinterSettings.Copies = copies;

            // Margins are left, right, top and bottom in hundredths of an inch; PrintPage starts
            // the text at the top margin but uses its own left offset of 15.
            printFData.DefaultPageSettings.Margins = new Margins(15, 15, 40, 40);
            // The reader is closed only after Print returns.
            printFData.Print();
            myReader.Close();
        }

        private void printFileData(PAYROLLHEADER pHeader, string fSerialNo)
        {
            PrintData printData = new PrintData();
            // The text comes from PrintData.GetPrintData for this header and serial number, and
            // printFile then splits it into lines.
            String HeaderData = printData.GetPrintData(pHeader, fSerialNo);

            printFile(HeaderData);
        }
        #endregion
        /// <summary>
        /// Defines if Escape Key is Pressed 
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is consumed here so it never reaches the form or its controls.
            if (keyData == Keys.Escape)
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

       

    }
}
