/*
 * Drives a payroll header list window: the user picks a contract in the combo box or types a
 * four-character contract code, and that contract's payroll headers are loaded into the grid
 * through payrollHeaderBindingSource. The list is narrowed by the All, Last Month or Last 10 radio
 * buttons and the history check box. Both lookup paths end in the FillHeaderDataGridView
 * overloads, which also switch the two create buttons on or off and repaint each row's edit and
 * delete icons. Clicking an icon or a create button runs canAccess-based checks, then opens
 * FrmNewDetailPayroll with an action constant and closes this form. Deleting only sets ACTIVE to 0
 * and reloads the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Linq;
using AlteRix.DataLayer;

namespace AlteRix
{
    public partial class FrmNewHeaderPayroll : Form, LocalizableForm
    {
        /* Fields */
        private ManageContracts oContracts;
        /// <summary>
        /// Reads payroll headers for the grid and submits the ACTIVE change on delete; it is built
        /// on the object oContracts returns from getDB, so contracts and headers share that source.
        /// </summary>
        private ManageHeaders oHeaders;
        private ManageDetails oPayrollDetails;

        /// <summary>
        /// Contract code handed in by the opening screen; FillHeaderDataGridView falls back to it
        /// only when the combo's value is "0" and the code is exactly four characters, so the
        /// default "0" means no fallback.
        /// </summary>
        private string prevContractCode = "0";
        /// <summary>
        /// Raised only by Localize so that FormRecourceValues also reloads the contract list;
        /// FormRecourceValues lowers it again at its end.
        /// </summary>
        private bool changeLocale = false;

        /// <summary>
        /// The managers are created before the contract list is bound, because binding can select a
        /// contract and raise SelectedIndexChanged, whose handler uses oHeaders. The list can only
        /// be bound after InitializeComponent has created the binding source. Any exception is only
        /// logged, so the form may open with no data.
        /// </summary>
        public FrmNewHeaderPayroll(string prevContrCode)
        {
            try
            {
                prevContractCode = prevContrCode;

                oContracts = new ManageContracts();
                oHeaders = new ManageHeaders(oContracts.getDB());
                oPayrollDetails = new ManageDetails(oContracts.getDB());

                InitializeComponent();
                payrollcontractsBindingSource.DataSource = oContracts.getContractsForEmployeesConc1();

                FormRecourceValues();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        #region LocalizableForm Members
        /// <summary>
        /// Called through LocalizableForm when the language changes; raising changeLocale makes
        /// FormRecourceValues also fetch the contract list again and restore the combo position.
        /// </summary>
        void LocalizableForm.Localize()
        {
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// Deletes are submitted at once in ManageEditDeleteRow, so this form never holds pending
        /// changes and reports false.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return false;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Most captions are looked up by the control's own Name, so renaming a control in the
        /// designer changes its resource key as well. Grid headers are set through column-name
        /// strings that must match the designer names; an unknown name throws, the catch only logs,
        /// and every caption after it keeps its old text.
        /// </summary>
        private void FormRecourceValues()
        {
            //Set Labels in the current culture
            try
            {
                this.payrollListLbl.Text = Utils.GetResourceValue(payrollListLbl.Name.ToString());
                this.SrchFilterGroupBox.Text = Utils.GetResourceValue(SearchGroupBox.Name.ToString());
                this.ContractLbl.Text = Utils.GetResourceValue("contractLbl");
                this.ContractCodeLbl.Text = Utils.GetResourceValue("contractCodeLbl");
                this.filterLbl.Text = Utils.GetResourceValue(this.filterLbl.Name.ToString());
                this.displayHistorychkBox.Text = Utils.GetResourceValue(this.displayHistorychkBox.Name.ToString());
                this.displayPayRollBtn.Text = Utils.GetResourceValue(this.displayPayRollBtn.Name.ToString());
                this.ReturnBtn.Text = Utils.GetResourceValue(this.ReturnBtn.Name.ToString());

                this.dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectCheckBox");
                this.dataGrid.Columns["ValueDate"].HeaderText = Utils.GetResourceValue("ValueDate");
                this.dataGrid.Columns["Description"].HeaderText = Utils.GetResourceValue("Description");
                this.dataGrid.Columns["LastSerialNumber"].HeaderText = Utils.GetResourceValue("LastSerialNumber");
                this.dataGrid.Columns["Status"].HeaderText = Utils.GetResourceValue("Status");
                this.newPayrollBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(this.newPayrollBtn.Name.ToString()));
                this.newSamePayrollBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(this.newSamePayrollBtn.Name.ToString()));

                this.FilterAllRdbtn.Text = Utils.GetResourceValue("All");
                this.FilterLastMonthRdbtn.Text = Utils.GetResourceValue("LastMonth");
                this.FilterLast10Rdbtn.Text = Utils.GetResourceValue("Last10");

                // Only after a language change: the selected index is read before Clear, since
                // clearing the source resets the selection, and is set back on the refilled list.
                // Setting it can raise SelectedIndexChanged and reload the grid.
                if (this.changeLocale)
                {
                    int index = ContractsComboBox.SelectedIndex;
                    this.payrollcontractsBindingSource.Clear();
                    payrollcontractsBindingSource.DataSource = oContracts.getContractsForEmployeesConc1();
                    this.ContractsComboBox.Update();
                    this.ContractsComboBox.SelectedIndex = index;
                }
                
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }

            // Cleared outside the try, so a failing lookup cannot leave later ordinary calls
            // reloading the contract list.
            if (this.changeLocale)
            {
                this.changeLocale = false;
            }
        }

        /// <summary>
        /// Fixes the window properties, then fills the grid from the search box, the combo or
        /// prevContractCode. Errors are logged and shown, and the form stays open.
        /// </summary>
        private void FrmNewHeaderPayroll_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);
                FillHeaderDataGridView();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid is loaded only when the typed code is well formed and matches a contract in the
        /// combo. Otherwise the box is cleared and focused, the combo goes back to its first entry
        /// and a message is shown. Moving to index 0 can raise SelectedIndexChanged, which then
        /// changes the grid as that handler decides.
        /// </summary>
        private void DisplayHeaderPayrollBtn_Click(object sender, EventArgs e)
        {
            // Search by Contract Code
            try
            {
                if (ValidateContractCode() && CheckExistContract())
                {
                    FillHeaderDataGridView();
                }
                else
                {
                    contrCodeSearchTxt.ResetText();
                    contrCodeSearchTxt.Focus();
                    ContractsComboBox.SelectedIndex = 0;                    
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorInvalidContractCode"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Icons and row styles are held on the grid's rows, not in the bound data, so after a sort
        /// they are set again to match the new row order.
        /// </summary>
        private void dataGrid_Sorted(object sender, EventArgs e)
        {
            SetDataGridImageColumnValue();
        }

        /// <summary>
        /// Only the displayed value changes: status codes appear as localized words and long
        /// descriptions are cut, while the cell values keep the raw data that ManageEditDeleteRow
        /// and canAccess compare. A status matching neither constant is shown unchanged. ToString
        /// is called on the cell value, so a null STATUS or DESCRIPTION throws here.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Status")
            {
                DataGridViewTextBoxCell cell = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"]);
                if (cell.Value.ToString() == Utils.StatusComplete)
                {
                    e.Value = Utils.GetResourceValue("StatusComplete");
                }
                else if (cell.Value.ToString() == Utils.StatusProcess)
                {
                    e.Value = Utils.GetResourceValue("StatusProcess");
                }
            }
            //
            // For the Description Column in one cell the data is loaded much more 
            // than the width of the cell so it has to be cut
            //
            if (dataGrid.Columns[e.ColumnIndex].Name == "Description")
            {
                DataGridViewTextBoxCell cell = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Description"]);
                if (cell.Value.ToString().Length > 16)
                {
                    // The shortened text is written only into e.Value for display, so the cell
                    // value keeps the full text. The limit of 16 matches the column's MaxInputLength, so
                    // a 20-character description keeps its first 16.
                    e.Value = cell.Value.ToString().Substring(0, 16);
                }
            }
        }

        /// <summary>
        /// Clicks on the column header row give RowIndex -1 and clicks on row headers give
        /// ColumnIndex -1; both are skipped before any row is read. Failures inside the icon
        /// actions, such as a bad ID parse, are logged and shown here.
        /// </summary>
        private void payrollHeaderGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {                    
                    ManageEditDeleteRow(e);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Gives hover feedback for the three icon columns: a hand cursor and a tooltip when the
        /// action is open, otherwise the default cursor, no tooltip and a read-only cell.
        /// CellMouseLeave puts the cursor back.
        /// </summary>
        private void payrollHeaderGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
                {
                    DataGridViewCell statusCell = this.dataGrid. Rows[e.RowIndex].Cells["Status"];
                    // ACTIVE "0" marks a header removed through the delete icon, so such rows can
                    // be neither edited nor deleted again.
                    DataGridViewCell activeCell = this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                    if (statusCell.Value.ToString().ToUpper() == Utils.StatusComplete.ToUpper() || activeCell.Value.ToString() == "0")
                    {
                        this.dataGrid.Cursor = Cursors.Default;
                        this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                        this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                    else
                    {
                        this.dataGrid.Cursor = Cursors.Hand;
                        this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgEditToolTip");
                    }
                }
                else if (this.dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                {
                    DataGridViewCell activeCell = this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                    if (activeCell.Value.ToString() == "1")
                    {
                        this.dataGrid.Cursor = Cursors.Hand;
                        this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgDeleteToolTip");
                    }
                    else
                    {
                        this.dataGrid.Cursor = Cursors.Default;
                        this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                        this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                }
                else if (this.dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
                {
                    // Viewing has no condition, so every row, inactive ones included, shows the
                    // hand cursor.
                    this.dataGrid.Cursor = Cursors.Hand;
                    this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgViewToolTip");
                }
            }
        }

        /// <summary>
        /// Dispatches a click by column name, and clicks on the data columns do nothing. Each
        /// branch reads the hidden ID, ACTIVE, STATUS and WUSER cells, so those columns must stay
        /// in the grid even though they are not visible. Contract data comes from the combo, not
        /// from the row, so the combo must be on the contract whose headers are listed.
        /// </summary>
        private void ManageEditDeleteRow(DataGridViewCellEventArgs e)
        {
            string validationMsg = "";
            if (this.dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
            {
                //Status
                DataGridViewTextBoxCell cellStatus = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"]);
                string status = cellStatus.Value.ToString();
                // A click on a completed or inactive payroll does nothing and shows no message.
                // The status is upper-cased but the constant is not, so the match holds only while
                // the constant is upper case.
                if (status.ToUpper() != Utils.StatusComplete && this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"].Value.ToString() != "0")
                {
                    //ID payroll Header
                    DataGridViewTextBoxCell cellPayrollHeaderID = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["IDPayrollHeaderGridTxt"]);
                    // A missing or non-numeric ID throws here, and the exception is reported by
                    // payrollHeaderGridView_CellContentClick.
                    int headerId = int.Parse(cellPayrollHeaderID.Value.ToString());
                    //HW User
                    DataGridViewTextBoxCell cellWUser = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"]);
                    // WUSER may be null; an empty string keeps the ToUpper call in canAccess from
                    // failing.
                    string hwUser = cellWUser.Value != null ? cellWUser.Value.ToString() : "";

                    validationMsg = validateEdit(headerId, status, hwUser);
                    if (string.IsNullOrEmpty(validationMsg))
                    {
                        object[] contractInfo = GetContractData();
                        int contractId = (int)contractInfo[0];
                        string contractCode = (string)contractInfo[1];
                        string contractDescription = (string)contractInfo[2];
                        // The detail form receives the contract, the header ID, ActionEdit and the
                        // raw status. MdiParent is copied before Close, so the new form opens in
                        // the same MDI container.
                        FrmNewDetailPayroll frmEmpPayroll = new FrmNewDetailPayroll(contractId, contractCode, contractDescription, headerId, Utils.ActionEdit, status);
                        frmEmpPayroll.MdiParent = this.MdiParent;
                        this.Close();
                        frmEmpPayroll.Show();

                    }
                    else
                    {
                        Utils.MessageBoxShow(validationMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }


            }
            else if (this.dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
            {
                // Only rows whose ACTIVE is "1" can be deleted; clicks on any other row do
                // nothing.
                DataGridViewTextBoxCell cellActive = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"]);
                string currentActive = cellActive.Value.ToString();
                if (currentActive == "1")
                {
                    //ID payroll Header
                    DataGridViewTextBoxCell cellPayrollHeaderID = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["IDPayrollHeaderGridTxt"]);
                    int headerId = int.Parse(cellPayrollHeaderID.Value.ToString());

                    //Status
                    DataGridViewTextBoxCell cellStatus = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"]);
                    string status = cellStatus.Value.ToString();

                    //HW User
                    DataGridViewTextBoxCell cellWUser = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"]);
                    string hwUser = cellWUser.Value != null ? cellWUser.Value.ToString() : "";

                    validationMsg = validateDelete(headerId, status, hwUser);
                    if (string.IsNullOrEmpty(validationMsg))
                    {
                        //confirm the deletion of the payroll
                        object[] contractInfo = GetContractData();
                        int contractId = (int)contractInfo[0];
                        string contractCode = (string)contractInfo[1];
                        string contractDescription = (string)contractInfo[2];
                        // Only OK goes on with the delete; Cancel leaves the header unchanged.
                        DialogResult dr = Utils.MessageBoxShow(Utils.GetResourceValue("MsgConfirmDeletePayroll"), Utils.GetResourceValue("DialogDeleteConfirmation"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.OK)
                        {
                            // The header is fetched again by ID through oHeaders, and
                            // SubmitChanges on that manager stores the new ACTIVE value.
                            PAYROLLHEADER pHeader = oHeaders.getHeaderPayrollByID(headerId);
                            pHeader.ACTIVE = 0; //not Delete on database, just update active = 0
                            oHeaders.SubmitChanges();
                            // The reload uses the combo's contract ID with filter 0 (All),
                            // whatever radio button is checked, so after a delete the filter shown
                            // no longer matches the list.
                            FillHeaderDataGridView(contractId, 0);
                        }
                    }
                    else
                    {
                        Utils.MessageBoxShow(validationMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else if (this.dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
            {
                // View mode runs no status, ACTIVE or user check, so any header can be opened
                // read-only.
                DataGridViewTextBoxCell cellStatus = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"]);
                string status = cellStatus.Value.ToString();

                DataGridViewTextBoxCell cellPayrollHeaderID = ((DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["IDPayrollHeaderGridTxt"]);
                int headerId = int.Parse(cellPayrollHeaderID.Value.ToString());

                object[] contractInfo = GetContractData();
                int contractId = (int)contractInfo[0];
                string contractCode = (string)contractInfo[1];
                string contractDescription = (string)contractInfo[2];
                
                FrmNewDetailPayroll frmEmpPayroll = new FrmNewDetailPayroll(contractId, contractCode, contractDescription, headerId, Utils.ActionView, status);
                frmEmpPayroll.MdiParent = this.MdiParent;
                this.Close();
                frmEmpPayroll.Show();
            }

        }

        /// <summary>
        /// Opens the detail form for a new payroll of the selected contract. It passes header ID 0
        /// and an empty status because no header exists yet. validateNew requires that the combo
        /// and the search box both name a known contract.
        /// </summary>
        private void newPayrollBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string validationMsg = validateNew();
                if (String.IsNullOrEmpty(validationMsg))
                {
                    object[] contractInfo = GetContractData();
                    int contractId = (int)contractInfo[0];
                    string contractCode = (string)contractInfo[1];
                    string contractDescription = (string)contractInfo[2];

                    FrmNewDetailPayroll frmEmpPayroll = new FrmNewDetailPayroll(contractId, contractCode, contractDescription, 0, Utils.ActionNew, "");
                    frmEmpPayroll.MdiParent = this.MdiParent;
                    this.Close();
                    frmEmpPayroll.Show();
                }
                else
                {
                    Utils.MessageBoxShow(validationMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Starts a new payroll from the selected header. validateNewSame checks that a row is
        /// selected and that no other user has it in process, then the header's ID is passed with
        /// ActionNewSame.
        /// </summary>
        private void newSamePayrollBtn_Click(object sender, EventArgs e)
        {

            try
            {
                string validationMsg = validateNewSame();
                if (String.IsNullOrEmpty(validationMsg))
                {
                    object[] contractInfo = GetContractData();
                    int contractId = (int)contractInfo[0];
                    string contractCode = (string)contractInfo[1];
                    string contractDescription = (string)contractInfo[2];
                    int headerId = GetSelectedPayrollHeaderID();

                    FrmNewDetailPayroll frmEmpPayroll = new FrmNewDetailPayroll(contractId, contractCode, contractDescription, headerId, Utils.ActionNewSame, "");
                    frmEmpPayroll.MdiParent = this.MdiParent;
                    this.Close();
                    frmEmpPayroll.Show();
                }
                else
                {
                    Utils.MessageBoxShow(validationMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
   
        /// <summary>
        /// Pairs with CellMouseEnter so the hand cursor does not stay after the pointer leaves an
        /// icon cell.
        /// </summary>
        private void payrollHeaderGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGrid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Choosing a real contract clears the typed code, so FillHeaderDataGridView takes the
        /// combo path and then writes that contract's code back into the box. The value "0" acts as
        /// the no-contract entry: the grid source is dropped and both create buttons are disabled.
        /// A null SelectedValue is ignored.
        /// </summary>
        private void ContractsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ContractsComboBox.SelectedValue != null)
                {
                    if (ContractsComboBox.SelectedValue.ToString() != "0")
                    {
                        contrCodeSearchTxt.Text = "";
                        FillHeaderDataGridView();

                    }
                    else if (ContractsComboBox.SelectedValue.ToString() == "0")
                    {
                        this.payrollHeaderBindingSource.DataSource = null;
                        contrCodeSearchTxt.Text = "";
                        DisableButtons(true);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the main window's menu colour before closing. ParentForm must be a Main,
        /// otherwise the cast throws and the form stays open.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            this.setDefaultMenuBackColor();
            this.Close();
            
        }

        #endregion

        #region Utility Functions

        private void setDefaultMenuBackColor()
        {
            Main frmMain = (Main)this.ParentForm;
            frmMain.setDefaultMenuBackColor();
        }

        /// <summary>
        /// Selects the first combo item whose CODE equals the given code exactly, case included. If
        /// nothing matches, the selection is left as it was.
        /// </summary>
        private void setContractSelectedItem(string contractCode)
        {
            foreach (CONTRACT item in this.ContractsComboBox.Items)
            {
                if (item.CODE == contractCode)
                {
                    this.ContractsComboBox.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Copies the selected contract's CODE into the search box, so the box and the combo agree
        /// after a load driven by the combo.
        /// </summary>
        private void setContractCodeValue()
        {
            ContractObject coObj = (ContractObject)this.ContractsComboBox.SelectedItem;
            this.contrCodeSearchTxt.Text = coObj.CODE;
        }

        /// <summary>
        /// Chooses what drives the grid, and a non-empty search box wins over the combo. With an
        /// empty box and a real contract selected, the contract's ID is used. With the value "0", a
        /// four-character prevContractCode is put in the box and its contract selected, which can
        /// reload the grid through SelectedIndexChanged. Every other case disables both create
        /// buttons. The return value is always an empty string.
        /// </summary>
        private string FillHeaderDataGridView()
        {
            if (this.ContractsComboBox.Items.Count <= 0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorContractsNotExist"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            string contractCode = this.contrCodeSearchTxt.Text;
            if (!String.IsNullOrEmpty(contractCode))
            {//search by contract code
                // If this changes the selection, SelectedIndexChanged clears the box and reloads
                // through the combo path first; the load below still uses the code captured above.
                setContractSelectedItem(contractCode);
                int FilterIndex = getCheckedFilter();
                FillHeaderDataGridView(contractCode, FilterIndex);
            }
            else if (ContractsComboBox.SelectedValue != null)
            {//search by contract combo
                // With exactly two items the second is selected automatically. That selection
                // change can raise SelectedIndexChanged, which loads the grid before this method
                // goes on.
                if (this.ContractsComboBox.Items.Count == 2)
                {
                    ContractsComboBox.SelectedItem = this.ContractsComboBox.Items[1];
                }

                if (ContractsComboBox.SelectedValue.ToString() != "0")
                {
                    int contractId = int.Parse(ContractsComboBox.SelectedValue.ToString());
                    // A positive ID loads the grid, while zero or a negative ID only disables the
                    // buttons.
                    if (contractId > 0)
                    {
                        setContractCodeValue();
                        int FilterIndex = getCheckedFilter();
                        FillHeaderDataGridView(contractId, FilterIndex);
                    }
                    else
                    {
                        this.DisableButtons(true);                        
                    }
                }
                else if(this.prevContractCode != "0" && this.prevContractCode.Length == 4)
                {
                    this.contrCodeSearchTxt.Text = this.prevContractCode;
                    this.setContractSelectedItem(this.prevContractCode);
                }
                else
                {
                    this.DisableButtons(true);
                }
            }
            else
            {
                this.DisableButtons(true);
            }
            return "";
        }

        /// <summary>
        /// Maps the radio buttons to the filter index the loaders use: 1 for Last Month, 2 for Last
        /// 10, and 0 for All, which is also the result when neither of the other two is checked.
        /// </summary>
        private int getCheckedFilter()
        {
            int filter = 0;
            if (this.FilterLastMonthRdbtn.Checked)
            {
                filter = 1;
            }
            else if (this.FilterLast10Rdbtn.Checked)
            {
                filter = 2;
            }
            return filter;
        }

        /// <summary>
        /// Loads the headers of a contract by its code. Last 10 takes the first ten items of the
        /// query used for All, so which ten depends on the order that query returns.
        /// </summary>
        private void FillHeaderDataGridView(string ContractCode, int FilterIndex)
        {
            bool displayHistory = false;
            if (this.displayHistorychkBox.Checked)
            {
                displayHistory = true;
            }

            // Mono's grid moves to the old position when the list is replaced, which fails past
            // the end of a shorter list; Windows keeps the position within the list.
            this.payrollHeaderBindingSource.Position = 0;
            if (FilterIndex == 1)
            {
                this.payrollHeaderBindingSource.DataSource = this.oHeaders.getHeaderPayrollsLastMonthByCode(ContractCode, displayHistory);
            }
            else if (FilterIndex == 2)
            {
                this.payrollHeaderBindingSource.DataSource = this.oHeaders.getHeaderPayrollsByCode(ContractCode, displayHistory).Take(10); //Last10
            }
            else
            {
                this.payrollHeaderBindingSource.DataSource = this.oHeaders.getHeaderPayrollsByCode(ContractCode, displayHistory);
            }

            // With rows, both create buttons are enabled and the icons painted. With none, New
            // stays enabled but New Same is disabled, since there is no header to copy.
            if (dataGrid.RowCount > 0)
            {
                this.EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
            {
                this.DisableButtons(false);
            }
        }

        /// <summary>
        /// Same steps as the code-based overload but keyed by contract ID; the combo path and the
        /// delete reload use this one.
        /// </summary>
        private void FillHeaderDataGridView(int ContractID, int FilterIndex)
        {
            // Read as the raw check state here; the code-based overload gets the same value
            // through an if.
            bool displayHistory = this.displayHistorychkBox.Checked;
            // As above: Mono's grid would stay past the end of a shorter list.
            this.payrollHeaderBindingSource.Position = 0;
            if (FilterIndex == 1)
            {
                this.payrollHeaderBindingSource.DataSource = this.oHeaders.getHeaderPayrollsLastMonth(ContractID, displayHistory);
            }
            else if (FilterIndex == 2)
            {
                this.payrollHeaderBindingSource.DataSource = this.oHeaders.getHeaderPayrolls(ContractID, displayHistory).Take(10); //Last10
            }
            else
            {
                this.payrollHeaderBindingSource.DataSource = this.oHeaders.getHeaderPayrolls(ContractID, displayHistory);
            }

            if (dataGrid.RowCount > 0)
            {
                this.EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
            {
                this.DisableButtons(false);
            }
        }

        /// <summary>
        /// A code passes only with at least four characters and Utils.ValidContractCode's approval.
        /// The box allows at most four upper-case characters, so in practice exactly four are
        /// needed; a three-character code fails before the utility is called.
        /// </summary>
        private bool ValidateContractCode()
        {   
            bool validCode = true;
            if (this.contrCodeSearchTxt.Text == "" || this.contrCodeSearchTxt.Text.Length < 4 || !Utils.ValidContractCode(this.contrCodeSearchTxt.Text))
            {
                validCode = false;
            }
            return validCode;
        }

        /* Validations */
        private string validateNew()
        {
            // Both checks set the same message, so the result is empty only when the combo holds a
            // non-zero contract ID and the box holds a well-formed code that exists in the combo.
            string Msg = "";
            if (ContractsComboBox.SelectedValue == null || int.Parse(ContractsComboBox.SelectedValue.ToString()) == 0)
            {
                Msg = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            if (!this.ValidateContractCode() || !this.CheckExistContract())
            {
                Msg = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            return Msg;
        }

        private string validateNewSame()
        {
            string Msg = "";
            // A result of 0 means no row is selected. Otherwise status and WUSER are read by ID
            // through oHeaders, not taken from the grid cells.
            int headerID = this.GetSelectedPayrollHeaderID();
            if (headerID <= 0)
            {
                Msg = Utils.GetResourceValue("MsgCheckPayroll");
            }
            else
            {
                string headerStatus = GetSelectedPayrollStatus(headerID);
                string hWuser = GetSelectedPayrollHWuser(headerID);
                Msg = canAccess(Utils.ActionNewSame, headerStatus, hWuser);
            }

            return Msg;
        }

        private string validateExtract()
        {
            string Msg = "";
            int headerID = this.GetSelectedPayrollHeaderID();
            if (headerID <= 0)
            {
                Msg = Utils.GetResourceValue("MsgCheckPayroll");
            }
            else
            {
                string headerStatus = GetSelectedPayrollStatus(headerID);
                string hWuser = GetSelectedPayrollHWuser(headerID);
                Msg = canAccess(Utils.ActionExtract, headerStatus, hWuser);
            }
            return Msg;
        }

        private string validateEdit(int headerId, string hStatus, string hwUser)
        {
            string Msg = "";
            Msg = canAccess(Utils.ActionEdit, hStatus, hwUser);
            return Msg;
        }

        private string validateDelete(int headerId, string hStatus, string hwUser)
        {
            string Msg = "";
            Msg = canAccess(Utils.ActionDelete, hStatus, hwUser);
            return Msg;
        }

        /// <summary>
        /// Scans for the first selected row. The grid uses full-row selection with MultiSelect off,
        /// so at most one row qualifies. The result is 0 when the grid is empty or nothing is
        /// selected.
        /// </summary>
        private int GetSelectedPayrollHeaderID()
        {
            int headerID = 0;

            if (this.dataGrid.RowCount > 0)
            {
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (dataGrid.Rows[i].Selected == true)
                    {
                        DataGridViewTextBoxCell cell = ((DataGridViewTextBoxCell)dataGrid.Rows[i].Cells["IDPayrollHeaderGridTxt"]);
                        headerID = int.Parse(cell.Value.ToString());
                        break;
                    }
                }
            }

            return headerID;
        }

        private string GetSelectedPayrollStatus(int headerID)
        {
            PAYROLLHEADER currentHeader2 = oHeaders.getAllHeaderPayrollByID(headerID);
            string hStatus = currentHeader2.STATUS; ;

            return hStatus;
        }

        private string GetSelectedPayrollHWuser(int headerID)
        {
            PAYROLLHEADER currentHeader2 = oHeaders.getAllHeaderPayrollByID(headerID);
            string hwUser = currentHeader2.WUSER;

            return hwUser;
        }

        /// <summary>
        /// Returns an empty string when the action may go on, otherwise a localized message.
        /// Delete, NewSame and Extract are blocked only for a header in process under another user,
        /// with user names compared case-insensitively. Edit is blocked in that case and also for a
        /// completed header. Any other action always passes. For example, an in-process header
        /// whose WUSER differs from Utils.wUser only in letter case passes.
        /// </summary>
        private string canAccess(string Action, string headerStatus, string hwUser)
        {
            string Msg = "";
            if (Action == Utils.ActionDelete || Action == Utils.ActionNewSame || Action == Utils.ActionExtract)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess)
                {
                    if (hwUser.ToUpper() != Utils.wUser.ToUpper())
                    {
                        Msg = Utils.GetResourceValue("MsgPayrollUnderProcess", hwUser);
                    }
                }
            }
            else if (Action == Utils.ActionEdit)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess)
                {
                    if (hwUser.ToUpper() != Utils.wUser.ToUpper())
                    {
                        Msg = Utils.GetResourceValue("MsgPayrollUnderProcess", hwUser);
                    }
                }
                else if (headerStatus.ToUpper() == Utils.StatusComplete)
                {
                    Msg = Utils.GetResourceValue("MsgConnotEditPayroll");
                }
            }
            return Msg;
        }

        /// <summary>
        /// Cell formatting or parsing failures are logged and suppressed, so the grid shows no
        /// default error dialog for them.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false;
        }

        /// <summary>
        /// Compares the typed code exactly, case included, with each combo item's CODE. The box
        /// forces upper case, so only upper-case codes can match.
        /// </summary>
        private bool CheckExistContract()
        {
            bool existCode = false;
            foreach (CONTRACT item in ContractsComboBox.Items)
            {
                if (item.CODE == this.contrCodeSearchTxt.Text)
                {
                    existCode = true;
                    break;
                }
            }
            return existCode;
        }

        /// <summary>
        /// Packs the selected contract as ID, CODE and DESCRIPTION in that order. Callers unbox by
        /// position as int, string and string, so order and types must stay. With nothing selected,
        /// SelectedValue is null and ToString throws.
        /// </summary>
        private object[] GetContractData()
        {
            int contractId = 0;
            string contractCode = "";
            string contractDescription = "";

            contractId = int.Parse(ContractsComboBox.SelectedValue.ToString());
            ContractObject coObj = (ContractObject)ContractsComboBox.SelectedItem;
            contractDescription = coObj.DESCRIPTION;
            contractCode = coObj.CODE;

            return new object[] { contractId, contractCode, contractDescription };

        }

        /// <summary>
        /// With all set to true, both create buttons are greyed out. With false, only New Same is
        /// greyed out and New is re-enabled with its orange look. Colours are switched together
        /// with Enabled, so a disabled button looks like a plain system button.
        /// </summary>
        private void DisableButtons(bool all)
        {
            if (all)
            {
                this.newSamePayrollBtn.Enabled = false;
                this.newSamePayrollBtn.BackColor = System.Drawing.SystemColors.Control;
                this.newSamePayrollBtn.ForeColor = System.Drawing.SystemColors.ControlText;
                this.newPayrollBtn.Enabled = false;
                this.newPayrollBtn.BackColor = System.Drawing.SystemColors.Control;
                this.newPayrollBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {
                this.newSamePayrollBtn.Enabled = false;
                this.newSamePayrollBtn.BackColor = System.Drawing.SystemColors.Control;
                this.newSamePayrollBtn.ForeColor = System.Drawing.SystemColors.ControlText;
                this.newPayrollBtn.Enabled = true;
                this.newPayrollBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
                this.newPayrollBtn.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Enables both create buttons and restores the designer's colours, 229, 173, 78 with white
        /// text.
        /// </summary>
        private void EnableButtons()
        {
            this.newPayrollBtn.Enabled = true;
            this.newPayrollBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);            
            this.newPayrollBtn.ForeColor = System.Drawing.Color.White;
            this.newSamePayrollBtn.Enabled = true;
            this.newSamePayrollBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.newSamePayrollBtn.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Paints each row's state. In-process rows get the active edit icon and a bold font.
        /// Inactive rows (ACTIVE "0") get the disabled delete and edit icons, bold text and silver
        /// colour, and because that step runs second it wins when both hold. Other rows keep the
        /// column defaults from the designer: the disabled edit icon and the normal delete icon.
        /// One bold Font is shared by all rows in a call.
        /// </summary>
        private void SetDataGridImageColumnValue()
        {
            if (dataGrid.RowCount > 0)
            {
                Font rowFont = new Font("Verdana", 7, FontStyle.Bold);
                Bitmap DelBitmap = AlteRix.Properties.Resources.delete_disabled;
                Bitmap EditBitmap = AlteRix.Properties.Resources.edit_disabled;
                Bitmap newEditBitmap = AlteRix.Properties.Resources.edit;
                string activeStr = "0";
                string Status = "Status";
                string Active = "ACTIVE";
                string EditImageColumn = "EditImageColumn";
                string deleteImageColumn = "DeleteImageColumn";

                int lastRowCount = dataGrid.RowCount;

                for (int i = 0; i < lastRowCount; i++)
                {
                    DataGridViewRow row = this.dataGrid.Rows[i];
                    DataGridViewCellCollection varCells = row.Cells;

                    //SET the Edit to EnableImageCell if the Status is PROCESS
                    string statusStr = varCells[Status].Value.ToString().ToUpper();
                    if (statusStr == Utils.StatusProcess)
                    {
                        DataGridViewCell cellEdit = varCells[EditImageColumn];
                        row.DefaultCellStyle.Font = rowFont;
                        cellEdit.Value = newEditBitmap;
                    }

                    //SET the images to DisbaleImageCell
                    DataGridViewCell cellActive = varCells[Active];
                    if (cellActive.Value.ToString() == activeStr)
                    {
                        DataGridViewCell cell = varCells[deleteImageColumn];
                        cell.Value = DelBitmap;
                        DataGridViewCell cellImg = varCells[EditImageColumn];
                        cellImg.Value = EditBitmap;
                        row.DefaultCellStyle.Font = rowFont;
                        row.DefaultCellStyle.ForeColor = Color.Silver;
                    }
                }

            }
        }

        #endregion

        #region Method for escape 
        // Swallow the escape key so it does not close the form
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion
    }
}
