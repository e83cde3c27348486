/*
 * Runs the contract list editor: a grid bound to the contract manager's list, where currency and
 * contract type are picked from combo columns fed by lists that share the contract manager's
 * database context. Editing a cell after Load colours that cell orange and sets existChanges
 * through EnableButtons, which turns on Submit and Cancel. Submit ends any pending new row,
 * validates every cell of every row, then submits and rebinds; Cancel replaces the contract
 * manager and rebinds, dropping its pending changes. The delete image removes unsaved rows (dbID
 * 0) from the grid only, while saved rows go through DeleteExistAssociation, which queues deletion
 * of the dependent records and asks for confirmation before submitting. hasFormLoad holds back
 * change tracking and duplicate checks until Load has run, and changeLocale holds them back while
 * captions are relabelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;

namespace AlteRix
{
    /// <summary>
    /// Reports unsaved state and relabels itself through the explicit LocalizableForm members,
    /// UnSaveChanges and Localize.
    /// </summary>
    public class FrmContract : Form, LocalizableForm
    {
        /// <summary>
        /// Source of the database context passed to the type, currency, employee, supplier and
        /// header managers created here; Cancel replaces it with a fresh instance.
        /// </summary>
        ManageContracts oContracts;
        ManageContractTypes oContractTypes;
        ManageCurrency oCurrency;
        /// <summary>
        /// Assigned only inside existAssociation, each time on the contract manager's context.
        /// </summary>
        ManageEmployees oEmployees;
        ManageSuppliers oSuppliers;
        ManageHeaders oHeaders;
        /// <summary>
        /// False until FrmContract_Load finishes; until then value changes do not enable the
        /// buttons, and checkDoubleCode reports no duplicate.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set true by EnableButtons and false by DisableButtons; this is what UnSaveChanges
        /// reports.
        /// </summary>
        private bool existChanges;

        /// <summary>
        /// Order matters here: the grid and binding sources must exist (InitializeComponent) before
        /// they are bound, and the contract list is bound before the currency and type lists are
        /// filled. A failure is only logged, so the form can open partly bound.
        /// </summary>
        public FrmContract()
        {
            try
            {
                oContracts = new ManageContracts();
                // Both managers are built on the contract manager's context, so types, currencies
                // and contracts come from one context.
                oContractTypes = new ManageContractTypes(oContracts.getDB());
                oCurrency = new ManageCurrency(oContracts.getDB());
                InitializeComponent();
                
                // Kept off until FrmContract_Load turns them on, so no row can be added before the
                // grid is set up.
                bindingNavigatorAddNewItem.Enabled = false;
                toolStripButtonRemoveContract.Enabled = false;
                contractBindingSource.DataSource = oContracts.getContracts();
                // Mono's grid raises no RowsAdded for a row added from the navigator and leaves
                // the combo columns' Items empty, so the new row gets the first currency and type
                // from the list's ItemAdded instead.
                contractBindingSource.ListChanged += (s, a) =>
                {
                    // NewIndex is checked against RowCount because the list can report an item
                    // before the grid has a row for it; a non-null Currency means the row already
                    // has values, and those are left alone. Both lists must hold at least one
                    // item, since index 0 is read from each.
                    if (a.ListChangedType == ListChangedType.ItemAdded && a.NewIndex < dataGrid.RowCount
                        && dataGrid["Currency", a.NewIndex].Value == null)
                    {
                        dataGrid["Currency", a.NewIndex].Value = ((CURRENCY)CurrencyBindingSource[0]).ID;
                        dataGrid["ContractType", a.NewIndex].Value = ((AlteRix.DataLayer.ContractTypeObject)contractTypeBindingSource[0]).ID;
                    }
                };
                // Mono's combo cell shows its raw value (the ID); the item's display text is
                // shown instead.
                dataGrid.CellFormatting += (s, a) =>
                {
                    // The raw cell value is matched against each list item's ValueMember property
                    // through TypeDescriptor. For example, a Currency cell holding 3 shows the
                    // CODE of the currency whose ID is 3. With no match, the ID stays visible.
                    DataGridViewComboBoxColumn column = dataGrid.Columns[a.ColumnIndex] as DataGridViewComboBoxColumn;
                    if (column == null || a.Value == null)
                        return;
                    // Both combo columns get a BindingSource as DataSource in InitializeComponent;
                    // a combo column bound to anything else would fail this cast. The loop has no
                    // break, so if IDs repeated, the last matching item's text would win.
                    foreach (object item in (BindingSource)column.DataSource)
                    {
                        PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                        if (a.Value.Equals(properties[column.ValueMember].GetValue(item)))
                        {
                            a.Value = properties[column.DisplayMember].GetValue(item);
                            a.FormattingApplied = true;
                        }
                    }
                };
                                        
                // The combo shows each type's DescriptionTrans and stores its ID in
                // CONTRACTTYPEID.
                contractTypeBindingSource.DataSource = oContractTypes.getContractTypesCustom();
                // ToList fixes the currency set once at construction; it is not reloaded on Submit
                // or Cancel.
                CurrencyBindingSource.DataSource = oCurrency.getCurrencies().ToList();
                
                // Runs after the columns exist, because it looks them up by name.
                FormRecourceValues();

                // The form starts with no pending changes and with Submit and Cancel off.
                DisableButtons();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        /// <summary>
        /// True only while Localize is relabelling, so any CellValueChanged raised then is not
        /// treated as a user edit.
        /// </summary>
        private bool changeLocale;

        /// <summary>
        /// Gives callers the same flag the Submit and Cancel buttons follow; checkForUnSaveChanges
        /// reads it here.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return existChanges;
        }

        /// <summary>
        /// The flag is set before relabelling, and FormRecourceValues clears it at the end.
        /// </summary>
        void LocalizableForm.Localize()
        {
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// Labels and buttons use their control Name as the resource key, while the navigator items
        /// and column headers use fixed keys. If one lookup throws, the rest of the captions keep
        /// their current text and the error is logged.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                contractListLbl.Text = Utils.GetResourceValue(contractListLbl.Name);
                SubmitChanges.Text = Utils.GetResourceValue(SubmitChanges.Name);
                CancelChanges.Text = Utils.GetResourceValue(CancelChanges.Name);
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);

                bindingNavigatorAddNewItem.Text = Utils.GetResourceValue("NavigatorAddNewItem");
                toolStripButtonRemoveContract.ToolTipText = Utils.GetResourceValue("NavigatorRemoveNewItem");

                dataGrid.Columns["ContractCode"].HeaderText = Utils.GetResourceValue("ContractCode");
                dataGrid.Columns["Description"].HeaderText = Utils.GetResourceValue("Description");
                dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                dataGrid.Columns["ContractType"].HeaderText = Utils.GetResourceValue("ContractType");
                dataGrid.Columns["Currency"].HeaderText = Utils.GetResourceValue("Currency");

            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }

            // The reset is outside the try, so the flag is cleared even when a lookup failed.
            if (changeLocale)
            {
                changeLocale = false;
            }

        }

        /// <summary>
        /// Runs once the form is shown. It turns the navigator buttons on, limits Account input to
        /// Utils.GetAccountDigits (which replaces the designer's 27), and only then sets
        /// hasFormLoad. If any step throws, hasFormLoad stays false, so edits never enable Submit.
        /// </summary>
        private void FrmContract_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);

                bindingNavigatorAddNewItem.Enabled = true;
                toolStripButtonRemoveContract.Enabled = true;

                DataGridViewTextBoxColumn columnTin = ((DataGridViewTextBoxColumn)(dataGrid.Columns["Account"]));
                columnTin.MaxInputLength = Utils.GetAccountDigits();

                hasFormLoad = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue(
                    "CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Flow: end the pending new row, validate the whole table, then submit, reset the buttons
        /// and rebind. If validation fails, nothing is submitted and the invalid cells keep their
        /// ErrorText.
        /// </summary>
        private void submitChanges_Click(object sender, EventArgs e)
        {
            try
            {
                // Mono's BindingSource does not pass EndNew on to its list, so the LINQ list never
                // queues the navigator's new row (added last) for insert; the list itself ends it here.
                ((ICancelAddNew)contractBindingSource.List).EndNew(contractBindingSource.Count - 1);
                // MyValidate checks every row, not just the edited ones, so a saved row that now
                // breaks a rule also blocks the submit.
                if (MyValidate())
                {
                    // DisableButtons comes after a successful submit only; if SubmitChanges
                    // throws, existChanges stays true and the catch shows the error.
                    oContracts.SubmitChanges();
                    DisableButtons();
                    // Rebinding reloads the rows from the manager, which raises RowsAdded again
                    // for the reloaded rows.
                    contractBindingSource.DataSource = oContracts.getContracts();
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"),
                        Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"),
                        Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The old manager, and the changes queued in it, are dropped; the new manager's list
        /// replaces the grid's source. The type and currency lists keep the context they were built
        /// on.
        /// </summary>
        private void CancelChanges_Click(object sender, EventArgs e)
        {
            try
            {
                oContracts = null;
                oContracts = new ManageContracts();
                contractBindingSource.DataSource = oContracts.getContracts();
                DisableButtons();
                
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue(
                    "CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes only when checkForUnSaveChanges returns false, that is when there are no changes
        /// or the user answers Yes to the prompt.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            if (!checkForUnSaveChanges())
            {
                setDefaultMenuBackColor();
                Close();
            }
        }

        /// <summary>
        /// Expects the form to be hosted by a Main form; ParentForm is cast without a check.
        /// </summary>
        private void setDefaultMenuBackColor()
        {
            Main oMainForm = (Main)ParentForm;
            oMainForm.setDefaultMenuBackColor();
        }

        private void dataGrid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Only a cell that expects a contract takes the contract whose ToString equals the
            // typed text. ParsingApplied then stops the grid's own conversion from running afterwards.
            string value = e.Value as string;
            // The scan over the contract list runs for every parsed cell, before DesiredType is
            // checked. When nothing matches, e is left unchanged and the grid parses the value in
            // its usual way.
            CONTRACT found =
                contractBindingSource
                    .OfType<CONTRACT>()
                    .Where(c => c.ToString() == value)
                    .FirstOrDefault();
            if (found != null && e.DesiredType == typeof(CONTRACT))
            {
                e.Value = found;
                e.ParsingApplied = true;
            }
        }

        /// <summary>
        /// Only a cell in edit mode is checked. e.Cancel stays false, so an invalid value is kept
        /// and focus may move on; the cell is only flagged with ErrorText and a beep.
        /// </summary>
        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                if (!dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Clears the row-level error text only; cell ErrorText set during validation stays until
        /// that cell is validated again.
        /// </summary>
        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            dataGrid.Rows[e.RowIndex].ErrorText = String.Empty;
            
        }

        /// <summary>
        /// Gives a new row default combo values: when a cell has no value and no display text, it
        /// gets the first item of that column's Items. Only the row at e.RowIndex is handled;
        /// e.RowCount is not read.
        /// </summary>
        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridViewCell Cell = dataGrid[dataGrid.Columns["Currency"].Index, e.RowIndex];
            DataGridViewComboBoxColumn ComboCell;
            if (Cell.Value == null)
            {
                ComboCell = (DataGridViewComboBoxColumn)dataGrid.Columns["Currency"];
                if (String.IsNullOrEmpty(Cell.FormattedValue.ToString()))
                {
                    Cell.Value = ((CURRENCY)ComboCell.Items[0]).ID;
                }

            }
            // From here Cell refers to the ContractType cell, so the dbID check below unlocks or
            // validates that cell.
            Cell = dataGrid[dataGrid.Columns["ContractType"].Index, e.RowIndex];

            if (Cell.Value == null)
            {
                ComboCell = (DataGridViewComboBoxColumn)dataGrid.Columns["ContractType"];
                if (String.IsNullOrEmpty(Cell.FormattedValue.ToString()))
                {
                    Cell.Value = ((AlteRix.DataLayer.ContractTypeObject)ComboCell.Items[0]).ID;
                }

            }
            DataGridViewTextBoxCell CellTxtBox = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["dbID"];
            // dbID must hold a value that parses as an integer; a value of 0 or less marks a row
            // not yet saved, whose contract type stays editable.
            if (int.Parse(CellTxtBox.Value.ToString()) <= 0)
            {
                Cell.ReadOnly = false;
            }
            else
            {
                // For a saved row the whole table is validated, which locks ContractType on each
                // saved row whose type passes. Loading many saved rows can therefore run this full
                // pass more than once.
                doTableValidation();
                
            }
            
            
            Cell = dataGrid[dataGrid.Columns["ContractCode"].Index, e.RowIndex];
            // A code cell with no value is kept editable so a new row can get its code.
            if (Cell.Value == null)
            {
                Cell.ReadOnly = false;
            }
            
        }

        /// <summary>
        /// Changes raised during construction or relabelling are ignored. e.RowIndex &gt;= 0
        /// excludes header cells, and the cell's own Style is coloured, so only the edited cell
        /// turns orange.
        /// </summary>
        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (hasFormLoad && !changeLocale)
            {
                if (e.RowIndex >= 0)
                {
                    ChangeCellColorAfterValueChanged(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style);
                }
                EnableButtons();
            }
        }

        /// <summary>
        /// Clicking the delete image picks one of three paths by dbID: above 0, the saved contract
        /// and its dependents are deleted after confirmation; exactly 0, the row is removed from
        /// the grid only; below 0, nothing happens.
        /// </summary>
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex >= 0)
                {

                    if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                    {
                        DataGridViewTextBoxCell CellDbId = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["dbID"];
                        int nDbId = int.Parse(CellDbId.Value.ToString());
                        if (nDbId > 0)
                        {
                            DataGridViewCell CellContractType = dataGrid.Rows[e.RowIndex].Cells["ContractType"];
                            // The ContractType value is the type ID stored in CONTRACTTYPEID;
                            // DeleteExistAssociation handles only the values 1 and 2.
                            int contractTypeId = int.Parse(CellContractType.Value.ToString());
                            DataGridViewCell CellContractId = dataGrid.Rows[e.RowIndex].Cells["ContractCode"];
                            string contractCode = CellContractId.Value.ToString();
                            DeleteExistAssociation(nDbId, contractTypeId, e.RowIndex, contractCode);
                            
                        }
                        else if (nDbId == 0)
                        {
                            try
                            {
                                // MultiSelect is off, and RowEnter and CellEnter select the
                                // current row, so this normally removes just the clicked row.
                                foreach (DataGridViewRow row in dataGrid.SelectedRows)
                                {
                                    // Ends the binding source's pending edit before the row goes,
                                    // so a half-added item is dropped with it.
                                    contractBindingSource.CancelEdit();
                                    if (row.Index > -1)
                                    {
                                        dataGrid.Rows.Remove(row);
                                        
                                    }
                                }

                            
                            }
                            catch
                            { }
                            // existChanges is not changed here, so this only re-applies the button
                            // state that was already in effect.
                            if (existChanges)
                            {
                                EnableButtons();
                            }
                            else
                            {
                                DisableButtons();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// For any error other than a combo commit, the exception is logged, and ThrowException
        /// false keeps the grid from showing its own dialog.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono's grid parses a combo's shown text into the value (no CellParsing), which
            // fails; the picked item's value is set instead and the edit left.
            ComboBox combo = dataGrid.EditingControl as ComboBox;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && combo != null && combo.SelectedValue != null)
            {
                dataGrid[e.ColumnIndex, e.RowIndex].Value = combo.SelectedValue;
                // Leaving the edit drops the editing control's text, so the value just written
                // stays in the cell.
                dataGrid.CancelEdit();
                return;
            }
            Logger.LogError(e.Exception);
            e.ThrowException = false;
            e.Cancel = false;
        }


        /// <summary>
        /// Removes only selected rows whose dbID is 0; saved rows are skipped. Any exception is
        /// swallowed, so a row whose dbID does not parse simply stays.
        /// </summary>
        private void toolStripButtonRemoveContract_Click_1(object sender, EventArgs e)
        {
            if (dataGrid.RowCount > 0)
            {
                try
                {
                    foreach (DataGridViewRow row in dataGrid.SelectedRows)
                    {
                        int nCurrency = int.Parse(row.Cells["dbID"].Value.ToString());
                        if (nCurrency == 0)
                        {
                            contractBindingSource.CancelEdit();
                            if (row.Index > -1)
                            {
                                dataGrid.Rows.Remove(row);

                            }
                        }
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Keeps the entered row selected; the delete and remove handlers act on SelectedRows.
        /// </summary>
        private void dataGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            dataGrid.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Selecting only when not already selected avoids redoing the selection on every cell move
        /// within a row.
        /// </summary>
        private void dataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!dataGrid.Rows[e.RowIndex].Selected)
            {
                dataGrid.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// The grid can reuse one editing TextBox across columns, so casing is set both ways:
        /// ContractCode input becomes upper case and every other column is reset to normal.
        /// </summary>
        private void dataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                if (dataGrid.Columns[dataGrid.CurrentCell.ColumnIndex].Name == "ContractCode")
                {
                    ((TextBox)(e.Control)).CharacterCasing = CharacterCasing.Upper;
                }
                else
                {
                    ((TextBox)(e.Control)).CharacterCasing = CharacterCasing.Normal;
                }
            }
        }

        /// <summary>
        /// True only when every cell of every row passes dataGrid_CellValidating1.
        /// </summary>
        private bool MyValidate()
        {
            if (!doTableValidation())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the rule for the cell's column, sets or clears its ErrorText, and returns true
        /// when ErrorText ends empty. Text columns check EditedFormattedValue, so text still being
        /// typed is tested, while the combo columns check Value. Columns with no rule, such as dbID
        /// and the delete image, return true.
        /// </summary>
        private bool dataGrid_CellValidating1(DataGridViewCell mCell)
        {
            bool val = true;
            if (dataGrid.Columns[mCell.ColumnIndex].Name == "Account")
            {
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
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "ContractCode")
            {
                if (String.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractCode");
                }
                else if (mCell.EditedFormattedValue.ToString().Length<4)
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractCode");
                }
                else if (!Utils.ValidContractCode(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractCode");
                }
                else if (checkDoubleCode(mCell.EditedFormattedValue.ToString(), mCell.RowIndex))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractCodeExist");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "Description")
            {
                if (String.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractDescription");
                }
                else if (!Utils.ValidCharsDescription(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractDescription");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "ContractType")
            {
                // Combo cells are checked by their stored ID, because the shown text is the
                // description, not the value.
                if(mCell.Value==null)
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractType");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "Currency")
            {
                if(mCell.Value==null)
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorContractCurrency");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            if (!val)
            {
                // One beep for any failed cell; a table pass with several bad cells beeps once per
                // cell.
                System.Media.SystemSounds.Beep.Play();
            }
            return val;
        }

        /// <summary>
        /// Before Load this always returns false. Otherwise it looks at the stored code of every
        /// other grid row (an ordinal, case-sensitive match), then asks the contract manager with
        /// this row's dbID. For example, typing "ABCD" in row 2 while row 0 already holds "ABCD"
        /// returns true without any database call.
        /// </summary>
        private bool checkDoubleCode(string code, int rowIndex)
        {
            bool found = false;
            
            if(hasFormLoad)
            {
                foreach (DataGridViewRow Row in dataGrid.Rows)
                {
                    if (Row.Cells["ContractCode"].Value != null)
                    {
                        if ((Row.Index != rowIndex) && (Row.Cells["ContractCode"].Value.ToString() == code))
                        {
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                {
                    DataGridViewTextBoxCell CellDbId = (DataGridViewTextBoxCell)dataGrid.Rows[rowIndex].Cells["dbID"];
                    found = oContracts.checkContractCodeExists(code, int.Parse(CellDbId.Value.ToString()));
                }
            }
            return found;
        }

        /// <summary>
        /// Uses &amp;= rather than returning early, so every row is validated and every bad cell is
        /// flagged. For example, with rows 1 and 3 invalid, both get errors and the result is
        /// false.
        /// </summary>
        private bool doTableValidation()
        {
            bool val = true;
            foreach (DataGridViewRow mRow in dataGrid.Rows)
            {
                val &= doRowValidation(mRow);
            }
            return val;
        }

        /// <summary>
        /// ContractType is validated twice per row: first to lock or unlock it (a saved row with
        /// dbID &gt; 0 and a valid type becomes read-only; an invalid type is always unlocked), and
        /// then again with every other cell for the result.
        /// </summary>
        private bool doRowValidation(DataGridViewRow mRow)
        {
            bool val = true;
            String value;
            foreach (DataGridViewCell mCell in mRow.Cells)
            {
                if (dataGrid.Columns[mCell.ColumnIndex].Name == "ContractType")
                {
                    if (dataGrid_CellValidating1(mCell))
                    {

                        value = mRow.Cells["dbID"].Value.ToString();
                        if (int.Parse(value) > 0)
                        {
                            mCell.ReadOnly = true;
                        }
                    }
                    else
                    {
                        mCell.ReadOnly = false;

                    }
                }
                val &= dataGrid_CellValidating1(mCell); 
            }
            return val;
        }

        /// <summary>
        /// Changes the given style in place; callers pass a cell's own Style, so the colour applies
        /// to that cell alone.
        /// </summary>
        private void ChangeCellColorAfterValueChanged(DataGridViewCellStyle dg)
        {
            dg.BackColor = System.Drawing.Color.DarkOrange;
            dg.SelectionBackColor = System.Drawing.Color.DarkOrange;
        }

        /// <summary>
        /// Returns to the no-changes state: existChanges false, both buttons off, and system
        /// colours.
        /// </summary>
        private void DisableButtons()
        {
            existChanges = false;
            CancelChanges.Enabled = false;
            SubmitChanges.Enabled = false;
            CancelChanges.BackColor = System.Drawing.SystemColors.Control;
            CancelChanges.ForeColor = System.Drawing.SystemColors.ControlText;
            SubmitChanges.BackColor = System.Drawing.SystemColors.Control;
            SubmitChanges.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Marks pending changes: existChanges true, both buttons on, with the orange back colour
        /// and white text used in the designer.
        /// </summary>
        private void EnableButtons()
        {
            existChanges = true;
            SubmitChanges.Enabled = true;
            CancelChanges.Enabled = true;
            SubmitChanges.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            SubmitChanges.ForeColor = System.Drawing.Color.White;
            CancelChanges.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            CancelChanges.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Shows the hand cursor and the delete tooltip over delete images. A cell whose Value is
        /// the same object as Resources.edit_disabled gets no tooltip and becomes read-only
        /// instead.
        /// </summary>
        private void dataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                {
                    DataGridViewCell Cell = dataGrid.Rows[e.RowIndex].Cells["DeleteImageColumn"];

                    if (Cell.Value == AlteRix.Properties.Resources.edit_disabled)
                    {
                        dataGrid.Cursor = Cursors.Default;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                    else
                    {
                        dataGrid.Cursor = Cursors.Hand;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgDeleteContractToolTip");
                    }
                }
                else
                {
                    dataGrid.Cursor = Cursors.Default;
                }
            }
            else
            {
                dataGrid.Cursor = Cursors.Default;
            }
        }

        


        /// <summary>
        /// Returns true as soon as any link is found, checking employees, then suppliers, then
        /// headers chosen by type (payroll for type 1, payment for type 2). For example, a type 2
        /// contract with no employees, no suppliers and three payment headers returns true. Any
        /// other type with no employees or suppliers falls through to false.
        /// </summary>
        private bool existAssociation(int contractID, int contractType)
        {
            int employeeAssociated, suppliersAssociated, headersAssociated;
            
            oEmployees = new ManageEmployees(oContracts.getDB());
            IEnumerable<EMPLOYEE> mEmployees;
            mEmployees = oEmployees.getAllEmployeesByContract(contractID);
            employeeAssociated = mEmployees.Count();
            if (employeeAssociated == 0)
            {

                oSuppliers = new ManageSuppliers(oContracts.getDB());
                IEnumerable<SUPPLIER> mSuppliers;
                mSuppliers = oSuppliers.getAllSuppliersByContract(contractID);
                suppliersAssociated = mSuppliers.Count();
                if (suppliersAssociated == 0)
                {
                    oHeaders = new ManageHeaders(oContracts.getDB());
                    if (contractType == 1)
                    {
                        IEnumerable<PAYROLLHEADER> mHeaders;
                        mHeaders = oHeaders.getAllHeaderPayrolls(contractID);
                        headersAssociated = mHeaders.Count();
                        return !(headersAssociated == 0);
                    }
                    else if (contractType == 2)
                    {
                        IEnumerable<PAYMENTHEADER> mHeaders;
                        mHeaders = oHeaders.getAllHeaderPayments(contractID);
                        headersAssociated = mHeaders.Count();
                        return !(headersAssociated == 0);
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Queues deletion of the contract's dependents and of the contract itself, then asks the
        /// user and submits only on Yes. Type 1 goes through employees and payroll headers, type 2
        /// through suppliers and payment headers, and any other type does nothing. On No, the
        /// queued deletions stay in this method's local managers and are never submitted.
        /// </summary>
        private void DeleteExistAssociation(int contractID, int contractType, int rIndx, string contractCode)
        {
            try
            {
                int employeeAssociated = 0, headersAssociated = 0;
                // Headers are looked up only when employees exist, so with no employees the
                // confirmation shows 0 headers.
                if (contractType == 1)
                {
                    ManageEmployees oEmployees = new ManageEmployees();
                    IEnumerable<EMPLOYEE> mEmployees;
                    mEmployees = oEmployees.getAllEmployeesByContract(contractID);
                    employeeAssociated = mEmployees.Count();
                    if (employeeAssociated != 0)
                    {
                        ManageHeaders oHeaders = new ManageHeaders(oEmployees.getDB());
                        IEnumerable<PAYROLLHEADER> mHeaders;
                        mHeaders = oHeaders.getAllHeaderPayrolls(contractID);
                        headersAssociated = mHeaders.Count();
                        if (headersAssociated != 0)
                        {
                            oHeaders.DeletePayrollHeaders(mHeaders);
                        }
                        oEmployees.DeleteEmployees(mEmployees);
                    }
                    // File serial numbers for the contract are deleted whether or not any
                    // employees were found.
                    ManageFileSerialNo oFileSerialNo = new ManageFileSerialNo(oEmployees.getDB());
                    IEnumerable<FILESERIALNO> mFilesSerials;
                    mFilesSerials = oFileSerialNo.getAllFileSerialNoByContract(contractID);
                    if (mFilesSerials.Count() != 0)
                    {
                        oFileSerialNo.DeleteFileSerialNos(mFilesSerials);
                    }

                    // This local manager hides the field and is built on the employee manager's
                    // context, the same one the earlier deletions were queued on.
                    ManageContracts oContracts = new ManageContracts(oEmployees.getDB());
                    CONTRACT mContract = oContracts.getContractByID(contractID);
                    oContracts.DeleteContract(mContract);
                    // The message gets its arguments in this order: contract code, linked employee
                    // count, header count.
                    DialogResult confirmResult = Utils.MessageBoxShow(
                        Utils.GetResourceValue("MsgConfirmDeleteContractM", new string[] { contractCode, employeeAssociated.ToString(), headersAssociated.ToString() }),
                        Utils.GetResourceValue("DialogDeleteConfirmation"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (confirmResult == DialogResult.Yes)
                    {
                        oContracts.SubmitChanges();
                        // The grid row is removed only after SubmitChanges returns; if the submit
                        // throws, the catch leaves the row in place.
                        DataGridViewRow Row = dataGrid.Rows[rIndx];
                        dataGrid.Rows.Remove(Row);
                        Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"),
                            Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    
                }
                else if (contractType == 2)
                {
                    ManageSuppliers oSuppliers = new ManageSuppliers();
                    IEnumerable<SUPPLIER> mSuppliers;
                    mSuppliers = oSuppliers.getAllSuppliersByContract(contractID);
                    // The supplier count is stored in employeeAssociated and becomes the second
                    // argument of the confirmation message.
                    employeeAssociated = mSuppliers.Count();
                    if (employeeAssociated != 0)
                    {
                        ManageHeaders oHeaders = new ManageHeaders(oSuppliers.getDB());
                        IEnumerable<PAYMENTHEADER> mHeaders;
                        mHeaders = oHeaders.getAllHeaderPayments(contractID);
                        headersAssociated = mHeaders.Count();
                        if (headersAssociated != 0)
                        {
                            oHeaders.DeletePaymentHeaders(mHeaders);
                        }
                        oSuppliers.DeleteSuppliers(mSuppliers);
                    }
                    ManageFileSerialNo oFileSerialNo = new ManageFileSerialNo(oSuppliers.getDB());
                    IEnumerable<FILESERIALNO> mFilesSerials;
                    mFilesSerials = oFileSerialNo.getAllFileSerialNoByContract(contractID);
                    if (mFilesSerials.Count() != 0)
                    {
                        oFileSerialNo.DeleteFileSerialNos(mFilesSerials);
                    }
                    ManageContracts oContracts = new ManageContracts(oSuppliers.getDB());
                    CONTRACT mContract = oContracts.getContractByID(contractID);
                    oContracts.DeleteContract(mContract);

                    DialogResult confirmResult = Utils.MessageBoxShow(
                        Utils.GetResourceValue("MsgConfirmDeleteContractP", new string[] { contractCode, employeeAssociated.ToString(), headersAssociated.ToString() }),
                        Utils.GetResourceValue("DialogDeleteConfirmation"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (confirmResult == DialogResult.Yes)
                    {
                        oContracts.SubmitChanges();
                        DataGridViewRow Row = dataGrid.Rows[rIndx];
                        dataGrid.Rows.Remove(Row);
                        Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"),
                            Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", 
                    Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true to keep the form open: that is when changes exist and the user answers
        /// anything but Yes.
        /// </summary>
        private bool checkForUnSaveChanges()
        {
            bool exactBalanceChanges = ((LocalizableForm)this).UnSaveChanges();
            if (exactBalanceChanges)
            {
                DialogResult confirmResult = Utils.MessageBoxShow(
                        Utils.GetResourceValue("MsgNotSavedChanges"),
                        Utils.GetResourceValue("DialogSaveChanges"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                if (confirmResult == DialogResult.Yes)
                {
                    exactBalanceChanges = false;
                }
            }
            return exactBalanceChanges;
        }

        /// <summary>
        /// Tab forward from the grid adds a row instead of moving focus, once Validate passes. The
        /// new row gets focus on column index 2, which is Description in the column order dbID,
        /// ContractCode, Description; ContractCode at index 1 is skipped. If Validate fails, false
        /// lets the key go on unhandled.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            bool ret;

            if (forward && ActiveControl == dataGrid)
            {
                if (Validate() && (contractBindingSource != null))
                {
                    contractBindingSource.AddNew();
                    dataGrid.CurrentCell =
                        dataGrid[2, dataGrid.RowCount - 1];
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                ret = base.ProcessTabKey(forward);
            }
            return ret;
        }

        /// <summary>
        /// Wired to the grid's KeyPress but takes no action.
        /// </summary>
        private void dataGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Escape returns true, so it counts as handled and goes no further. Ctrl+C first clears
        /// the selection of every selected row, then gets the usual processing.
        /// </summary>
        protected override bool ProcessCmdKey
            (ref Message msg, Keys keyData)
        {
            bool ret;

            if (keyData == Keys.Escape)
            {
                ret = true;
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                foreach (DataGridViewRow Row in dataGrid.SelectedRows)
                {
                    int value = Row.Index;
                    Row.Selected = false;
                }
                ret = base.ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                ret = base.ProcessCmdKey(ref msg, keyData);
            }
            return ret;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer components container (binding sources and navigator) before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // Start Designer Generated Code
        private IContainer components;
        private TableLayoutPanel tlpContract;
        /// <summary>
        /// Shared by the grid and the navigator; Submit and Cancel replace its DataSource, and its
        /// ListChanged handler fills in new rows.
        /// </summary>
        private BindingSource contractBindingSource;
        private Button SubmitChanges;
        private BindingNavigator contractBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorDeleteItem;
        /// <summary>
        /// Holds CURRENCY items; the constructor's ListChanged handler casts item 0 to CURRENCY.
        /// </summary>
        private BindingSource CurrencyBindingSource;
        
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private Label contractListLbl;
        public DataGridView dataGrid;
        private BindingSource contractTypeBindingSource;
        private Button CancelChanges;
        private Button ReturnBtn;
        private DataGridViewTextBoxColumn ContractCode;
        /// <summary>
        /// Hidden, read-only and bound to ID; the handlers treat values above 0 as saved rows and 0
        /// as rows not yet saved.
        /// </summary>
        private DataGridViewTextBoxColumn dbID;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Account;
        private DataGridViewComboBoxColumn ContractType;
        private DataGridViewComboBoxColumn Currency;
        private ToolStripButton toolStripButtonRemoveContract;
        /// <summary>
        /// Every row shows the delete image; clicks on it are handled in dataGrid_CellContentClick
        /// by dbID.
        /// </summary>
        private DataGridViewImageColumn DeleteImageColumn;
        
        
        
        #endregion

        /// <summary>
        /// Builds the grid with its columns in the order dbID, ContractCode, Description, Account,
        /// Currency, ContractType, DeleteImageColumn, which ProcessTabKey's index 2 relies on.
        /// AllowUserToAddRows is off, so new rows come only from the navigator or Tab. The combo
        /// columns store IDs and show CODE and DescriptionTrans. Editing starts on cell entry, and
        /// the form's AutoValidate is EnablePreventFocusChange.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();

            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(FrmContract));
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.dataGrid = new DataGridView();
            this.dbID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Currency = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ContractType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DeleteImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.contractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SubmitChanges = new System.Windows.Forms.Button();
            this.tlpContract = new System.Windows.Forms.TableLayoutPanel();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.contractBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.toolStripButtonRemoveContract = new System.Windows.Forms.ToolStripButton();
            this.contractListLbl = new System.Windows.Forms.Label();
            this.CancelChanges = new System.Windows.Forms.Button();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CurrencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contractTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).BeginInit();
            this.tlpContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingNavigator)).BeginInit();
            this.contractBindingNavigator.SuspendLayout();
            this.SuspendLayout();

            //
            // ContractBindingSource
            //
            this.contractBindingSource.DataSource = typeof(CONTRACT);

            //
            // contractTypeBindingSource
            //
            this.contractTypeBindingSource.DataSource = typeof(AlteRix.DataLayer.ContractTypeObject);

            //
            // CurrencyBindingSource
            //
            this.CurrencyBindingSource.DataSource = typeof(CURRENCY);

            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewComboBoxColumn1.DataPropertyName = "CURRENCY";
            this.dataGridViewComboBoxColumn1.HeaderText = "CURR";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            
            // 
            // ContractCode
            // 
            this.ContractCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ContractCode.DataPropertyName = "CODE";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ContractCode.DefaultCellStyle = dataGridViewCellStyle9;
            this.ContractCode.FillWeight = 10F;
            this.ContractCode.HeaderText = "CODE";
            this.ContractCode.MaxInputLength = 4;
            this.ContractCode.MinimumWidth = 50;
            this.ContractCode.Name = "ContractCode";
            this.ContractCode.Resizable = DataGridViewTriState.False;
            
            // 
            // Description
            // 
            this.Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Description.DataPropertyName = "DESCRIPTION";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Description.DefaultCellStyle = dataGridViewCellStyle11;
            this.Description.FillWeight = 30F;
            this.Description.HeaderText = "DESCRIPTION";
            this.Description.MaxInputLength = 250;
            this.Description.MinimumWidth = 100;
            this.Description.Name = "Description";
            this.Description.Resizable = DataGridViewTriState.True;
            
            // 
            // Account
            // 
            this.Account.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Account.DataPropertyName = "ACCOUNT";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Account.DefaultCellStyle = dataGridViewCellStyle12;
            this.Account.FillWeight = 20F;
            this.Account.HeaderText = "ACCOUNT";
            this.Account.MaxInputLength = 27;
            this.Account.MinimumWidth = 200;
            this.Account.Name = "Account";
            this.Account.Resizable = DataGridViewTriState.False;
            
            // 
            // dbID
            // 
            this.dbID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dbID.DataPropertyName = "ID";
            dataGridViewCellStyle1.NullValue = "-1";
            this.dbID.DefaultCellStyle = dataGridViewCellStyle1;
            this.dbID.FillWeight = 5F;
            this.dbID.HeaderText = "ID";
            this.dbID.MinimumWidth = 50;
            this.dbID.Name = "dbID";
            this.dbID.ReadOnly = true;
            this.dbID.Resizable = DataGridViewTriState.False;
            this.dbID.Visible = false;
            this.dbID.Width = 50;

            // 
            // ContractType
            // 
            this.ContractType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ContractType.DataPropertyName = "CONTRACTTYPEID";
            this.ContractType.DataSource = this.contractTypeBindingSource;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ContractType.DefaultCellStyle = dataGridViewCellStyle18;
            this.ContractType.DisplayMember = "DescriptionTrans";
            this.ContractType.FillWeight = 20F;
            this.ContractType.HeaderText = "TYPE";
            this.ContractType.MinimumWidth = 50;
            this.ContractType.Name = "ContractType";
            this.ContractType.Resizable = DataGridViewTriState.True;
            this.ContractType.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ContractType.ValueMember = "ID";

            //
            // Currency
            //
            this.Currency.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Currency.DataPropertyName = "CURRENCYID";
            this.Currency.DataSource = this.CurrencyBindingSource;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Currency.DefaultCellStyle = dataGridViewCellStyle17;
            this.Currency.DisplayMember = "CODE";
            this.Currency.FillWeight = 15F;
            this.Currency.HeaderText = "CURRENCY";
            this.Currency.MinimumWidth = 50;
            this.Currency.Name = "Currency";
            this.Currency.ValueMember = "ID";

            // 
            // DataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.dataGrid.BorderStyle = BorderStyle.Fixed3D;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            dataGridViewCellStyle16.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(161)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGrid.ColumnHeadersHeight = 25;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {dbID, ContractCode, Description, Account, Currency, ContractType, DeleteImageColumn});
            this.tlpContract.SetColumnSpan(this.dataGrid, 3);
            
            this.dataGrid.DataSource = this.contractBindingSource;

            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dataGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGrid.Location = new System.Drawing.Point(2, 50);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.MinimumSize = new System.Drawing.Size(100, 100);
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            dataGridViewCellStyle3.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point,
            ((byte)(161)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
            this.dataGrid.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGrid.Size = new System.Drawing.Size(783, 445);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.VirtualMode = true;
            this.dataGrid.CellValueChanged += new DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            this.dataGrid.RowEnter += new DataGridViewCellEventHandler(this.dataGrid_RowEnter);
            this.dataGrid.CellParsing += new DataGridViewCellParsingEventHandler(this.dataGrid_CellParsing);
            this.dataGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGrid_CellValidating);
            this.dataGrid.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGrid_RowsAdded);
            this.dataGrid.CellMouseEnter += new DataGridViewCellEventHandler(this.dataGrid_CellMouseEnter);
            this.dataGrid.CellEndEdit += new DataGridViewCellEventHandler(this.dataGrid_CellEndEdit);
            this.dataGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGrid_EditingControlShowing);
            this.dataGrid.DataError += new DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            this.dataGrid.CellEnter += new DataGridViewCellEventHandler(this.dataGrid_CellEnter);
            this.dataGrid.KeyPress += new KeyPressEventHandler(this.dataGrid_KeyPress);
            this.dataGrid.CellContentClick += new DataGridViewCellEventHandler(this.dataGrid_CellContentClick);

            // 
            // SubmitChanges
            // 
            this.SubmitChanges.Anchor = AnchorStyles.Top;
            this.SubmitChanges.AutoSize = true;
            this.SubmitChanges.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SubmitChanges.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.SubmitChanges.Enabled = false;
            this.SubmitChanges.Font = new Font("Verdana", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.SubmitChanges.ForeColor = System.Drawing.Color.White;
            this.SubmitChanges.Location = new System.Drawing.Point(602, 505);
            this.SubmitChanges.Name = "SubmitChanges";
            this.SubmitChanges.Size = new System.Drawing.Size(106, 22);
            this.SubmitChanges.TabIndex = 3;
            this.SubmitChanges.Text = "Submit Changes";
            this.SubmitChanges.UseVisualStyleBackColor = false;
            this.SubmitChanges.Click += new EventHandler(this.submitChanges_Click);
            // 
            // tlpContract
            // 
            this.tlpContract.AutoSize = true;
            this.tlpContract.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpContract.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tlpContract.ColumnCount = 3;
            this.tlpContract.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.11037F));
            this.tlpContract.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.44481F));
            this.tlpContract.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.44482F));
            this.tlpContract.Controls.Add(this.ReturnBtn, 0, 5);
            this.tlpContract.Controls.Add(this.dataGrid, 1, 2);
            this.tlpContract.Controls.Add(this.contractBindingNavigator, 1, 1);
            this.tlpContract.Controls.Add(this.contractListLbl, 1, 0);
            this.tlpContract.Controls.Add(this.SubmitChanges, 2, 5);
            this.tlpContract.Controls.Add(this.CancelChanges, 1, 5);
            this.tlpContract.Dock = DockStyle.Fill;
            this.tlpContract.Location = new System.Drawing.Point(0, 0);
            this.tlpContract.Name = "tlpContract";
            this.tlpContract.MinimumSize = new System.Drawing.Size(787, 542);
            this.tlpContract.RowCount = 6;
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpContract.Size = new System.Drawing.Size(787, 562);
            this.tlpContract.TabIndex = 1;
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Anchor = AnchorStyles.Top;
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ReturnBtn.BackColor = System.Drawing.Color.FromArgb(183, 160, 113);
            this.ReturnBtn.Font = new Font("Verdana", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Location = new System.Drawing.Point(103, 505);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(54, 22);
            this.ReturnBtn.TabIndex = 25;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new EventHandler(this.ReturnBtn_Click);
            // 
            // BindingNavigator
            // 
            this.contractBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.contractBindingNavigator.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.contractBindingNavigator.BindingSource = this.contractBindingSource;
            this.tlpContract.SetColumnSpan(this.contractBindingNavigator, 3);
            this.contractBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.contractBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.contractBindingNavigator.Dock = DockStyle.None;
            this.contractBindingNavigator.Items.AddRange(new ToolStripItem[] {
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
            this.bindingNavigatorDeleteItem, this.toolStripButtonRemoveContract});
            this.contractBindingNavigator.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contractBindingNavigator.Location = new System.Drawing.Point(0, 23);
            this.contractBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.contractBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.contractBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.contractBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.contractBindingNavigator.Name = "contractBindingNavigator";
            this.contractBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.contractBindingNavigator.RenderMode = ToolStripRenderMode.Professional;
            this.contractBindingNavigator.Size = new System.Drawing.Size(787, 25);
            this.contractBindingNavigator.TabIndex = 4;
            this.contractBindingNavigator.TabStop = true;
            // 
            // BindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(res.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // BindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // BindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(res.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // BindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(res.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // BindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(res.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // BindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // BindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // BindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // BindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(res.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // BindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(res.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // BindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonRemoveContract
            // 
            this.toolStripButtonRemoveContract.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveContract.Image = AlteRix.Properties.Resources.minus;
            this.toolStripButtonRemoveContract.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonRemoveContract.Name = "toolStripButtonRemoveContract";
            this.toolStripButtonRemoveContract.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRemoveContract.ToolTipText = "Remove selected empty new row from the list";
            this.toolStripButtonRemoveContract.Click += new System.EventHandler(this.toolStripButtonRemoveContract_Click_1);
            // 
            // ContractListLbl
            // 
            this.contractListLbl.AutoSize = true;
            this.contractListLbl.BackColor = System.Drawing.Color.FromArgb(183, 160, 113);
            this.tlpContract.SetColumnSpan(this.contractListLbl, 3);
            this.contractListLbl.Dock = DockStyle.Top;
            this.contractListLbl.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.contractListLbl.ForeColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.contractListLbl.Location = new System.Drawing.Point(0, 0);
            this.contractListLbl.Margin = new Padding(0);
            this.contractListLbl.Name = "contractListLbl";
            this.contractListLbl.Padding = new Padding(5);
            this.contractListLbl.Size = new System.Drawing.Size(787, 23);
            this.contractListLbl.TabIndex = 0;
            this.contractListLbl.Text = "Manage Contracts";
            // 
            // CancelChanges
            // 
            this.CancelChanges.Anchor = AnchorStyles.Top;
            this.CancelChanges.AutoSize = true;
            this.CancelChanges.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelChanges.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.CancelChanges.Enabled = false;
            this.CancelChanges.Font = new Font("Verdana", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.CancelChanges.ForeColor = System.Drawing.Color.White;
            this.CancelChanges.Location = new System.Drawing.Point(340, 505);
            this.CancelChanges.Name = "CancelChanges";
            this.CancelChanges.Size = new System.Drawing.Size(103, 22);
            this.CancelChanges.TabIndex = 24;
            this.CancelChanges.Text = "Cancel Changes";
            this.CancelChanges.UseVisualStyleBackColor = false;
            this.CancelChanges.Click += new EventHandler(this.CancelChanges_Click);
            //
            // DeleteImageColumn
            //
            this.DeleteImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.DeleteImageColumn.HeaderText = "";
            this.DeleteImageColumn.Image = AlteRix.Properties.Resources.delete;
            this.DeleteImageColumn.Name = "DeleteImageColumn";
            this.DeleteImageColumn.Resizable = DataGridViewTriState.False;
            this.DeleteImageColumn.Width = 5;
            //
            // FrmContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.MinimumSize = new Size(795,570);
            this.ClientSize = new System.Drawing.Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpContract);
            this.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContract";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmContract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).EndInit();
            this.tlpContract.ResumeLayout(false);
            this.tlpContract.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingNavigator)).EndInit();
            this.contractBindingNavigator.ResumeLayout(false);
            this.contractBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
