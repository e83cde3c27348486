/*
 * Shows the suppliers of one contract in a grid, filtered by a supplier-category combo box, and
 * turns the rows the user ticks into payment detail objects. On load the category list is bound
 * first, then the grid is filled for the selected category, and a check box is placed over the
 * header row so one click ticks or unticks every row. Ticked rows are white and unticked rows are
 * light grey, and unticking a row clears its error texts. The Add button rebuilds the public
 * newObjSuppliers list from the ticked rows, then calls the owner form's addingRowsToDatagrid and
 * closes. The form's Owner must therefore be a FrmNewDetailPaymenXML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlteRix.DataLayer;

namespace AlteRix
{
    /// <summary>
    /// Use a filter combo box for supplier category
    /// Has a datagrid and each row is a supplier
    /// </summary>
    public class FrmSupplierAddListXML : Form, LocalizableForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpDetailPayroll;
        private System.Windows.Forms.Label PayrollDescriptionLbl;
        private System.Windows.Forms.TextBox newPayrollDescription;
        private System.Windows.Forms.Label supplierSelectListLbl;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.ErrorProvider headerErrorProvider;
        private System.Windows.Forms.ComboBox SupCategoryComboBox;
        private System.Windows.Forms.BindingSource supCategoryBindingSource;
        private System.Windows.Forms.Label SupCategoryLbl;
        private System.Windows.Forms.GroupBox SupCatGroupBox;
        private System.Windows.Forms.BindingSource suppliersByCategoryBSource;
        public System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button addSelectedSuppliersBtn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR3;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR4;
        private System.Windows.Forms.DataGridViewComboBoxColumn SupplierCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dbID;

        // local class members
        bool hasFormLoad;
        /// <summary>
        /// Returned by UnSaveChanges; when true, the Return button asks before closing instead of
        /// closing at once.
        /// </summary>
        bool existChanges;
        /// <summary>
        /// Runs both supplier queries and provides, through getDB, the database object that
        /// oSupplierCategory is built on.
        /// </summary>
        ManageSuppliers oSuppliers;
        ManageSupplierCategory oSupplierCategory;
        /// <summary>
        /// Copied onto each new detail object only when it is greater than zero.
        /// </summary>
        int paymentHeaderID;
        /// <summary>
        /// Limits both supplier queries in FillDatagrid to this contract.
        /// </summary>
        int contractID;
        

        /// <summary>
        /// DataBinding list to hold all
        /// </summary>
        public SortableBindingList<PaymentDetailObject> newObjSuppliers;

        /// <summary>
        /// Disposes the designer container, which owns the two binding sources and the error
        /// provider, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupplierAddList));
            this.tlpDetailPayroll = new System.Windows.Forms.TableLayoutPanel();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SupCatGroupBox = new System.Windows.Forms.GroupBox();
            this.SupCategoryLbl = new System.Windows.Forms.Label();
            this.SupCategoryComboBox = new System.Windows.Forms.ComboBox();
            this.supCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.supplierSelectListLbl = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.suppliersByCategoryBSource = new System.Windows.Forms.BindingSource(this.components);
            this.addSelectedSuppliersBtn = new System.Windows.Forms.Button();
            this.PayrollDescriptionLbl = new System.Windows.Forms.Label();
            this.newPayrollDescription = new System.Windows.Forms.TextBox();
            this.headerErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.SelectCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dbID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpDetailPayroll.SuspendLayout();
            this.SupCatGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suppliersByCategoryBSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpDetailPayroll
            // 
            this.tlpDetailPayroll.AutoSize = true;
            this.tlpDetailPayroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpDetailPayroll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tlpDetailPayroll.ColumnCount = 4;
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.81203F));
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.06266F));
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.06266F));
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.06266F));
            this.tlpDetailPayroll.Controls.Add(this.cancelBtn, 1, 6);
            this.tlpDetailPayroll.Controls.Add(this.SupCatGroupBox, 0, 2);
            this.tlpDetailPayroll.Controls.Add(this.supplierSelectListLbl, 0, 1);
            this.tlpDetailPayroll.Controls.Add(this.dataGrid, 0, 4);
            this.tlpDetailPayroll.Controls.Add(this.addSelectedSuppliersBtn, 2, 6);
            this.tlpDetailPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDetailPayroll.Location = new System.Drawing.Point(0, 0);
            this.tlpDetailPayroll.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDetailPayroll.Name = "tlpDetailPayroll";
            this.tlpDetailPayroll.RowCount = 7;
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDetailPayroll.Size = new System.Drawing.Size(712, 526);
            this.tlpDetailPayroll.TabIndex = 1;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelBtn.AutoSize = true;
            this.cancelBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.cancelBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.cancelBtn.ForeColor = System.Drawing.Color.White;
            this.cancelBtn.Location = new System.Drawing.Point(238, 449);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(54, 22);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "Return";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // SupCatGroupBox
            // 
            this.SupCatGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SupCatGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpDetailPayroll.SetColumnSpan(this.SupCatGroupBox, 4);
            this.SupCatGroupBox.Controls.Add(this.SupCategoryLbl);
            this.SupCatGroupBox.Controls.Add(this.SupCategoryComboBox);
            this.SupCatGroupBox.Location = new System.Drawing.Point(5, 23);
            this.SupCatGroupBox.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.SupCatGroupBox.Name = "SupCatGroupBox";
            this.SupCatGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.SupCatGroupBox.Size = new System.Drawing.Size(702, 62);
            this.SupCatGroupBox.TabIndex = 31;
            this.SupCatGroupBox.TabStop = false;
            // 
            // SupCategoryLbl
            // 
            this.SupCategoryLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SupCategoryLbl.AutoSize = true;
            this.SupCategoryLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.SupCategoryLbl.Location = new System.Drawing.Point(3, 26);
            this.SupCategoryLbl.Name = "SupCategoryLbl";
            this.SupCategoryLbl.Size = new System.Drawing.Size(202, 13);
            this.SupCategoryLbl.TabIndex = 30;
            this.SupCategoryLbl.Text = "Select Supplier/Partner Category:";
            this.SupCategoryLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SupCategoryComboBox
            // 
            this.SupCategoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SupCategoryComboBox.DataSource = this.supCategoryBindingSource;
            this.SupCategoryComboBox.DisplayMember = "CATNAMEDisplay";
            this.SupCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SupCategoryComboBox.FormattingEnabled = true;
            this.SupCategoryComboBox.Location = new System.Drawing.Point(233, 18);
            this.SupCategoryComboBox.MaxDropDownItems = 100;
            this.SupCategoryComboBox.Name = "SupCategoryComboBox";
            this.SupCategoryComboBox.Size = new System.Drawing.Size(196, 21);
            this.SupCategoryComboBox.TabIndex = 4;
            this.SupCategoryComboBox.ValueMember = "ID";
            this.SupCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.SupCategoryComboBox_SelectedIndexChanged);
            // 
            // supCategoryBindingSource
            // 
            this.supCategoryBindingSource.DataSource = typeof(AlteRix.DataLayer.SupplierCategoryObject);
            // 
            // supplierSelectListLbl
            // 
            this.supplierSelectListLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.supplierSelectListLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.tlpDetailPayroll.SetColumnSpan(this.supplierSelectListLbl, 4);
            this.supplierSelectListLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.supplierSelectListLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.supplierSelectListLbl.Location = new System.Drawing.Point(0, 0);
            this.supplierSelectListLbl.Margin = new System.Windows.Forms.Padding(0);
            this.supplierSelectListLbl.Name = "supplierSelectListLbl";
            this.supplierSelectListLbl.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.supplierSelectListLbl.Size = new System.Drawing.Size(712, 23);
            this.supplierSelectListLbl.TabIndex = 22;
            this.supplierSelectListLbl.Text = "Supplier/Partner Select List";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeight = 35;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectCheckBox,
            this.FullName,
            this.Account,
            this.Amount,
            this.NAR1,
            this.NAR2,
            this.NAR3,
            this.NAR4,
            this.SupplierCategory,
            this.dbID});
            this.tlpDetailPayroll.SetColumnSpan(this.dataGrid, 4);
            this.dataGrid.DataSource = this.suppliersByCategoryBSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dataGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGrid.Location = new System.Drawing.Point(2, 92);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.dataGrid.MinimumSize = new System.Drawing.Size(586, 338);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.RowHeadersWidth = 25;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(708, 349);
            this.dataGrid.TabIndex = 5;
            this.dataGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGrid_Scroll);
            this.dataGrid.Resize += new System.EventHandler(this.dataGrid_Resize);
            this.dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellContentClick);
            // 
            // suppliersByCategoryBSource
            // 
            this.suppliersByCategoryBSource.DataSource = typeof(AlteRix.SUPPLIER);
            // 
            // addSelectedSuppliersBtn
            // 
            this.addSelectedSuppliersBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.addSelectedSuppliersBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addSelectedSuppliersBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.addSelectedSuppliersBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.addSelectedSuppliersBtn.ForeColor = System.Drawing.Color.White;
            this.addSelectedSuppliersBtn.Location = new System.Drawing.Point(366, 449);
            this.addSelectedSuppliersBtn.Name = "addSelectedSuppliersBtn";
            this.addSelectedSuppliersBtn.Size = new System.Drawing.Size(153, 36);
            this.addSelectedSuppliersBtn.TabIndex = 8;
            this.addSelectedSuppliersBtn.Text = "Add Selected Supplier/Partner";
            this.addSelectedSuppliersBtn.UseVisualStyleBackColor = false;
            this.addSelectedSuppliersBtn.Click += new System.EventHandler(this.addSelectedSuppliersBtn_Click);
            // 
            // PayrollDescriptionLbl
            // 
            this.PayrollDescriptionLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PayrollDescriptionLbl.AutoSize = true;
            this.PayrollDescriptionLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.PayrollDescriptionLbl.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PayrollDescriptionLbl.Location = new System.Drawing.Point(2, 60);
            this.PayrollDescriptionLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PayrollDescriptionLbl.Name = "PayrollDescriptionLbl";
            this.PayrollDescriptionLbl.Size = new System.Drawing.Size(119, 20);
            this.PayrollDescriptionLbl.TabIndex = 4;
            this.PayrollDescriptionLbl.Text = "Payroll Description:";
            this.PayrollDescriptionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newPayrollDescription
            // 
            this.newPayrollDescription.Dock = System.Windows.Forms.DockStyle.Left;
            this.newPayrollDescription.Font = new System.Drawing.Font("Verdana", 8F);
            this.newPayrollDescription.Location = new System.Drawing.Point(125, 2);
            this.newPayrollDescription.Margin = new System.Windows.Forms.Padding(2);
            this.newPayrollDescription.MaxLength = 200;
            this.newPayrollDescription.Name = "newPayrollDescription";
            this.newPayrollDescription.Size = new System.Drawing.Size(300, 20);
            this.newPayrollDescription.TabIndex = 5;
            // 
            // headerErrorProvider
            // 
            this.headerErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.headerErrorProvider.ContainerControl = this;
            // 
            // SelectCheckBox
            // 
            this.SelectCheckBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SelectCheckBox.FalseValue = "0";
            this.SelectCheckBox.FillWeight = 1F;
            this.SelectCheckBox.HeaderText = "Include/ Exclude";
            this.SelectCheckBox.IndeterminateValue = "";
            this.SelectCheckBox.MinimumWidth = 93;
            this.SelectCheckBox.Name = "SelectCheckBox";
            this.SelectCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelectCheckBox.ToolTipText = "Include/Exclude";
            this.SelectCheckBox.TrueValue = "1";
            this.SelectCheckBox.Width = 93;
            // 
            // FullName
            // 
            this.FullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FullName.DataPropertyName = "FULLNAME";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FullName.DefaultCellStyle = dataGridViewCellStyle5;
            this.FullName.FillWeight = 1F;
            this.FullName.HeaderText = "FULLNAME";
            this.FullName.MaxInputLength = 250;
            this.FullName.MinimumWidth = 150;
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            // 
            // Account
            // 
            this.Account.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Account.DataPropertyName = "ACCOUNT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Account.DefaultCellStyle = dataGridViewCellStyle6;
            this.Account.FillWeight = 1F;
            this.Account.HeaderText = "ACCOUNT";
            this.Account.MaxInputLength = 13;
            this.Account.MinimumWidth = 100;
            this.Account.Name = "Account";
            this.Account.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Amount.DataPropertyName = "AMOUNT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle7;
            this.Amount.FillWeight = 1F;
            this.Amount.HeaderText = "Amount";
            this.Amount.MaxInputLength = 14;
            this.Amount.MinimumWidth = 105;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Visible = false;
            // 
            // NAR1
            // 
            this.NAR1.DataPropertyName = "NAR1";
            this.NAR1.HeaderText = "NAR1";
            this.NAR1.Name = "NAR1";
            this.NAR1.Visible = false;
            this.NAR1.Width = 63;
            // 
            // NAR2
            // 
            this.NAR2.DataPropertyName = "NAR2";
            this.NAR2.HeaderText = "NAR2";
            this.NAR2.Name = "NAR2";
            this.NAR2.Visible = false;
            this.NAR2.Width = 63;
            // 
            // NAR3
            // 
            this.NAR3.DataPropertyName = "NAR3";
            this.NAR3.HeaderText = "NAR3";
            this.NAR3.Name = "NAR3";
            this.NAR3.Visible = false;
            this.NAR3.Width = 63;
            // 
            // NAR4
            // 
            this.NAR4.DataPropertyName = "NAR4";
            this.NAR4.HeaderText = "NAR4";
            this.NAR4.Name = "NAR4";
            this.NAR4.Visible = false;
            this.NAR4.Width = 63;
            // 
            // SupplierCategory
            // 
            this.SupplierCategory.DataPropertyName = "SUPPLIERCATEGORYID";
            this.SupplierCategory.DataSource = this.supCategoryBindingSource;
            this.SupplierCategory.DisplayMember = "CATNAME";
            this.SupplierCategory.HeaderText = "SupplierCategory";
            this.SupplierCategory.Name = "SupplierCategory";
            this.SupplierCategory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SupplierCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SupplierCategory.ValueMember = "ID";
            this.SupplierCategory.Visible = false;
            this.SupplierCategory.Width = 132;
            // 
            // dbID
            // 
            this.dbID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dbID.DataPropertyName = "ID";
            this.dbID.HeaderText = "ID";
            this.dbID.Name = "dbID";
            this.dbID.ReadOnly = true;
            this.dbID.Visible = false;
            // 
            // FrmSupplierAddListXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(712, 526);
            this.Controls.Add(this.tlpDetailPayroll);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MinimumSize = new System.Drawing.Size(700, 560);
            this.Name = "FrmSupplierAddList";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlteRix";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmSupplierAddListXML_Load);
            this.tlpDetailPayroll.ResumeLayout(false);
            this.tlpDetailPayroll.PerformLayout();
            this.SupCatGroupBox.ResumeLayout(false);
            this.SupCatGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suppliersByCategoryBSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Constructor with contract id and payment header id params
        /// </summary>
        /// <param name="contrID"></param>
        /// <param name="headerID"></param>
        public FrmSupplierAddListXML(int contrID, int headerID)
        {
            // Any exception here is logged and swallowed, so the form can still be returned even
            // when it was only partly built.
            try
            {
                oSuppliers = new ManageSuppliers();
                // The category manager is built on the supplier manager's database object, so both
                // managers share it.
                oSupplierCategory = new ManageSupplierCategory(oSuppliers.getDB());
                InitializeComponent();

                contractID = contrID;
                paymentHeaderID = headerID;
                // This must run after InitializeComponent because it writes texts into controls
                // and grid columns that InitializeComponent creates.
                FormRecourceValues();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        #region LocalizableForm Interface Methods
        /// <summary>
        /// Lets outside code re-apply the resource texts, for example after the language changes.
        /// </summary>
        void LocalizableForm.Localize()
        {
            this.FormRecourceValues();
        }

        /// <summary>
        /// Read by checkForUnSaveChanges through the interface cast.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return existChanges;
        }

        #endregion LocalizableForm Interface Methods

        #region Private Methods

        /// <summary>
        /// Used for localization
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                // The grid columns are looked up by their Name values; renaming a column in
                // InitializeComponent makes these lookups return null and throw, and the exception
                // is logged so the remaining texts are not set.
                this.supplierSelectListLbl.Text = Utils.GetResourceValue("supplierSelectListLbl");
                this.SupCategoryLbl.Text = Utils.GetResourceValue("SearchBySupplierCategory");
                this.dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectDeselectTooltip");
                this.dataGrid.Columns["SelectCheckBox"].ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                this.dataGrid.Columns["FullName"].HeaderText = Utils.GetResourceValue("FullName");
                this.dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                this.dataGrid.Columns["Amount"].HeaderText = Utils.GetResourceValue("Amount");
                // The button's control name is used as the resource key, so renaming the control
                // also changes which text it gets.
                this.addSelectedSuppliersBtn.Text = Utils.GetResourceValue(this.addSelectedSuppliersBtn.Name.ToString());
                this.cancelBtn.Text = Utils.GetResourceValue(this.cancelBtn.Name.ToString());
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        /// <summary>
        /// Main method to fill datagrid and combo box with latest information affer a transaction
        /// </summary>
        private void FrmSupplierAddListXML_Load(object sender, EventArgs e)
        {
            try
            {
                // The category list must be bound first, because FillDatagrid reads the combo
                // box's SelectedValue; if the combo has no selection, SelectedValue is null,
                // ToString throws, and the error box below is shown.
                this.DisplaySupplierCategoryFilter();

                this.FillDatagrid();

                hasFormLoad = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]",
                                Utils.GetResourceValue("CaptionSystemError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fill the Supplier Category Combo box with all Supplier categories
        /// Use the Helper Class
        /// </summary>
        private void DisplaySupplierCategoryFilter()
        {
            // FillDatagrid treats a category ID of 0 as all suppliers of the contract, so an entry
            // with ID 0 in this list widens the filter.
            this.supCategoryBindingSource.DataSource = oSupplierCategory.getSupplierCategoriesConc("AllSupCategories");
            // Mono's combo box drops its selection when its list is replaced; it is set back to the
            // list's position, as Windows keeps it.
            SupCategoryComboBox.SelectedIndex = supCategoryBindingSource.Position;

            // Both controls are enabled only after the category list has been bound.
            SupCategoryComboBox.Enabled = true;
            addSelectedSuppliersBtn.Enabled = true;
        }

        /// <summary>
        /// Add selectes suppliers to the List
        /// </summary>
        private void addSelectedSuppliersBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A new list is created on each click, so a failed or repeated attempt never keeps
                // rows from an earlier one.
                newObjSuppliers = new SortableBindingList<PaymentDetailObject>();

                foreach (DataGridViewRow myrow in dataGrid.Rows)
                {
                    // EditedFormattedValue is used so a tick that is still in edit mode counts;
                    // with EditOnEnter the clicked cell may not have committed its value yet.
                    bool isChecked = (bool)((DataGridViewCheckBoxCell)myrow.Cells["SelectCheckBox"]).EditedFormattedValue;
                    if (isChecked)
                    {
                        PaymentDetailObject defaultObjDetail = new PaymentDetailObject();
                        // Otherwise HEADERID keeps whatever default PaymentDetailObject gives it.
                        if (this.paymentHeaderID > 0) defaultObjDetail.HEADERID = paymentHeaderID;
                        // These are direct casts, so each cell must hold exactly that type; for
                        // example, a null Amount cannot unbox to double and throws, which goes to
                        // the catch below, and then no rows are passed on and the form stays open.
                        defaultObjDetail.SUPPLIERID = (int?)myrow.Cells["dbID"].Value;
                        defaultObjDetail.ACCOUNT = (string)myrow.Cells["Account"].Value;
                        defaultObjDetail.AMOUNT = (double)myrow.Cells["Amount"].Value;
                        defaultObjDetail.FULLNAME = (string)myrow.Cells["FullName"].Value;
                        defaultObjDetail.DefaultAmount = (double)myrow.Cells["Amount"].Value;
                        // Only a zero amount sets CheckedDefault to "0"; for any other amount it
                        // keeps its default.
                        if (defaultObjDetail.DefaultAmount == 0)
                            defaultObjDetail.CheckedDefault = "0";
                        // This stores the category's display name, not its ID. It is set only
                        // when the row has a category ID. Mono's combo cell formats to the id
                        // itself, not the column's CATNAME, so the name is taken from the bound
                        // supplier's category.
                        if (myrow.Cells["SupplierCategory"].Value != null && myrow.Cells["SupplierCategory"].Value.ToString() != "")
                            defaultObjDetail.SupplierCategory = ((SUPPLIER)myrow.DataBoundItem).SUPPLIERCAT.CATNAME;
                        // The four NAR values come from hidden grid columns, so they are copied
                        // even though the user never sees them.
                        defaultObjDetail.NAR1 = (string)myrow.Cells["NAR1"].Value;
                        defaultObjDetail.NAR2 = (string)myrow.Cells["NAR2"].Value;
                        defaultObjDetail.NAR3 = (string)myrow.Cells["NAR3"].Value;
                        defaultObjDetail.NAR4 = (string)myrow.Cells["NAR4"].Value;
                        newObjSuppliers.Add(defaultObjDetail);

                    }
                }
                // The owner is called only when at least one row was ticked, and the list is
                // complete before that call.
                if (newObjSuppliers.Count > 0)
                {
                    ((FrmNewDetailPaymenXML)Owner).addingRowsToDatagrid();
                    // Closing happens after the owner has run its method, so the owner's rows are
                    // added before this dialog goes away.
                    Close();
                }
                else
                {
                    // Nothing was ticked, so the dialog stays open and shows a warning.
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSelectSuppliersFromList"),
                                    Utils.GetResourceValue("CaptionWarning"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }

            }
            catch (Exception ee)
            {
                Logger.LogError(ee);
                Utils.MessageBoxShow("Error::[" + ee.Message + "]",
                    Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            }
        }
        #endregion

        /// <summary>
        /// Fill Datagrid with suppliers filter by Supplier Category.
        /// A view on the Suppliers entity
        /// </summary>
        private void FillDatagrid()
        {
            // The combo's ValueMember is ID, so this is the selected category's ID; for example, 3
            // loads getSuppliersByContractAndCategory(contractID, 3), while 0 loads every supplier
            // of the contract.
            int catid = int.Parse(SupCategoryComboBox.SelectedValue.ToString());
            // all suppliers
            if (catid == 0)
            {
                suppliersByCategoryBSource.DataSource = oSuppliers.getSuppliersByContract(contractID);
            }
            else
            {
                // setCheckBoxHeaderSelect is called after every refill, but it adds the header
                // check box only the first time.
                suppliersByCategoryBSource.DataSource = oSuppliers.getSuppliersByContractAndCategory(contractID, catid);
            }
            // add the header select check box
            setCheckBoxHeaderSelect();
        }

        /// <summary>
        /// Search suppliers by category
        /// </summary>
        private void SupCategoryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedValue can be null while the combo's list is being replaced, and
                // FillDatagrid cannot parse a null value.
                if (SupCategoryComboBox.SelectedValue != null)
                {
                    // Unticking the header box fires checkboxHeaderSelect_CheckedChanged, which
                    // unticks every current row before the grid is refilled; the header box
                    // therefore starts unticked for the new rows.
                    Control[] found = dataGrid.Controls.Find("checkboxHeaderSelect", false);
                    if (found.Length > 0)
                    {
                        CheckBox headerCheck = (CheckBox)found[0];
                        if (headerCheck.CheckState == CheckState.Checked)
                            headerCheck.Checked = false;
                    }
                    FillDatagrid();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]",
                    Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Return to previous Window FrmNewDetailPayment
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes only when checkForUnSaveChanges returns false, which means there
                // were no changes or the user answered Yes.
                if (!checkForUnSaveChanges())
                    this.Close();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]",
                    Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Select check box click on the datagrid
        /// Set the row back color and clear row errors
        /// </summary>
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives a RowIndex of -1, and this check skips it.
                if (e.RowIndex >= 0)
                {
                    if (this.dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                    {
                        DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"];

                        // After a click, EditedFormattedValue already shows the new state of the
                        // tick, even though the cell's Value may not have been committed yet.
                        if ((bool)cb.EditedFormattedValue)
                        {
                            DataGridViewRow mRow = this.dataGrid.Rows[e.RowIndex];
                            SetRowBackColor(mRow, true);
                        }
                        else
                        {
                            // Unticking a row removes its error text and every cell's error text,
                            // so a row that is left out shows no errors.
                            this.dataGrid.Rows[e.RowIndex].ErrorText = "";
                            SetRowBackColor(dataGrid.Rows[e.RowIndex], false);
                            foreach (DataGridViewCell dc in dataGrid.Rows[e.RowIndex].Cells)
                            {
                                if (dc.ErrorText.Length > 0)
                                    dc.ErrorText = "";
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]",
                                Utils.GetResourceValue("CaptionSystemError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Select all rows on the datagrid.
        /// </summary>
        private void checkboxHeaderSelect_CheckedChanged(object sender, EventArgs e)
        {
            // After the loop this holds the index of the last selected row, or -1 if no row is
            // selected.
            int everyRow = -1;
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                if (this.dataGrid.Rows[i].Selected)
                {
                    everyRow = i;
                }
                // Column index 0 is SelectCheckBox because it is the first column added to the
                // grid; every row gets the header box's current state.
                this.dataGrid[0, i].Value = ((CheckBox)dataGrid.Controls.Find("checkboxHeaderSelect", false)[0]).Checked;

                // FormattedValue is read after setting Value, so the row colour matches the tick
                // that was just written.
                if ((bool)this.dataGrid[0, i].FormattedValue)
                {
                    DataGridViewRow mRow = this.dataGrid.Rows[i];
                    SetRowBackColor(mRow, true);
                }
                else
                {
                    this.dataGrid.Rows[i].ErrorText = "";
                    SetRowBackColor(dataGrid.Rows[i], false);
                    foreach (DataGridViewCell dc in dataGrid.Rows[i].Cells)
                    {
                        if (dc.ErrorText.Length > 0)
                            dc.ErrorText = "";
                    }
                }
            }
            // Moves the current cell back to the selected row; any exception from setting it is
            // ignored, so the ticking that was just done still stands.
            if (everyRow >= 0)
            {
                try
                {
                    this.dataGrid.CurrentCell = this.dataGrid.Rows[everyRow].Cells["FullName"];

                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Scrolling event. Keep the header check box in place
        /// </summary>
        private void dataGrid_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        /// <summary>
        /// Screen resize arrenge the CheckBoxHeaderSatatus to desire location
        /// </summary>
        private void dataGrid_Resize(object sender, EventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        /// <summary>
        /// Calculate the correct CheckBoxHeaderStatus location on the header cell.
        /// </summary>
        private void FixCheckBoxHeaderLocation()
        {
            // The string indexer returns null when no child control has that name, which is the
            // case before the grid is first filled.
            CheckBox checkboxHeader = (CheckBox)this.dataGrid.Controls["checkboxHeaderSelect"];
            if (checkboxHeader != null)
            {
                // The fixed offsets are shifted by the scroll offsets so the box moves with the
                // header; for example, a horizontal offset of 30 puts it at Left 70.
                checkboxHeader.Left = 100 - dataGrid.HorizontalScrollingOffset;
                checkboxHeader.Top = 17 - dataGrid.VerticalScrollingOffset;
            }
        }

        /// <summary>
        /// Dynamically added Controls CheckBoxHeaderStatus the the datagrid_Supplier_Add_List
        /// </summary>
        private void setCheckBoxHeaderSelect()
        {
            // The check box is added once as a child control of the grid, and later refills reuse
            // it.
            if (dataGrid.Controls["checkboxHeaderSelect"] == null)
            {
                //Program out this CheckBox control to allow select or deselcet rows
                Rectangle rectangle = dataGrid.GetCellDisplayRectangle(1, -1, false);
                // The position comes from the header cell of column 1 (FullName), moved 20 pixels
                // left and 17 down, which puts it at the right end of the SelectCheckBox header.
                rectangle.Offset(-20, 17);
                CheckBox chk = new CheckBox();
                chk.Name = "checkboxHeaderSelect";
                chk.Size = new Size(14, 18);
                chk.Font = new Font("Verdana", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
                chk.BackColor = Color.FromArgb(87, 106, 146);
                chk.Location = rectangle.Location;
                chk.Checked = false;
                // This sets the column's tooltip and not the check box's, because the box itself
                // gets no tooltip.
                SelectCheckBox.ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                // The handler is attached here because the check box is created in code and not by
                // InitializeComponent.
                chk.CheckedChanged += new EventHandler(this.checkboxHeaderSelect_CheckedChanged);
                dataGrid.Controls.Add(chk);
            }
        }

        /// <summary>
        /// Manage the BackColor selected rows and no selected rows on datagrid_Supplier_Add_List
        /// </summary>
        private void SetRowBackColor(DataGridViewRow mRow, bool isChecked)
        {
            // Changing the row's own DefaultCellStyle overrides the grid's RowsDefaultCellStyle
            // for that row only.
            if (isChecked)
            {
                mRow.DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                mRow.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Checking for unsaved changes, display a message and act accondingly
        /// </summary>
        /// <returns>bool value true: continue task, false: discard logout</returns>
        private bool checkForUnSaveChanges()
        {
            // A true result keeps the form open; a Yes answer throws away the changes and returns
            // false, so the caller closes the form.
            bool change = ((LocalizableForm)this).UnSaveChanges();
            if (change)
            {
                DialogResult dRes = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dRes == DialogResult.Yes)
                {
                    change = false;
                }
            }
            return change;
        }

        /// <summary>
        /// Prevent event Esc close the Form
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Suppress  Escape. Prevent close Form on Esc
            if (keyData == Keys.Escape)
            {
                // Returning true marks Escape as handled, so the key is not passed on and cannot
                // close the form.
                return true;
            }
            // All other keys keep their normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
