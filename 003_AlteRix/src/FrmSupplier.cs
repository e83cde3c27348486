/*
 * Edits the suppliers of one contract in a grid. The chosen contract's suppliers are loaded
 * through a new ManageSuppliers, and grid edits stay in that manager's data context. Submit writes
 * them, while Cancel or a switch of contract reloads and so drops them. The Active and category
 * columns are not bound: ShowUnboundCells fills them from each row and CellValueChanged writes
 * them back. EnableButtons and DisableButtons set existChanges together with the Submit and Cancel
 * buttons, and that flag decides whether switching contract or returning asks first. Cells are
 * checked one by one while edited and all together on Submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AlteRix.DataLayer;

namespace AlteRix
{
    public class FrmSupplier : Form, LocalizableForm
    {
        /// <summary>
        /// Supplies the contract list and the database connection, which the category manager
        /// shares.
        /// </summary>
        ManageContracts oContracts;
        /// <summary>
        /// Replaced on each FillSuppliers, so its pending edits go with it; Submit saves through
        /// it.
        /// </summary>
        ManageSuppliers oSuppliers;
        /// <summary>
        /// Built once on the contracts database and read only in the constructor.
        /// </summary>
        ManageSupplierCategory oSupplierCategory;
        /// <summary>
        /// The active categories, offered by name in the category column.
        /// </summary>
        List<SUPPLIERCAT> categories;
        /// <summary>
        /// False until Load, so values set while the form is built count neither as edits nor as
        /// contract choices.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set and cleared together with the enabled state of Submit and Cancel.
        /// </summary>
        private bool existChanges;
        /// <summary>
        /// True only while Localize runs FormRecourceValues, and cleared at its end even when
        /// relabelling fails.
        /// </summary>
        private bool changeLocale;
        /// <summary>
        /// Index of the contract whose suppliers the grid shows; 0 is the "select a contract"
        /// entry.
        /// </summary>
        private int contractIndex;

        /// <summary>
        /// Order matters here: InitializeComponent must run before any binding source is used, and
        /// the categories must be loaded before FillSuppliers, whose ShowUnboundCells looks names
        /// up in them.
        /// </summary>
        public FrmSupplier()
        {
            try
            {
                oContracts = new ManageContracts();
                // Shares the contracts database instead of opening its own.
                oSupplierCategory = new ManageSupplierCategory(oContracts.getDB());
                InitializeComponent();

                contractsBindingSource.DataSource = oContracts.getContractsForSuppliersConc1();
                // Only active categories are kept, so a supplier whose category is inactive shows
                // an empty category cell.
                categories = oSupplierCategory.getAllSupplierCategories().Where(c => c.ACTIVE == 1).ToList();
                SupplierCategory.Items.AddRange(categories.Select(c => c.CATNAME).ToArray());
                // contractIndex is still 0 here, so the grid starts with the first entry's
                // suppliers.
                FillSuppliers();

                FormRecourceValues();
            }
            catch (Exception e)
            {
                // A failure here is only logged, and the form opens with whatever was set before
                // it.
                Logger.LogError(e);
            }
        }

        bool LocalizableForm.UnSaveChanges()
        {
            return existChanges;
        }

        void LocalizableForm.Localize()
        {
            // The flag keeps the relabelling from counting as an edit or a contract choice.
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// The column headers use fixed resource keys, while the labels and buttons use their
        /// control names as keys.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                supplierListLbl.Text = Utils.GetResourceValue(supplierListLbl.Name);
                contractLbl.Text = Utils.GetResourceValue(contractLbl.Name);
                SubmitChanges.Text = Utils.GetResourceValue(SubmitChanges.Name);
                CancelChanges.Text = Utils.GetResourceValue(CancelChanges.Name);
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);

                bindingNavigatorAddNewItem.ToolTipText = Utils.GetResourceValue("NavigatorAddNewItem");
                toolStripButtonRemoveSupplier.ToolTipText = Utils.GetResourceValue("NavigatorRemoveNewItem");

                dataGrid.Columns["FullName"].HeaderText = Utils.GetResourceValue("FullName");
                dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                dataGrid.Columns["NAR1"].HeaderText = Utils.GetResourceValue("Nar1");
                dataGrid.Columns["NAR2"].HeaderText = Utils.GetResourceValue("Nar2");
                dataGrid.Columns["NAR3"].HeaderText = Utils.GetResourceValue("Nar3");
                dataGrid.Columns["NAR4"].HeaderText = Utils.GetResourceValue("Nar4");
                dataGrid.Columns["Amount"].HeaderText = Utils.GetResourceValue("Amount");
                dataGrid.Columns["SupplierCategory"].HeaderText = Utils.GetResourceValue("GridSupplierCategory");
                dataGrid.Columns["Active"].HeaderText = Utils.GetResourceValue("Active");
                // The headers and the amounts, formatted in the new culture, are painted anew.
                dataGrid.Invalidate();

                if (changeLocale)
                {
                    // The first entry's text comes from the resources, so the list is bound again
                    // and the chosen contract kept by position.
                    contractsBindingSource.DataSource = oContracts.getContractsForSuppliersConc1();
                    // Putting the index back raises SelectedIndexChanged, which the handler
                    // ignores because changeLocale is set.
                    ContractsComboBox.SelectedIndex = contractIndex;
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }

            // Cleared outside the try, so a failed lookup cannot leave later edits ignored.
            if (changeLocale)
            {
                changeLocale = false;
            }
        }

        private void FrmSupplier_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);
                // From here on, value changes count as edits.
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
        /// A new manager, and so a new data context, drops every pending edit. The grid then shows
        /// all the suppliers of the chosen contract, active or not.
        /// </summary>
        private void FillSuppliers()
        {
            // The cell being edited is closed and let go first, as the remove button does, or the
            // grid reads its text again into the new list. The position goes back to the first row,
            // or the grid looks for the current row in the new list at an index it may not have.
            dataGrid.EndEdit();
            dataGrid.CurrentCell = null;
            supplierBindingSource.Position = 0;
            // Entry contractIndex of the contract list gives the ID whose suppliers are loaded.
            int contractID = ((ContractObject)contractsBindingSource[contractIndex]).ID;
            oSuppliers = new ManageSuppliers();
            supplierBindingSource.DataSource = oSuppliers.getAllSuppliersByContract(contractID);
            ShowUnboundCells();

            // Adding and removing rows are allowed only when the contract ID is positive.
            bindingNavigatorAddNewItem.Enabled = (contractID > 0);
            toolStripButtonRemoveSupplier.Enabled = (contractID > 0);
            // A fresh load has nothing unsaved, so existChanges goes back to false here.
            DisableButtons();
        }

        private void ContractsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This ignores the change raised while the form is built, the one caused by
            // relabelling, and the one caused by putting back the previous index.
            if (hasFormLoad && !changeLocale && ContractsComboBox.SelectedIndex != contractIndex)
            {
                try
                {
                    // No to the question keeps the current contract and its edits on screen.
                    if (checkForUnSaveChanges())
                    {
                        // Putting the old index back raises this handler again, which returns at
                        // once because the index now equals contractIndex.
                        ContractsComboBox.SelectedIndex = contractIndex;
                    }
                    else
                    {
                        // Updated before FillSuppliers, which reads it to pick the contract.
                        contractIndex = ContractsComboBox.SelectedIndex;
                        FillSuppliers();
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex);
                    Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue(
                        "CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void supplierBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A new supplier belongs to the chosen contract and starts active.
            SUPPLIER supplier = new SUPPLIER();
            supplier.CONTRACTID = ((ContractObject)contractsBindingSource[contractIndex]).ID;
            supplier.ACTIVE = 1;
            e.NewObject = supplier;
            // A new row counts as an unsaved change at once, before any of its cells is typed in.
            EnableButtons();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Form.Validate validates the focused control first, and the row is added only when it
            // returns true.
            if (Validate())
            {
                supplierBindingSource.AddNew();
                // The new row's tick and category cells are filled the same way as for loaded
                // rows.
                ShowUnboundCells();
                // The added row is the last one, so editing starts in its name cell.
                dataGrid.CurrentCell = dataGrid["FullName", dataGrid.RowCount - 1];
            }
        }

        private void toolStripButtonRemoveSupplier_Click(object sender, EventArgs e)
        {
            // The removal, like every edit, reaches the database only with Submit; Cancel brings
            // the row back.
            if (supplierBindingSource.Current != null)
            {
                // The cell being edited is closed and let go first, so its text does not land on the
                // row that takes the removed one's place.
                dataGrid.EndEdit();
                dataGrid.CurrentCell = null;
                supplierBindingSource.RemoveCurrent();
                EnableButtons();
            }
        }

        private void submitChanges_Click(object sender, EventArgs e)
        {
            try
            {
                // Every cell is checked, so all errors are marked before anything is written.
                if (MyValidate())
                {
                    // Writes the pending edits kept by this manager's data context.
                    oSuppliers.SubmitChanges();
                    // The reload shows the rows as saved, drops the orange marks and disables
                    // Submit and Cancel.
                    FillSuppliers();
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"),
                        Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Nothing is written, and the failing cells keep their error marks.
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"),
                        Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                // FillSuppliers is not reached after a failure, so the pending edits stay and
                // Submit can be tried again.
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CancelChanges_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is a reload: the new manager drops every pending edit and removal.
                FillSuppliers();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue(
                    "CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // False means nothing is unsaved or the user chose Yes, so the parent's menu colour is
            // reset and the form closes.
            if (!checkForUnSaveChanges())
            {
                ((Main)ParentForm).setDefaultMenuBackColor();
                Close();
            }
        }

        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only a cell that was being edited is checked, so moving through cells marks nothing.
            // e.Cancel is never set, so focus leaves the cell even when the check fails.
            if (dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            }
        }

        private void dataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding rebuilds the rows, and the unbound cells stay empty until they are refilled
            // here.
            ShowUnboundCells();
        }

        /// <summary>
        /// The tick and category columns are not bound, because the grid ticks only for true and
        /// false and its combo cells take back names, not IDs: the tick shows whether its 1-or-0
        /// field is 1, the category cell the name of the supplier's category.
        /// </summary>
        private void ShowUnboundCells()
        {
            // Writing these values raises CellValueChanged, which writes the same values back to
            // the row; the change set stays empty, so nothing is counted.
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                SUPPLIER supplier = (SUPPLIER)dataGrid.Rows[i].DataBoundItem;
                // ACTIVE equal to 1 ticks the box; any other value, 0 included, leaves it clear.
                dataGrid.Rows[i].Cells["Active"].Value = (supplier.ACTIVE == 1);
                SUPPLIERCAT category = categories.FirstOrDefault(c => c.ID == supplier.SUPPLIERCATEGORYID);
                // A category ID that is null or not among the active categories gives an empty
                // cell.
                dataGrid.Rows[i].Cells["SupplierCategory"].Value = (category == null) ? null : category.CATNAME;
            }
        }

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row, which has no bound supplier.
            if (e.RowIndex < 0)
            {
                return;
            }
            // A changed tick goes back to its field as 1 or 0, a chosen category name as its ID.
            SUPPLIER supplier = (SUPPLIER)dataGrid.Rows[e.RowIndex].DataBoundItem;
            if (dataGrid.Columns[e.ColumnIndex].Name == "Active")
            {
                // True becomes 1 and false becomes 0.
                supplier.ACTIVE = ((bool)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ? 1 : 0;
            }
            else if (dataGrid.Columns[e.ColumnIndex].Name == "SupplierCategory")
            {
                SUPPLIERCAT category = categories.FirstOrDefault(c => c.CATNAME == (string)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                // An empty cell or an unknown name sets the ID to null; when two active categories
                // share a name, the first one in the list wins.
                supplier.SUPPLIERCATEGORYID = (category == null) ? (int?)null : category.ID;
            }
            // A commit that leaves the value as it was changes nothing in the data context, so it
            // is not counted as an edit.
            if (hasFormLoad && !changeLocale && (oSuppliers.getDB().GetChangeSet().Updates.Count > 0))
            {
                // Edited cells turn orange until the next save or cancel binds fresh rows.
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkOrange;
                // The selection colour is set as well, or the mark would vanish while the cell is
                // selected.
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.DarkOrange;
                EnableButtons();
            }
        }

        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Errors the grid raises while formatting, parsing or committing values are logged and
            // not rethrown, so no default error dialog appears.
            Logger.LogError(e.Exception);
            e.ThrowException = false;
            e.Cancel = false;
        }

        private bool MyValidate()
        {
            // The rows include every column; cells of dbID and Active match no branch of the check
            // and pass.
            bool val = true;
            foreach (DataGridViewRow mRow in dataGrid.Rows)
            {
                foreach (DataGridViewCell mCell in mRow.Cells)
                {
                    // &= does not short-circuit, so every failing cell gets its ErrorText.
                    val &= dataGrid_CellValidating1(mCell);
                }
            }
            return val;
        }

        /// <summary>
        /// Checks one cell by its column name, sets or clears its ErrorText, and returns true when
        /// the text is left empty. It reads EditedFormattedValue, the text on screen, so an edit
        /// not yet committed is what gets checked.
        /// </summary>
        private bool dataGrid_CellValidating1(DataGridViewCell mCell)
        {
            bool val = true;
            string value = Convert.ToString(mCell.EditedFormattedValue);
            if (dataGrid.Columns[mCell.ColumnIndex].Name == "FullName")
            {
                if (String.IsNullOrEmpty(value) || !Utils.ValidCharsNarrative(value))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorFullName");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "Account")
            {
                if (String.IsNullOrEmpty(value) || !Utils.IsValidQualaroBankAccount(value))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorAccountNumber");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name.StartsWith("NAR"))
            {
                // Unlike FullName, there is no emptiness test here; ValidCharsNarrative alone
                // decides.
                if (!Utils.ValidCharsNarrative(value))
                {
                    // The message names the narrative by its number, the column name's last digit.
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative",
                        new string[] { dataGrid.Columns[mCell.ColumnIndex].Name.Substring(3) });
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "SupplierCategory")
            {
                // The category is judged by the cell's Value rather than the edited text.
                if (String.IsNullOrEmpty(Convert.ToString(mCell.Value)))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorSupplierCategory");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "Amount")
            {
                // The formatted text is checked, so under the N2 format a stored 1234.5 is checked
                // as 1,234.50 in an English culture.
                if (!Utils.CheckSuppliersFormatAmount(value))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            if (!val)
            {
                // This plays once per failing cell, so a Submit with three bad cells beeps three
                // times.
                System.Media.SystemSounds.Beep.Play();
            }
            return val;
        }

        private void DisableButtons()
        {
            // existChanges follows the buttons: disabled means there is nothing to save or cancel.
            existChanges = false;
            CancelChanges.Enabled = false;
            SubmitChanges.Enabled = false;
            CancelChanges.BackColor = SystemColors.Control;
            CancelChanges.ForeColor = SystemColors.ControlText;
            SubmitChanges.BackColor = SystemColors.Control;
            SubmitChanges.ForeColor = SystemColors.ControlText;
        }

        private void EnableButtons()
        {
            // Called on an add, a removal or a counted edit.
            existChanges = true;
            SubmitChanges.Enabled = true;
            CancelChanges.Enabled = true;
            SubmitChanges.BackColor = Color.FromArgb(229, 173, 78);
            SubmitChanges.ForeColor = Color.White;
            CancelChanges.BackColor = Color.FromArgb(229, 173, 78);
            CancelChanges.ForeColor = Color.White;
        }

        private bool checkForUnSaveChanges()
        {
            // Returns true only when changes exist and the user answers No, which keeps the form
            // as it is.
            bool unSaveChanges = ((LocalizableForm)this).UnSaveChanges();
            if (unSaveChanges)
            {
                DialogResult confirmResult = Utils.MessageBoxShow(
                        Utils.GetResourceValue("MsgNotSavedChanges"),
                        Utils.GetResourceValue("DialogSaveChanges"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                if (confirmResult == DialogResult.Yes)
                {
                    unSaveChanges = false;
                }
            }
            return unSaveChanges;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// components owns both binding sources, which are released here with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private TableLayoutPanel tlpSupplier;
        private Label supplierListLbl;
        private Label contractLbl;
        private ComboBox ContractsComboBox;
        private BindingSource contractsBindingSource;
        private BindingSource supplierBindingSource;
        private ToolStrip supplierToolStrip;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton toolStripButtonRemoveSupplier;
        /// <summary>
        /// Public, so code outside the form can reach the grid.
        /// </summary>
        public DataGridView dataGrid;
        /// <summary>
        /// Hidden column bound to ID: 0 for a row not yet saved.
        /// </summary>
        private DataGridViewTextBoxColumn dbID;
        /// <summary>
        /// Typing stops at 250 characters here, at 27 for Account and at 35 for each narrative.
        /// </summary>
        private DataGridViewTextBoxColumn FullName;
        private DataGridViewTextBoxColumn Account;
        private DataGridViewTextBoxColumn NAR1;
        private DataGridViewTextBoxColumn NAR2;
        private DataGridViewTextBoxColumn NAR3;
        private DataGridViewTextBoxColumn NAR4;
        /// <summary>
        /// Shown right-aligned in the N2 format, with two decimals and group separators.
        /// </summary>
        private DataGridViewTextBoxColumn Amount;
        /// <summary>
        /// Its item list is filled in the constructor with the names of the active categories.
        /// </summary>
        private DataGridViewComboBoxColumn SupplierCategory;
        /// <summary>
        /// Unbound, so a click reaches ACTIVE only through CellValueChanged.
        /// </summary>
        private DataGridViewCheckBoxColumn Active;
        private Button SubmitChanges;
        private Button CancelChanges;
        private Button ReturnBtn;

        /// <summary>
        /// AllowUserToAddRows and AllowUserToDeleteRows are off, so rows are added and removed only
        /// through the toolbar buttons. EditOnEnter starts editing as soon as a cell gets focus,
        /// which puts the cell in the edit mode that CellValidating checks for.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
            this.tlpSupplier = new TableLayoutPanel();
            this.supplierListLbl = new Label();
            this.contractLbl = new Label();
            this.ContractsComboBox = new ComboBox();
            this.contractsBindingSource = new BindingSource(this.components);
            this.supplierBindingSource = new BindingSource(this.components);
            this.supplierToolStrip = new ToolStrip();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.toolStripButtonRemoveSupplier = new ToolStripButton();
            this.dataGrid = new DataGridView();
            this.dbID = new DataGridViewTextBoxColumn();
            this.FullName = new DataGridViewTextBoxColumn();
            this.Account = new DataGridViewTextBoxColumn();
            this.NAR1 = new DataGridViewTextBoxColumn();
            this.NAR2 = new DataGridViewTextBoxColumn();
            this.NAR3 = new DataGridViewTextBoxColumn();
            this.NAR4 = new DataGridViewTextBoxColumn();
            this.Amount = new DataGridViewTextBoxColumn();
            this.SupplierCategory = new DataGridViewComboBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.SubmitChanges = new Button();
            this.CancelChanges = new Button();
            this.ReturnBtn = new Button();
            ((ISupportInitialize)(this.contractsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.supplierBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.tlpSupplier.SuspendLayout();
            this.supplierToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contractsBindingSource
            // 
            this.contractsBindingSource.DataSource = typeof(ContractObject);
            // 
            // supplierBindingSource
            // 
            this.supplierBindingSource.DataSource = typeof(SUPPLIER);
            this.supplierBindingSource.AddingNew += new AddingNewEventHandler(this.supplierBindingSource_AddingNew);
            // 
            // supplierListLbl
            // 
            this.supplierListLbl.AutoSize = true;
            this.supplierListLbl.BackColor = Color.FromArgb(183, 160, 113);
            this.tlpSupplier.SetColumnSpan(this.supplierListLbl, 3);
            this.supplierListLbl.Dock = DockStyle.Top;
            this.supplierListLbl.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.supplierListLbl.ForeColor = Color.FromArgb(236, 233, 216);
            this.supplierListLbl.Margin = new Padding(0);
            this.supplierListLbl.Name = "supplierListLbl";
            this.supplierListLbl.Padding = new Padding(5);
            this.supplierListLbl.TabIndex = 0;
            this.supplierListLbl.Text = "Suppliers";
            // 
            // contractLbl
            // 
            this.contractLbl.Anchor = AnchorStyles.Right;
            this.contractLbl.AutoSize = true;
            this.contractLbl.ForeColor = Color.FromArgb(115, 69, 23);
            this.contractLbl.Name = "contractLbl";
            this.contractLbl.TabIndex = 1;
            this.contractLbl.Text = "Contract";
            // 
            // ContractsComboBox
            // 
            this.ContractsComboBox.Anchor = AnchorStyles.Left;
            this.tlpSupplier.SetColumnSpan(this.ContractsComboBox, 2);
            this.ContractsComboBox.DataSource = this.contractsBindingSource;
            this.ContractsComboBox.DisplayMember = "CodeDisplayDD";
            this.ContractsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ContractsComboBox.Name = "ContractsComboBox";
            this.ContractsComboBox.Size = new Size(300, 21);
            this.ContractsComboBox.TabIndex = 2;
            this.ContractsComboBox.ValueMember = "ID";
            this.ContractsComboBox.SelectedIndexChanged += new EventHandler(this.ContractsComboBox_SelectedIndexChanged);
            // 
            // supplierToolStrip
            // 
            this.tlpSupplier.SetColumnSpan(this.supplierToolStrip, 3);
            this.supplierToolStrip.Dock = DockStyle.None;
            this.supplierToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.supplierToolStrip.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripButtonRemoveSupplier});
            this.supplierToolStrip.Name = "supplierToolStrip";
            this.supplierToolStrip.RenderMode = ToolStripRenderMode.Professional;
            this.supplierToolStrip.TabIndex = 3;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = AlteRix.Properties.Resources.plus;
            this.bindingNavigatorAddNewItem.ImageTransparentColor = Color.White;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Size = new Size(23, 22);
            this.bindingNavigatorAddNewItem.Click += new EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButtonRemoveSupplier
            // 
            this.toolStripButtonRemoveSupplier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveSupplier.Image = AlteRix.Properties.Resources.minus;
            this.toolStripButtonRemoveSupplier.ImageTransparentColor = Color.White;
            this.toolStripButtonRemoveSupplier.Name = "toolStripButtonRemoveSupplier";
            this.toolStripButtonRemoveSupplier.Size = new Size(23, 22);
            this.toolStripButtonRemoveSupplier.Click += new EventHandler(this.toolStripButtonRemoveSupplier_Click);
            // 
            // dbID
            // 
            this.dbID.DataPropertyName = "ID";
            this.dbID.Name = "dbID";
            this.dbID.ReadOnly = true;
            this.dbID.Visible = false;
            // 
            // FullName
            // 
            this.FullName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FullName.DataPropertyName = "FULLNAME";
            this.FullName.FillWeight = 20F;
            this.FullName.HeaderText = "FULL NAME";
            this.FullName.MaxInputLength = 250;
            this.FullName.Name = "FullName";
            // 
            // Account
            // 
            this.Account.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Account.DataPropertyName = "ACCOUNT";
            this.Account.FillWeight = 20F;
            this.Account.HeaderText = "ACCOUNT";
            this.Account.MaxInputLength = 27;
            this.Account.Name = "Account";
            // 
            // NAR1
            // 
            this.NAR1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NAR1.DataPropertyName = "NAR1";
            this.NAR1.FillWeight = 10F;
            this.NAR1.HeaderText = "NAR1";
            this.NAR1.MaxInputLength = 35;
            this.NAR1.Name = "NAR1";
            // 
            // NAR2
            // 
            this.NAR2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NAR2.DataPropertyName = "NAR2";
            this.NAR2.FillWeight = 10F;
            this.NAR2.HeaderText = "NAR2";
            this.NAR2.MaxInputLength = 35;
            this.NAR2.Name = "NAR2";
            // 
            // NAR3
            // 
            this.NAR3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NAR3.DataPropertyName = "NAR3";
            this.NAR3.FillWeight = 10F;
            this.NAR3.HeaderText = "NAR3";
            this.NAR3.MaxInputLength = 35;
            this.NAR3.Name = "NAR3";
            // 
            // NAR4
            // 
            this.NAR4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NAR4.DataPropertyName = "NAR4";
            this.NAR4.FillWeight = 10F;
            this.NAR4.HeaderText = "NAR4";
            this.NAR4.MaxInputLength = 35;
            this.NAR4.Name = "NAR4";
            // 
            // Amount
            // 
            amountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            amountStyle.Format = "N2";
            this.Amount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Amount.DataPropertyName = "AMOUNT";
            this.Amount.DefaultCellStyle = amountStyle;
            this.Amount.FillWeight = 10F;
            this.Amount.HeaderText = "AMOUNT";
            this.Amount.Name = "Amount";
            // 
            // SupplierCategory
            // 
            this.SupplierCategory.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.SupplierCategory.FillWeight = 15F;
            this.SupplierCategory.HeaderText = "CATEGORY";
            this.SupplierCategory.Name = "SupplierCategory";
            // 
            // Active
            // 
            this.Active.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Active.FillWeight = 5F;
            this.Active.HeaderText = "ACTIVE";
            this.Active.Name = "Active";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.BackgroundColor = Color.FromArgb(212, 208, 200);
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(229, 173, 78);
            headerStyle.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            headerStyle.ForeColor = Color.FromArgb(115, 69, 23);
            this.dataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGrid.ColumnHeadersHeight = 25;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { dbID, FullName, Account, NAR1, NAR2, NAR3, NAR4, Amount, SupplierCategory, Active });
            this.tlpSupplier.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.supplierBindingSource;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            cellStyle.ForeColor = Color.FromArgb(115, 69, 23);
            cellStyle.SelectionBackColor = Color.FromArgb(236, 233, 216);
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            this.dataGrid.DefaultCellStyle = cellStyle;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = Color.FromArgb(236, 233, 216);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersWidth = 25;
            this.dataGrid.TabIndex = 4;
            this.dataGrid.CellValueChanged += new DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            this.dataGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGrid_DataBindingComplete);
            this.dataGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGrid_CellValidating);
            this.dataGrid.DataError += new DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Anchor = AnchorStyles.Top;
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.BackColor = Color.FromArgb(183, 160, 113);
            this.ReturnBtn.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.ReturnBtn.ForeColor = Color.White;
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.TabIndex = 7;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new EventHandler(this.ReturnBtn_Click);
            // 
            // CancelChanges
            // 
            this.CancelChanges.Anchor = AnchorStyles.Top;
            this.CancelChanges.AutoSize = true;
            this.CancelChanges.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.CancelChanges.Name = "CancelChanges";
            this.CancelChanges.TabIndex = 6;
            this.CancelChanges.Text = "Cancel Changes";
            this.CancelChanges.UseVisualStyleBackColor = false;
            this.CancelChanges.Click += new EventHandler(this.CancelChanges_Click);
            // 
            // SubmitChanges
            // 
            this.SubmitChanges.Anchor = AnchorStyles.Top;
            this.SubmitChanges.AutoSize = true;
            this.SubmitChanges.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.SubmitChanges.Name = "SubmitChanges";
            this.SubmitChanges.TabIndex = 5;
            this.SubmitChanges.Text = "Submit Changes";
            this.SubmitChanges.UseVisualStyleBackColor = false;
            this.SubmitChanges.Click += new EventHandler(this.submitChanges_Click);
            // 
            // tlpSupplier
            // 
            this.tlpSupplier.BackColor = Color.FromArgb(236, 233, 216);
            this.tlpSupplier.ColumnCount = 3;
            this.tlpSupplier.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpSupplier.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpSupplier.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpSupplier.Controls.Add(this.supplierListLbl, 0, 0);
            this.tlpSupplier.Controls.Add(this.contractLbl, 0, 1);
            this.tlpSupplier.Controls.Add(this.ContractsComboBox, 1, 1);
            this.tlpSupplier.Controls.Add(this.supplierToolStrip, 0, 2);
            this.tlpSupplier.Controls.Add(this.dataGrid, 0, 3);
            this.tlpSupplier.Controls.Add(this.ReturnBtn, 0, 4);
            this.tlpSupplier.Controls.Add(this.CancelChanges, 1, 4);
            this.tlpSupplier.Controls.Add(this.SubmitChanges, 2, 4);
            this.tlpSupplier.Dock = DockStyle.Fill;
            this.tlpSupplier.Name = "tlpSupplier";
            this.tlpSupplier.RowCount = 5;
            this.tlpSupplier.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpSupplier.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpSupplier.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpSupplier.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSupplier.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpSupplier.TabIndex = 0;
            // 
            // FrmSupplier
            // 
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.ClientSize = new Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpSupplier);
            this.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSupplier";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmSupplier_Load);
            ((ISupportInitialize)(this.contractsBindingSource)).EndInit();
            ((ISupportInitialize)(this.supplierBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.supplierToolStrip.ResumeLayout(false);
            this.supplierToolStrip.PerformLayout();
            this.tlpSupplier.ResumeLayout(false);
            this.tlpSupplier.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
