/*
 * Shows the suppliers tied to one contract, filtered by a supplier category picked in a combo box,
 * lets the user tick rows, and turns the ticked rows into payment detail objects. The constructor
 * builds the data managers, with the category manager reusing the supplier manager's database
 * handle. Load then fills the category list, then the grid, and only then sets hasFormLoad, so
 * later category changes refill the grid. A check box added to the grid header at runtime ticks or
 * unticks every row, and scroll and resize events keep it over the header. On Add, the ticked rows
 * go into newObjSuppliers, the owner form is told to take them, and the dialog closes.
 */
namespace AlteRix
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using AlteRix.DataLayer;

	/// <summary>
	/// Implements LocalizableForm: Localize reapplies the resource texts and UnSaveChanges reports
	/// existChanges.
	/// </summary>
	public class FrmSupplierAddList : Form, LocalizableForm
	{			
		#region designer attributes
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tlpDetailPayroll;
		private Label PayrollDescriptionLbl;
		private TextBox newPayrollDescription;
		private Label supplierSelectListLbl;
		private Button cancelBtn;
		private ErrorProvider headerErrorProvider;
		private ComboBox SupCategoryComboBox;
		private BindingSource supCategoryBindingSource;
		private Label SupCategoryLbl;
		private GroupBox SupCatGroupBox;
		private BindingSource suppliersByCategoryBSource;
		public DataGridView dataGrid;
		private Button addSelectedSuppliersBtn;
		/// <summary>
		/// Declared with "1"/"0" as true/false values, yet every reader casts the cell's formatted
		/// or edited value to bool.
		/// </summary>
		DataGridViewCheckBoxColumn SelectCheckBox;
		DataGridViewTextBoxColumn FullName;
		DataGridViewTextBoxColumn Account;
		DataGridViewTextBoxColumn Amount;
		DataGridViewTextBoxColumn NAR1;
		DataGridViewTextBoxColumn NAR2;
		DataGridViewTextBoxColumn NAR3;
		DataGridViewTextBoxColumn NAR4;
		DataGridViewComboBoxColumn SupplierCategory;
		/// <summary>
		/// Hidden column bound to the supplier's ID; its value becomes the detail's SUPPLIERID.
		/// </summary>
		DataGridViewTextBoxColumn dbID;
		
		#endregion

		#region designer declarations
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		#endregion

		#region private vars
		/// <summary>
		/// Set true only at the end of Load, so category changes raised while Load binds the combo
		/// do not refill the grid.
		/// </summary>
		private bool hasFormLoad = false;
		/// <summary>
		/// Returned by UnSaveChanges; while it is false, Return closes without asking.
		/// </summary>
		private bool existChanges = false;
		private ManageSuppliers oSuppliers;
		private ManageSupplierCategory oSupplierCategory;
		/// <summary>
		/// Copied into each detail's HEADERID only when it is above zero.
		/// </summary>
		private int paymentHeaderID;
		private int contractID;
		/// <summary>
		/// Replaced by a fresh list on every Add click, so it holds only the rows ticked at that
		/// click.
		/// </summary>
		public SortableBindingList<PaymentDetailObject> newObjSuppliers;
		#endregion

		#region designer code
		/// <summary>
		/// Columns are not generated; each of the ten declared columns binds by DataPropertyName,
		/// and the combo's ValueMember "ID" is what FillDatagrid parses.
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
			this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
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
			this.SupCatGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
			this.SupCategoryLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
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
			this.supplierSelectListLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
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
			this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(87, 106, 165);
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(229, 173, 78);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGrid.EnableHeadersVisualStyles = false;
			this.dataGrid.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.dataGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.dataGrid.Location = new System.Drawing.Point(2, 92);
			this.dataGrid.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
			this.dataGrid.MinimumSize = new System.Drawing.Size(586, 338);
			this.dataGrid.MultiSelect = false;
			this.dataGrid.Name = "dataGrid";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(87, 106, 165);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGrid.RowHeadersWidth = 25;
			this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
			this.suppliersByCategoryBSource.DataSource = typeof(SUPPLIER);
			// 
			// addSelectedSuppliersBtn
			// 
			this.addSelectedSuppliersBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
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
			this.PayrollDescriptionLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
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
			// FrmSupplierAddList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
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
			this.Load += new System.EventHandler(this.FrmSupplierAddList_Load);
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

		#region constructors
		/// <summary>
		/// Managers are built before InitializeComponent, and resource texts are applied after it
		/// because they set the texts of controls it creates. Exceptions are only logged, so a form
		/// may come back only partly set up.
		/// </summary>
		public FrmSupplierAddList(int contrID, int headerID)
		{
			try
			{
				oSuppliers = new ManageSuppliers();
				oSupplierCategory = new ManageSupplierCategory(oSuppliers.getDB());
				
				InitializeComponent();

				contractID = contrID;

				paymentHeaderID = headerID;
				
				FormRecourceValues();
			}
			catch(Exception ex)
			{
				Logger.LogError(ex);
			}
		}
		#endregion

		#region Localizable Implementation

		void LocalizableForm.Localize()
		{
			FormRecourceValues();
		}

		bool LocalizableForm.UnSaveChanges()
		{
			return existChanges;
		}

		#endregion

		#region Formular methods

		/// <summary>
		/// Looks up each text by resource key; the two buttons use their own Name as the key.
		/// </summary>
		private void FormRecourceValues()
		{
			try
			{
				supplierSelectListLbl.Text = Utils.GetResourceValue("supplierSelectListLbl");
				SupCategoryLbl.Text = Utils.GetResourceValue("SearchBySupplierCategory");
				dataGrid.Columns["SelectCheckBox"].HeaderText			= Utils.GetResourceValue("SelectDeselectTooltip");
				dataGrid.Columns["SelectCheckBox"].ToolTipText			= Utils.GetResourceValue("SelectDeselectTooltip");
				dataGrid.Columns["FullName"].HeaderText					= Utils.GetResourceValue("FullName");
				dataGrid.Columns["Account"].HeaderText					= Utils.GetResourceValue("Account");
				dataGrid.Columns["Amount"].HeaderText					= Utils.GetResourceValue("Amount");

				addSelectedSuppliersBtn.Text = Utils.GetResourceValue(addSelectedSuppliersBtn.Name.ToString());
				cancelBtn.Text = Utils.GetResourceValue(cancelBtn.Name.ToString());
			}
			catch(Exception ex)
			{
				Logger.LogError(ex);
			}
		}

		#endregion

		#region Method events

		//events
		private void FrmSupplierAddList_Load(object sender, EventArgs e)
		{
			try
			{
				// Must run before FillDatagrid, which reads the combo's SelectedValue.
				DisplaySupplierCategoryFilter();

				FillDatagrid();

				hasFormLoad = true;

			}
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		private void DisplaySupplierCategoryFilter()
		{
			// FillDatagrid treats a selected id of 0 as all categories of the contract.
			supCategoryBindingSource.DataSource = oSupplierCategory.getSupplierCategoriesConc("AllSupCategories");
			// Mono's combo box, bound before its list is filled, selects no item; Windows selects
			// the binding source's current one.
			SupCategoryComboBox.SelectedIndex = supCategoryBindingSource.Position;

			SupCategoryComboBox.Enabled = true;
			addSelectedSuppliersBtn.Enabled = true;
		}

		/// <summary>
		/// Walks every grid row and reads EditedFormattedValue, so a tick whose cell is still being
		/// edited counts.
		/// </summary>
		private void addSelectedSuppliersBtn_Click(object sender, EventArgs e)
		{
			try
			{
                bool isRowChecked;
				newObjSuppliers = new SortableBindingList<PaymentDetailObject>();
				//find checked rows        
				foreach (DataGridViewRow row in dataGrid.Rows)
				{
					DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"];
					isRowChecked = (bool)chk.EditedFormattedValue;
					
					if (isRowChecked)
					{
						PaymentDetailObject newDetail = new PaymentDetailObject();

						// Left unset when the header id is 0 or negative.
						if (paymentHeaderID > 0)
						{
							newDetail.HEADERID = paymentHeaderID;
						}

						// The casts expect the hidden cells to hold int?, string and double; a
						// null Amount makes the double cast throw, which the catch below logs and
						// shows.
						newDetail.SUPPLIERID = (int?)row.Cells["dbID"].Value;
						newDetail.ACCOUNT = (string)row.Cells["Account"].Value;
						newDetail.AMOUNT = (double)row.Cells["Amount"].Value;
						newDetail.FULLNAME = (string)row.Cells["FullName"].Value;

						newDetail.DefaultAmount = (double)row.Cells["Amount"].Value;

						// Otherwise CheckedDefault keeps whatever a new PaymentDetailObject holds.
						if (newDetail.DefaultAmount == 0)
						{
							newDetail.CheckedDefault = "0";
						}

						// A null or empty category cell leaves SupplierCategory unset.
						if (row.Cells["SupplierCategory"].Value != null && row.Cells["SupplierCategory"].Value.ToString() != "")
						{
							// Value holds the category id; the detail stores the category's name.
							// Mono's combo cell formats to the id itself, not the column's CATNAME,
							// so the name is taken from the bound supplier's category.
							newDetail.SupplierCategory = ((SUPPLIER)row.DataBoundItem).SUPPLIERCAT.CATNAME;
						}

                        newDetail.NAR1 = (string)row.Cells["NAR1"].Value;
                        newDetail.NAR2 = (string)row.Cells["NAR2"].Value;
                        newDetail.NAR3 = (string)row.Cells["NAR3"].Value;
                        newDetail.NAR4 = (string)row.Cells["NAR4"].Value;

						newObjSuppliers.Add(newDetail);
					}
				}

				// The owner must be a FrmNewDetailPayment, or the cast throws into the catch and
				// the dialog stays open. With no ticked rows a warning shows and the dialog also
				// stays open.
				if (newObjSuppliers.Count > 0)
				{
					((FrmNewDetailPayment)Owner).addingRowsToDatagrid();

					Close();
				}
				else
				{
					Utils.MessageBoxShow(Utils.GetResourceValue("MsgSelectSuppliersFromList"), Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// A selected id of 0 loads all suppliers of the contract; any other id, say 5, calls
        /// getSuppliersByContractAndCategory(contractID, 5). A null SelectedValue throws here, and
        /// the caller's catch handles it.
        /// </summary>
        private void FillDatagrid()
        {
            int supplierCategoryId = int.Parse(SupCategoryComboBox.SelectedValue.ToString());

            if (supplierCategoryId == 0)
            {
                suppliersByCategoryBSource.DataSource = oSuppliers.getSuppliersByContract(contractID);
            }
            else
            {
                suppliersByCategoryBSource.DataSource = oSuppliers.getSuppliersByContractAndCategory(contractID, supplierCategoryId);
            }

            // Creates the header check box only on the first fill; later fills reuse it.
            setCheckBoxHeaderSelect();
        }

		private void SupCategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
            try
            {
                // Mono's combo box also raises this when Load binds its list (Windows does not),
                // before FillDatagrid has made the header check box.
                if (hasFormLoad && SupCategoryComboBox.SelectedValue != null)
                {
                    // After Load the box exists, because FillDatagrid created it. Unchecking it
                    // raises its CheckedChanged, which unticks the rows still shown before the
                    // refill replaces them.
                    CheckBox chk = (CheckBox)dataGrid.Controls.Find("checkboxHeaderSelect", false)[0];

                    if (chk.CheckState == CheckState.Checked)
                    {
                        chk.Checked = false;
                    }

                    FillDatagrid();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

       /// <summary>
       /// Closes only when checkForUnSaveChanges returns false: there are no changes, or the user
       /// answered Yes.
       /// </summary>
       private void CancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks come with RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    int clickedIndex = e.RowIndex;
                    string columnName = dataGrid.Columns[e.ColumnIndex].Name;

                    if (columnName == "SelectCheckBox")
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dataGrid.Rows[clickedIndex].Cells["SelectCheckBox"];

                        // EditedFormattedValue already holds the state after this click, before
                        // the cell commits. Ticked rows turn white; unticked rows turn light gray
                        // and lose every row and cell error text.
                        if ((bool)cell.EditedFormattedValue)
                        {
                            DataGridViewRow row = dataGrid.Rows[clickedIndex];
                            SetRowBackColor(row, true);
                        }
                        else
                        {
                            dataGrid.Rows[clickedIndex].ErrorText = "";
                            SetRowBackColor(dataGrid.Rows[clickedIndex], false);

                            foreach (DataGridViewCell item in dataGrid.Rows[clickedIndex].Cells)
                            {
                                if (item.ErrorText.Length > 0)
                                {
                                    item.ErrorText = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Copies the header box's state into column 0 (SelectCheckBox) of every row, recolours
		/// each row the way a single click does, then puts the current cell back on the FullName
		/// cell of the last selected row.
		/// </summary>
		private void checkboxHeaderSelect_CheckedChanged(object sender, EventArgs e)
		{
            int selectedRow = -1;
            
            for (int i = 0; i < dataGrid.RowCount; i++)
			{
                if (dataGrid.Rows[i].Selected) selectedRow = i;
                dataGrid[0, i].Value = ((CheckBox)dataGrid.Controls.Find("checkboxHeaderSelect", false)[0]).Checked;

				if ((bool)dataGrid[0,i].FormattedValue)
				{
					SetRowBackColor(dataGrid.Rows[i], true);
				}
				else
				{
					dataGrid.Rows[i].ErrorText = "";
					SetRowBackColor(dataGrid.Rows[i], false);

					foreach (DataGridViewCell item in dataGrid.Rows[i].Cells)
					{
						if (item.ErrorText.Length > 0)
						{
							item.ErrorText = "";
						}
					}
				}
			}

            if (selectedRow >= 0)
                try { dataGrid.CurrentCell = dataGrid.Rows[selectedRow].Cells["FullName"]; }
                catch (Exception)
                { /* do nothing, it's an optional usabillity thing */ }
		}

        private void dataGrid_Scroll(object sender, ScrollEventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        private void dataGrid_Resize(object sender, EventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        /// <summary>
        /// Keeps the box at a fixed 100,17 inside the grid, shifted by the scroll offsets; scrolled
        /// 40 px right, Left becomes 60.
        /// </summary>
        private void FixCheckBoxHeaderLocation()
        {
            CheckBox chkbox = (CheckBox)dataGrid.Controls["checkboxHeaderSelect"];

            // Only position the checkbox if it has already been created.
            if (chkbox != null)
            {
                chkbox.Left = 100 - dataGrid.HorizontalScrollingOffset;
                chkbox.Top = 17 - dataGrid.VerticalScrollingOffset;
            }
        }

		/// <summary>
		/// The name lookup makes creation happen once. The box is placed 20 px left of and 17 px
		/// below the header cell of column 1 (FullName); a header cell at x=118 gives (98,17). An
		/// undisplayed cell gives an empty rectangle, which gives (-20,17), until scroll or resize
		/// moves it to 100,17.
		/// </summary>
		private void setCheckBoxHeaderSelect()
		{
			if(dataGrid.Controls["checkboxHeaderSelect"] == null)
			{
				// Get the column header cell. adjust the location of the CheckBox The size of the CheckBox is 14, 18
				Rectangle rect = dataGrid.GetCellDisplayRectangle(1, -1, false);

				rect.Offset(-20, 17);

				CheckBox checkboxHeader = new CheckBox();

				checkboxHeader.Name = "checkboxHeaderSelect";
				checkboxHeader.Size = new Size(14, 18);
				checkboxHeader.Font = new Font("Verdana", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
				checkboxHeader.BackColor = Color.FromArgb(87, 106, 146);

				checkboxHeader.Location = rect.Location;
				checkboxHeader.Checked = false;
				SelectCheckBox.ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                checkboxHeader.CheckedChanged += new EventHandler(checkboxHeaderSelect_CheckedChanged);
				dataGrid.Controls.Add(checkboxHeader);
			}
		}

		/// <summary>
		/// Setting the row's own DefaultCellStyle overrides the grid-wide cell colours for that row
		/// only.
		/// </summary>
		private void SetRowBackColor(DataGridViewRow mRow, bool isChecked)
		{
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
		/// Returns true, which keeps the form open, only when changes exist and the user answers
		/// No.
		/// </summary>
		private bool checkForUnSaveChanges()
		{
			bool somethingChanged = ((LocalizableForm)this).UnSaveChanges();
			DialogResult dialogAnswer;

			if (somethingChanged)
			{
				dialogAnswer = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if ((DialogResult)dialogAnswer == DialogResult.Yes)
				{
					somethingChanged = false;
				}
			}

			return somethingChanged;
		}
		
		/// <summary>
		/// Returning true marks Escape as handled, so it reaches neither the grid nor the form; all
		/// other keys go through the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}

		#endregion	
	
	}//end class
}//end namespace
