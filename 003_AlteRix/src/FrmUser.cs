/*
 * Edits the user table in a grid, along with the NEWUSERACCESS flag of the PARAMETER row, and
 * holds every edit in memory until Submit. FillUsers builds a ManageUser and a ManageParameter,
 * passing the second the first one's getDB result. It binds all users and greys the buttons, and
 * both Submit and Cancel end by calling it again. Ticks travel between cells and the 1-or-0 fields
 * through ShowTicks and CellValueChanged. EnableButtons and DisableButtons keep existChanges equal
 * to whether Submit is enabled, and UnSaveChanges reports that value; hasFormLoad and changeLocale
 * keep loading and relabelling from counting as edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AlteRix
{
    public class FrmUser : Form, LocalizableForm
    {
        /// <summary>
        /// Replaced on every FillUsers, so pending edits live only as long as one instance.
        /// </summary>
        ManageUser oUsers;
        ManageParameter oParameter;
        /// <summary>
        /// The PARAMETER row that the check box writes into as soon as it changes.
        /// </summary>
        PARAMETER param;
        /// <summary>
        /// Stays false until Load succeeds, so the Checked assignment and tick writes made in the
        /// constructor never enable the buttons.
        /// </summary>
        private bool hasFormLoad;
        private bool existChanges;
        private bool changeLocale;

        public FrmUser()
        {
            try
            {
                InitializeComponent();
                // FillUsers needs the binding source and grid that InitializeComponent creates.
                // Failures are only logged, so the form can still open with an empty grid.
                FillUsers();

                FormRecourceValues();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        bool LocalizableForm.UnSaveChanges()
        {
            return existChanges;
        }

        void LocalizableForm.Localize()
        {
            // The flag keeps the relabelling from counting as an edit.
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// Most texts are looked up by the control's Name, and the tooltips and column headers by
        /// fixed keys. The first failing lookup stops the rest, which keep their previous text.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                userListLbl.Text = Utils.GetResourceValue(userListLbl.Name);
                SubmitChanges.Text = Utils.GetResourceValue(SubmitChanges.Name);
                CancelChanges.Text = Utils.GetResourceValue(CancelChanges.Name);
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);

                bindingNavigatorAddNewItem.ToolTipText = Utils.GetResourceValue("NavigatorAddNewItem");
                toolStripButtonRemoveUser.ToolTipText = Utils.GetResourceValue("NavigatorRemoveNewItem");

                allowNewUserChk.Text = Utils.GetResourceValue(allowNewUserChk.Name);

                dataGrid.Columns["WindowsUser"].HeaderText = Utils.GetResourceValue("WindowsUser");
                dataGrid.Columns["Admin"].HeaderText = Utils.GetResourceValue("Admin");
                dataGrid.Columns["Reset"].HeaderText = Utils.GetResourceValue("Reset");
                dataGrid.Columns["Active"].HeaderText = Utils.GetResourceValue("Active");
                // The headers and the amounts, formatted in the new culture, are painted anew.
                dataGrid.Invalidate();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }

            // This runs outside the try, so the flag is cleared even when relabelling fails, and
            // later edits count again.
            if (changeLocale)
            {
                changeLocale = false;
            }
        }

        private void FrmUser_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);
                // From here on, value changes count as edits.
                hasFormLoad = true;
            }
            catch (Exception ex)
            {
                // If this throws, hasFormLoad stays false and no later change turns the buttons
                // on.
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue(
                    "CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new manager, and so a new data context, drops every pending edit. The grid then shows
        /// all the users, active or not, and the check box the PARAMETER row's NEWUSERACCESS.
        /// </summary>
        private void FillUsers()
        {
            // The position goes back to the first row first, or the grid looks for the current row
            // in the new list at an index it may not have.
            userBindingSource.Position = 0;
            oUsers = new ManageUser();
            oParameter = new ManageParameter(oUsers.getDB());
            // Binding raises DataBindingComplete, which already runs ShowTicks; the explicit call
            // repeats it.
            userBindingSource.DataSource = oUsers.getAllUsers();
            ShowTicks();
            param = oParameter.getParameter();
            // Setting Checked raises CheckedChanged, which writes the same value back into param.
            allowNewUserChk.Checked = (param.NEWUSERACCESS == 1);
            // This comes last because the handlers raised above can call EnableButtons after Load,
            // for example after a Cancel that restores a toggled check box. It leaves existChanges
            // false.
            DisableButtons();
        }

        private void allowNewUserChk_CheckedChanged(object sender, EventArgs e)
        {
            // Before Load this only echoes the value FillUsers just read.
            param.NEWUSERACCESS = allowNewUserChk.Checked ? 1 : 0;
            if (hasFormLoad)
            {
                EnableButtons();
            }
        }

        private void userBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A new user starts active and reset, so the first sign-in with the first-time password
            // leads to the reset panel.
            USER usr = new USER();
            usr.ACTIVE = 1;
            usr.RESET = 1;
            // AllowUserToAddRows is false, so rows arrive only through AddNew and always carry
            // these defaults.
            e.NewObject = usr;
            EnableButtons();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Form.Validate first validates the focused control, so the cell being edited gets its
            // ErrorText before a row is added.
            if (Validate())
            {
                userBindingSource.AddNew();
                // This makes the new row's Active and Reset cells show ticked.
                ShowTicks();
                // With no placeholder row, the appended row is the last one, and its name cell
                // takes focus for typing.
                dataGrid.CurrentCell = dataGrid["WindowsUser", dataGrid.RowCount - 1];
            }
        }

        private void toolStripButtonRemoveUser_Click(object sender, EventArgs e)
        {
            // The removal, like every edit, reaches the database only with Submit; Cancel brings
            // the row back.
            if (userBindingSource.Current != null)
            {
                // The cell being edited is closed and let go first, so its text does not land on the
                // row that takes the removed one's place.
                dataGrid.EndEdit();
                // Without a current cell, the grid has no cell to carry over onto the neighbouring
                // row.
                dataGrid.CurrentCell = null;
                userBindingSource.RemoveCurrent();
                EnableButtons();
            }
        }

        private void submitChanges_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyValidate())
                {
                    // If this throws, the catch shows the error and FillUsers is skipped, so the
                    // edits stay pending and can be submitted again.
                    oUsers.SubmitChanges();
                    // Reloading shows saved rows with their database IDs and drops the orange cell
                    // styles.
                    FillUsers();
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"),
                        Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Nothing is written. The failing cells keep the ErrorText that MyValidate
                    // set.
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

        private void CancelChanges_Click(object sender, EventArgs e)
        {
            try
            {
                FillUsers();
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
            // The form closes when there is nothing pending or the user answers Yes; the pending
            // edits are then dropped with the form.
            if (!checkForUnSaveChanges())
            {
                ((Main)ParentForm).setDefaultMenuBackColor();
                Close();
            }
        }

        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only a cell the user is editing is checked here. With EditOnEnter that includes any
            // cell the user entered, while untouched cells wait for MyValidate.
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
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                // Each row is bound to a USER from the binding source.
                USER usr = (USER)dataGrid.Rows[i].DataBoundItem;
                dataGrid.Rows[i].Cells["Admin"].Value = (usr.ADMIN == 1);
                dataGrid.Rows[i].Cells["Reset"].Value = (usr.RESET == 1);
                dataGrid.Rows[i].Cells["Active"].Value = (usr.ACTIVE == 1);
            }
        }

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // A changed tick goes back to its field as 1 or 0.
            USER usr = (USER)dataGrid.Rows[e.RowIndex].DataBoundItem;
            if (dataGrid.Columns[e.ColumnIndex].Name == "Admin")
            {
                // The value is a bool, set either by ShowTicks or by the check box cell.
                usr.ADMIN = ((bool)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ? 1 : 0;
            }
            else if (dataGrid.Columns[e.ColumnIndex].Name == "Reset")
            {
                usr.RESET = ((bool)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ? 1 : 0;
            }
            else if (dataGrid.Columns[e.ColumnIndex].Name == "Active")
            {
                usr.ACTIVE = ((bool)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ? 1 : 0;
            }
            // A commit that leaves the value as it was changes nothing in the data context, so it
            // is not counted as an edit.
            if (hasFormLoad && !changeLocale && (oUsers.getDB().GetChangeSet().Updates.Count > 0))
            {
                // Edited cells turn orange until the next save or cancel binds fresh rows.
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkOrange;
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.DarkOrange;
                EnableButtons();
            }
        }

        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The error is logged and the grid's default error dialog is suppressed; the grid
            // neither throws nor keeps the cell from being left.
            Logger.LogError(e.Exception);
            e.ThrowException = false;
            e.Cancel = false;
        }

        /// <summary>
        /// Every cell of every row is checked, not just edited ones. For example, if rows 0 and 1
        /// both hold "ab", each row finds the other, both get MsgErrorWUserExist, the result is
        /// false and the beep plays twice.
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
            // EditedFormattedValue holds the text still being typed. Convert.ToString turns null
            // into "", which fails the empty check.
            string value = Convert.ToString(mCell.EditedFormattedValue);
            // Only the name column has rules, so all other cells pass.
            if (dataGrid.Columns[mCell.ColumnIndex].Name == "WindowsUser")
            {
                if (String.IsNullOrEmpty(value) || !Utils.ValidWindowsUser(value))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorWinUser");
                }
                else if (checkDoubleUser(value, mCell.RowIndex))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorWUserExist");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            if (!val)
            {
                // This beeps once for each failing cell.
                System.Media.SystemSounds.Beep.Play();
            }
            return val;
        }

        /// <summary>
        /// The grid holds every user, so a clash with another row is a clash in the table. Names
        /// compare without case, as sign-in does.
        /// </summary>
        private bool checkDoubleUser(string wUser, int rowIndex)
        {
            foreach (DataGridViewRow Row in dataGrid.Rows)
            {
                // Other rows are compared by their committed Value, and rows whose name is still
                // null are skipped. For example, "ab" typed in row 2 clashes with "AB" in row 0.
                if ((Row.Index != rowIndex) && (Row.Cells["WindowsUser"].Value != null)
                    && (Row.Cells["WindowsUser"].Value.ToString().ToUpper() == wUser.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }

        private void DisableButtons()
        {
            // UnSaveChanges reads this flag, so clearing it here also tells the main form there is
            // nothing to save.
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
            // Set along with the buttons, so Return asks for confirmation exactly when Submit is
            // enabled.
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
        /// components owns userBindingSource, which is disposed with it.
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
        private TableLayoutPanel tlpUser;
        private Label userListLbl;
        private BindingSource userBindingSource;
        private ToolStrip userToolStrip;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton toolStripButtonRemoveUser;
        public DataGridView dataGrid;
        /// <summary>
        /// Hidden column bound to ID: 0 for a row not yet saved.
        /// </summary>
        private DataGridViewTextBoxColumn dbID;
        private CheckBox allowNewUserChk;
        private DataGridViewTextBoxColumn WindowsUser;
        private DataGridViewCheckBoxColumn Admin;
        private DataGridViewCheckBoxColumn Reset;
        private DataGridViewCheckBoxColumn Active;
        private Button SubmitChanges;
        private Button CancelChanges;
        private Button ReturnBtn;

        /// <summary>
        /// The binding source starts with the USER type as its schema until FillUsers gives it the
        /// list. AutoGenerateColumns is false, so only the five listed columns appear. Only dbID
        /// and WindowsUser are bound; the tick columns are filled by ShowTicks.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.tlpUser = new TableLayoutPanel();
            this.userListLbl = new Label();
            this.userBindingSource = new BindingSource(this.components);
            this.userToolStrip = new ToolStrip();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.toolStripButtonRemoveUser = new ToolStripButton();
            this.dataGrid = new DataGridView();
            this.dbID = new DataGridViewTextBoxColumn();
            this.allowNewUserChk = new CheckBox();
            this.WindowsUser = new DataGridViewTextBoxColumn();
            this.Admin = new DataGridViewCheckBoxColumn();
            this.Reset = new DataGridViewCheckBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.SubmitChanges = new Button();
            this.CancelChanges = new Button();
            this.ReturnBtn = new Button();
            ((ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.tlpUser.SuspendLayout();
            this.userToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(USER);
            this.userBindingSource.AddingNew += new AddingNewEventHandler(this.userBindingSource_AddingNew);
            // 
            // userListLbl
            // 
            this.userListLbl.AutoSize = true;
            this.userListLbl.BackColor = Color.FromArgb(183, 160, 113);
            this.tlpUser.SetColumnSpan(this.userListLbl, 3);
            this.userListLbl.Dock = DockStyle.Top;
            this.userListLbl.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.userListLbl.ForeColor = Color.FromArgb(236, 233, 216);
            this.userListLbl.Margin = new Padding(0);
            this.userListLbl.Name = "userListLbl";
            this.userListLbl.Padding = new Padding(5);
            this.userListLbl.TabIndex = 0;
            this.userListLbl.Text = "Users";
            // 
            // allowNewUserChk
            // 
            this.allowNewUserChk.AutoSize = true;
            this.tlpUser.SetColumnSpan(this.allowNewUserChk, 3);
            this.allowNewUserChk.ForeColor = Color.FromArgb(115, 69, 23);
            this.allowNewUserChk.Name = "allowNewUserChk";
            this.allowNewUserChk.TabIndex = 1;
            this.allowNewUserChk.Text = "Allow new users";
            this.allowNewUserChk.CheckedChanged += new EventHandler(this.allowNewUserChk_CheckedChanged);
            // 
            // userToolStrip
            // 
            this.tlpUser.SetColumnSpan(this.userToolStrip, 3);
            this.userToolStrip.Dock = DockStyle.None;
            this.userToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.userToolStrip.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripButtonRemoveUser});
            this.userToolStrip.Name = "userToolStrip";
            this.userToolStrip.RenderMode = ToolStripRenderMode.Professional;
            this.userToolStrip.TabIndex = 2;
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
            // toolStripButtonRemoveUser
            // 
            this.toolStripButtonRemoveUser.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveUser.Image = AlteRix.Properties.Resources.minus;
            this.toolStripButtonRemoveUser.ImageTransparentColor = Color.White;
            this.toolStripButtonRemoveUser.Name = "toolStripButtonRemoveUser";
            this.toolStripButtonRemoveUser.Size = new Size(23, 22);
            this.toolStripButtonRemoveUser.Click += new EventHandler(this.toolStripButtonRemoveUser_Click);
            // 
            // dbID
            // 
            this.dbID.DataPropertyName = "ID";
            this.dbID.Name = "dbID";
            this.dbID.ReadOnly = true;
            this.dbID.Visible = false;
            // 
            // WindowsUser
            // 
            this.WindowsUser.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.WindowsUser.DataPropertyName = "WUSER";
            this.WindowsUser.FillWeight = 55F;
            this.WindowsUser.HeaderText = "WINDOWS USER";
            this.WindowsUser.MaxInputLength = 100;
            this.WindowsUser.Name = "WindowsUser";
            // 
            // Admin
            // 
            this.Admin.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Admin.FillWeight = 15F;
            this.Admin.HeaderText = "ADMIN";
            this.Admin.Name = "Admin";
            // 
            // Reset
            // 
            this.Reset.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Reset.FillWeight = 15F;
            this.Reset.HeaderText = "RESET";
            this.Reset.Name = "Reset";
            // 
            // Active
            // 
            this.Active.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Active.FillWeight = 15F;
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
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { dbID, WindowsUser, Admin, Reset, Active });
            this.tlpUser.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.userBindingSource;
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
            this.dataGrid.TabIndex = 3;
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
            this.ReturnBtn.TabIndex = 6;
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
            this.CancelChanges.TabIndex = 5;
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
            this.SubmitChanges.TabIndex = 4;
            this.SubmitChanges.Text = "Submit Changes";
            this.SubmitChanges.UseVisualStyleBackColor = false;
            this.SubmitChanges.Click += new EventHandler(this.submitChanges_Click);
            // 
            // tlpUser
            // 
            this.tlpUser.BackColor = Color.FromArgb(236, 233, 216);
            this.tlpUser.ColumnCount = 3;
            this.tlpUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpUser.Controls.Add(this.userListLbl, 0, 0);
            this.tlpUser.Controls.Add(this.allowNewUserChk, 0, 1);
            this.tlpUser.Controls.Add(this.userToolStrip, 0, 2);
            this.tlpUser.Controls.Add(this.dataGrid, 0, 3);
            this.tlpUser.Controls.Add(this.ReturnBtn, 0, 4);
            this.tlpUser.Controls.Add(this.CancelChanges, 1, 4);
            this.tlpUser.Controls.Add(this.SubmitChanges, 2, 4);
            this.tlpUser.Dock = DockStyle.Fill;
            this.tlpUser.Name = "tlpUser";
            this.tlpUser.RowCount = 5;
            this.tlpUser.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpUser.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpUser.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpUser.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpUser.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpUser.TabIndex = 0;
            // 
            // FrmUser
            // 
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.ClientSize = new Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpUser);
            this.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmUser_Load);
            ((ISupportInitialize)(this.userBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.userToolStrip.ResumeLayout(false);
            this.userToolStrip.PerformLayout();
            this.tlpUser.ResumeLayout(false);
            this.tlpUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
