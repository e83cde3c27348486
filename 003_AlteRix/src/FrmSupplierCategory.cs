/*
 * Edits the supplier categories in a grid bound through a BindingSource to entities loaded by
 * ManageSupplierCategory, and keeps additions, removals and edits pending until Submit writes them
 * and reloads, or Cancel reloads and drops them. Each reload builds a new manager, rebinds the
 * list, redraws the unbound Active ticks from the 1-or-0 ACTIVE field and turns Submit and Cancel
 * off. Any edit turns them on again and sets existChanges, which LocalizableForm.UnSaveChanges
 * reports. Name cells are checked while they are edited, and all of them again before Submit.
 * Every visible text comes from a resource key and is set again when Localize is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AlteRix
{
    public class FrmSupplierCategory : Form, LocalizableForm
    {
        /// <summary>
        /// Replaced on every fill, so the change set read in dataGrid_CellValueChanged always
        /// belongs to the rows currently bound.
        /// </summary>
        ManageSupplierCategory oSupplierCategory;
        /// <summary>
        /// Stays false through the constructor, where ShowTicks writes every tick and so raises
        /// CellValueChanged for each row; without it the first load would colour cells and count as
        /// edits.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set only by EnableButtons and DisableButtons, so it always matches the enabled state of
        /// Submit and Cancel.
        /// </summary>
        private bool existChanges;
        private bool changeLocale;

        public FrmSupplierCategory()
        {
            try
            {
                // The grid and binding source must exist before FillSupplierCategories binds to
                // them. An exception is only logged, so the form can still open without rows or
                // texts.
                InitializeComponent();
                FillSupplierCategories();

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
        /// The label and buttons use their own control Name as the resource key, while tooltips and
        /// headers use fixed keys. The columns are found by the names "CategoryName" and "Active",
        /// which ShowTicks and the validation code also rely on.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                SupplierCategoryListLbl.Text = Utils.GetResourceValue(SupplierCategoryListLbl.Name);
                SubmitChanges.Text = Utils.GetResourceValue(SubmitChanges.Name);
                CancelChanges.Text = Utils.GetResourceValue(CancelChanges.Name);
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);

                bindingNavigatorAddNewItem.ToolTipText = Utils.GetResourceValue("NavigatorAddNewItem");
                toolStripButtonRemoveCategory.ToolTipText = Utils.GetResourceValue("NavigatorRemoveNewItem");

                dataGrid.Columns["CategoryName"].HeaderText = Utils.GetResourceValue("GridSupplierCategory");
                dataGrid.Columns["Active"].HeaderText = Utils.GetResourceValue("Active");
                // The headers and the amounts, formatted in the new culture, are painted anew.
                dataGrid.Invalidate();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }

            if (changeLocale)
            {
                changeLocale = false;
            }
        }

        private void FrmSupplierCategory_Load(object sender, EventArgs e)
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
        /// all the categories, active or not.
        /// </summary>
        private void FillSupplierCategories()
        {
            // The position goes back to the first row first, or the grid looks for the current row
            // in the new list at an index it may not have.
            supplierCategoryBindingSource.Position = 0;
            oSupplierCategory = new ManageSupplierCategory();
            supplierCategoryBindingSource.DataSource = oSupplierCategory.getAllSupplierCategories();
            ShowTicks();
            DisableButtons();
        }

        /// <summary>
        /// Raised from inside BindingSource.AddNew. The object supplied here is the one appended to
        /// the list.
        /// </summary>
        private void supplierCategoryBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A new category starts active.
            SUPPLIERCAT category = new SUPPLIERCAT();
            category.ACTIVE = 1;
            e.NewObject = category;
            EnableButtons();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Validate lets the cell being left run CellValidating before the new row takes the
            // focus.
            if (Validate())
            {
                supplierCategoryBindingSource.AddNew();
                // The appended row has no tick yet, because the Active column is not bound.
                ShowTicks();
                // AllowUserToAddRows is false, so the grid has no empty placeholder row, and its
                // last row is the one just added.
                dataGrid.CurrentCell = dataGrid["CategoryName", dataGrid.RowCount - 1];
            }
        }

        private void toolStripButtonRemoveCategory_Click(object sender, EventArgs e)
        {
            // The removal, like every edit, reaches the database only with Submit; Cancel brings
            // the row back.
            if (supplierCategoryBindingSource.Current != null)
            {
                // The cell being edited is closed and let go first, so its text does not land on the
                // row that takes the removed one's place.
                dataGrid.EndEdit();
                dataGrid.CurrentCell = null;
                supplierCategoryBindingSource.RemoveCurrent();
                EnableButtons();
            }
        }

        private void submitChanges_Click(object sender, EventArgs e)
        {
            try
            {
                // MyValidate checks every row, not only the edited ones, so a single bad name
                // blocks the whole submit.
                if (MyValidate())
                {
                    oSupplierCategory.SubmitChanges();
                    // Reached only after a successful write. If SubmitChanges throws, the grid,
                    // colours and buttons keep their pending state, so the user can correct the
                    // rows and submit again.
                    FillSupplierCategories();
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

        private void CancelChanges_Click(object sender, EventArgs e)
        {
            try
            {
                FillSupplierCategories();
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
            // Answering Yes closes the form without submitting. The pending edits live only in
            // this form's manager.
            if (!checkForUnSaveChanges())
            {
                ((Main)ParentForm).setDefaultMenuBackColor();
                Close();
            }
        }

        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // With EditOnEnter, a cell enters edit mode as soon as it is focused. The check here
            // never sets e.Cancel, so the user can leave a bad cell, and only its error icon
            // stays.
            if (dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            }
        }

        private void dataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A rebind rebuilds the rows, and their unbound tick cells start empty.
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
                SUPPLIERCAT category = (SUPPLIERCAT)dataGrid.Rows[i].DataBoundItem;
                dataGrid.Rows[i].Cells["Active"].Value = (category.ACTIVE == 1);
            }
        }

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // A changed tick goes back to its field as 1 or 0.
            SUPPLIERCAT category = (SUPPLIERCAT)dataGrid.Rows[e.RowIndex].DataBoundItem;
            // Only the tick needs copying back. The name column is bound to CATNAME, so the grid
            // writes it itself.
            if (dataGrid.Columns[e.ColumnIndex].Name == "Active")
            {
                category.ACTIVE = ((bool)dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ? 1 : 0;
            }
            // A commit that leaves the value as it was changes nothing in the data context, so it
            // is not counted as an edit.
            if (hasFormLoad && !changeLocale && (oSupplierCategory.getDB().GetChangeSet().Updates.Count > 0))
            {
                // Edited cells turn orange until the next save or cancel binds fresh rows.
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkOrange;
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.DarkOrange;
                EnableButtons();
            }
        }

        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            // The error is only logged. With ThrowException false, the grid does not raise the
            // exception again after this handler.
            e.ThrowException = false;
            e.Cancel = false;
        }

        private bool MyValidate()
        {
            bool val = true;
            // Every cell of every row is passed through the check, but only CategoryName cells can
            // fail. Each failing cell beeps once.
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
            // EditedFormattedValue holds the text as currently typed, even when it has not been
            // committed to CATNAME yet. Example: a name cleared to "" fails here before the entity
            // changes.
            string value = Convert.ToString(mCell.EditedFormattedValue);
            if (dataGrid.Columns[mCell.ColumnIndex].Name == "CategoryName")
            {
                if (String.IsNullOrEmpty(value) || !Utils.ValidCharsDescription(value))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorSupplierCategory");
                }
                else
                {
                    mCell.ErrorText = "";
                }
                // Only CategoryName cells reach this line. Every other column keeps val true.
                val = String.IsNullOrEmpty(mCell.ErrorText);
            }
            if (!val)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            return val;
        }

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

        private void EnableButtons()
        {
            existChanges = true;
            SubmitChanges.Enabled = true;
            CancelChanges.Enabled = true;
            // The same orange as the column headers marks the buttons that have something to act
            // on.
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
        /// components holds only the binding source, and disposing it here also releases the
        /// binding. The controls are disposed by the base Form.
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
        private TableLayoutPanel tlpSupplierCategory;
        private Label SupplierCategoryListLbl;
        private BindingSource supplierCategoryBindingSource;
        private ToolStrip supplierCategoryToolStrip;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton toolStripButtonRemoveCategory;
        public DataGridView dataGrid;
        /// <summary>
        /// Hidden column bound to ID: 0 for a row not yet saved.
        /// </summary>
        private DataGridViewTextBoxColumn dbID;
        private DataGridViewTextBoxColumn CategoryName;
        private DataGridViewCheckBoxColumn Active;
        private Button SubmitChanges;
        private Button CancelChanges;
        private Button ReturnBtn;

        /// <summary>
        /// A three-column table holds the title and tool strip on the first two rows, the grid on a
        /// row that takes all remaining height, and on a 60-pixel bottom row Return, Cancel and
        /// Submit from left to right. AutoGenerateColumns is false, so only the three declared
        /// columns appear, and Active has no DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.tlpSupplierCategory = new TableLayoutPanel();
            this.SupplierCategoryListLbl = new Label();
            this.supplierCategoryBindingSource = new BindingSource(this.components);
            this.supplierCategoryToolStrip = new ToolStrip();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.toolStripButtonRemoveCategory = new ToolStripButton();
            this.dataGrid = new DataGridView();
            this.dbID = new DataGridViewTextBoxColumn();
            this.CategoryName = new DataGridViewTextBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.SubmitChanges = new Button();
            this.CancelChanges = new Button();
            this.ReturnBtn = new Button();
            ((ISupportInitialize)(this.supplierCategoryBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.tlpSupplierCategory.SuspendLayout();
            this.supplierCategoryToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // supplierCategoryBindingSource
            // 
            this.supplierCategoryBindingSource.DataSource = typeof(SUPPLIERCAT);
            this.supplierCategoryBindingSource.AddingNew += new AddingNewEventHandler(this.supplierCategoryBindingSource_AddingNew);
            // 
            // SupplierCategoryListLbl
            // 
            this.SupplierCategoryListLbl.AutoSize = true;
            this.SupplierCategoryListLbl.BackColor = Color.FromArgb(183, 160, 113);
            this.tlpSupplierCategory.SetColumnSpan(this.SupplierCategoryListLbl, 3);
            this.SupplierCategoryListLbl.Dock = DockStyle.Top;
            this.SupplierCategoryListLbl.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.SupplierCategoryListLbl.ForeColor = Color.FromArgb(236, 233, 216);
            this.SupplierCategoryListLbl.Margin = new Padding(0);
            this.SupplierCategoryListLbl.Name = "SupplierCategoryListLbl";
            this.SupplierCategoryListLbl.Padding = new Padding(5);
            this.SupplierCategoryListLbl.TabIndex = 0;
            this.SupplierCategoryListLbl.Text = "Supplier categories";
            // 
            // supplierCategoryToolStrip
            // 
            this.tlpSupplierCategory.SetColumnSpan(this.supplierCategoryToolStrip, 3);
            this.supplierCategoryToolStrip.Dock = DockStyle.None;
            this.supplierCategoryToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.supplierCategoryToolStrip.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripButtonRemoveCategory});
            this.supplierCategoryToolStrip.Name = "supplierCategoryToolStrip";
            this.supplierCategoryToolStrip.RenderMode = ToolStripRenderMode.Professional;
            this.supplierCategoryToolStrip.TabIndex = 1;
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
            // toolStripButtonRemoveCategory
            // 
            this.toolStripButtonRemoveCategory.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveCategory.Image = AlteRix.Properties.Resources.minus;
            this.toolStripButtonRemoveCategory.ImageTransparentColor = Color.White;
            this.toolStripButtonRemoveCategory.Name = "toolStripButtonRemoveCategory";
            this.toolStripButtonRemoveCategory.Size = new Size(23, 22);
            this.toolStripButtonRemoveCategory.Click += new EventHandler(this.toolStripButtonRemoveCategory_Click);
            // 
            // dbID
            // 
            this.dbID.DataPropertyName = "ID";
            this.dbID.Name = "dbID";
            this.dbID.ReadOnly = true;
            this.dbID.Visible = false;
            // 
            // CategoryName
            // 
            this.CategoryName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.CategoryName.DataPropertyName = "CATNAME";
            this.CategoryName.FillWeight = 80F;
            this.CategoryName.HeaderText = "CATEGORY";
            this.CategoryName.MaxInputLength = 250;
            this.CategoryName.Name = "CategoryName";
            // 
            // Active
            // 
            this.Active.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Active.FillWeight = 20F;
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
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { dbID, CategoryName, Active });
            this.tlpSupplierCategory.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.supplierCategoryBindingSource;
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
            this.dataGrid.TabIndex = 2;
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
            this.ReturnBtn.TabIndex = 5;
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
            this.CancelChanges.TabIndex = 4;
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
            this.SubmitChanges.TabIndex = 3;
            this.SubmitChanges.Text = "Submit Changes";
            this.SubmitChanges.UseVisualStyleBackColor = false;
            this.SubmitChanges.Click += new EventHandler(this.submitChanges_Click);
            // 
            // tlpSupplierCategory
            // 
            this.tlpSupplierCategory.BackColor = Color.FromArgb(236, 233, 216);
            this.tlpSupplierCategory.ColumnCount = 3;
            this.tlpSupplierCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpSupplierCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpSupplierCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tlpSupplierCategory.Controls.Add(this.SupplierCategoryListLbl, 0, 0);
            this.tlpSupplierCategory.Controls.Add(this.supplierCategoryToolStrip, 0, 1);
            this.tlpSupplierCategory.Controls.Add(this.dataGrid, 0, 2);
            this.tlpSupplierCategory.Controls.Add(this.ReturnBtn, 0, 3);
            this.tlpSupplierCategory.Controls.Add(this.CancelChanges, 1, 3);
            this.tlpSupplierCategory.Controls.Add(this.SubmitChanges, 2, 3);
            this.tlpSupplierCategory.Dock = DockStyle.Fill;
            this.tlpSupplierCategory.Name = "tlpSupplierCategory";
            this.tlpSupplierCategory.RowCount = 4;
            this.tlpSupplierCategory.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpSupplierCategory.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpSupplierCategory.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSupplierCategory.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpSupplierCategory.TabIndex = 0;
            // 
            // FrmSupplierCategory
            // 
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.ClientSize = new Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpSupplierCategory);
            this.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSupplierCategory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmSupplierCategory_Load);
            ((ISupportInitialize)(this.supplierCategoryBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.supplierCategoryToolStrip.ResumeLayout(false);
            this.supplierCategoryToolStrip.PerformLayout();
            this.tlpSupplierCategory.ResumeLayout(false);
            this.tlpSupplierCategory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
