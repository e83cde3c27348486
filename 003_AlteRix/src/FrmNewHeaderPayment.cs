/*
 * Lists the payment headers of one contract and hands any chosen header to FrmNewDetailPayment for
 * viewing, editing, copying or creating. The constructor builds the managers, with oHeaders taking
 * the database object that oContracts returns, and binds the contract list to the combo box. Load
 * runs the first grid fill and only then sets hasFormLoad, so later combo changes refill the grid.
 * Each fill replaces the header binding source, enables or disables the two create buttons from
 * the row count, and repaints the per-row icons. Grid clicks go through ManageEditDeleteRow and
 * canAccess; the detail form gets this form's MdiParent and this form closes before the detail
 * form is shown.
 */
#region directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
#endregion directives

namespace AlteRix
{
	/// <summary>
	/// Purpose    : Form newHeaderPayment : it get and display header payment fields
	/// </summary>
    public partial class FrmNewHeaderPayment : Form, LocalizableForm
	{
		/// <summary>
		/// Supplies the contract list and the database object that oHeaders and oPaymentDetails
		/// take, so a header read by oHeaders is saved through oHeaders.SubmitChanges in the same
		/// context.
		/// </summary>
		private ManageContracts           oContracts       = null;
		private ManageHeaders             oHeaders         = null;
		private ManageDetails             oPaymentDetails  = null;

		private BindingSource paymentcontractsBindingSource;
		private System.Windows.Forms.TableLayoutPanel pHeaderTableLayoutPanel;
		private BindingSource paymentHeaderBindingSource;
		private Button newSamePaymentBtn;
		private BindingNavigator paymentHeaderBindingNavigator;
		private ToolStripButton bindingNavigatorAddNewItem;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorDeleteItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private DataGridView dataGrid;
		private Button newPaymentBtn;

		/// <summary>
		/// True only while Localize drives FormRecourceValues, so that one call also reloads the
		/// contract list; it is cleared at the end of that method even when the reload fails.
		/// </summary>
		bool changeLocale = false;
		/// <summary>
		/// False until Load has filled the grid. Until then, ContractsComboBox_SelectedIndexChanged
		/// only clears the code box and queries no headers, including for selections set inside the
		/// first fill.
		/// </summary>
		bool hasFormLoad = false;
		private TableLayoutPanel tlpGetContracts;

		private TableLayoutPanel tlpHeaderPayroll;

		private ComboBox ContractsComboBox;
        private Button displayPaymentBtn;
		private Label paymentListLbl;
        private Label filterLbl;
        private Button ReturnBtn;
        private GroupBox SearchGroupBox;
        private TextBox contrCodeSearchTxt;
        private CheckBox displayHistorychkBox;
        private GroupBox SrchFilterGroupBox;
        private Label ContractCodeLbl;
        private RadioButton FilterLast10Rdbtn;
        private RadioButton FilterLastMonthRdbtn;
        private RadioButton FilterAllRdbtn;
        private Label ContractLbl;
        private DataGridViewCheckBoxColumn SelectCheckBox;
        private DataGridViewTextBoxColumn IDPaymentHeaderGridTxt;
        private DataGridViewTextBoxColumn ACTIVE;
        private DataGridViewTextBoxColumn ContractIDPaymentHeaderGridTxt;
        private DataGridViewTextBoxColumn ValueDate;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn LastSerialNumber;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn WUSERColumn;
        private DataGridViewImageColumn EditImageColumn;
        private DataGridViewImageColumn ViewImageColumn;
        private DataGridViewImageColumn DeleteImageColumn;
        /// <summary>
        /// Contract code handed in by the caller. The parameterless FillHeaderDataGridView falls
        /// back to it only when the combo value is "0", the code box is empty and the code is
        /// exactly four characters; "0" counts as no code.
        /// </summary>
        private string prevContractCode = "0";


		/// <summary>
		/// The managers are built before InitializeComponent, and the real contract list is bound
		/// after it, because the binding source only exists once InitializeComponent has run. Any
		/// exception is only logged, so the form can still open with an empty contract list.
		/// </summary>
		public FrmNewHeaderPayment(string prevContrCode)
		{
            try
            {
                prevContractCode    = prevContrCode;
                oContracts			= new ManageContracts();
                oHeaders            = new ManageHeaders(oContracts.getDB());
                oPaymentDetails     = new ManageDetails(oContracts.getDB());
			
                InitializeComponent();
                paymentcontractsBindingSource.DataSource = oContracts.getContractsForSuppliersConc1();				
                FormRecourceValues();				
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }           
		}

        /// <summary>
        /// Sets changeLocale first so that FormRecourceValues reloads and reselects the contract
        /// list as well as the captions.
        /// </summary>
        void LocalizableForm.Localize()
        {
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// Always reports no pending changes. The grid is read-only, and a delete is submitted at
        /// the moment it is confirmed.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return false;
        }

        /// <summary>
        /// Each text is looked up by a resource key, usually the control's own Name. The filter
        /// group box takes the key of SearchGroupBox's name, and the radio buttons and grid headers
        /// use fixed keys.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                paymentListLbl.Text = Utils.GetResourceValue(paymentListLbl.Name);
                SrchFilterGroupBox.Text = Utils.GetResourceValue(SearchGroupBox.Name);
                ContractLbl.Text = Utils.GetResourceValue("contractLbl");
                ContractCodeLbl.Text = Utils.GetResourceValue("contractCodeLbl");
                filterLbl.Text = Utils.GetResourceValue(filterLbl.Name);
                displayHistorychkBox.Text = Utils.GetResourceValue(displayHistorychkBox.Name);
                displayPaymentBtn.Text = Utils.GetResourceValue(displayPaymentBtn.Name);
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);
                dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectCheckBox");
                dataGrid.Columns["ValueDate"].HeaderText= Utils.GetResourceValue("ValueDate");
                dataGrid.Columns["Description"].HeaderText = Utils.GetResourceValue("Description");
                dataGrid.Columns["LastSerialNumber"].HeaderText = Utils.GetResourceValue("LastSerialNumber");
                dataGrid.Columns["Status"].HeaderText = Utils.GetResourceValue("Status");
                // Only the two create-button texts pass through removeEscapeChars.
                newPaymentBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(newPaymentBtn.Name));
                newSamePaymentBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(newSamePaymentBtn.Name));
                FilterAllRdbtn.Text = Utils.GetResourceValue("All");
                FilterLastMonthRdbtn.Text = Utils.GetResourceValue("LastMonth");
                FilterLast10Rdbtn.Text = Utils.GetResourceValue("Last10");

                if (changeLocale)
                {
                    // The index is saved before the list is cleared and is restored by position.
                    // If the reloaded list is shorter, setting the index throws
                    // ArgumentOutOfRangeException, and the catch below logs it.
                    int selectedItemIndex = ContractsComboBox.SelectedIndex;
                    
                    // reset the contents of the data sources
                    paymentcontractsBindingSource.Clear();
                    paymentcontractsBindingSource.DataSource = oContracts.getContractsForSuppliersConc1();
                    ContractsComboBox.Update();

                    ContractsComboBox.SelectedIndex = selectedItemIndex;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
            // This sits outside the try, so the flag resets whether or not the reload succeeded.
            if (changeLocale)
            {
                changeLocale = false;
            }
        }

        /// <summary>
        /// hasFormLoad is set only after the first fill. Otherwise, the selections that fill makes
        /// in the combo box would each start another fill through SelectedIndexChanged.
        /// </summary>
        private void FrmNewHeaderPayment_Load(object sender, EventArgs e)
		{
			try
			{
				Utils.FixFormWindowProperties(this);

			    FillHeaderDataGridView();
				hasFormLoad = true;

			}
			catch(Exception loadEx)
			{
                Logger.LogError(loadEx);
				Utils.MessageBoxShow("Error::[" + loadEx.Message + "]",Utils.GetResourceValue("CaptionSystemError"),MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A search runs only when the typed code is valid and matches a listed contract. A failed
		/// search clears the code box, returns focus to it, moves the combo to index 0 and shows
		/// the invalid-code message.
		/// </summary>
		private void DisplayHeaderPaymentBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
                    if ( ValidateContractCode() && CheckExistContract() )
                    {
                        FillHeaderDataGridView();
                    }
                    else
                    {
                        contrCodeSearchTxt.ResetText();
                        contrCodeSearchTxt.Focus();
                        // Selecting index 0 raises SelectedIndexChanged. If that entry's value is
                        // "0", the grid is emptied and both create buttons are disabled before the
                        // message appears.
                        ContractsComboBox.SelectedIndex = 0;
                        Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorInvalidContractCode"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
			}
			catch(Exception ex)
			{
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Sorting reorders the rows, so the per-row icons and fonts are applied again to match the
        /// new order.
        /// </summary>
        private void dataGrid_Sorted(object sender, EventArgs e)
        {
            SetDataGridImageColumnValue();
        }
        /// <summary>
        /// Only the displayed text changes: the stored status codes become localized words, and any
        /// other status shows as stored. Cell values keep the raw codes that the other methods
        /// compare against Utils.StatusComplete and Utils.StatusProcess.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Status")
			{
				DataGridViewTextBoxCell statusCell	=   (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"];
				if (statusCell.Value.ToString() == Utils.StatusComplete)
				{
					e.Value = Utils.GetResourceValue("StatusComplete");
				}
				else if (statusCell.Value.ToString() == Utils.StatusProcess)
				{
					e.Value = Utils.GetResourceValue("StatusProcess");
				}
			}
			if (dataGrid.Columns[e.ColumnIndex].Name == "Description")
			{
				DataGridViewTextBoxCell descCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Description"];
				// Descriptions longer than 16 characters, the column's MaxInputLength, are cut to
				// their first 16; a 20-character text keeps characters 0 to 15. Only the displayed
				// text is cut; the cell Value keeps the full description.
				if (descCell.Value.ToString().Length > 16)
				{
					e.Value = descCell.Value.ToString().Substring(0, 16);
				}
			}
        }
        /// <summary>
        /// Logs the binding error and sets ThrowException to false, so the grid neither throws nor
        /// shows its default error dialog.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false;
        }
		/// <summary>
		/// Header clicks arrive with index -1 and are ignored. An exception from the row action is
		/// logged and shown to the user.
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
			catch(Exception ex)
			{
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Matches the pointer to each row's actions. Edit is offered unless the status is complete
		/// (compared in upper case) or ACTIVE is "0"; delete only when ACTIVE is "1"; view always.
		/// Unavailable action cells get no tooltip, a default cursor and ReadOnly. CellMouseLeave
		/// puts the cursor back.
		/// </summary>
		private void paymentHeaderGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				if (dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
				{
					DataGridViewCell    statusCell 		= this.dataGrid.Rows[e.RowIndex].Cells["Status"];
					DataGridViewCell    activeCell  	= this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
					if (statusCell.Value.ToString().ToUpper() == Utils.StatusComplete.ToUpper() || activeCell.Value.ToString() == "0")
					{
						dataGrid.Cursor = Cursors.Default;
						dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
						dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
					}
					else
					{
						dataGrid.Cursor = Cursors.Hand;
						dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText  = Utils.GetResourceValue("MsgEditPaymentToolTip");
					}
				}
                else if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                {
                    DataGridViewCell activeCell = this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];

                    if (activeCell.Value.ToString() == "1")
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
                else if (dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
                {
                    dataGrid.Cursor = Cursors.Hand;
                    dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgViewPaymentToolTip");
                }
			}
		}

        /// <summary>
        /// Dispatches on the clicked column's name, so a click in any other column does nothing.
        /// Contract id, code and description come from the combo selection through GetContractData,
        /// not from the row's CONTRACTID column.
        /// </summary>
        private void ManageEditDeleteRow(DataGridViewCellEventArgs e)
        {
            string errMsg = "";

            if(dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
            {
                DataGridViewTextBoxCell statusCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"];
                string hStatus = statusCell.Value.ToString();
                // A complete or inactive order is ignored here without a message. CellMouseEnter
                // also marks its edit cell read-only.
                if (hStatus.ToUpper() != Utils.StatusComplete && this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"].Value.ToString() != "0")
                {
                    DataGridViewTextBoxCell headerIdCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["IDPaymentHeaderGridTxt"];
                    // The hidden ID column is parsed as an int. It holds the header key that is
                    // passed on to the detail form.
                    int headerId = int.Parse(headerIdCell.Value.ToString());

                    DataGridViewTextBoxCell wUserCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"];
                    // A null WUSER becomes an empty string. For a row in process, canAccess then
                    // refuses edit whenever Utils.wUser is not empty.
                    string hwUser = wUserCell.Value != null ? wUserCell.Value.ToString() : "";

                    errMsg = validateEdit(headerId, hStatus, hwUser);
                    if (String.IsNullOrEmpty(errMsg))
                    {
                        Object[] contractData = GetContractData();
                        int contractId = (int)contractData[0];
                        string contrCode = (string)contractData[1];
                        string contrDesription = (string)contractData[2];

                        // Setting MdiParent before this form closes keeps the detail form inside
                        // the same MDI container.
                        FrmNewDetailPayment newPayment = new FrmNewDetailPayment(contractId, contrCode, contrDesription, headerId, Utils.ActionEdit, hStatus);
                        newPayment.MdiParent = this.MdiParent;
                        this.Close();
                        newPayment.Show();
                    }
                    else
                    {
                        Utils.MessageBoxShow(errMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else if(dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
            {
                // Only rows with ACTIVE "1" can be deleted, and deleting is a soft delete: the
                // header's ACTIVE is set to 0 and saved, and the record stays.
                DataGridViewTextBoxCell activeCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                string hActive = activeCell.Value.ToString();
                if (hActive == "1")
                {
                    DataGridViewTextBoxCell headerIdCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["IDPaymentHeaderGridTxt"];
                    int headerId = int.Parse(headerIdCell.Value.ToString());

                    DataGridViewTextBoxCell statusCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"];
                    string hStatus = statusCell.Value.ToString();

                    DataGridViewTextBoxCell wUserCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"];
                    string hwUser = wUserCell.Value != null ? wUserCell.Value.ToString() : "";

                    // The rules come from canAccess: a row in process is refused unless
                    // Utils.wUser holds it, and a complete row can still be deleted.
                    errMsg = validateDelete(headerId, hStatus, hwUser);
                    if (String.IsNullOrEmpty(errMsg))
                    {
                        Object[] contractData = GetContractData();
                        int contractId = (int)contractData[0];

                        DialogResult confirmResult = Utils.MessageBoxShow(Utils.GetResourceValue("MsgConfirmDeletePayment"), Utils.GetResourceValue("DialogDeleteConfirmation"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (confirmResult == DialogResult.OK)
                        {
                            // The header is reloaded by id from oHeaders, so the change is saved
                            // on the entity that oHeaders tracks rather than on the grid row.
                            PAYMENTHEADER currentHeader = oHeaders.getHeaderPaymentByID(headerId);

                            currentHeader.ACTIVE = 0;
                            oHeaders.SubmitChanges();

                            // The refill uses the combo's contract id and filter 0, so after a
                            // delete the grid shows all orders whatever radio button was chosen.
                            // The history check box still applies.
                            FillHeaderDataGridView(contractId, 0);
                        }
                    }
                    else
                    {
                        Utils.MessageBoxShow(errMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else if (dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
            {
                DataGridViewTextBoxCell statusCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Status"];
                string hStatus = statusCell.Value.ToString();

                DataGridViewTextBoxCell headerIdCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["IDPaymentHeaderGridTxt"];
                int headerId = int.Parse(headerIdCell.Value.ToString());

                Object[] contractData = GetContractData();
                int contractId = (int)contractData[0];
                string contrCode = (string)contractData[1];
                string contrDesription = (string)contractData[2];

                FrmNewDetailPayment viewPayment = new FrmNewDetailPayment(contractId, contrCode, contrDesription, headerId, Utils.ActionView, hStatus);
                viewPayment.MdiParent = this.MdiParent;
                this.Close();
                viewPayment.Show();
            }
        }

		/// <summary>
		/// A new order needs a non-zero contract selected and a valid typed code that is in the
		/// list. It opens the detail form with header id 0 and an empty status.
		/// </summary>
		private void newPaymentBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
                    string errMsg = validateNew();
                    if (String.IsNullOrEmpty(errMsg))
                    {
                        Object[] contractData = GetContractData();
                        int contractId = (int)contractData[0];
                        string contrCode = (string)contractData[1];
                        string contrDesription = (string)contractData[2];

                        FrmNewDetailPayment newPayment = new FrmNewDetailPayment(contractId, contrCode, contrDesription, 0, Utils.ActionNew, "");
                        newPayment.MdiParent = this.MdiParent;
                        this.Close();
                        newPayment.Show();
                    }
                    else
                    {
                        Utils.MessageBoxShow(errMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
			}
			catch (Exception ex)
			{
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Copies the selected grid row: its header id goes to the detail form with ActionNewSame
		/// once validateNewSame passes.
		/// </summary>
		private void newSamePaymentBtn_Click(object sender, System.EventArgs e)
		{
            try
            {
                    string errMsg = validateNewSame();
                    if (String.IsNullOrEmpty(errMsg))
                    {
                        Object[] contractData = GetContractData();
                        int contractId = (int)contractData[0];
                        string contrCode = (string)contractData[1];
                        string contrDesription = (string)contractData[2];
                        int headerId = this.GetSelectedPaymentHeaderID();

                        FrmNewDetailPayment newPayment = new FrmNewDetailPayment(contractId, contrCode, contrDesription, headerId, Utils.ActionNewSame, "");
                        newPayment.MdiParent = this.MdiParent;
                        this.Close();
                        newPayment.Show();
                    }
                    else
                    {
                        Utils.MessageBoxShow(errMsg, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		private void paymentHeaderGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			dataGrid.Cursor = Cursors.Default;
		}

		/// <summary>
		/// A selected value of "0" clears the grid and the code box and disables both create
		/// buttons. Any other value clears the code box and, after Load, refills the grid by that
		/// contract's id; the refill then writes the code back through setContractCodeValue.
		/// </summary>
		private void ContractsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (ContractsComboBox.SelectedValue != null)
				{
					if (ContractsComboBox.SelectedValue.ToString() != "0")
					{
                        contrCodeSearchTxt.Text = "";
						if( hasFormLoad )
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
			catch(Exception ex)
			{
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Restores the parent's menu color before closing. ParentForm is cast to Main, so this
        /// needs the form to be hosted in Main.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            setDefaultMenuBackColor();
            this.Close();
        }

        private void setDefaultMenuBackColor()
        {
            Main mainForm = (Main)(this.ParentForm);
            mainForm.setDefaultMenuBackColor();
        }

        /// <summary>
        /// Linear search that selects the first item whose CODE equals the code exactly. With no
        /// match, the selection stays as it was. When the selection does change,
        /// SelectedIndexChanged runs.
        /// </summary>
        private void setContractSelectedItem(string contractCode)
        {
            foreach (CONTRACT contractObj in ContractsComboBox.Items)
            {
                if (contractObj.CODE == contractCode)
                {
                    ContractsComboBox.SelectedItem = contractObj;
                    break;
                }
            }
        }

        /// <summary>
        /// Writing the code into the box lets validateNew and later searches see the contract that
        /// is loaded by id.
        /// </summary>
        private void setContractCodeValue()
        {        
            contrCodeSearchTxt.Text = ((AlteRix.DataLayer.ContractObject)ContractsComboBox.SelectedItem).CODE;
        }

        /// <summary>
        /// Picks the source of the grid in this order: a typed code, then the combo's contract,
        /// then prevContractCode. Each failing branch disables both create buttons. The return
        /// value is always an empty string.
        /// </summary>
        private string FillHeaderDataGridView()
        {
            if (ContractsComboBox.Items.Count > 0)
            {
                // The code is read before setContractSelectedItem runs. That call can raise
                // SelectedIndexChanged, which clears the box and, after Load, refills by id; the
                // fill by code below still uses the value read here.
                string contractCode = contrCodeSearchTxt.Text;

                // search panel
                if (!String.IsNullOrEmpty(contractCode))
                {
                    setContractSelectedItem(contractCode);
                    int checkedFilter = getCheckedFilter();
                    FillHeaderDataGridView(contractCode, checkedFilter);
                }
                // main panel
                else if (ContractsComboBox.SelectedValue != null)
                {
                    // When the list holds exactly two items, the one at index 1 is selected
                    // automatically. A single contract after the first entry is then loaded
                    // without the user choosing it.
                    if (ContractsComboBox.Items.Count == 2)
                    {
                        ContractsComboBox.SelectedItem = ContractsComboBox.Items[1];
                    }

                    if (ContractsComboBox.SelectedValue.ToString() != "0")
                    {
                        int contractID = int.Parse(ContractsComboBox.SelectedValue.ToString());

                        // The value is parsed as an int, and only a positive id loads rows. Zero
                        // or a negative id disables both create buttons.
                        if (contractID > 0)
                        {
                            setContractCodeValue();
                            int checkedFilter = getCheckedFilter();
                            FillHeaderDataGridView(contractID, checkedFilter);
                        }
                        else
                        {
                            this.DisableButtons(true);
                        }
                    }
                    else if (prevContractCode != "0" && prevContractCode.Length == 4)
                    {
                        // Selecting the item can clear the code box through SelectedIndexChanged,
                        // so the code is written back on the next line, after the selection.
                        setContractSelectedItem(prevContractCode);
                        contrCodeSearchTxt.Text = prevContractCode;
                        int checkedFilter = getCheckedFilter();
                        FillHeaderDataGridView(prevContractCode, checkedFilter);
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
            }
            else
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorContractsNotExist"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return "";
        }

        /// <summary>
        /// Maps the radio buttons to filter indexes: 1 is last month, 2 is last 10, and 0, the All
        /// button checked at design time, is everything.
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
            else
            {
                return 0;
            }
        }
        
		/// <summary>
		/// Queries headers by contract code. For filter 2, Take keeps the first ten headers in the
		/// order getHeaderPaymentsByCode returns them, so twenty-five headers give the first ten of
		/// those twenty-five.
		/// </summary>
		private void FillHeaderDataGridView(string ContractCode, int FilterIndex)
		{			
			bool displayHistory = false;
			if (displayHistorychkBox.Checked)
			{
				displayHistory = true;
			}

			// Mono's grid moves to the old position when the list is replaced, which fails past
			// the end of a shorter list; Windows keeps the position within the list.
			paymentHeaderBindingSource.Position = 0;
			if (FilterIndex == 1)
			{
				paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsLastMonthByCode(ContractCode, displayHistory);
			}
			else if (FilterIndex == 2)
			{
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsByCode(ContractCode, displayHistory).Take<PAYMENTHEADER>(10);
			}
			else
			{
				paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsByCode(ContractCode, displayHistory);
			}
			// RowCount is read after the new list is bound, and user-added rows are off, so it
			// counts only real headers. An empty result leaves the new-order button enabled and
			// disables the copy button, since there is no row to copy.
			if (dataGrid.RowCount > 0)
			{
				this.EnableButtons();
				SetDataGridImageColumnValue();
			}
			else
			{
                DisableButtons(false);
			}
		}

        /// <summary>
        /// Same flow as the code overload, but the headers are queried by contract id.
        /// </summary>
        private void FillHeaderDataGridView(int ContractID, int FilterIndex)
        {
            bool displayHistory = false;
            if (displayHistorychkBox.Checked)
            {
                displayHistory = true;
            }

            // Mono's grid moves to the old position when the list is replaced, which fails past
            // the end of a shorter list; Windows keeps the position within the list.
            paymentHeaderBindingSource.Position = 0;
            if (FilterIndex == 1)
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPaymentsLastMonth(ContractID, displayHistory);
            }
            else if (FilterIndex == 2)
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPayments(ContractID, displayHistory).Take<PAYMENTHEADER>(10);
            }
            else
            {
                paymentHeaderBindingSource.DataSource = oHeaders.getHeaderPayments(ContractID, displayHistory);
            }
            if (dataGrid.RowCount > 0)
            {
                this.EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
            {
                DisableButtons(false);
            }
        }

		/// <summary>
		/// The text box holds at most four characters, so a length check of four or more passes
		/// only exactly four. Utils.ValidContractCode then applies the remaining format check.
		/// </summary>
		private Boolean ValidateContractCode() 
		{
            Boolean isValid = true;

            if (contrCodeSearchTxt.Text == "" || contrCodeSearchTxt.Text.Length < 4 || !Utils.ValidContractCode(contrCodeSearchTxt.Text))
            {
                isValid = false;
            }

            return isValid;
		}

		/// <summary>
		/// Both checks write the same message, so either one failing rejects the request. The combo
		/// must have a non-zero value, and the typed code must pass ValidateContractCode and appear
		/// in the combo's items.
		/// </summary>
		private string validateNew()
		{
			string errMsg = "";
            if ( ContractsComboBox.SelectedValue == null || int.Parse(ContractsComboBox.SelectedValue.ToString()) == 0) 
            {
                errMsg = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            if (!ValidateContractCode() || !CheckExistContract())
            {
                errMsg = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
			return errMsg;
		}

		/// <summary>
		/// Uses the selected grid row, and with none selected returns the select-a-payment message.
		/// Status and user are then read fresh from the database by header id, not from the grid
		/// cells, before canAccess is checked under ActionNewSame.
		/// </summary>
		private string validateNewSame()
		{
			string errMsg = "";
			int headerId = this.GetSelectedPaymentHeaderID();

			if (headerId <= 0)
			{
                errMsg = Utils.GetResourceValue("MsgCheckPayment");
			}
            else
            {
                string hStatus = this.GetSelectedPaymentStatus(headerId);
                string hwUser = this.GetSelectedPaymentHWuser(headerId);

                errMsg = canAccess(Utils.ActionNewSame, hStatus, hwUser);
            }

			return errMsg;
		}

        /// <summary>
        /// Runs the same steps as validateNewSame, checked under ActionExtract.
        /// </summary>
        private string validateExtract()
        {
            string errMsg = "";
            int headerId = this.GetSelectedPaymentHeaderID();

            if (headerId <= 0)
            {
                errMsg = Utils.GetResourceValue("MsgCheckPayment");
            }
            else
            {
                string hStatus = this.GetSelectedPaymentStatus(headerId);
                string hwUser = this.GetSelectedPaymentHWuser(headerId);

                errMsg = canAccess(Utils.ActionExtract, hStatus, hwUser);
            }

            return errMsg;
        }

        private string validateEdit(int headerId, string hStatus, string hwUser)
        {
            return canAccess(Utils.ActionEdit, hStatus, hwUser);
        }


        private string validateDelete(int headerId, string hStatus, string hwUser)
        {
            return canAccess(Utils.ActionDelete, hStatus, hwUser);
        }

		/// <summary>
		/// Returns the ID of the first selected row, or 0 when the grid is empty or nothing is
		/// selected. Rows are selected as whole rows with MultiSelect off, so at most one row
		/// matches.
		/// </summary>
		private int GetSelectedPaymentHeaderID()
		{
			int headerID = 0;

			if (this.dataGrid.RowCount > 0)
			{
                for (int indx = 0; indx < this.dataGrid.RowCount; indx++)
                {
                    if (this.dataGrid.Rows[indx].Selected)
                    {
                        DataGridViewTextBoxCell headerIdCell = (DataGridViewTextBoxCell)this.dataGrid.Rows[indx].Cells["IDPaymentHeaderGridTxt"];
                        headerID = int.Parse(headerIdCell.Value.ToString());
                        break;
                    }
                }
			}
			return headerID;
		}

        /// <summary>
        /// Each of these two getters runs its own lookup by id through getAllHeaderPaymentByID.
        /// </summary>
        private string GetSelectedPaymentStatus(int headerID)
        {
            return oHeaders.getAllHeaderPaymentByID(headerID).STATUS;
        }

        private string GetSelectedPaymentHWuser(int headerID)
        {
            return oHeaders.getAllHeaderPaymentByID(headerID).WUSER;
        }

        /// <summary>
        /// Returns an empty string when the action is allowed. For delete, copy and extract, a
        /// header in process is refused unless its user equals Utils.wUser, ignoring case: "x"
        /// against "X" passes. Edit has the same rule and also refuses complete headers. Any other
        /// action is always allowed. The stored status is upper-cased before it is compared with
        /// the constants.
        /// </summary>
        private string canAccess(string Action, string headerStatus, string hwUser)
        {
            string errMsg = "";

            if (Action == Utils.ActionDelete || Action == Utils.ActionNewSame || Action == Utils.ActionExtract)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess)
                {
                    if ((hwUser.ToUpper() != Utils.wUser.ToUpper()))
                    {
                        errMsg = Utils.GetResourceValue("MsgPaymentUnderProcess", hwUser);
                    }
                }
            }
            else if (Action == Utils.ActionEdit)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess)
                {
                    if (hwUser.ToUpper() != Utils.wUser.ToUpper())
                    {
                        errMsg = Utils.GetResourceValue("MsgPaymentUnderProcess", hwUser);
                    }
                }
                else if (headerStatus.ToUpper() == Utils.StatusComplete)
                {
                    errMsg = Utils.GetResourceValue("MsgConnotEditPayment");
                }
            }

            return errMsg;
        }

        /// <summary>
        /// Exact, case-sensitive match of CODE against the typed text. The text box forces upper
        /// case as the user types.
        /// </summary>
        private Boolean CheckExistContract()
        {
            Boolean exists = false;

            foreach (CONTRACT contractObj in ContractsComboBox.Items)
            {
                if (contractObj.CODE == contrCodeSearchTxt.Text)
                {
                    exists = true;
                    break;
                }
            }

            return exists;
        }

        /// <summary>
        /// Packs the selected contract's id, code and description into an object array in that
        /// order. Callers unbox the entries by index, so the order must stay the same.
        /// </summary>
        private object[] GetContractData()
        {
            int contractId = 0;
            string contrCode = "";
            string contrDesription = "";

            contractId = int.Parse(ContractsComboBox.SelectedValue.ToString());
            contrDesription = (String)((AlteRix.DataLayer.ContractObject)ContractsComboBox.SelectedItem).DESCRIPTION;
            contrCode = ((AlteRix.DataLayer.ContractObject)ContractsComboBox.SelectedItem).CODE;

            return new Object[] { contractId, contrCode, contrDesription };
        }

        /// <summary>
        /// all=true greys out and disables both create buttons. all=false disables only the copy
        /// button and restores the enabled colors on the new-order button.
        /// </summary>
        private void DisableButtons(Boolean all)
        {
            if (all)
            {
                newSamePaymentBtn.Enabled = false;
                this.newSamePaymentBtn.BackColor = SystemColors.Control;
                this.newSamePaymentBtn.ForeColor = SystemColors.ControlText;

                newPaymentBtn.Enabled = false;
                this.newPaymentBtn.BackColor = SystemColors.Control;
                this.newPaymentBtn.ForeColor = SystemColors.ControlText;
            }
            else
            {
                //PAYMENT
                newSamePaymentBtn.Enabled = false;
                this.newSamePaymentBtn.BackColor = SystemColors.Control;
                this.newSamePaymentBtn.ForeColor = SystemColors.ControlText;

                //PAYMENT
                newPaymentBtn.Enabled = true;
                this.newPaymentBtn.BackColor = Color.FromArgb(229, 173, 78);
                this.newPaymentBtn.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Enables both create buttons and gives them the same colors the designer sets.
        /// </summary>
        private void EnableButtons()
        {
            //PAYMENT
            newPaymentBtn.Enabled = true;
            this.newPaymentBtn.BackColor = Color.FromArgb(229, 173, 78);
            this.newPaymentBtn.ForeColor = Color.White;

            newSamePaymentBtn.Enabled = true;
            this.newSamePaymentBtn.BackColor = Color.FromArgb(229, 173, 78);
            this.newSamePaymentBtn.ForeColor = Color.White;
        }


        /// <summary>
        /// Returning true marks Escape as handled, so it goes no further. The form is left through
        /// the Return button.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rows in process get the active edit icon and the bold font. Inactive rows, with ACTIVE
        /// "0", then get the disabled delete and edit icons, the bold font and silver text. Because
        /// the inactive check runs second, a row that is in process and inactive ends with the
        /// disabled edit icon. Other rows keep the column defaults.
        /// </summary>
        private void SetDataGridImageColumnValue()
        {
            if (this.dataGrid.RowCount > 0)
            {
                // One font and one set of bitmaps are created per call and shared by every row
                // that gets them.
                Font aFont = new System.Drawing.Font("Verdana", 7, System.Drawing.FontStyle.Bold);
                Bitmap aValueDele = AlteRix.Properties.Resources.delete_disabled;
                Bitmap aValueEdit = AlteRix.Properties.Resources.edit_disabled;
                Bitmap aValueEditActive = AlteRix.Properties.Resources.edit;

                string activeCompare = "0";
                string hPayStatusColumnName = "Status";
                string activeColumnName = "ACTIVE";
                string editImgColumnName = "EditImageColumn";
                string deleteImgColumnName = "DeleteImageColumn";
                int dataGridCount = this.dataGrid.RowCount;
                for (int i = 0; i < dataGridCount; i++)
                {
                    DataGridViewRow aRow = this.dataGrid.Rows[i];
                    DataGridViewCellCollection rowCells = aRow.Cells;
                    string payStatus = rowCells[hPayStatusColumnName].Value.ToString().ToUpper();
                    if (payStatus == Utils.StatusProcess)
                    {
                        DataGridViewCell editImgColumnCell = rowCells[editImgColumnName];                        
                        aRow.DefaultCellStyle.Font = aFont;
                        editImgColumnCell.Value = aValueEditActive;
                    }
                    DataGridViewCell activeCell = rowCells[activeColumnName];
                    if (activeCell.Value.ToString() == activeCompare)
                    {
                            DataGridViewCell delImgColumnCell = rowCells[deleteImgColumnName];
                            DataGridViewCell editImgColumnCell = rowCells[editImgColumnName];
                            delImgColumnCell.Value = aValueDele;
                            editImgColumnCell.Value = aValueEdit;
                            aRow.DefaultCellStyle.Font = aFont;
                            aRow.DefaultCellStyle.ForeColor = Color.Silver;
                    }
                }
            }
        }
       
	}
}
