namespace AlteRix
{
    partial class FrmNewHeaderPayment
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewHeaderPayment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.SelectCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IDPaymentHeaderGridTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTIVE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractIDPaymentHeaderGridTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WUSERColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.paymentListLbl = new System.Windows.Forms.Label();
            this.tlpHeaderPayroll = new System.Windows.Forms.TableLayoutPanel();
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
            this.paymentHeaderBindingSource.DataSource = typeof(PAYMENTHEADER);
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
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle59.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle59;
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
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle60.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle60;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGrid.Location = new System.Drawing.Point(165, 27);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.dataGrid.MinimumSize = new System.Drawing.Size(600, 338);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle61;
            this.dataGrid.RowHeadersWidth = 25;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle62;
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
            // paymentListLbl
            // 
            this.paymentListLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paymentListLbl.AutoSize = true;
            this.paymentListLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.paymentListLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.paymentListLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.paymentListLbl.Location = new System.Drawing.Point(0, 0);
            this.paymentListLbl.Margin = new System.Windows.Forms.Padding(0);
            this.paymentListLbl.MinimumSize = new System.Drawing.Size(9, 0);
            this.paymentListLbl.Name = "paymentListLbl";
            this.paymentListLbl.Padding = new System.Windows.Forms.Padding(5);
            this.paymentListLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.paymentListLbl.Size = new System.Drawing.Size(787, 23);
            this.paymentListLbl.TabIndex = 24;
            this.paymentListLbl.Text = "PAYMENT-ORDER   Files";
            this.paymentListLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpHeaderPayroll
            // 
            this.tlpHeaderPayroll.AutoSize = true;
            this.tlpHeaderPayroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderPayroll.ColumnCount = 1;
            this.tlpHeaderPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeaderPayroll.Controls.Add(this.paymentListLbl, 0, 0);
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
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.NullValue = false;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.DefaultCellStyle = dataGridViewCellStyle63;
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
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ValueDate.DefaultCellStyle = dataGridViewCellStyle64;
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
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Description.DefaultCellStyle = dataGridViewCellStyle65;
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
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LastSerialNumber.DefaultCellStyle = dataGridViewCellStyle66;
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
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status.DefaultCellStyle = dataGridViewCellStyle67;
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
            // FrmNewHeaderPayment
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
            this.Name = "FrmNewHeaderPayment";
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
    }
}
