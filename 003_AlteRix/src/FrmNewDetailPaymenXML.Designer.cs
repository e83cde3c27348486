namespace AlteRix
{
    partial class FrmNewDetailPaymenXML
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewDetailPaymenXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.extractSubmitBtn = new System.Windows.Forms.Button();
            this.tlpDetailPayroll = new System.Windows.Forms.TableLayoutPanel();
            this.onlySubmitBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.paymentDetailBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.paymentDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.toolStripButtonAddNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripMinusBtn = new System.Windows.Forms.ToolStripButton();
            this.tlpHeaderData = new System.Windows.Forms.TableLayoutPanel();
            this.SupCatGroupBox = new System.Windows.Forms.GroupBox();
            this.SupCategoryLbl = new System.Windows.Forms.Label();
            this.SupCategoryComboBox = new System.Windows.Forms.ComboBox();
            this.supCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contractCodeTxt = new System.Windows.Forms.TextBox();
            this.valueDatelbl = new System.Windows.Forms.Label();
            this.valueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.paymentDescLbl = new System.Windows.Forms.Label();
            this.printButton = new System.Windows.Forms.Button();
            this.paymentDescriptionTxt = new System.Windows.Forms.TextBox();
            this.LastSerialNumberTxt = new System.Windows.Forms.TextBox();
            this.lastSerialNumberLbl = new System.Windows.Forms.Label();
            this.contractCodeLbl = new System.Windows.Forms.Label();
            this.formatDateLbl = new System.Windows.Forms.Label();
            this.AmountSumLbl = new System.Windows.Forms.Label();
            this.paymentDataLbl = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.SelectCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SUPPLIERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAR4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppliersByCategoryBSource = new System.Windows.Forms.BindingSource(this.components);
            this.PayrollDescriptionLbl = new System.Windows.Forms.Label();
            this.newPayrollDescription = new System.Windows.Forms.TextBox();
            this.headerErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.printFData = new System.Drawing.Printing.PrintDocument();
            this.tlpDetailPayroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentDetailBindingNavigator)).BeginInit();
            this.paymentDetailBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentDetailBindingSource)).BeginInit();
            this.tlpHeaderData.SuspendLayout();
            this.SupCatGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suppliersByCategoryBSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // extractSubmitBtn
            // 
            this.extractSubmitBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.extractSubmitBtn.AutoSize = true;
            this.extractSubmitBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extractSubmitBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.extractSubmitBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.extractSubmitBtn.ForeColor = System.Drawing.Color.White;
            this.extractSubmitBtn.Location = new System.Drawing.Point(609, 505);
            this.extractSubmitBtn.Name = "extractSubmitBtn";
            this.extractSubmitBtn.Size = new System.Drawing.Size(158, 22);
            this.extractSubmitBtn.TabIndex = 8;
            this.extractSubmitBtn.Text = "Submit and Extract File ..";
            this.extractSubmitBtn.UseVisualStyleBackColor = false;
            this.extractSubmitBtn.Click += new System.EventHandler(this.ExtractSubmit_Click);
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
            this.tlpDetailPayroll.Controls.Add(this.extractSubmitBtn, 3, 6);
            this.tlpDetailPayroll.Controls.Add(this.onlySubmitBtn, 2, 6);
            this.tlpDetailPayroll.Controls.Add(this.cancelBtn, 1, 6);
            this.tlpDetailPayroll.Controls.Add(this.paymentDetailBindingNavigator, 0, 3);
            this.tlpDetailPayroll.Controls.Add(this.tlpHeaderData, 0, 2);
            this.tlpDetailPayroll.Controls.Add(this.paymentDataLbl, 0, 1);
            this.tlpDetailPayroll.Controls.Add(this.dataGrid, 0, 4);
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
            this.tlpDetailPayroll.Size = new System.Drawing.Size(787, 582);
            this.tlpDetailPayroll.TabIndex = 1;
            // 
            // onlySubmitBtn
            // 
            this.onlySubmitBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.onlySubmitBtn.AutoSize = true;
            this.onlySubmitBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.onlySubmitBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.onlySubmitBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.onlySubmitBtn.ForeColor = System.Drawing.Color.White;
            this.onlySubmitBtn.Location = new System.Drawing.Point(463, 505);
            this.onlySubmitBtn.Name = "onlySubmitBtn";
            this.onlySubmitBtn.Size = new System.Drawing.Size(55, 22);
            this.onlySubmitBtn.TabIndex = 7;
            this.onlySubmitBtn.Text = "Submit";
            this.onlySubmitBtn.UseVisualStyleBackColor = false;
            this.onlySubmitBtn.Click += new System.EventHandler(this.onlySubmitBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelBtn.AutoSize = true;
            this.cancelBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.cancelBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.cancelBtn.ForeColor = System.Drawing.Color.White;
            this.cancelBtn.Location = new System.Drawing.Point(266, 505);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(54, 22);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "Return";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // paymentDetailBindingNavigator
            // 
            this.paymentDetailBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.paymentDetailBindingNavigator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.paymentDetailBindingNavigator.BindingSource = this.paymentDetailBindingSource;
            this.tlpDetailPayroll.SetColumnSpan(this.paymentDetailBindingNavigator, 4);
            this.paymentDetailBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.paymentDetailBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.paymentDetailBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.paymentDetailBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.bindingNavigatorDeleteItem,
            this.toolStripButtonAddNew,
            this.toolStripMinusBtn});
            this.paymentDetailBindingNavigator.Location = new System.Drawing.Point(0, 139);
            this.paymentDetailBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.paymentDetailBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.paymentDetailBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.paymentDetailBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.paymentDetailBindingNavigator.Name = "paymentDetailBindingNavigator";
            this.paymentDetailBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.paymentDetailBindingNavigator.Size = new System.Drawing.Size(787, 25);
            this.paymentDetailBindingNavigator.TabIndex = 4;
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
            // paymentDetailBindingSource
            // 
            this.paymentDetailBindingSource.DataSource = typeof(AlteRix.DataLayer.PaymentDetailObject);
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
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 21);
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
            // toolStripButtonAddNew
            // 
            this.toolStripButtonAddNew.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAddNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.toolStripButtonAddNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripButtonAddNew.Font = new System.Drawing.Font("Tahoma", 7.6F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            this.toolStripButtonAddNew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripButtonAddNew.Image = global::AlteRix.Properties.Resources.plus;
            this.toolStripButtonAddNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAddNew.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonAddNew.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonAddNew.Name = "toolStripButtonAddNew";
            this.toolStripButtonAddNew.Size = new System.Drawing.Size(124, 25);
            this.toolStripButtonAddNew.Text = "Add Supplier/Partner";
            this.toolStripButtonAddNew.Click += new System.EventHandler(this.toolStripButtonAddNew_Click);
            // 
            // toolStripMinusBtn
            // 
            this.toolStripMinusBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMinusBtn.Font = new System.Drawing.Font("Tahoma", 7.6F, System.Drawing.FontStyle.Underline);
            this.toolStripMinusBtn.Image = global::AlteRix.Properties.Resources.minus;
            this.toolStripMinusBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripMinusBtn.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.toolStripMinusBtn.Name = "toolStripMinusBtn";
            this.toolStripMinusBtn.Size = new System.Drawing.Size(147, 22);
            this.toolStripMinusBtn.Text = "Remove Supplier/Partner";
            this.toolStripMinusBtn.ToolTipText = "Remove Supplier/Partner";
            this.toolStripMinusBtn.Click += new System.EventHandler(this.toolStripMinusBtn_Click);
            // 
            // tlpHeaderData
            // 
            this.tlpHeaderData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHeaderData.AutoSize = true;
            this.tlpHeaderData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderData.ColumnCount = 6;
            this.tlpDetailPayroll.SetColumnSpan(this.tlpHeaderData, 4);
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.Controls.Add(this.SupCatGroupBox, 0, 3);
            this.tlpHeaderData.Controls.Add(this.contractCodeTxt, 1, 0);
            this.tlpHeaderData.Controls.Add(this.valueDatelbl, 0, 1);
            this.tlpHeaderData.Controls.Add(this.valueDateTimePicker, 1, 1);
            this.tlpHeaderData.Controls.Add(this.paymentDescLbl, 3, 1);
            this.tlpHeaderData.Controls.Add(this.printButton, 5, 1);
            this.tlpHeaderData.Controls.Add(this.paymentDescriptionTxt, 4, 1);
            this.tlpHeaderData.Controls.Add(this.LastSerialNumberTxt, 4, 0);
            this.tlpHeaderData.Controls.Add(this.lastSerialNumberLbl, 3, 0);
            this.tlpHeaderData.Controls.Add(this.contractCodeLbl, 0, 0);
            this.tlpHeaderData.Controls.Add(this.formatDateLbl, 0, 2);
            this.tlpHeaderData.Controls.Add(this.AmountSumLbl, 4, 2);
            this.tlpHeaderData.Font = new System.Drawing.Font("Verdana", 8F);
            this.tlpHeaderData.Location = new System.Drawing.Point(0, 23);
            this.tlpHeaderData.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHeaderData.Name = "tlpHeaderData";
            this.tlpHeaderData.RowCount = 4;
            this.tlpHeaderData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderData.Size = new System.Drawing.Size(787, 116);
            this.tlpHeaderData.TabIndex = 20;
            // 
            // SupCatGroupBox
            // 
            this.SupCatGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SupCatGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderData.SetColumnSpan(this.SupCatGroupBox, 6);
            this.SupCatGroupBox.Controls.Add(this.SupCategoryLbl);
            this.SupCatGroupBox.Controls.Add(this.SupCategoryComboBox);
            this.SupCatGroupBox.Location = new System.Drawing.Point(0, 75);
            this.SupCatGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.SupCatGroupBox.Name = "SupCatGroupBox";
            this.SupCatGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.SupCatGroupBox.Size = new System.Drawing.Size(787, 41);
            this.SupCatGroupBox.TabIndex = 32;
            this.SupCatGroupBox.TabStop = false;
            this.SupCatGroupBox.Visible = false;
            // 
            // SupCategoryLbl
            // 
            this.SupCategoryLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SupCategoryLbl.AutoSize = true;
            this.SupCategoryLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.SupCategoryLbl.Location = new System.Drawing.Point(6, 15);
            this.SupCategoryLbl.Name = "SupCategoryLbl";
            this.SupCategoryLbl.Size = new System.Drawing.Size(225, 13);
            this.SupCategoryLbl.TabIndex = 30;
            this.SupCategoryLbl.Text = "Search by Supplier/Partner Category:";
            this.SupCategoryLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SupCategoryComboBox
            // 
            this.SupCategoryComboBox.DataSource = this.supCategoryBindingSource;
            this.SupCategoryComboBox.DisplayMember = "CATNAMEDisplay";
            this.SupCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SupCategoryComboBox.FormattingEnabled = true;
            this.SupCategoryComboBox.Location = new System.Drawing.Point(244, 12);
            this.SupCategoryComboBox.MaxDropDownItems = 100;
            this.SupCategoryComboBox.Name = "SupCategoryComboBox";
            this.SupCategoryComboBox.Size = new System.Drawing.Size(173, 21);
            this.SupCategoryComboBox.TabIndex = 4;
            this.SupCategoryComboBox.ValueMember = "ID";
            this.SupCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.SupCategoryComboBox_SelectedIndexChanged);
            // 
            // supCategoryBindingSource
            // 
            this.supCategoryBindingSource.DataSource = typeof(AlteRix.DataLayer.SupplierCategoryObject);
            // 
            // contractCodeTxt
            // 
            this.contractCodeTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.contractCodeTxt.Location = new System.Drawing.Point(102, 3);
            this.contractCodeTxt.MaxLength = 4;
            this.contractCodeTxt.Name = "contractCodeTxt";
            this.contractCodeTxt.ReadOnly = true;
            this.contractCodeTxt.Size = new System.Drawing.Size(62, 20);
            this.contractCodeTxt.TabIndex = 0;
            this.contractCodeTxt.TabStop = false;
            // 
            // valueDatelbl
            // 
            this.valueDatelbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.valueDatelbl.AutoSize = true;
            this.valueDatelbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.valueDatelbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.valueDatelbl.Location = new System.Drawing.Point(2, 28);
            this.valueDatelbl.Margin = new System.Windows.Forms.Padding(2);
            this.valueDatelbl.Name = "valueDatelbl";
            this.valueDatelbl.Size = new System.Drawing.Size(95, 24);
            this.valueDatelbl.TabIndex = 5;
            this.valueDatelbl.Text = "Value Date:";
            this.valueDatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueDateTimePicker
            // 
            this.valueDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.valueDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.valueDateTimePicker.Location = new System.Drawing.Point(102, 29);
            this.valueDateTimePicker.Name = "valueDateTimePicker";
            this.valueDateTimePicker.ShowUpDown = true;
            this.valueDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.valueDateTimePicker.TabIndex = 1;
            this.valueDateTimePicker.ValueChanged += new System.EventHandler(this.valueDateTimePicker_ValueChanged);
            this.valueDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.valueDateTimePicker_Validating);
            // 
            // paymentDescLbl
            // 
            this.paymentDescLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paymentDescLbl.AutoSize = true;
            this.paymentDescLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.paymentDescLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.paymentDescLbl.Location = new System.Drawing.Point(252, 28);
            this.paymentDescLbl.Margin = new System.Windows.Forms.Padding(2);
            this.paymentDescLbl.Name = "paymentDescLbl";
            this.paymentDescLbl.Size = new System.Drawing.Size(130, 24);
            this.paymentDescLbl.TabIndex = 4;
            this.paymentDescLbl.Text = "Payment Description:";
            this.paymentDescLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // printButton
            // 
            this.printButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.printButton.AutoSize = true;
            this.printButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.printButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.printButton.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.printButton.ForeColor = System.Drawing.Color.White;
            this.printButton.Location = new System.Drawing.Point(691, 29);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(43, 22);
            this.printButton.TabIndex = 3;
            this.printButton.Text = "Print";
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // paymentDescriptionTxt
            // 
            this.paymentDescriptionTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.paymentDescriptionTxt.Font = new System.Drawing.Font("Verdana", 8F);
            this.paymentDescriptionTxt.Location = new System.Drawing.Point(386, 28);
            this.paymentDescriptionTxt.Margin = new System.Windows.Forms.Padding(2);
            this.paymentDescriptionTxt.MaxLength = 35;
            this.paymentDescriptionTxt.Name = "paymentDescriptionTxt";
            this.paymentDescriptionTxt.Size = new System.Drawing.Size(250, 20);
            this.paymentDescriptionTxt.TabIndex = 2;
            this.paymentDescriptionTxt.TextChanged += new System.EventHandler(this.paymentDescriptionTxt_TextChanged);
            this.paymentDescriptionTxt.Validating += new System.ComponentModel.CancelEventHandler(this.paymentDescriptionTxt_Validating);
            // 
            // LastSerialNumberTxt
            // 
            this.LastSerialNumberTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.LastSerialNumberTxt.Location = new System.Drawing.Point(387, 3);
            this.LastSerialNumberTxt.MaxLength = 2;
            this.LastSerialNumberTxt.Name = "LastSerialNumberTxt";
            this.LastSerialNumberTxt.ReadOnly = true;
            this.LastSerialNumberTxt.Size = new System.Drawing.Size(41, 20);
            this.LastSerialNumberTxt.TabIndex = 0;
            this.LastSerialNumberTxt.TabStop = false;
            // 
            // lastSerialNumberLbl
            // 
            this.lastSerialNumberLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lastSerialNumberLbl.AutoSize = true;
            this.lastSerialNumberLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.lastSerialNumberLbl.Location = new System.Drawing.Point(253, 0);
            this.lastSerialNumberLbl.Name = "lastSerialNumberLbl";
            this.lastSerialNumberLbl.Size = new System.Drawing.Size(128, 26);
            this.lastSerialNumberLbl.TabIndex = 29;
            this.lastSerialNumberLbl.Text = "File Seq. No:";
            this.lastSerialNumberLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractCodeLbl
            // 
            this.contractCodeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.contractCodeLbl.AutoSize = true;
            this.contractCodeLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.contractCodeLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.contractCodeLbl.Location = new System.Drawing.Point(2, 2);
            this.contractCodeLbl.Margin = new System.Windows.Forms.Padding(2);
            this.contractCodeLbl.MinimumSize = new System.Drawing.Size(10, 0);
            this.contractCodeLbl.Name = "contractCodeLbl";
            this.contractCodeLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.contractCodeLbl.Size = new System.Drawing.Size(95, 22);
            this.contractCodeLbl.TabIndex = 1;
            this.contractCodeLbl.Text = "Contract Code:";
            this.contractCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // formatDateLbl
            // 
            this.formatDateLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formatDateLbl.AutoSize = true;
            this.formatDateLbl.Font = new System.Drawing.Font("Verdana", 7F);
            this.formatDateLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.formatDateLbl.Location = new System.Drawing.Point(2, 54);
            this.formatDateLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.formatDateLbl.Name = "formatDateLbl";
            this.formatDateLbl.Size = new System.Drawing.Size(95, 12);
            this.formatDateLbl.TabIndex = 23;
            this.formatDateLbl.Text = "(DD/MM/YYYY)";
            this.formatDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AmountSumLbl
            // 
            this.AmountSumLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AmountSumLbl.AutoSize = true;
            this.AmountSumLbl.BackColor = System.Drawing.Color.White;
            this.AmountSumLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpHeaderData.SetColumnSpan(this.AmountSumLbl, 2);
            this.AmountSumLbl.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.AmountSumLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.AmountSumLbl.Location = new System.Drawing.Point(386, 56);
            this.AmountSumLbl.Margin = new System.Windows.Forms.Padding(2);
            this.AmountSumLbl.MinimumSize = new System.Drawing.Size(150, 17);
            this.AmountSumLbl.Name = "AmountSumLbl";
            this.AmountSumLbl.Size = new System.Drawing.Size(150, 17);
            this.AmountSumLbl.TabIndex = 21;
            this.AmountSumLbl.Text = "Total Amount:";
            this.AmountSumLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paymentDataLbl
            // 
            this.paymentDataLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paymentDataLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.tlpDetailPayroll.SetColumnSpan(this.paymentDataLbl, 4);
            this.paymentDataLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.paymentDataLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.paymentDataLbl.Location = new System.Drawing.Point(0, 0);
            this.paymentDataLbl.Margin = new System.Windows.Forms.Padding(0);
            this.paymentDataLbl.Name = "paymentDataLbl";
            this.paymentDataLbl.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.paymentDataLbl.Size = new System.Drawing.Size(787, 23);
            this.paymentDataLbl.TabIndex = 22;
            this.paymentDataLbl.Text = "PAYMENT-ORDER  Data";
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
            this.SUPPLIERID,
            this.SupplierCategory,
            this.FullName,
            this.Account,
            this.Amount,
            this.DefaultAmount,
            this.NAR1,
            this.NAR2,
            this.NAR3,
            this.NAR4,
            this.dbID});
            this.tlpDetailPayroll.SetColumnSpan(this.dataGrid, 4);
            this.dataGrid.DataSource = this.paymentDetailBindingSource;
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
            this.dataGrid.Location = new System.Drawing.Point(2, 166);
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
            this.dataGrid.Size = new System.Drawing.Size(783, 338);
            this.dataGrid.TabIndex = 5;
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            this.dataGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGrid_Scroll);
            this.dataGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_RowEnter);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGrid_CellValidating);
            this.dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGrid_RowsAdded);
            this.dataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEndEdit);
            this.dataGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            this.dataGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEnter);
            this.dataGrid.Resize += new System.EventHandler(this.dataGrid_Resize);
            this.dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellContentClick);
            // 
            // SelectCheckBox
            // 
            this.SelectCheckBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SelectCheckBox.DataPropertyName = "CheckedDefault";
            this.SelectCheckBox.FalseValue = "0";
            this.SelectCheckBox.FillWeight = 1F;
            this.SelectCheckBox.HeaderText = "Include/ Exclude";
            this.SelectCheckBox.IndeterminateValue = global::AlteRix.MyRes_en_US.toolStripMinusBtn;
            this.SelectCheckBox.MinimumWidth = 93;
            this.SelectCheckBox.Name = "SelectCheckBox";
            this.SelectCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheckBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelectCheckBox.ToolTipText = "Include/Exclude";
            this.SelectCheckBox.TrueValue = "1";
            this.SelectCheckBox.Width = 93;
            // 
            // SUPPLIERID
            // 
            this.SUPPLIERID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SUPPLIERID.DataPropertyName = "SUPPLIERID";
            this.SUPPLIERID.FillWeight = 1F;
            this.SUPPLIERID.HeaderText = "SUPPLIERID";
            this.SUPPLIERID.Name = "SUPPLIERID";
            this.SUPPLIERID.Visible = false;
            // 
            // SupplierCategory
            // 
            this.SupplierCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SupplierCategory.DataPropertyName = "SupplierCategory";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SupplierCategory.DefaultCellStyle = dataGridViewCellStyle5;
            this.SupplierCategory.FillWeight = 1F;
            this.SupplierCategory.HeaderText = "SUPPLIERCATEGORY";
            this.SupplierCategory.MaxInputLength = 250;
            this.SupplierCategory.MinimumWidth = 160;
            this.SupplierCategory.Name = "SupplierCategory";
            this.SupplierCategory.ReadOnly = true;
            this.SupplierCategory.Visible = false;
            // 
            // FullName
            // 
            this.FullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FullName.DataPropertyName = "FULLNAME";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FullName.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Account.DefaultCellStyle = dataGridViewCellStyle7;
            this.Account.FillWeight = 1F;
            this.Account.HeaderText = "ACCOUNT";
            this.Account.MaxInputLength = 13;
            this.Account.MinimumWidth = 220;
            this.Account.Name = "Account";
            this.Account.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Amount.DataPropertyName = "AMOUNT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.Amount.FillWeight = 1F;
            this.Amount.HeaderText = "AMOUNT";
            this.Amount.MaxInputLength = 14;
            this.Amount.MinimumWidth = 100;
            this.Amount.Name = "Amount";
            // 
            // DefaultAmount
            // 
            this.DefaultAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DefaultAmount.DataPropertyName = "DefaultAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.DefaultAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.DefaultAmount.FillWeight = 1F;
            this.DefaultAmount.HeaderText = "Default Amount";
            this.DefaultAmount.MaxInputLength = 21;
            this.DefaultAmount.MinimumWidth = 105;
            this.DefaultAmount.Name = "DefaultAmount";
            this.DefaultAmount.ReadOnly = true;
            // 
            // NAR1
            // 
            this.NAR1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NAR1.DataPropertyName = "NAR1";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NAR1.DefaultCellStyle = dataGridViewCellStyle10;
            this.NAR1.FillWeight = 1F;
            this.NAR1.HeaderText = "NARRATIVE 1";
            this.NAR1.MaxInputLength = 30;
            this.NAR1.MinimumWidth = 150;
            this.NAR1.Name = "NAR1";
            // 
            // NAR2
            // 
            this.NAR2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NAR2.DataPropertyName = "NAR2";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NAR2.DefaultCellStyle = dataGridViewCellStyle11;
            this.NAR2.FillWeight = 1F;
            this.NAR2.HeaderText = "NARRATIVE 2";
            this.NAR2.MaxInputLength = 30;
            this.NAR2.MinimumWidth = 120;
            this.NAR2.Name = "NAR2";
            // 
            // NAR3
            // 
            this.NAR3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NAR3.DataPropertyName = "NAR3";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NAR3.DefaultCellStyle = dataGridViewCellStyle12;
            this.NAR3.FillWeight = 1F;
            this.NAR3.HeaderText = "NARRATIVE 3";
            this.NAR3.MaxInputLength = 35;
            this.NAR3.MinimumWidth = 120;
            this.NAR3.Name = "NAR3";
            // 
            // NAR4
            // 
            this.NAR4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NAR4.DataPropertyName = "NAR4";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NAR4.DefaultCellStyle = dataGridViewCellStyle13;
            this.NAR4.FillWeight = 1F;
            this.NAR4.HeaderText = "NARRATIVE 4";
            this.NAR4.MaxInputLength = 35;
            this.NAR4.MinimumWidth = 120;
            this.NAR4.Name = "NAR4";
            this.NAR4.Visible = false;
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
            // suppliersByCategoryBSource
            // 
            this.suppliersByCategoryBSource.DataSource = typeof(SUPPLIER);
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
            // printFData
            // 
            this.printFData.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printFData_PrintPage);
            // 
            // FrmNewDetailPaymenXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(787, 582);
            this.ControlBox = false;
            this.Controls.Add(this.tlpDetailPayroll);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 590);
            this.Name = "FrmNewDetailPaymenXML";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmNewDetailPayment_Load);
            this.tlpDetailPayroll.ResumeLayout(false);
            this.tlpDetailPayroll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentDetailBindingNavigator)).EndInit();
            this.paymentDetailBindingNavigator.ResumeLayout(false);
            this.paymentDetailBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentDetailBindingSource)).EndInit();
            this.tlpHeaderData.ResumeLayout(false);
            this.tlpHeaderData.PerformLayout();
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

        private System.Windows.Forms.BindingSource paymentDetailBindingSource;
        private System.Windows.Forms.Button extractSubmitBtn;
        private System.Windows.Forms.TableLayoutPanel tlpDetailPayroll;
        private System.Windows.Forms.BindingNavigator paymentDetailBindingNavigator;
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
        private System.Windows.Forms.Label PayrollDescriptionLbl;
        private System.Windows.Forms.TextBox newPayrollDescription;
        private System.Windows.Forms.TableLayoutPanel tlpHeaderData;

        private System.Windows.Forms.Label paymentDescLbl;
        private System.Windows.Forms.TextBox paymentDescriptionTxt;

        private System.Windows.Forms.Label contractCodeLbl;
        private System.Windows.Forms.TextBox contractCodeTxt;

        private System.Windows.Forms.Label valueDatelbl;
        private System.Windows.Forms.Label formatDateLbl;
        private System.Windows.Forms.DateTimePicker valueDateTimePicker;
        private System.Windows.Forms.Label AmountSumLbl;
        private System.Windows.Forms.Label paymentDataLbl;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.ErrorProvider headerErrorProvider;
        public System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button printButton;
        private System.Drawing.Printing.PrintDocument printFData;
        private System.Windows.Forms.Button onlySubmitBtn;
        private System.Windows.Forms.TextBox LastSerialNumberTxt;
        private System.Windows.Forms.Label lastSerialNumberLbl;
        private System.Windows.Forms.BindingSource supCategoryBindingSource;
        private System.Windows.Forms.BindingSource suppliersByCategoryBSource;
        private System.Windows.Forms.ToolStripButton toolStripMinusBtn;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddNew;
        private System.Windows.Forms.GroupBox SupCatGroupBox;
        private System.Windows.Forms.Label SupCategoryLbl;
        private System.Windows.Forms.ComboBox SupCategoryComboBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUPPLIERID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR3;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAR4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dbID;
    }
}
