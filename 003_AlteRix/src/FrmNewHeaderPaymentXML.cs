/*
 * Lists the payment-order headers of one contract in a grid and is the starting point for
 * creating, editing, viewing or deactivating them. A contract is chosen from the combo box or by
 * typing its four-character code, and the "All", "Last month" and "Last 10" filters plus the
 * history check box decide which header query fills the grid. Every grid refill goes through the
 * FillHeaderDataGridView overloads, which then switch the two create buttons on or off and repaint
 * the per-row icons. Edit, view and create hand the contract and header over to
 * FrmNewDetailPaymenXML and close this form. Deleting only sets the header's ACTIVE flag to 0.
 * Permission checks all go through canAccess, which compares the header's status and working user
 * with the current user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlteRix.DataLayer;
using AlteRix.Properties;

namespace AlteRix
{
    /// <summary>
    /// Works on one contract at a time, taken from the combo box selection, and always rebuilds the
    /// grid from the data layer rather than editing bound rows directly. The one exception is
    /// delete, which changes the header entity and submits it.
    /// </summary>
    public class FrmNewHeaderPaymentXML : Form, LocalizableForm
    {
        /// <summary>
        /// Supplies the contract list and the database context that the header and detail managers
        /// are built on.
        /// </summary>
        private ManageContracts oContracts;
        /// <summary>
        /// Reads headers for the grid and the permission checks, and is used for the soft delete
        /// and its SubmitChanges.
        /// </summary>
        private ManageHeaders oHeaders;
        private ManageDetails oPaymentDetails;
        /// <summary>
        /// Set only by Localize so that FormRecourceValues also reloads the contract list, and
        /// cleared again at the end of that method.
        /// </summary>
        private bool changeLocale;
        /// <summary>
        /// Stays false until the first fill in Load has finished. Selection changes raised while
        /// the form is still being built, including those made by that first fill, therefore do not
        /// start another fill.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// A contract code passed in by the caller. It is used only when nothing is typed and the
        /// combo box value is "0", and only if it is exactly four characters long.
        /// </summary>
        private string prevContractCode = "0";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource paymentcontractsBindingSource;
        private System.Windows.Forms.BindingSource paymentHeaderBindingSource;
        private System.Windows.Forms.TableLayoutPanel pHeaderTableLayoutPanel;
        private System.Windows.Forms.Button newSamePaymentBtn;
        private System.Windows.Forms.BindingNavigator paymentHeaderBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button newPaymentBtn;
        private System.Windows.Forms.TableLayoutPanel tlpGetContracts;
        private System.Windows.Forms.TableLayoutPanel tlpHeaderPayroll;
        private System.Windows.Forms.ComboBox ContractsComboBox;
        private System.Windows.Forms.Button displayPaymentBtn;
        private System.Windows.Forms.Label paymentXMLListLbl;
        private System.Windows.Forms.Label filterLbl;
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.TextBox contrCodeSearchTxt;
        private System.Windows.Forms.CheckBox displayHistorychkBox;
        private System.Windows.Forms.GroupBox SrchFilterGroupBox;
        private System.Windows.Forms.Label ContractCodeLbl;
        private System.Windows.Forms.RadioButton FilterLast10Rdbtn;
        private System.Windows.Forms.RadioButton FilterLastMonthRdbtn;
        private System.Windows.Forms.RadioButton FilterAllRdbtn;
        private System.Windows.Forms.Label ContractLbl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDPaymentHeaderGridTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTIVE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractIDPaymentHeaderGridTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn WUSERColumn;
        private System.Windows.Forms.DataGridViewImageColumn EditImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn ViewImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn DeleteImageColumn;

        /// <summary>
        /// prevContrCode is stored before anything else so that the first fill in Load can fall
        /// back to it. Any exception here is only logged, so the form may still open with parts
        /// left unset.
        /// </summary>
        public FrmNewHeaderPaymentXML(string prevContrCode)
        {
            try
            {
                prevContractCode = prevContrCode; 
                oContracts = new ManageContracts();
                // All three managers share the one database context from oContracts. The header
                // loaded for a delete and the SubmitChanges that follows therefore work in the
                // same context.
                oHeaders = new ManageHeaders(oContracts.getDB());
                oPaymentDetails = new ManageDetails(oContracts.getDB());
                
                InitializeComponent();

                // The contract list is bound after InitializeComponent has created the binding
                // source and before the captions are set. With changeLocale still false, the
                // FormRecourceValues call below does not load the list a second time.
                paymentcontractsBindingSource.DataSource = oContracts.getContractsForSuppliersConc1();
                
                FormRecourceValues();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        #region LocalizableForm Members

        void LocalizableForm.Localize()
        {
            // The flag must be set before the call because FormRecourceValues uses it to decide
            // whether to reload the contracts.
            changeLocale = true;
            FormRecourceValues();
        }

        bool LocalizableForm.UnSaveChanges()
        {
            // Always reports that nothing is unsaved, because this form holds no edits of its own.
            return false;
        }

        #endregion

        #region methods
        /// <summary>
        /// Each caption is looked up by a resource key, in most cases the control's own Name. The
        /// data grid headers are looked up by column name.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                paymentXMLListLbl.Text = Utils.GetResourceValue(paymentXMLListLbl.Name.ToString());
                SrchFilterGroupBox.Text = Utils.GetResourceValue(SearchGroupBox.Name.ToString());
                ContractLbl.Text = Utils.GetResourceValue("contractLbl");
                ContractCodeLbl.Text = Utils.GetResourceValue("contractCodeLbl");
                filterLbl.Text = Utils.GetResourceValue(filterLbl.Name.ToString());
                displayHistorychkBox.Text = Utils.GetResourceValue(displayHistorychkBox.Name.ToString());
                displayPaymentBtn.Text = Utils.GetResourceValue(displayPaymentBtn.Name.ToString());
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name.ToString());
                //data grid columns
                dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectCheckBox");
                dataGrid.Columns["ValueDate"].HeaderText = Utils.GetResourceValue("ValueDate");
                dataGrid.Columns["Description"].HeaderText = Utils.GetResourceValue("Description");
                dataGrid.Columns["LastSerialNumber"].HeaderText = Utils.GetResourceValue("LastSerialNumber");
                dataGrid.Columns["Status"].HeaderText = Utils.GetResourceValue("Status");
                // The two create-button captions are passed through Utils.removeEscapeChars before
                // they are shown.
                newPaymentBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(newPaymentBtn.Name.ToString()));
                newSamePaymentBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(newSamePaymentBtn.Name.ToString()));
                FilterAllRdbtn.Text = Utils.GetResourceValue("All");
                FilterLastMonthRdbtn.Text = Utils.GetResourceValue("LastMonth");
                FilterLast10Rdbtn.Text = Utils.GetResourceValue("Last10");
                if (changeLocale)
                {
                    // On a language change the contract list is fetched again and the old index,
                    // not the old item, is restored. This assumes the reloaded list keeps the same
                    // order and length.
                    int selectedIndex = ContractsComboBox.SelectedIndex;
                    paymentcontractsBindingSource.Clear();
                    paymentcontractsBindingSource.DataSource = oContracts.getContractsForSuppliersConc1();
                    ContractsComboBox.Update();
                    ContractsComboBox.SelectedIndex = selectedIndex;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
            // The flag is cleared outside the try, so it is reset even when a resource lookup or
            // the reload throws.
            if (changeLocale)
            {
                changeLocale = false;
            }
        }
        #endregion

        /// <summary>
        /// Window properties are fixed before the first fill. hasFormLoad is set only after the
        /// fill, so the selection changes the fill makes itself do not call it again.
        /// </summary>
        private void FrmNewHeaderPayment_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);
                FillHeaderDataGridView();
                hasFormLoad = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A search runs only when the typed code is well formed and matches a loaded contract. The
        /// fill then uses that code and selects the matching contract in the combo box.
        /// </summary>
        private void DisplayHeaderPaymentBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateContractCode() && CheckExistContract())
                {
                    FillHeaderDataGridView();
                }
                else
                {
                    // On a failed search the code box is cleared and index 0 is selected. This
                    // raises SelectedIndexChanged, which clears or refills the grid depending on
                    // that entry's value, before the message is shown.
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
        /// Sorting rebuilds the rows from the bound list, which drops the icons and row styles set
        /// per row, so they are applied again.
        /// </summary>
        private void dataGrid_Sorted(object sender, EventArgs e)
        {
            SetDataGridImageColumnValue();
        }

        /// <summary>
        /// Changes only the displayed text. The cell value keeps the raw status code, which is what
        /// the mouse, click and icon code compare against Utils.StatusComplete and
        /// Utils.StatusProcess. A status matching neither constant is shown as stored.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Status")
            {
                DataGridViewTextBoxCell cellStatus = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                if (cellStatus.Value.ToString() == Utils.StatusComplete)
                {
                    e.Value = Utils.GetResourceValue("StatusComplete");
                }
                else if (cellStatus.Value.ToString() == Utils.StatusProcess)
                {
                    e.Value = Utils.GetResourceValue("StatusProcess");
                }
            }
        }

        /// <summary>
        /// Bad cell values are logged, and e.ThrowException is set to false so the grid does not
        /// raise its default error dialog.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false;
        }


        /// <summary>
        /// Clicks on header cells come with a row or column index of -1 and are ignored. Any
        /// exception from the edit, delete or view path is logged and shown in a system-error box.
        /// </summary>
        private void paymentHeaderGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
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

        private void paymentHeaderGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The edit icon shows a hand and a tooltip only when the header is not complete
                // (compared without regard to case) and ACTIVE is not "0". Otherwise the cell is
                // also made read-only.
                if (dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
                {
                    DataGridViewCell cellStatus = dataGrid.Rows[e.RowIndex].Cells["Status"];
                    DataGridViewCell cellActive = dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                    if (cellStatus.Value.ToString().ToUpper() == Utils.StatusComplete.ToUpper() || cellActive.Value.ToString() == "0")
                    {
                        dataGrid.Cursor = Cursors.Default;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                    else
                    {
                        dataGrid.Cursor = Cursors.Hand;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgEditPaymentToolTip");
                    }
                }
                else
                    if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                    {
                        // Only rows whose ACTIVE value is exactly "1" offer delete. Any other
                        // value gives the plain cursor and makes the cell read-only.
                        DataGridViewCell cellActive = dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                        if (cellActive.Value.ToString() == "1")
                        {
                            dataGrid.Cursor = Cursors.Hand;
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgDeletePaymentToolTip");
                        }
                        else
                        {
                            dataGrid.Cursor = Cursors.Default;
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                    else
                        if (dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
                        {
                            dataGrid.Cursor = Cursors.Hand;
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgViewPaymentToolTip");
                        }
            }
        }

        /// <summary>
        /// Sends a click on one of the three icon columns to its action. Clicks on any other column
        /// do nothing. The contract passed on always comes from the combo box selection, not from
        /// the row's hidden CONTRACTID column.
        /// </summary>
        private void ManageEditDeleteRow(DataGridViewCellEventArgs e)
        {
            string validationMsg = "";
            if (dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
            {
                DataGridViewTextBoxCell cellStatus = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                string headerStatus = cellStatus.Value.ToString();
                // A completed or inactive order is ignored here with no message; canAccess would
                // report a completed one, but is not reached for that status.
                if (headerStatus.ToUpper() != Utils.StatusComplete && dataGrid.Rows[e.RowIndex].Cells["ACTIVE"].Value.ToString() != "0")
                {
                    DataGridViewTextBoxCell cellIDPaymentHeader = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["IDPaymentHeaderGridTxt"];
                    // The header ID comes from the hidden ID column. Int32.Parse throws if that
                    // cell does not hold a number.
                    int headerId = Int32.Parse(cellIDPaymentHeader.Value.ToString());
                    DataGridViewTextBoxCell cellWuser = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"];
                    // A null WUSER becomes an empty string. An empty string never matches the
                    // current user, so a header in process with no user is still refused.
                    string hwUser = (cellWuser.Value != null ? cellWuser.Value.ToString() : "");
                    // An empty message means canAccess allows the edit.
                    validationMsg = validateEdit(headerId, headerStatus, hwUser);
                    if (String.IsNullOrEmpty(validationMsg))
                    {
                        object[] contract = GetContractData();
                        int contractId = (int)contract[0];
                        string contractCode = (string)contract[1];
                        string contractDescription = (string)contract[2];
                        // The current status is passed along so the detail form receives the
                        // header's state as it was shown in the grid.
                        FrmNewDetailPaymenXML frmNewDetailPayment = new FrmNewDetailPaymenXML(contractId, contractCode, contractDescription, headerId, Utils.ActionEdit, headerStatus);
                        // MdiParent is copied before Close so the new form opens in the same MDI
                        // container. This form is closed before the detail form is shown.
                        frmNewDetailPayment.MdiParent = this.MdiParent;
                        this.Close();
                        frmNewDetailPayment.Show();
                    }
                    else
                    {
                        Utils.MessageBoxShow(validationMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
                if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                {
                    DataGridViewTextBoxCell cellActive = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                    string active = cellActive.Value.ToString();
                    if (active == "1")
                    {
                        DataGridViewTextBoxCell cellIDPaymentHeader = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["IDPaymentHeaderGridTxt"];
                        int headerId = Int32.Parse(cellIDPaymentHeader.Value.ToString());
                        DataGridViewTextBoxCell cellStatus = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                        string headerStatus = cellStatus.Value.ToString();
                        DataGridViewTextBoxCell cellWuser = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"];
                        string hwUser = (cellWuser.Value != null ? cellWuser.Value.ToString() : "");
                        // Deleting is refused only when the header is in process under another
                        // user. A completed header can still be deactivated here.
                        validationMsg = validateDelete(headerId, headerStatus, hwUser);
                        if (String.IsNullOrEmpty(validationMsg))
                        {
                            object[] contract = GetContractData();
                            int contractId = (int)contract[0];
                            string contractCode = (string)contract[1];
                            string contractDescription = (string)contract[2];
                            DialogResult r = Utils.MessageBoxShow(Utils.GetResourceValue("MsgConfirmDeletePayment"), Utils.GetResourceValue("DialogDeleteConfirmation"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (r == DialogResult.OK)
                            {
                                // This is a soft delete: the header is loaded by ID, ACTIVE is set
                                // to 0 and the change is submitted. The row stays in the database
                                // and shows as disabled when history is displayed.
                                PAYMENTHEADER header = oHeaders.getHeaderPaymentByID(headerId);
                                header.ACTIVE = 0;
                                oHeaders.SubmitChanges();
                                // The refresh uses the combo box contract ID with filter 0
                                // ("All"), whichever filter radio button is checked.
                                FillHeaderDataGridView(contractId, 0);
                            }
                        }
                        else
                        {
                            Utils.MessageBoxShow(validationMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    // Viewing skips canAccess and opens the detail form in view mode with the
                    // row's ID and status.
                    if (dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
                    {
                        DataGridViewTextBoxCell cellStatus = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                        string headerStatus = cellStatus.Value.ToString();
                        DataGridViewTextBoxCell cellIDPaymentHeader = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["IDPaymentHeaderGridTxt"];
                        int headerId = Int32.Parse(cellIDPaymentHeader.Value.ToString());
                        object[] contract = GetContractData();
                        int contractId = (int)contract[0];
                        string contractCode = (string)contract[1];
                        string contractDescription = (string)contract[2];
                        FrmNewDetailPaymenXML frmNewDetailPayment = new FrmNewDetailPaymenXML(contractId, contractCode, contractDescription, headerId, Utils.ActionView, headerStatus);
                        frmNewDetailPayment.MdiParent = this.MdiParent;
                        this.Close();
                        frmNewDetailPayment.Show();
                    }
                }
        }

        /// <summary>
        /// A new header is opened with ID 0 and an empty status. validateNew first requires a
        /// selected contract and a typed code that is valid and matches a loaded contract.
        /// </summary>
        private void newPaymentBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string validationMsg = validateNew();
                if (String.IsNullOrEmpty(validationMsg))
                {
                    object[] contract = GetContractData();
                    int contractId = (int)contract[0];
                    string contractCode = (string)contract[1];
                    string contractDescription = (string)contract[2];
                    FrmNewDetailPaymenXML frmNewDetailPayment = new FrmNewDetailPaymenXML(contractId, contractCode, contractDescription, 0, Utils.ActionNew, "");
                    frmNewDetailPayment.MdiParent = this.MdiParent;
                    this.Close();
                    frmNewDetailPayment.Show();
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
        /// Creates a new header based on the selected one. The selected row's ID is passed to the
        /// detail form with Utils.ActionNewSame, after canAccess has checked that header's current
        /// state in the database.
        /// </summary>
        private void newSamePaymentBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string validationMsg = validateNewSame();
                if (String.IsNullOrEmpty(validationMsg))
                {
                    object[] contract = GetContractData();
                    int contractId = (int)contract[0];
                    string contractCode = (string)contract[1];
                    string contractDescription = (string)contract[2];
                    int selectedPaymentHeaderID = GetSelectedPaymentHeaderID();
                    FrmNewDetailPaymenXML frmNewDetailPayment = new FrmNewDetailPaymenXML(contractId, contractCode, contractDescription, selectedPaymentHeaderID, Utils.ActionNewSame,"");
                    frmNewDetailPayment.MdiParent = this.MdiParent;
                    this.Close();
                    frmNewDetailPayment.Show();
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
        /// Puts back the plain cursor that CellMouseEnter may have changed to a hand.
        /// </summary>
        private void paymentHeaderGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGrid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A value of "0" empties the grid and the code box and disables both create buttons. Any
        /// other value clears the typed code so that the fill takes the combo box path and writes
        /// the chosen contract's code back into the box.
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
                        if (hasFormLoad)
                        {
                            FillHeaderDataGridView();
                        }
                    }
                    else if (ContractsComboBox.SelectedValue.ToString() == "0")
                    {
                        paymentHeaderBindingSource.DataSource = null;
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

        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // ParentForm is cast to Main, so this assumes the form is hosted in Main.
            setDefaultMenuBackColor();
            this.Close();
        }

        #region private methods

        private void setDefaultMenuBackColor()
        {
            ((Main)this.ParentForm).setDefaultMenuBackColor();
        }

        /// <summary>
        /// This method sets the selected item to the contracts combo box equal to contractCode
        /// </summary>
        /// <param name="contractCode">The contract's code</param>
        private void setContractSelectedItem(string contractCode)
        {
            // The first item whose CODE matches is selected. If nothing matches, the current
            // selection is left as it is.
            foreach (CONTRACT contract in ContractsComboBox.Items)
            {
                if (contract.CODE == contractCode)
                {
                    ContractsComboBox.SelectedItem = contract;
                    break;
                }
            }
        }

        private void setContractCodeValue()
        {
            // Copies the selected contract's code into the search box, so the box always shows the
            // contract the grid is listing.
            contrCodeSearchTxt.Text = ((ContractObject)ContractsComboBox.SelectedItem).CODE;
        }

        /// <summary>
        /// Chooses which contract to list, in this order: the typed code, then the combo box
        /// selection, then prevContractCode. Each path either fills the grid or disables both
        /// buttons. A missing contract list shows an error instead. The returned string is always
        /// empty.
        /// </summary>
        private string FillHeaderDataGridView()
        {
            if (ContractsComboBox.Items.Count <= 0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorContractsNotExist"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            string contractCode = contrCodeSearchTxt.Text;
            if (!String.IsNullOrEmpty(contractCode))
            {
                setContractSelectedItem(contractCode);
                int filterindex = getCheckedFilter();
                FillHeaderDataGridView(contractCode, filterindex);
            }
            else if (ContractsComboBox.SelectedValue != null)
            {
                // With exactly two items the second one is always selected, replacing whatever was
                // selected before. This raises SelectedIndexChanged, which only refills once
                // hasFormLoad is true.
                if (ContractsComboBox.Items.Count == 2)
                {
                    ContractsComboBox.SelectedItem = ContractsComboBox.Items[1];
                }
                if (ContractsComboBox.SelectedValue.ToString() != "0")
                {
                    // The value is parsed again as an integer. Only a positive ID is listed, so a
                    // negative value also ends up disabling both buttons.
                    int contractId = Int32.Parse(ContractsComboBox.SelectedValue.ToString());
                    if (contractId > 0)
                    {
                        setContractCodeValue();
                        int filterIndex = getCheckedFilter();                        
                        FillHeaderDataGridView(contractId, filterIndex);
                    }
                    else
                    {
                        DisableButtons(true);
                    }
                }
                else
                {
                    // Example: prevContractCode "AB12" is selected in the combo box, written into
                    // the code box and listed. The default "0", or a code of any length other than
                    // four, disables both buttons instead.
                    if (prevContractCode != "0" && prevContractCode.Length == 4)
                    {
                        setContractSelectedItem(prevContractCode);
                        contrCodeSearchTxt.Text = prevContractCode;
                        int filterindex = getCheckedFilter();
                        FillHeaderDataGridView(prevContractCode, filterindex);
                    }
                    else
                    {
                        DisableButtons(true);
                    }
                }
            }
            else
            {
                DisableButtons(true);
            }

            return "";
        }

        /// <summary>
        /// Maps the radio buttons to the filter index used by the fill overloads: 1 for last month,
        /// 2 for the last ten, and 0 for everything. 0 is also returned if no button is checked.
        /// </summary>
        private int getCheckedFilter()
        {

            if (FilterLastMonthRdbtn.Checked)
            {
                return 1;
            }
            else if (FilterLast10Rdbtn.Checked)
            {
                return 2;
            }
            return 0;
        }
        /// <summary>
        /// Fills the grid for a contract code. When history is checked, includeHistory lets the
        /// header queries return more than the default set. Afterwards the buttons and icons are
        /// brought in line with the new rows.
        /// </summary>
        private void FillHeaderDataGridView(string ContractCode, int FilterIndex)
        {
            bool includeHistory = false;
            if (displayHistorychkBox.Checked)
            {                
                includeHistory = true;
            }

            // Mono's grid moves to the old position when the list is replaced, which fails past
            // the end of a shorter list; Windows keeps the position within the list.
            paymentHeaderBindingSource.Position = 0;
            if (FilterIndex == 1)//Filter by last month
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsLastMonthByCode(ContractCode, includeHistory); 
            }
            else if (FilterIndex == 2)//Filter by last 10
            {
                // Take(10) keeps the first ten headers in whatever order getHeaderPaymentsByCode
                // returns. The filter gives "last ten" only if that query sorts newest first.
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsByCode(ContractCode, includeHistory).Take(10); 
            }
            else//All
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsByCode(ContractCode, includeHistory); 
            }

            // Both buttons are enabled only when rows exist. With no rows, DisableButtons(false)
            // leaves "new" usable but turns off "new same", because no header can be selected to
            // copy.
            if (dataGrid.RowCount > 0)
            {
                EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
            {
                DisableButtons(false);
            }
        }
        /// <summary>
        /// Works the same way as the code overload, but queries the headers by contract ID. It is
        /// called for the combo box path and after a delete.
        /// </summary>
        private void FillHeaderDataGridView(int ContractID, int FilterIndex)
        {
            bool includeHistory = false;
            if (displayHistorychkBox.Checked)
            {
                includeHistory = true;
            }

            // As above: Mono's grid would stay past the end of a shorter list.
            paymentHeaderBindingSource.Position = 0;
            if (FilterIndex == 1)
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsLastMonth(ContractID, includeHistory); 
            }
            else if (FilterIndex == 2)
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPayments(ContractID, includeHistory).Take(10);
            }
            else
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPayments(ContractID, includeHistory); 
            }

            if (dataGrid.RowCount > 0)
            {
                EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
            {
                DisableButtons(false);
            }
        }

        /// <summary>
        /// The box is limited to four characters in upper case, so this accepts only exactly four
        /// characters that also pass Utils.ValidContractCode.
        /// </summary>
        private bool ValidateContractCode()
        {
            bool isValid = true;
            if ((contrCodeSearchTxt.Text == "") || (contrCodeSearchTxt.Text.Length < 4) || (!Utils.ValidContractCode(contrCodeSearchTxt.Text)))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Both checks set the same message, so the result is empty only when a non-zero contract
        /// is selected and the typed code is valid and belongs to a loaded contract. Int32.Parse
        /// throws if the selected value is not a number.
        /// </summary>
        private string validateNew()
        {
            string validationMsg = "";

            if ((ContractsComboBox.SelectedValue == null) || (Int32.Parse(ContractsComboBox.SelectedValue.ToString()) == 0))
            {
                validationMsg = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            if (!ValidateContractCode() || !CheckExistContract())
            {
                validationMsg = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            return validationMsg;
        }

        /// <summary>
        /// A header ID of 0 means no row is selected. Otherwise the status and working user are
        /// read again from the database, not from the grid, before canAccess decides.
        /// </summary>
        private string validateNewSame()
        {
            string validationMsg = "";
            int headerId = GetSelectedPaymentHeaderID();
            if (headerId <= 0)
            {
                validationMsg = Utils.GetResourceValue("MsgCheckPayment");
            }
            else
            {
                string headerStatus = GetSelectedPaymentStatus(headerId);
                string hwUser = GetSelectedPaymentHWuser(headerId);
                validationMsg = canAccess(Utils.ActionNewSame, headerStatus, hwUser);
            }
            return validationMsg;
        }

        /// <summary>
        /// Applies the same selection and database checks as validateNewSame, with the Extract
        /// action.
        /// </summary>
        private string validateExtract()
        {
            string validationMsg = "";
            int headerId = GetSelectedPaymentHeaderID();
            if (headerId <= 0)
            {
                validationMsg = Utils.GetResourceValue("MsgCheckPayment");
            }
            else
            {
                string headerStatus = GetSelectedPaymentStatus(headerId);
                string hwUser = GetSelectedPaymentHWuser(headerId);
                validationMsg = canAccess(Utils.ActionExtract, headerStatus, hwUser);
            }
            return validationMsg;
        }

        /// <summary>
        /// The edit and delete checks pass the grid's status and user to canAccess. The header ID
        /// is not used in the decision.
        /// </summary>
        private string validateEdit(int headerId, string hStatus, string hwUser)
        {
            return canAccess(Utils.ActionEdit, hStatus, hwUser);
        }

        private string validateDelete(int headerId, string hStatus, string hwUser)
        {
            return canAccess(Utils.ActionDelete, hStatus, hwUser);
        }

        /// <summary>
        /// MultiSelect is off and whole rows are selected, so at most one row is selected. Its ID
        /// is returned, or 0 when no row is selected.
        /// </summary>
        private int GetSelectedPaymentHeaderID()
        {
            int headerId = 0;
            if (dataGrid.RowCount > 0)
            {
                for (int iRow = 0; iRow < dataGrid.RowCount; iRow++)
                {
                    if (dataGrid.Rows[iRow].Selected == true)
                    {
                        DataGridViewTextBoxCell cellIDPaymentHeader = (DataGridViewTextBoxCell)dataGrid.Rows[iRow].Cells["IDPaymentHeaderGridTxt"];
                        headerId = Int32.Parse(cellIDPaymentHeader.Value.ToString());
                        break;
                    }
                }
            }
            return headerId;
        }

        /// <summary>
        /// Uses getAllHeaderPaymentByID. Each of these helpers does its own lookup, so
        /// validateNewSame reads the same header twice.
        /// </summary>
        private string GetSelectedPaymentStatus(int headerID)
        {
            PAYMENTHEADER header = oHeaders.getAllHeaderPaymentByID(headerID);
            string status = header.STATUS;            
            return status;
        }

        private string GetSelectedPaymentHWuser(int headerID)
        {
            PAYMENTHEADER header = oHeaders.getAllHeaderPaymentByID(headerID);
            string wuser = header.WUSER;
            return wuser;
        }

        /// <summary>
        /// Returns an empty string when the action is allowed, or else a localized reason. Example:
        /// status in process with working user "abc" while Utils.wUser is "ABC" is allowed, because
        /// the user names are compared without regard to case; with user "xyz" the in-process
        /// message names xyz.
        /// </summary>
        private string canAccess(string Action, string headerStatus, string hwUser)
        {
            string msg = "";
            // Delete, new-same and extract are refused only for a header in process under another
            // user. A completed header is allowed for these actions.
            if (Action == Utils.ActionDelete || Action == Utils.ActionNewSame || Action == Utils.ActionExtract)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess && hwUser.ToUpper() != Utils.wUser.ToUpper())
                {
                    msg = Utils.GetResourceValue("MsgPaymentUnderProcess", new string[] { hwUser });
                }
            }
            else
                if (Action == Utils.ActionEdit)
                {
                    if (headerStatus.ToUpper() == Utils.StatusProcess)
                    {
                        if (hwUser.ToUpper() != Utils.wUser.ToUpper())
                        {
                            msg = Utils.GetResourceValue("MsgPaymentUnderProcess", new string[] { hwUser });
                        }
                    }
                    else
                        if (headerStatus.ToUpper() == Utils.StatusComplete)
                        {
                            msg = Utils.GetResourceValue("MsgConnotEditPayment");
                        }
                }
            return msg;
        }

        /// <summary>
        /// Looks for an exact, case-sensitive match between the typed code and a loaded contract's
        /// CODE. The search box already upper-cases what is typed.
        /// </summary>
        private bool CheckExistContract()
        {
            bool exist = false;
            foreach (CONTRACT contract in ContractsComboBox.Items)
            {
                if (contract.CODE == contrCodeSearchTxt.Text)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }
        /// <summary>
        /// Returns the selected contract as a boxed array of ID (int), code (string) and
        /// description (string). Callers unpack it by position and cast, so the order must not
        /// change.
        /// </summary>
        private object[] GetContractData()
        {
            int contractId = 0;
            string contractCode = "";
            string contractDescription = "";
            contractId = Int32.Parse(ContractsComboBox.SelectedValue.ToString());
            contractDescription = ((ContractObject)ContractsComboBox.SelectedItem).DESCRIPTION;
            contractCode = ((ContractObject)ContractsComboBox.SelectedItem).CODE;
            return new object[] { contractId, contractCode, contractDescription };
        }

        /// <summary>
        /// true disables both create buttons with system colours. false disables only "new same"
        /// and keeps "new" enabled in the accent colour that the designer gives these buttons.
        /// </summary>
        private void DisableButtons(Boolean all)
        {
            if (all)
            {
                newSamePaymentBtn.Enabled = false;
                newSamePaymentBtn.BackColor = SystemColors.Control;
                newSamePaymentBtn.ForeColor = SystemColors.ControlText;
                newPaymentBtn.Enabled = false;
                newPaymentBtn.BackColor = SystemColors.Control;
                newPaymentBtn.ForeColor = SystemColors.ControlText;
            }
            else
            {
                newSamePaymentBtn.Enabled = false;
                newSamePaymentBtn.BackColor = SystemColors.Control;
                newSamePaymentBtn.ForeColor = SystemColors.ControlText;

                newPaymentBtn.Enabled = true;
                newPaymentBtn.BackColor = Color.FromArgb(229, 173, 78);
                newPaymentBtn.ForeColor = Color.White;
            }
        }
        private void EnableButtons()
        {
            newPaymentBtn.Enabled = true;
            newPaymentBtn.BackColor = Color.FromArgb(229, 173, 78);
            newPaymentBtn.ForeColor = Color.White;

            newSamePaymentBtn.Enabled = true;
            newSamePaymentBtn.BackColor = Color.FromArgb(229, 173, 78);
            newSamePaymentBtn.ForeColor = Color.White;
        }

        //trap Escape key-- return true to indicate that we have handled the event
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is reported as handled, so pressing it does nothing on this form.
            if (keyData == Keys.Escape)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Sets per-row icons and styles that the bound data cannot hold. Rows in process get the
        /// enabled edit icon, while every other row keeps the column's default, the disabled edit
        /// icon. Inactive rows get both disabled icons and silver text. The inactive check comes
        /// second, so an inactive row in process still ends up disabled.
        /// </summary>
        private void SetDataGridImageColumnValue()
        {
            if (dataGrid.RowCount > 0)
            {
                // One bold font object is created per call and shared by every styled row.
                Font font = new Font("Verdana", 7F, FontStyle.Bold);
                Bitmap deleteDisabled = Properties.Resources.delete_disabled;
                Bitmap editDisabled = Properties.Resources.edit_disabled;
                Bitmap edit = Properties.Resources.edit;
                string activeNoText = "0";
                string statusColumn = "Status";
                string activeColumn = "ACTIVE";
                string editColumn = "EditImageColumn";
                string deleteColumn = "DeleteImageColumn";

                int rowCount = dataGrid.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    DataGridViewRow row = dataGrid.Rows[i];
                    DataGridViewCellCollection cells = row.Cells;
                    // The raw status code is upper-cased before it is compared with
                    // Utils.StatusProcess, so the match does not depend on the stored case.
                    string statusText = cells[statusColumn].Value.ToString().ToUpper();

                    if (statusText == Utils.StatusProcess)
                    {
                        DataGridViewCell cellEdit = cells[editColumn];
                        row.DefaultCellStyle.Font = font;
                        cellEdit.Value = edit;
                    }
                    DataGridViewCell cellActive = cells[activeColumn];
                    // Only the exact text "0" counts as inactive. Other values leave the delete
                    // column's default icon in place.
                    if (cellActive.Value.ToString() == activeNoText)
                    {                        
                        DataGridViewCell cellDelete = cells[deleteColumn];
                        cellDelete.Value = deleteDisabled;
                        DataGridViewCell cellEdit = cells[editColumn];
                        cellEdit.Value = editDisabled;
                        row.DefaultCellStyle.Font = font;
                        row.DefaultCellStyle.ForeColor = Color.Silver;
                    }
                }
            }
        }

        #endregion

        #region private windows code generated methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the binding sources and the
            // navigator, before the base Form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewHeaderPaymentXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paymentcontractsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paymentHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pHeaderTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.paymentHeaderBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.SrchFilterGroupBox = new System.Windows.Forms.GroupBox();
            this.FilterLast10Rdbtn = new System.Windows.Forms.RadioButton();
            this.FilterLastMonthRdbtn = new System.Windows.Forms.RadioButton();
            this.displayPaymentBtn = new System.Windows.Forms.Button();
            this.displayHistorychkBox = new System.Windows.Forms.CheckBox();
            this.FilterAllRdbtn = new System.Windows.Forms.RadioButton();
            this.ContractCodeLbl = new System.Windows.Forms.Label();
            this.filterLbl = new System.Windows.Forms.Label();
            this.contrCodeSearchTxt = new System.Windows.Forms.TextBox();
            this.newSamePaymentBtn = new System.Windows.Forms.Button();
            this.newPaymentBtn = new System.Windows.Forms.Button();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.tlpGetContracts = new System.Windows.Forms.TableLayoutPanel();
            this.SearchGroupBox = new System.Windows.Forms.GroupBox();
            this.ContractLbl = new System.Windows.Forms.Label();
            this.ContractsComboBox = new System.Windows.Forms.ComboBox();
            this.paymentXMLListLbl = new System.Windows.Forms.Label();
            this.tlpHeaderPayroll = new System.Windows.Forms.TableLayoutPanel();
            this.SelectCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IDPaymentHeaderGridTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTIVE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractIDPaymentHeaderGridTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WUSERColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.DeleteImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.paymentcontractsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentHeaderBindingSource)).BeginInit();
            this.pHeaderTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentHeaderBindingNavigator)).BeginInit();
            this.paymentHeaderBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SrchFilterGroupBox.SuspendLayout();
            this.tlpGetContracts.SuspendLayout();
            this.SearchGroupBox.SuspendLayout();
            this.tlpHeaderPayroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // paymentcontractsBindingSource
            // 
            this.paymentcontractsBindingSource.AllowNew = false;
            this.paymentcontractsBindingSource.DataSource = typeof(AlteRix.DataLayer.ContractObject);
            // 
            // paymentHeaderBindingSource
            // 
            this.paymentHeaderBindingSource.DataSource = typeof(AlteRix.PAYMENTHEADER);
            // 
            // pHeaderTableLayoutPanel
            // 
            this.pHeaderTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pHeaderTableLayoutPanel.ColumnCount = 4;
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.82F));
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.82F));
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.18F));
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.18F));
            this.pHeaderTableLayoutPanel.Controls.Add(this.paymentHeaderBindingNavigator, 1, 1);
            this.pHeaderTableLayoutPanel.Controls.Add(this.dataGrid, 1, 2);
            this.pHeaderTableLayoutPanel.Controls.Add(this.SrchFilterGroupBox, 0, 1);
            this.pHeaderTableLayoutPanel.Controls.Add(this.newSamePaymentBtn, 3, 4);
            this.pHeaderTableLayoutPanel.Controls.Add(this.newPaymentBtn, 2, 4);
            this.pHeaderTableLayoutPanel.Controls.Add(this.ReturnBtn, 0, 4);
            this.pHeaderTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pHeaderTableLayoutPanel.Location = new System.Drawing.Point(0, 81);
            this.pHeaderTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pHeaderTableLayoutPanel.Name = "pHeaderTableLayoutPanel";
            this.pHeaderTableLayoutPanel.RowCount = 5;
            this.pHeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pHeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pHeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pHeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.pHeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.pHeaderTableLayoutPanel.Size = new System.Drawing.Size(787, 495);
            this.pHeaderTableLayoutPanel.TabIndex = 2;
            // 
            // paymentHeaderBindingNavigator
            // 
            this.paymentHeaderBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.paymentHeaderBindingNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paymentHeaderBindingNavigator.BindingSource = this.paymentHeaderBindingSource;
            this.pHeaderTableLayoutPanel.SetColumnSpan(this.paymentHeaderBindingNavigator, 3);
            this.paymentHeaderBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.paymentHeaderBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.paymentHeaderBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.paymentHeaderBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.paymentHeaderBindingNavigator.Location = new System.Drawing.Point(163, 0);
            this.paymentHeaderBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.paymentHeaderBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.paymentHeaderBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.paymentHeaderBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.paymentHeaderBindingNavigator.Name = "paymentHeaderBindingNavigator";
            this.paymentHeaderBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.paymentHeaderBindingNavigator.Size = new System.Drawing.Size(624, 25);
            this.paymentHeaderBindingNavigator.TabIndex = 0;
            this.paymentHeaderBindingNavigator.Text = "paymentHeaderBindingNavigator";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGrid.ColumnHeadersHeight = 35;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectCheckBox,
            this.IDPaymentHeaderGridTxt,
            this.ACTIVE,
            this.ContractIDPaymentHeaderGridTxt,
            this.ValueDate,
            this.Description,
            this.LastSerialNumber,
            this.Status,
            this.WUSERColumn,
            this.EditImageColumn,
            this.ViewImageColumn,
            this.DeleteImageColumn});
            this.pHeaderTableLayoutPanel.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.paymentHeaderBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGrid.Location = new System.Drawing.Point(165, 27);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.dataGrid.MinimumSize = new System.Drawing.Size(600, 338);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGrid.RowHeadersWidth = 25;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(620, 381);
            this.dataGrid.TabIndex = 8;
            this.dataGrid.Sorted += new System.EventHandler(this.dataGrid_Sorted);
            this.dataGrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.paymentHeaderGridView_CellMouseLeave);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.paymentHeaderGridView_CellMouseEnter);
            this.dataGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            this.dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.paymentHeaderGridView_CellContentClick);
            // 
            // SrchFilterGroupBox
            // 
            this.SrchFilterGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrchFilterGroupBox.AutoSize = true;
            this.SrchFilterGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SrchFilterGroupBox.Controls.Add(this.FilterLast10Rdbtn);
            this.SrchFilterGroupBox.Controls.Add(this.FilterLastMonthRdbtn);
            this.SrchFilterGroupBox.Controls.Add(this.displayPaymentBtn);
            this.SrchFilterGroupBox.Controls.Add(this.displayHistorychkBox);
            this.SrchFilterGroupBox.Controls.Add(this.FilterAllRdbtn);
            this.SrchFilterGroupBox.Controls.Add(this.ContractCodeLbl);
            this.SrchFilterGroupBox.Controls.Add(this.filterLbl);
            this.SrchFilterGroupBox.Controls.Add(this.contrCodeSearchTxt);
            this.SrchFilterGroupBox.Location = new System.Drawing.Point(3, 3);
            this.SrchFilterGroupBox.Name = "SrchFilterGroupBox";
            this.pHeaderTableLayoutPanel.SetRowSpan(this.SrchFilterGroupBox, 2);
            this.SrchFilterGroupBox.Size = new System.Drawing.Size(157, 404);
            this.SrchFilterGroupBox.TabIndex = 27;
            this.SrchFilterGroupBox.TabStop = false;
            this.SrchFilterGroupBox.Text = "Search by";
            // 
            // FilterLast10Rdbtn
            // 
            this.FilterLast10Rdbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterLast10Rdbtn.AutoSize = true;
            this.FilterLast10Rdbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.FilterLast10Rdbtn.Location = new System.Drawing.Point(30, 161);
            this.FilterLast10Rdbtn.Name = "FilterLast10Rdbtn";
            this.FilterLast10Rdbtn.Size = new System.Drawing.Size(66, 17);
            this.FilterLast10Rdbtn.TabIndex = 5;
            this.FilterLast10Rdbtn.Text = "Last 10";
            this.FilterLast10Rdbtn.UseVisualStyleBackColor = true;
            // 
            // FilterLastMonthRdbtn
            // 
            this.FilterLastMonthRdbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterLastMonthRdbtn.AutoSize = true;
            this.FilterLastMonthRdbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.FilterLastMonthRdbtn.Location = new System.Drawing.Point(30, 137);
            this.FilterLastMonthRdbtn.Name = "FilterLastMonthRdbtn";
            this.FilterLastMonthRdbtn.Size = new System.Drawing.Size(86, 17);
            this.FilterLastMonthRdbtn.TabIndex = 4;
            this.FilterLastMonthRdbtn.Text = "Last Month";
            this.FilterLastMonthRdbtn.UseVisualStyleBackColor = true;
            // 
            // displayPaymentBtn
            // 
            this.displayPaymentBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayPaymentBtn.AutoSize = true;
            this.displayPaymentBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.displayPaymentBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.displayPaymentBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.displayPaymentBtn.ForeColor = System.Drawing.Color.White;
            this.displayPaymentBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.displayPaymentBtn.Location = new System.Drawing.Point(30, 264);
            this.displayPaymentBtn.Margin = new System.Windows.Forms.Padding(2, 5, 2, 2);
            this.displayPaymentBtn.Name = "displayPaymentBtn";
            this.displayPaymentBtn.Size = new System.Drawing.Size(54, 22);
            this.displayPaymentBtn.TabIndex = 7;
            this.displayPaymentBtn.Text = "Search";
            this.displayPaymentBtn.UseVisualStyleBackColor = false;
            this.displayPaymentBtn.Click += new System.EventHandler(this.DisplayHeaderPaymentBtn_Click);
            // 
            // displayHistorychkBox
            // 
            this.displayHistorychkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayHistorychkBox.AutoSize = true;
            this.displayHistorychkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.displayHistorychkBox.Location = new System.Drawing.Point(11, 199);
            this.displayHistorychkBox.Name = "displayHistorychkBox";
            this.displayHistorychkBox.Size = new System.Drawing.Size(112, 17);
            this.displayHistorychkBox.TabIndex = 6;
            this.displayHistorychkBox.Text = "Display History";
            this.displayHistorychkBox.UseVisualStyleBackColor = true;
            // 
            // FilterAllRdbtn
            // 
            this.FilterAllRdbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterAllRdbtn.AutoSize = true;
            this.FilterAllRdbtn.Checked = true;
            this.FilterAllRdbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.FilterAllRdbtn.Location = new System.Drawing.Point(30, 113);
            this.FilterAllRdbtn.Name = "FilterAllRdbtn";
            this.FilterAllRdbtn.Size = new System.Drawing.Size(39, 17);
            this.FilterAllRdbtn.TabIndex = 3;
            this.FilterAllRdbtn.TabStop = true;
            this.FilterAllRdbtn.Text = "All";
            this.FilterAllRdbtn.UseVisualStyleBackColor = true;
            // 
            // ContractCodeLbl
            // 
            this.ContractCodeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractCodeLbl.AutoSize = true;
            this.ContractCodeLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.ContractCodeLbl.Location = new System.Drawing.Point(6, 29);
            this.ContractCodeLbl.Name = "ContractCodeLbl";
            this.ContractCodeLbl.Size = new System.Drawing.Size(95, 13);
            this.ContractCodeLbl.TabIndex = 33;
            this.ContractCodeLbl.Text = "Contract Code:";
            this.ContractCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // filterLbl
            // 
            this.filterLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterLbl.AutoSize = true;
            this.filterLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.filterLbl.Location = new System.Drawing.Point(8, 95);
            this.filterLbl.Margin = new System.Windows.Forms.Padding(2);
            this.filterLbl.Name = "filterLbl";
            this.filterLbl.Size = new System.Drawing.Size(40, 13);
            this.filterLbl.TabIndex = 26;
            this.filterLbl.Text = "Filter:";
            this.filterLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contrCodeSearchTxt
            // 
            this.contrCodeSearchTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.contrCodeSearchTxt.Location = new System.Drawing.Point(29, 55);
            this.contrCodeSearchTxt.MaxLength = 4;
            this.contrCodeSearchTxt.Name = "contrCodeSearchTxt";
            this.contrCodeSearchTxt.Size = new System.Drawing.Size(55, 20);
            this.contrCodeSearchTxt.TabIndex = 2;
            // 
            // newSamePaymentBtn
            // 
            this.newSamePaymentBtn.AutoSize = true;
            this.newSamePaymentBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newSamePaymentBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.newSamePaymentBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.newSamePaymentBtn.ForeColor = System.Drawing.Color.White;
            this.newSamePaymentBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newSamePaymentBtn.Location = new System.Drawing.Point(557, 417);
            this.newSamePaymentBtn.Margin = new System.Windows.Forms.Padding(2);
            this.newSamePaymentBtn.Name = "newSamePaymentBtn";
            this.newSamePaymentBtn.Size = new System.Drawing.Size(206, 22);
            this.newSamePaymentBtn.TabIndex = 10;
            this.newSamePaymentBtn.Text = "Create Same PAYMENT-ORDER  ..";
            this.newSamePaymentBtn.UseVisualStyleBackColor = false;
            this.newSamePaymentBtn.Click += new System.EventHandler(this.newSamePaymentBtn_Click);
            // 
            // newPaymentBtn
            // 
            this.newPaymentBtn.AutoSize = true;
            this.newPaymentBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newPaymentBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.newPaymentBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.newPaymentBtn.ForeColor = System.Drawing.Color.White;
            this.newPaymentBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newPaymentBtn.Location = new System.Drawing.Point(328, 417);
            this.newPaymentBtn.Margin = new System.Windows.Forms.Padding(2);
            this.newPaymentBtn.Name = "newPaymentBtn";
            this.newPaymentBtn.Size = new System.Drawing.Size(198, 22);
            this.newPaymentBtn.TabIndex = 9;
            this.newPaymentBtn.Text = "Create New PAYMENT-ORDER  ..";
            this.newPaymentBtn.UseVisualStyleBackColor = false;
            this.newPaymentBtn.Click += new System.EventHandler(this.newPaymentBtn_Click);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReturnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.pHeaderTableLayoutPanel.SetColumnSpan(this.ReturnBtn, 2);
            this.ReturnBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Location = new System.Drawing.Point(136, 418);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(54, 22);
            this.ReturnBtn.TabIndex = 11;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // tlpGetContracts
            // 
            this.tlpGetContracts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpGetContracts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpGetContracts.ColumnCount = 4;
            this.tlpGetContracts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGetContracts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGetContracts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGetContracts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGetContracts.Controls.Add(this.SearchGroupBox, 0, 1);
            this.tlpGetContracts.Font = new System.Drawing.Font("Verdana", 8F);
            this.tlpGetContracts.Location = new System.Drawing.Point(0, 23);
            this.tlpGetContracts.Margin = new System.Windows.Forms.Padding(0);
            this.tlpGetContracts.Name = "tlpGetContracts";
            this.tlpGetContracts.RowCount = 3;
            this.tlpGetContracts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpGetContracts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGetContracts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpGetContracts.Size = new System.Drawing.Size(787, 58);
            this.tlpGetContracts.TabIndex = 19;
            // 
            // SearchGroupBox
            // 
            this.SearchGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpGetContracts.SetColumnSpan(this.SearchGroupBox, 4);
            this.SearchGroupBox.Controls.Add(this.ContractLbl);
            this.SearchGroupBox.Controls.Add(this.ContractsComboBox);
            this.SearchGroupBox.Location = new System.Drawing.Point(2, 7);
            this.SearchGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.SearchGroupBox.Name = "SearchGroupBox";
            this.SearchGroupBox.Size = new System.Drawing.Size(783, 39);
            this.SearchGroupBox.TabIndex = 27;
            this.SearchGroupBox.TabStop = false;
            // 
            // ContractLbl
            // 
            this.ContractLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractLbl.AutoSize = true;
            this.ContractLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.ContractLbl.Location = new System.Drawing.Point(196, 16);
            this.ContractLbl.Name = "ContractLbl";
            this.ContractLbl.Size = new System.Drawing.Size(56, 13);
            this.ContractLbl.TabIndex = 25;
            this.ContractLbl.Text = "Contract";
            this.ContractLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ContractsComboBox
            // 
            this.ContractsComboBox.DataSource = this.paymentcontractsBindingSource;
            this.ContractsComboBox.DisplayMember = "CodeDisplayDD";
            this.ContractsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContractsComboBox.FormattingEnabled = true;
            this.ContractsComboBox.Location = new System.Drawing.Point(269, 13);
            this.ContractsComboBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ContractsComboBox.MaxDropDownItems = 100;
            this.ContractsComboBox.Name = "ContractsComboBox";
            this.ContractsComboBox.Size = new System.Drawing.Size(299, 21);
            this.ContractsComboBox.TabIndex = 1;
            this.ContractsComboBox.Tag = "";
            this.ContractsComboBox.ValueMember = "ID";
            this.ContractsComboBox.SelectedIndexChanged += new System.EventHandler(this.ContractsComboBox_SelectedIndexChanged);
            // 
            // paymentXMLListLbl
            // 
            this.paymentXMLListLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paymentXMLListLbl.AutoSize = true;
            this.paymentXMLListLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.paymentXMLListLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.paymentXMLListLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.paymentXMLListLbl.Location = new System.Drawing.Point(0, 0);
            this.paymentXMLListLbl.Margin = new System.Windows.Forms.Padding(0);
            this.paymentXMLListLbl.MinimumSize = new System.Drawing.Size(9, 0);
            this.paymentXMLListLbl.Name = "paymentXMLListLbl";
            this.paymentXMLListLbl.Padding = new System.Windows.Forms.Padding(5);
            this.paymentXMLListLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.paymentXMLListLbl.Size = new System.Drawing.Size(787, 23);
            this.paymentXMLListLbl.TabIndex = 24;
            this.paymentXMLListLbl.Text = "PAYMENT-ORDER   Files";
            this.paymentXMLListLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpHeaderPayroll
            // 
            this.tlpHeaderPayroll.AutoSize = true;
            this.tlpHeaderPayroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderPayroll.ColumnCount = 1;
            this.tlpHeaderPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeaderPayroll.Controls.Add(this.paymentXMLListLbl, 0, 0);
            this.tlpHeaderPayroll.Controls.Add(this.pHeaderTableLayoutPanel, 0, 3);
            this.tlpHeaderPayroll.Controls.Add(this.tlpGetContracts, 0, 1);
            this.tlpHeaderPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeaderPayroll.Location = new System.Drawing.Point(0, 0);
            this.tlpHeaderPayroll.Name = "tlpHeaderPayroll";
            this.tlpHeaderPayroll.RowCount = 4;
            this.tlpHeaderPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeaderPayroll.Size = new System.Drawing.Size(787, 562);
            this.tlpHeaderPayroll.TabIndex = 1;
            // 
            // SelectCheckBox
            // 
            this.SelectCheckBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = false;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.DefaultCellStyle = dataGridViewCellStyle11;
            this.SelectCheckBox.FalseValue = "0";
            this.SelectCheckBox.FillWeight = 1F;
            this.SelectCheckBox.HeaderText = "Select";
            this.SelectCheckBox.Name = "SelectCheckBox";
            this.SelectCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.TrueValue = "1";
            this.SelectCheckBox.Visible = false;
            this.SelectCheckBox.Width = 48;
            // 
            // IDPaymentHeaderGridTxt
            // 
            this.IDPaymentHeaderGridTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IDPaymentHeaderGridTxt.DataPropertyName = "ID";
            this.IDPaymentHeaderGridTxt.HeaderText = "ID";
            this.IDPaymentHeaderGridTxt.Name = "IDPaymentHeaderGridTxt";
            this.IDPaymentHeaderGridTxt.Visible = false;
            this.IDPaymentHeaderGridTxt.Width = 128;
            // 
            // ACTIVE
            // 
            this.ACTIVE.DataPropertyName = "ACTIVE";
            this.ACTIVE.HeaderText = "ACTIVE";
            this.ACTIVE.Name = "ACTIVE";
            this.ACTIVE.Visible = false;
            this.ACTIVE.Width = 76;
            // 
            // ContractIDPaymentHeaderGridTxt
            // 
            this.ContractIDPaymentHeaderGridTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ContractIDPaymentHeaderGridTxt.DataPropertyName = "CONTRACTID";
            this.ContractIDPaymentHeaderGridTxt.HeaderText = "CONTRACTID";
            this.ContractIDPaymentHeaderGridTxt.Name = "ContractIDPaymentHeaderGridTxt";
            this.ContractIDPaymentHeaderGridTxt.Visible = false;
            // 
            // ValueDate
            // 
            this.ValueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ValueDate.DataPropertyName = "PAYDATE";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ValueDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.ValueDate.FillWeight = 1F;
            this.ValueDate.HeaderText = "PAYDATE";
            this.ValueDate.MinimumWidth = 100;
            this.ValueDate.Name = "ValueDate";
            this.ValueDate.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Description.DataPropertyName = "DESCRIPTION";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Description.DefaultCellStyle = dataGridViewCellStyle13;
            this.Description.FillWeight = 1F;
            this.Description.HeaderText = "DESCRIPTION";
            this.Description.MinimumWidth = 150;
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // LastSerialNumber
            // 
            this.LastSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LastSerialNumber.DataPropertyName = "SERIALNO";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LastSerialNumber.DefaultCellStyle = dataGridViewCellStyle14;
            this.LastSerialNumber.FillWeight = 1F;
            this.LastSerialNumber.HeaderText = "FILE SEQ. No";
            this.LastSerialNumber.MinimumWidth = 100;
            this.LastSerialNumber.Name = "LastSerialNumber";
            this.LastSerialNumber.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Status.DataPropertyName = "STATUS";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status.DefaultCellStyle = dataGridViewCellStyle15;
            this.Status.FillWeight = 1F;
            this.Status.HeaderText = "STATUS";
            this.Status.MinimumWidth = 100;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // WUSERColumn
            // 
            this.WUSERColumn.DataPropertyName = "WUSER";
            this.WUSERColumn.HeaderText = "WUSER";
            this.WUSERColumn.Name = "WUSERColumn";
            this.WUSERColumn.Visible = false;
            this.WUSERColumn.Width = 74;
            // 
            // EditImageColumn
            // 
            this.EditImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EditImageColumn.HeaderText = "";
            this.EditImageColumn.Image = global::AlteRix.Properties.Resources.edit_disabled;
            this.EditImageColumn.Name = "EditImageColumn";
            this.EditImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EditImageColumn.Width = 5;
            // 
            // ViewImageColumn
            // 
            this.ViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ViewImageColumn.HeaderText = "";
            this.ViewImageColumn.Image = global::AlteRix.Properties.Resources.eye_icon;
            this.ViewImageColumn.Name = "ViewImageColumn";
            this.ViewImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ViewImageColumn.Width = 5;
            // 
            // DeleteImageColumn
            // 
            this.DeleteImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DeleteImageColumn.HeaderText = "";
            this.DeleteImageColumn.Image = global::AlteRix.Properties.Resources.delete;
            this.DeleteImageColumn.Name = "DeleteImageColumn";
            this.DeleteImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteImageColumn.Width = 5;
            // 
            // FrmNewHeaderPaymentXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpHeaderPayroll);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 570);
            this.Name = "FrmNewHeaderPaymentXML";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmNewHeaderPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.paymentcontractsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentHeaderBindingSource)).EndInit();
            this.pHeaderTableLayoutPanel.ResumeLayout(false);
            this.pHeaderTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentHeaderBindingNavigator)).EndInit();
            this.paymentHeaderBindingNavigator.ResumeLayout(false);
            this.paymentHeaderBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.SrchFilterGroupBox.ResumeLayout(false);
            this.SrchFilterGroupBox.PerformLayout();
            this.tlpGetContracts.ResumeLayout(false);
            this.SearchGroupBox.ResumeLayout(false);
            this.SearchGroupBox.PerformLayout();
            this.tlpHeaderPayroll.ResumeLayout(false);
            this.tlpHeaderPayroll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

    }
}
