/*
 * Shows the employees of one contract in an editable grid and holds every edit in a data context
 * until Submit writes it or Cancel drops it. Choosing a contract in the combo sets contractIndex
 * and calls FillEmployees, which builds a fresh employee manager and binds its list. Each edit
 * path calls EnableButtons, which sets existChanges, and FillEmployees clears it through
 * DisableButtons. checkForUnSaveChanges reads that flag before a contract switch or Return. The
 * hasFormLoad and changeLocale flags keep events raised by binding during construction, or by
 * relabelling, from counting as edits or contract choices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AlteRix.DataLayer;

namespace AlteRix
{
    public class FrmEmployee : Form, LocalizableForm
    {
        /// <summary>
        /// Supplies the contract list for the combo; the first employee manager is built on this
        /// manager's data context.
        /// </summary>
        ManageContracts oContracts;
        /// <summary>
        /// Replaced on every FillEmployees, so SubmitChanges and the change-set check in
        /// dataGrid_CellValueChanged always use the instance that loaded the rows on screen.
        /// </summary>
        ManageEmployees oEmployees;
        /// <summary>
        /// False while the constructor binds data, which already raises SelectedIndexChanged and
        /// CellValueChanged; both handlers ignore those events until Load sets this.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set only by EnableButtons and cleared only by DisableButtons; it is all that
        /// UnSaveChanges reports, and the data context itself is not queried.
        /// </summary>
        private bool existChanges;
        /// <summary>
        /// True only while Localize runs FormRecourceValues; that method resets it at its end, even
        /// after a logged exception.
        /// </summary>
        private bool changeLocale;
        /// <summary>
        /// Index of the contract whose employees the grid shows; 0 is the "select a contract"
        /// entry.
        /// </summary>
        private int contractIndex;

        /// <summary>
        /// InitializeComponent has to run before the binding sources are used, and the contract
        /// list has to be bound before FillEmployees, which reads entry contractIndex (0 here). A
        /// failure is only logged, so the form can still open half-filled.
        /// </summary>
        public FrmEmployee()
        {
            try
            {
                oContracts = new ManageContracts();
                oEmployees = new ManageEmployees(oContracts.getDB());
                InitializeComponent();

                contractsBindingSource.DataSource = oContracts.getContractsForEmployeesConc1();
                FillEmployees();

                FormRecourceValues();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        /// <summary>
        /// Read by checkForUnSaveChanges and through the interface by code outside this form.
        /// </summary>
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
        /// Each text is looked up by the control's Name or a fixed key, so renaming a control
        /// changes which resource it gets.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                employeeListLbl.Text = Utils.GetResourceValue(employeeListLbl.Name);
                contractLbl.Text = Utils.GetResourceValue(contractLbl.Name);
                SubmitChanges.Text = Utils.GetResourceValue(SubmitChanges.Name);
                CancelChanges.Text = Utils.GetResourceValue(CancelChanges.Name);
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);

                bindingNavigatorAddNewItem.ToolTipText = Utils.GetResourceValue("NavigatorAddNewItem");
                toolStripButtonRemoveEmployee.ToolTipText = Utils.GetResourceValue("NavigatorRemoveNewItem");

                // A column missing under this name gives null and a NullReferenceException, which
                // the catch below only logs.
                dataGrid.Columns["FullName"].HeaderText = Utils.GetResourceValue("FullName");
                dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                dataGrid.Columns["DefaultAmount"].HeaderText = Utils.GetResourceValue("DefaultAmount");
                dataGrid.Columns["Active"].HeaderText = Utils.GetResourceValue("Active");
                // The headers and the amounts, formatted in the new culture, are painted anew.
                dataGrid.Invalidate();

                if (changeLocale)
                {
                    // The first entry's text comes from the resources, so the list is bound again
                    // and the chosen contract kept by position.
                    contractsBindingSource.DataSource = oContracts.getContractsForEmployeesConc1();
                    // This raises SelectedIndexChanged, but changeLocale is still true, so the
                    // handler does not ask about changes or reload.
                    ContractsComboBox.SelectedIndex = contractIndex;
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }

            // Outside the try so the flag is cleared even when relabelling threw.
            if (changeLocale)
            {
                changeLocale = false;
            }
        }

        private void FrmEmployee_Load(object sender, EventArgs e)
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
        /// all the employees of the chosen contract, active or not.
        /// </summary>
        private void FillEmployees()
        {
            // The cell being edited is closed and let go first, as the remove button does, or the
            // grid reads its text again into the new list. The position goes back to the first row,
            // or the grid looks for the current row in the new list at an index it may not have.
            dataGrid.EndEdit();
            dataGrid.CurrentCell = null;
            employeeBindingSource.Position = 0;
            // contractIndex must be a valid position in the contract list, and the entry must be a
            // ContractObject.
            int contractID = ((ContractObject)contractsBindingSource[contractIndex]).ID;
            // Unlike the constructor, no data context is passed here.
            oEmployees = new ManageEmployees();
            // Binding raises DataBindingComplete, which also runs ShowTicks.
            employeeBindingSource.DataSource = oEmployees.getAllEmployeesByContract(contractID);
            ShowTicks();

            // A contract ID of 0 or less turns off add and remove, so no employee can be created
            // without a real contract.
            bindingNavigatorAddNewItem.Enabled = (contractID > 0);
            toolStripButtonRemoveEmployee.Enabled = (contractID > 0);
            // The freshly loaded list counts as unchanged from here on.
            DisableButtons();
        }

        private void ContractsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (hasFormLoad && !changeLocale && ContractsComboBox.SelectedIndex != contractIndex)
            {
                try
                {
                    // No to the question keeps the current contract and its edits on screen.
                    if (checkForUnSaveChanges())
                    {
                        ContractsComboBox.SelectedIndex = contractIndex;
                    }
                    else
                    {
                        // Updated before FillEmployees, which reads it to pick the contract.
                        contractIndex = ContractsComboBox.SelectedIndex;
                        FillEmployees();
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

        /// <summary>
        /// Raised by AddNew below; adding a row counts as an edit even before any cell is typed in.
        /// </summary>
        private void employeeBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A new employee belongs to the chosen contract and starts active.
            EMPLOYEE empl = new EMPLOYEE();
            empl.CONTRACTID = ((ContractObject)contractsBindingSource[contractIndex]).ID;
            empl.ACTIVE = 1;
            e.NewObject = empl;
            EnableButtons();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Form.Validate runs validation for the focused control first, so the cell being left
            // is checked before the new row appears.
            if (Validate())
            {
                employeeBindingSource.AddNew();
                // The Active column is unbound, so the new row's tick has to be set by hand.
                ShowTicks();
                // AddNew appends, so the new row is the last one, and EditOnEnter starts editing
                // its name cell at once.
                dataGrid.CurrentCell = dataGrid["FullName", dataGrid.RowCount - 1];
            }
        }

        private void toolStripButtonRemoveEmployee_Click(object sender, EventArgs e)
        {
            // The removal, like every edit, reaches the database only with Submit; Cancel brings
            // the row back.
            if (employeeBindingSource.Current != null)
            {
                // The cell being edited is closed and let go first, so its text does not land on the
                // row that takes the removed one's place.
                dataGrid.EndEdit();
                dataGrid.CurrentCell = null;
                employeeBindingSource.RemoveCurrent();
                EnableButtons();
            }
        }

        private void submitChanges_Click(object sender, EventArgs e)
        {
            try
            {
                // Every cell of every row is checked, not only the edited ones.
                if (MyValidate())
                {
                    oEmployees.SubmitChanges();
                    // Reloading gives saved rows their stored state, clears the orange marks and
                    // resets the buttons. If SubmitChanges throws, this is skipped and the edits
                    // stay on screen.
                    FillEmployees();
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
        /// Nothing is undone in place: the reload through a new manager simply drops the old
        /// context and its pending edits.
        /// </summary>
        private void CancelChanges_Click(object sender, EventArgs e)
        {
            try
            {
                FillEmployees();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue(
                    "CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Yes to the question closes without saving; the parent's menu colours are reset before
        /// closing.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            if (!checkForUnSaveChanges())
            {
                ((Main)ParentForm).setDefaultMenuBackColor();
                Close();
            }
        }

        /// <summary>
        /// Only a cell actually edited is checked here, and e.Cancel is never set, so the user can
        /// leave a bad cell, which keeps its error mark until MyValidate runs again.
        /// </summary>
        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            }
        }

        private void dataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ShowTicks();
        }

        /// <summary>
        /// The tick columns are not bound, because the grid ticks only for true and false: each
        /// shows whether its 1-or-0 field is 1.
        /// </summary>
        private void ShowTicks()
        {
            // Each assignment raises CellValueChanged, which writes the same 1 or 0 back to
            // ACTIVE.
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                // AllowUserToAddRows is false, so every grid row has a bound EMPLOYEE.
                EMPLOYEE empl = (EMPLOYEE)dataGrid.Rows[i].DataBoundItem;
                dataGrid.Rows[i].Cells["Active"].Value = (empl.ACTIVE == 1);
            }
        }

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            // A changed tick goes back to its field as 1 or 0.
            EMPLOYEE empl = (EMPLOYEE)dataGrid.Rows[e.RowIndex].DataBoundItem;
            if (dataGrid.Columns[e.ColumnIndex].Name == "Active")
            {
                // The cast holds because ShowTicks and the check box cell store only bool values.
                empl.ACTIVE = ((bool)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ? 1 : 0;
            }
            // A commit that leaves the value as it was changes nothing in the data context, so it
            // is not counted as an edit.
            if (hasFormLoad && !changeLocale && (oEmployees.getDB().GetChangeSet().Updates.Count > 0))
            {
                // Edited cells turn orange until the next save or cancel binds fresh rows.
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkOrange;
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.DarkOrange;
                EnableButtons();
            }
        }

        /// <summary>
        /// Conversion errors, such as text the amount column cannot parse, are logged instead of
        /// shown in the grid's own error dialog.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false;
            e.Cancel = false;
        }

        /// <summary>
        /// An empty grid passes; columns with no rule here, ID and Active, always count as valid.
        /// </summary>
        private bool MyValidate()
        {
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

        private bool dataGrid_CellValidating1(DataGridViewCell mCell)
        {
            bool val = true;
            // EditedFormattedValue is the text on screen, so an amount arrives in N2 form: 1234.5
            // is checked as "1,234.50" under an English culture.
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
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "DefaultAmount")
            {
                // There is no separate empty check for the amount; the helper alone decides
                // whether empty text passes.
                if (!Utils.CheckEmployeesFormatAmount(value))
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
                // One beep per failing cell, so MyValidate can beep several times in one pass.
                System.Media.SystemSounds.Beep.Play();
            }
            return val;
        }

        /// <summary>
        /// Puts both buttons back to system colours.
        /// </summary>
        private void DisableButtons()
        {
            existChanges = false;
            CancelChanges.Enabled = false;
            SubmitChanges.Enabled = false;
            CancelChanges.BackColor = SystemColors.Control;
            CancelChanges.ForeColor = SystemColors.ControlText;
            SubmitChanges.BackColor = SystemColors.Control;
            SubmitChanges.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// The orange matches the grid's header colour, marking the buttons as having work to do.
        /// </summary>
        private void EnableButtons()
        {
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
                // Yes means go on and lose the changes; nothing is saved here.
                if (confirmResult == DialogResult.Yes)
                {
                    unSaveChanges = false;
                }
            }
            return unSaveChanges;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// components holds the two binding sources; the controls are disposed by the base class.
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
        private TableLayoutPanel tlpEmployee;
        private Label employeeListLbl;
        private Label contractLbl;
        private ComboBox ContractsComboBox;
        /// <summary>
        /// Typed as ContractObject at design time; the real list is set in the constructor, with
        /// CodeDisplayDD shown and ID as the value.
        /// </summary>
        private BindingSource contractsBindingSource;
        private BindingSource employeeBindingSource;
        private ToolStrip employeeToolStrip;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton toolStripButtonRemoveEmployee;
        public DataGridView dataGrid;
        /// <summary>
        /// Hidden column bound to ID: 0 for a row not yet saved.
        /// </summary>
        private DataGridViewTextBoxColumn dbID;
        /// <summary>
        /// Names are capped at 250 characters at input.
        /// </summary>
        private DataGridViewTextBoxColumn FullName;
        /// <summary>
        /// Account input is capped at 27 characters.
        /// </summary>
        private DataGridViewTextBoxColumn Account;
        /// <summary>
        /// Bound to AMOUNT and shown right-aligned with two decimals (N2).
        /// </summary>
        private DataGridViewTextBoxColumn DefaultAmount;
        /// <summary>
        /// Has no DataPropertyName; ShowTicks and dataGrid_CellValueChanged keep it in step with
        /// ACTIVE.
        /// </summary>
        private DataGridViewCheckBoxColumn Active;
        private Button SubmitChanges;
        private Button CancelChanges;
        private Button ReturnBtn;

        /// <summary>
        /// AutoGenerateColumns is false, so only the five columns declared here appear, and users
        /// cannot add or delete rows in the grid itself; rows come and go only through the toolbar
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
            this.tlpEmployee = new TableLayoutPanel();
            this.employeeListLbl = new Label();
            this.contractLbl = new Label();
            this.ContractsComboBox = new ComboBox();
            this.contractsBindingSource = new BindingSource(this.components);
            this.employeeBindingSource = new BindingSource(this.components);
            this.employeeToolStrip = new ToolStrip();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.toolStripButtonRemoveEmployee = new ToolStripButton();
            this.dataGrid = new DataGridView();
            this.dbID = new DataGridViewTextBoxColumn();
            this.FullName = new DataGridViewTextBoxColumn();
            this.Account = new DataGridViewTextBoxColumn();
            this.DefaultAmount = new DataGridViewTextBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.SubmitChanges = new Button();
            this.CancelChanges = new Button();
            this.ReturnBtn = new Button();
            ((ISupportInitialize)(this.contractsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.tlpEmployee.SuspendLayout();
            this.employeeToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contractsBindingSource
            // 
            this.contractsBindingSource.DataSource = typeof(ContractObject);
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataSource = typeof(EMPLOYEE);
            this.employeeBindingSource.AddingNew += new AddingNewEventHandler(this.employeeBindingSource_AddingNew);
            // 
            // employeeListLbl
            // 
            this.employeeListLbl.AutoSize = true;
            this.employeeListLbl.BackColor = Color.FromArgb(183, 160, 113);
            this.tlpEmployee.SetColumnSpan(this.employeeListLbl, 3);
            this.employeeListLbl.Dock = DockStyle.Top;
            this.employeeListLbl.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.employeeListLbl.ForeColor = Color.FromArgb(236, 233, 216);
            this.employeeListLbl.Margin = new Padding(0);
            this.employeeListLbl.Name = "employeeListLbl";
            this.employeeListLbl.Padding = new Padding(5);
            this.employeeListLbl.TabIndex = 0;
            this.employeeListLbl.Text = "Employees";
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
            this.tlpEmployee.SetColumnSpan(this.ContractsComboBox, 2);
            this.ContractsComboBox.DataSource = this.contractsBindingSource;
            this.ContractsComboBox.DisplayMember = "CodeDisplayDD";
            this.ContractsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ContractsComboBox.Name = "ContractsComboBox";
            this.ContractsComboBox.Size = new Size(300, 21);
            this.ContractsComboBox.TabIndex = 2;
            this.ContractsComboBox.ValueMember = "ID";
            this.ContractsComboBox.SelectedIndexChanged += new EventHandler(this.ContractsComboBox_SelectedIndexChanged);
            // 
            // employeeToolStrip
            // 
            this.tlpEmployee.SetColumnSpan(this.employeeToolStrip, 3);
            this.employeeToolStrip.Dock = DockStyle.None;
            this.employeeToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.employeeToolStrip.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripButtonRemoveEmployee});
            this.employeeToolStrip.Name = "employeeToolStrip";
            this.employeeToolStrip.RenderMode = ToolStripRenderMode.Professional;
            this.employeeToolStrip.TabIndex = 3;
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
            // toolStripButtonRemoveEmployee
            // 
            this.toolStripButtonRemoveEmployee.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveEmployee.Image = AlteRix.Properties.Resources.minus;
            this.toolStripButtonRemoveEmployee.ImageTransparentColor = Color.White;
            this.toolStripButtonRemoveEmployee.Name = "toolStripButtonRemoveEmployee";
            this.toolStripButtonRemoveEmployee.Size = new Size(23, 22);
            this.toolStripButtonRemoveEmployee.Click += new EventHandler(this.toolStripButtonRemoveEmployee_Click);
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
            this.FullName.FillWeight = 40F;
            this.FullName.HeaderText = "FULL NAME";
            this.FullName.MaxInputLength = 250;
            this.FullName.Name = "FullName";
            // 
            // Account
            // 
            this.Account.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Account.DataPropertyName = "ACCOUNT";
            this.Account.FillWeight = 30F;
            this.Account.HeaderText = "ACCOUNT";
            this.Account.MaxInputLength = 27;
            this.Account.Name = "Account";
            // 
            // DefaultAmount
            // 
            amountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            amountStyle.Format = "N2";
            this.DefaultAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DefaultAmount.DataPropertyName = "AMOUNT";
            this.DefaultAmount.DefaultCellStyle = amountStyle;
            this.DefaultAmount.FillWeight = 20F;
            this.DefaultAmount.HeaderText = "AMOUNT";
            this.DefaultAmount.Name = "DefaultAmount";
            // 
            // Active
            // 
            this.Active.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Active.FillWeight = 10F;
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
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { dbID, FullName, Account, DefaultAmount, Active });
            this.tlpEmployee.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.employeeBindingSource;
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
            // tlpEmployee
            // 
            this.tlpEmployee.BackColor = Color.FromArgb(236, 233, 216);
            this.tlpEmployee.ColumnCount = 3;
            this.tlpEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpEmployee.Controls.Add(this.employeeListLbl, 0, 0);
            this.tlpEmployee.Controls.Add(this.contractLbl, 0, 1);
            this.tlpEmployee.Controls.Add(this.ContractsComboBox, 1, 1);
            this.tlpEmployee.Controls.Add(this.employeeToolStrip, 0, 2);
            this.tlpEmployee.Controls.Add(this.dataGrid, 0, 3);
            this.tlpEmployee.Controls.Add(this.ReturnBtn, 0, 4);
            this.tlpEmployee.Controls.Add(this.CancelChanges, 1, 4);
            this.tlpEmployee.Controls.Add(this.SubmitChanges, 2, 4);
            this.tlpEmployee.Dock = DockStyle.Fill;
            this.tlpEmployee.Name = "tlpEmployee";
            this.tlpEmployee.RowCount = 5;
            this.tlpEmployee.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpEmployee.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpEmployee.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpEmployee.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpEmployee.TabIndex = 0;
            // 
            // FrmEmployee
            // 
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.ClientSize = new Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpEmployee);
            this.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmployee";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmEmployee_Load);
            ((ISupportInitialize)(this.contractsBindingSource)).EndInit();
            ((ISupportInitialize)(this.employeeBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.employeeToolStrip.ResumeLayout(false);
            this.employeeToolStrip.PerformLayout();
            this.tlpEmployee.ResumeLayout(false);
            this.tlpEmployee.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
