namespace AlteRix
{
    partial class FrmNewHeaderPayroll
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewHeaderPayroll));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.payrollcontractsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.payrollHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pHeaderTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.newSamePayrollBtn = new System.Windows.Forms.Button();
            this.newPayrollBtn = new System.Windows.Forms.Button();
            this.payrollHeaderBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.ContractCodeLbl = new System.Windows.Forms.Label();
            this.FilterLast10Rdbtn = new System.Windows.Forms.RadioButton();
            this.FilterLastMonthRdbtn = new System.Windows.Forms.RadioButton();
            this.FilterAllRdbtn = new System.Windows.Forms.RadioButton();
            this.contrCodeSearchTxt = new System.Windows.Forms.TextBox();
            this.displayHistorychkBox = new System.Windows.Forms.CheckBox();
            this.filterLbl = new System.Windows.Forms.Label();
            this.displayPayRollBtn = new System.Windows.Forms.Button();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.tlpGetContracts = new System.Windows.Forms.TableLayoutPanel();
            this.SearchGroupBox = new System.Windows.Forms.GroupBox();
            this.ContractLbl = new System.Windows.Forms.Label();
            this.ContractsComboBox = new System.Windows.Forms.ComboBox();
            this.payrollListLbl = new System.Windows.Forms.Label();
            this.tlpHeaderPayroll = new System.Windows.Forms.TableLayoutPanel();
            this.SelectCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IDPayrollHeaderGridTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTIVE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractIDPayrollHeaderGridTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WUSERColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.DeleteImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.payrollcontractsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payrollHeaderBindingSource)).BeginInit();
            this.pHeaderTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payrollHeaderBindingNavigator)).BeginInit();
            this.payrollHeaderBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SrchFilterGroupBox.SuspendLayout();
            this.tlpGetContracts.SuspendLayout();
            this.SearchGroupBox.SuspendLayout();
            this.tlpHeaderPayroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // payrollcontractsBindingSource
            // 
            this.payrollcontractsBindingSource.AllowNew = false;
            this.payrollcontractsBindingSource.DataSource = typeof(AlteRix.DataLayer.ContractObject);
            // 
            // payrollHeaderBindingSource
            // 
            this.payrollHeaderBindingSource.DataSource = typeof(PAYROLLHEADER);
            // 
            // pHeaderTableLayoutPanel
            // 
            this.pHeaderTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pHeaderTableLayoutPanel.ColumnCount = 4;
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.81905F));
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.81905F));
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.18095F));
            this.pHeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.18095F));
            this.pHeaderTableLayoutPanel.Controls.Add(this.newSamePayrollBtn, 3, 4);
            this.pHeaderTableLayoutPanel.Controls.Add(this.newPayrollBtn, 2, 4);
            this.pHeaderTableLayoutPanel.Controls.Add(this.payrollHeaderBindingNavigator, 1, 1);
            this.pHeaderTableLayoutPanel.Controls.Add(this.dataGrid, 1, 2);
            this.pHeaderTableLayoutPanel.Controls.Add(this.SrchFilterGroupBox, 0, 1);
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
            // newSamePayrollBtn
            // 
            this.newSamePayrollBtn.AutoSize = true;
            this.newSamePayrollBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newSamePayrollBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.newSamePayrollBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.newSamePayrollBtn.ForeColor = System.Drawing.Color.White;
            this.newSamePayrollBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newSamePayrollBtn.Location = new System.Drawing.Point(557, 417);
            this.newSamePayrollBtn.Margin = new System.Windows.Forms.Padding(2);
            this.newSamePayrollBtn.Name = "newSamePayrollBtn";
            this.newSamePayrollBtn.Size = new System.Drawing.Size(156, 22);
            this.newSamePayrollBtn.TabIndex = 10;
            this.newSamePayrollBtn.Text = "Create Same PAYROLL ..";
            this.newSamePayrollBtn.UseVisualStyleBackColor = false;
            this.newSamePayrollBtn.Click += new System.EventHandler(this.newSamePayrollBtn_Click);
            // 
            // newPayrollBtn
            // 
            this.newPayrollBtn.AutoSize = true;
            this.newPayrollBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newPayrollBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.newPayrollBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.newPayrollBtn.ForeColor = System.Drawing.Color.White;
            this.newPayrollBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newPayrollBtn.Location = new System.Drawing.Point(328, 417);
            this.newPayrollBtn.Margin = new System.Windows.Forms.Padding(2);
            this.newPayrollBtn.Name = "newPayrollBtn";
            this.newPayrollBtn.Size = new System.Drawing.Size(148, 22);
            this.newPayrollBtn.TabIndex = 9;
            this.newPayrollBtn.Text = "Create New PAYROLL ..";
            this.newPayrollBtn.UseVisualStyleBackColor = false;
            this.newPayrollBtn.Click += new System.EventHandler(this.newPayrollBtn_Click);
            // 
            // payrollHeaderBindingNavigator
            // 
            this.payrollHeaderBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.payrollHeaderBindingNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payrollHeaderBindingNavigator.BindingSource = this.payrollHeaderBindingSource;
            this.pHeaderTableLayoutPanel.SetColumnSpan(this.payrollHeaderBindingNavigator, 3);
            this.payrollHeaderBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.payrollHeaderBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.payrollHeaderBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.payrollHeaderBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.payrollHeaderBindingNavigator.Location = new System.Drawing.Point(163, 0);
            this.payrollHeaderBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.payrollHeaderBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.payrollHeaderBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.payrollHeaderBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.payrollHeaderBindingNavigator.Name = "payrollHeaderBindingNavigator";
            this.payrollHeaderBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.payrollHeaderBindingNavigator.Size = new System.Drawing.Size(624, 25);
            this.payrollHeaderBindingNavigator.TabIndex = 0;
            this.payrollHeaderBindingNavigator.Text = "payrollHeaderBindingNavigator";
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
            this.IDPayrollHeaderGridTxt,
            this.ACTIVE,
            this.ContractIDPayrollHeaderGridTxt,
            this.ValueDate,
            this.Description,
            this.LastSerialNumber,
            this.Status,
            this.WUSERColumn,
            this.EditImageColumn,
            this.ViewImageColumn,
            this.DeleteImageColumn});
            this.pHeaderTableLayoutPanel.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.payrollHeaderBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dataGrid.Location = new System.Drawing.Point(165, 27);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.dataGrid.MinimumSize = new System.Drawing.Size(600, 338);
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
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(620, 381);
            this.dataGrid.TabIndex = 8;
            this.dataGrid.Sorted += new System.EventHandler(this.dataGrid_Sorted);
            this.dataGrid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.payrollHeaderGridView_CellMouseLeave);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.payrollHeaderGridView_CellMouseEnter);
            this.dataGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            this.dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.payrollHeaderGridView_CellContentClick);
            // 
            // SrchFilterGroupBox
            // 
            this.SrchFilterGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrchFilterGroupBox.AutoSize = true;
            this.SrchFilterGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SrchFilterGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.SrchFilterGroupBox.Controls.Add(this.ContractCodeLbl);
            this.SrchFilterGroupBox.Controls.Add(this.FilterLast10Rdbtn);
            this.SrchFilterGroupBox.Controls.Add(this.FilterLastMonthRdbtn);
            this.SrchFilterGroupBox.Controls.Add(this.FilterAllRdbtn);
            this.SrchFilterGroupBox.Controls.Add(this.contrCodeSearchTxt);
            this.SrchFilterGroupBox.Controls.Add(this.displayHistorychkBox);
            this.SrchFilterGroupBox.Controls.Add(this.filterLbl);
            this.SrchFilterGroupBox.Controls.Add(this.displayPayRollBtn);
            this.SrchFilterGroupBox.Location = new System.Drawing.Point(3, 3);
            this.SrchFilterGroupBox.Name = "SrchFilterGroupBox";
            this.pHeaderTableLayoutPanel.SetRowSpan(this.SrchFilterGroupBox, 2);
            this.SrchFilterGroupBox.Size = new System.Drawing.Size(157, 404);
            this.SrchFilterGroupBox.TabIndex = 27;
            this.SrchFilterGroupBox.TabStop = false;
            this.SrchFilterGroupBox.Text = "Search by";
            // 
            // ContractCodeLbl
            // 
            this.ContractCodeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractCodeLbl.AutoSize = true;
            this.ContractCodeLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.ContractCodeLbl.Location = new System.Drawing.Point(6, 24);
            this.ContractCodeLbl.Name = "ContractCodeLbl";
            this.ContractCodeLbl.Size = new System.Drawing.Size(95, 13);
            this.ContractCodeLbl.TabIndex = 32;
            this.ContractCodeLbl.Text = "Contract Code:";
            this.ContractCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FilterLast10Rdbtn
            // 
            this.FilterLast10Rdbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterLast10Rdbtn.AutoSize = true;
            this.FilterLast10Rdbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.FilterLast10Rdbtn.Location = new System.Drawing.Point(24, 147);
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
            this.FilterLastMonthRdbtn.Location = new System.Drawing.Point(24, 123);
            this.FilterLastMonthRdbtn.Name = "FilterLastMonthRdbtn";
            this.FilterLastMonthRdbtn.Size = new System.Drawing.Size(86, 17);
            this.FilterLastMonthRdbtn.TabIndex = 4;
            this.FilterLastMonthRdbtn.Text = "Last Month";
            this.FilterLastMonthRdbtn.UseVisualStyleBackColor = true;
            // 
            // FilterAllRdbtn
            // 
            this.FilterAllRdbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterAllRdbtn.AutoSize = true;
            this.FilterAllRdbtn.Checked = true;
            this.FilterAllRdbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.FilterAllRdbtn.Location = new System.Drawing.Point(24, 99);
            this.FilterAllRdbtn.Name = "FilterAllRdbtn";
            this.FilterAllRdbtn.Size = new System.Drawing.Size(39, 17);
            this.FilterAllRdbtn.TabIndex = 3;
            this.FilterAllRdbtn.TabStop = true;
            this.FilterAllRdbtn.Text = "All";
            this.FilterAllRdbtn.UseVisualStyleBackColor = true;
            // 
            // contrCodeSearchTxt
            // 
            this.contrCodeSearchTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.contrCodeSearchTxt.Location = new System.Drawing.Point(26, 47);
            this.contrCodeSearchTxt.MaxLength = 4;
            this.contrCodeSearchTxt.Name = "contrCodeSearchTxt";
            this.contrCodeSearchTxt.Size = new System.Drawing.Size(55, 20);
            this.contrCodeSearchTxt.TabIndex = 2;
            // 
            // displayHistorychkBox
            // 
            this.displayHistorychkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayHistorychkBox.AutoSize = true;
            this.displayHistorychkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.displayHistorychkBox.Location = new System.Drawing.Point(6, 184);
            this.displayHistorychkBox.Name = "displayHistorychkBox";
            this.displayHistorychkBox.Size = new System.Drawing.Size(112, 17);
            this.displayHistorychkBox.TabIndex = 6;
            this.displayHistorychkBox.Text = "Display History";
            this.displayHistorychkBox.UseVisualStyleBackColor = true;
            // 
            // filterLbl
            // 
            this.filterLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterLbl.AutoSize = true;
            this.filterLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.filterLbl.Location = new System.Drawing.Point(6, 81);
            this.filterLbl.Margin = new System.Windows.Forms.Padding(2);
            this.filterLbl.Name = "filterLbl";
            this.filterLbl.Size = new System.Drawing.Size(40, 13);
            this.filterLbl.TabIndex = 26;
            this.filterLbl.Text = "Filter:";
            this.filterLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // displayPayRollBtn
            // 
            this.displayPayRollBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayPayRollBtn.AutoSize = true;
            this.displayPayRollBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.displayPayRollBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.displayPayRollBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.displayPayRollBtn.ForeColor = System.Drawing.Color.White;
            this.displayPayRollBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.displayPayRollBtn.Location = new System.Drawing.Point(36, 235);
            this.displayPayRollBtn.Margin = new System.Windows.Forms.Padding(2, 5, 2, 2);
            this.displayPayRollBtn.Name = "displayPayRollBtn";
            this.displayPayRollBtn.Size = new System.Drawing.Size(54, 22);
            this.displayPayRollBtn.TabIndex = 7;
            this.displayPayRollBtn.Text = "Search";
            this.displayPayRollBtn.UseVisualStyleBackColor = false;
            this.displayPayRollBtn.Click += new System.EventHandler(this.DisplayHeaderPayrollBtn_Click);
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
            this.tlpGetContracts.Size = new System.Drawing.Size(783, 58);
            this.tlpGetContracts.TabIndex = 19;
            // 
            // SearchGroupBox
            // 
            this.SearchGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SearchGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tlpGetContracts.SetColumnSpan(this.SearchGroupBox, 4);
            this.SearchGroupBox.Controls.Add(this.ContractLbl);
            this.SearchGroupBox.Controls.Add(this.ContractsComboBox);
            this.SearchGroupBox.Font = new System.Drawing.Font("Verdana", 8F);
            this.SearchGroupBox.Location = new System.Drawing.Point(2, 7);
            this.SearchGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.SearchGroupBox.Name = "SearchGroupBox";
            this.SearchGroupBox.Size = new System.Drawing.Size(779, 39);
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
            this.ContractLbl.Location = new System.Drawing.Point(202, 16);
            this.ContractLbl.Name = "ContractLbl";
            this.ContractLbl.Size = new System.Drawing.Size(56, 13);
            this.ContractLbl.TabIndex = 24;
            this.ContractLbl.Text = "Contract";
            this.ContractLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ContractsComboBox
            // 
            this.ContractsComboBox.DataSource = this.payrollcontractsBindingSource;
            this.ContractsComboBox.DisplayMember = "CodeDisplayDD";
            this.ContractsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContractsComboBox.DropDownWidth = 350;
            this.ContractsComboBox.FormattingEnabled = true;
            this.ContractsComboBox.Location = new System.Drawing.Point(285, 13);
            this.ContractsComboBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ContractsComboBox.MaxDropDownItems = 100;
            this.ContractsComboBox.Name = "ContractsComboBox";
            this.ContractsComboBox.Size = new System.Drawing.Size(299, 21);
            this.ContractsComboBox.TabIndex = 1;
            this.ContractsComboBox.Tag = "";
            this.ContractsComboBox.ValueMember = "ID";
            this.ContractsComboBox.SelectedIndexChanged += new System.EventHandler(this.ContractsComboBox_SelectedIndexChanged);
            // 
            // payrollListLbl
            // 
            this.payrollListLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payrollListLbl.AutoSize = true;
            this.payrollListLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.payrollListLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.payrollListLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.payrollListLbl.Location = new System.Drawing.Point(0, 0);
            this.payrollListLbl.Margin = new System.Windows.Forms.Padding(0);
            this.payrollListLbl.MinimumSize = new System.Drawing.Size(9, 0);
            this.payrollListLbl.Name = "payrollListLbl";
            this.payrollListLbl.Padding = new System.Windows.Forms.Padding(5);
            this.payrollListLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.payrollListLbl.Size = new System.Drawing.Size(787, 23);
            this.payrollListLbl.TabIndex = 24;
            this.payrollListLbl.Text = "PAYROLL  Files";
            this.payrollListLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpHeaderPayroll
            // 
            this.tlpHeaderPayroll.AutoSize = true;
            this.tlpHeaderPayroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderPayroll.ColumnCount = 1;
            this.tlpHeaderPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeaderPayroll.Controls.Add(this.payrollListLbl, 0, 0);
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
            this.SelectCheckBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.DefaultCellStyle = dataGridViewCellStyle5;
            this.SelectCheckBox.FalseValue = "0";
            this.SelectCheckBox.FillWeight = 1F;
            this.SelectCheckBox.HeaderText = "Select";
            this.SelectCheckBox.Name = "SelectCheckBox";
            this.SelectCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.TrueValue = "1";
            this.SelectCheckBox.Visible = false;
            this.SelectCheckBox.Width = 5;
            // 
            // IDPayrollHeaderGridTxt
            // 
            this.IDPayrollHeaderGridTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IDPayrollHeaderGridTxt.DataPropertyName = "ID";
            this.IDPayrollHeaderGridTxt.HeaderText = "ID";
            this.IDPayrollHeaderGridTxt.Name = "IDPayrollHeaderGridTxt";
            this.IDPayrollHeaderGridTxt.Visible = false;
            this.IDPayrollHeaderGridTxt.Width = 5;
            // 
            // ACTIVE
            // 
            this.ACTIVE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACTIVE.DataPropertyName = "ACTIVE";
            this.ACTIVE.FillWeight = 1F;
            this.ACTIVE.HeaderText = "ACTIVE";
            this.ACTIVE.Name = "ACTIVE";
            this.ACTIVE.Visible = false;
            this.ACTIVE.Width = 5;
            // 
            // ContractIDPayrollHeaderGridTxt
            // 
            this.ContractIDPayrollHeaderGridTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ContractIDPayrollHeaderGridTxt.DataPropertyName = "CONTRACTID";
            this.ContractIDPayrollHeaderGridTxt.FillWeight = 1F;
            this.ContractIDPayrollHeaderGridTxt.HeaderText = "CONTRACTID";
            this.ContractIDPayrollHeaderGridTxt.Name = "ContractIDPayrollHeaderGridTxt";
            this.ContractIDPayrollHeaderGridTxt.Visible = false;
            // 
            // ValueDate
            // 
            this.ValueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ValueDate.DataPropertyName = "PAYDATE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ValueDate.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Description.DefaultCellStyle = dataGridViewCellStyle7;
            this.Description.FillWeight = 1F;
            this.Description.HeaderText = "DESCRIPTION";
            this.Description.MaxInputLength = 16;
            this.Description.MinimumWidth = 150;
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // LastSerialNumber
            // 
            this.LastSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LastSerialNumber.DataPropertyName = "SERIALNO";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LastSerialNumber.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status.DefaultCellStyle = dataGridViewCellStyle9;
            this.Status.FillWeight = 1F;
            this.Status.HeaderText = "STATUS";
            this.Status.MinimumWidth = 100;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // WUSERColumn
            // 
            this.WUSERColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.WUSERColumn.DataPropertyName = "WUSER";
            this.WUSERColumn.FillWeight = 1F;
            this.WUSERColumn.HeaderText = "WUSER";
            this.WUSERColumn.Name = "WUSERColumn";
            this.WUSERColumn.Visible = false;
            this.WUSERColumn.Width = 5;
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
            // FrmNewHeaderPayroll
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
            this.Name = "FrmNewHeaderPayroll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmNewHeaderPayroll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.payrollcontractsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payrollHeaderBindingSource)).EndInit();
            this.pHeaderTableLayoutPanel.ResumeLayout(false);
            this.pHeaderTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payrollHeaderBindingNavigator)).EndInit();
            this.payrollHeaderBindingNavigator.ResumeLayout(false);
            this.payrollHeaderBindingNavigator.PerformLayout();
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

        private System.Windows.Forms.BindingSource payrollcontractsBindingSource;
        private System.Windows.Forms.BindingSource payrollHeaderBindingSource;
        private System.Windows.Forms.TableLayoutPanel pHeaderTableLayoutPanel;
        private System.Windows.Forms.Button newSamePayrollBtn;
        private System.Windows.Forms.BindingNavigator payrollHeaderBindingNavigator;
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
        private System.Windows.Forms.Button newPayrollBtn;
        private System.Windows.Forms.TableLayoutPanel tlpGetContracts;
        private System.Windows.Forms.TableLayoutPanel tlpHeaderPayroll;
        private System.Windows.Forms.ComboBox ContractsComboBox;
        private System.Windows.Forms.Label payrollListLbl;
        private System.Windows.Forms.Label filterLbl;
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.TextBox contrCodeSearchTxt;
        private System.Windows.Forms.CheckBox displayHistorychkBox;
        private System.Windows.Forms.Button displayPayRollBtn;
        public System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.GroupBox SrchFilterGroupBox;
        private System.Windows.Forms.RadioButton FilterLast10Rdbtn;
        private System.Windows.Forms.RadioButton FilterLastMonthRdbtn;
        private System.Windows.Forms.RadioButton FilterAllRdbtn;
        private System.Windows.Forms.Label ContractLbl;
        private System.Windows.Forms.Label ContractCodeLbl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDPayrollHeaderGridTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTIVE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractIDPayrollHeaderGridTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn WUSERColumn;
        private System.Windows.Forms.DataGridViewImageColumn EditImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn ViewImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn DeleteImageColumn;
    }
}
