using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlteRix
{
    public class FrmNewDetailPayroll : Form, LocalizableForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource payrollDetailBindingSource;
        private System.Windows.Forms.Button extractSubmitBtn;
        private System.Windows.Forms.TableLayoutPanel tlpDetailPayroll;
        private BindingNavigator payrollDetailBindingNavigator;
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
        private TextBox newPayrollDescription;
        private System.Windows.Forms.TableLayoutPanel tlpHeaderData;
        private System.Windows.Forms.Label payrollDescLbl;
        private System.Windows.Forms.TextBox payrollDescriptionTxt;
        private System.Windows.Forms.Label contractCodeLbl;
        private System.Windows.Forms.TextBox contractCodeTxt;
        private System.Windows.Forms.Label valueDatelbl;
        private System.Windows.Forms.Label formatDateLbl;
        private System.Windows.Forms.DateTimePicker valueDateTimePicker;
        private System.Windows.Forms.Label AmountSumLbl;
        private System.Windows.Forms.Label payrollDataLbl;
        private Button cancelBtn;
        private System.Windows.Forms.ErrorProvider headerErrorProvider;
        public DataGridView dataGrid;
        private Button printButton;
        private System.Drawing.Printing.PrintDocument printFData;
        private Button onlySubmitBtn;
        private TextBox LastSerialNumberTxt;
        private Label lastSerialNumberLbl;
        private DataGridViewCheckBoxColumn SelectCheckBox;
        private DataGridViewTextBoxColumn EmployeeID;
        private DataGridViewTextBoxColumn FullName;
        private DataGridViewTextBoxColumn Account;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn DefaultAmount;
        private DataGridViewTextBoxColumn dbID;

        //variables declaration
        private Boolean hasFormLoad = false;
        /// <summary>
        /// Set only after the form has loaded. It is what UnSaveChanges reports.
        /// </summary>
        private Boolean existChanges = false;
        private ManageEmployees oEmployees;
        private ManageHeaders oPayrollHeader;
        private ManageDetails oPayrollDetails;
        private int contractID;
        private String contractCode;
        private String contractDescription;
        private int payrollHeaderID;
        private String frmMode;
        private String prevHeaderStatus;

        /// <summary>
        /// Shared by printFile and printFData_PrintPage. It is open only while Print runs.
        /// </summary>
        private System.IO.StringReader myReader;
        private System.Drawing.Font printFont;
        private int PageNumber;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlteRix.FrmNewDetailPayroll));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.extractSubmitBtn = new System.Windows.Forms.Button();
            this.tlpDetailPayroll = new System.Windows.Forms.TableLayoutPanel();
            this.onlySubmitBtn = new System.Windows.Forms.Button();
            this.tlpHeaderData = new System.Windows.Forms.TableLayoutPanel();
            this.contractCodeLbl = new System.Windows.Forms.Label();
            this.contractCodeTxt = new System.Windows.Forms.TextBox();
            this.valueDatelbl = new System.Windows.Forms.Label();
            this.formatDateLbl = new System.Windows.Forms.Label();
            this.valueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.printButton = new System.Windows.Forms.Button();
            this.lastSerialNumberLbl = new System.Windows.Forms.Label();
            this.payrollDescLbl = new System.Windows.Forms.Label();
            this.payrollDescriptionTxt = new System.Windows.Forms.TextBox();
            this.LastSerialNumberTxt = new System.Windows.Forms.TextBox();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.SelectCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DefaultAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payrollDetailBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.AmountSumLbl = new System.Windows.Forms.Label();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.payrollDataLbl = new System.Windows.Forms.Label();
            this.PayrollDescriptionLbl = new System.Windows.Forms.Label();
            this.newPayrollDescription = new System.Windows.Forms.TextBox();
            this.headerErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.printFData = new System.Drawing.Printing.PrintDocument();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payrollDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlpDetailPayroll.SuspendLayout();
            this.tlpHeaderData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payrollDetailBindingNavigator)).BeginInit();
            this.payrollDetailBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payrollDetailBindingSource)).BeginInit();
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
            this.extractSubmitBtn.Location = new System.Drawing.Point(576, 495);
            this.extractSubmitBtn.Name = "extractSubmitBtn";
            this.extractSubmitBtn.Size = new System.Drawing.Size(158, 22);
            this.extractSubmitBtn.TabIndex = 6;
            this.extractSubmitBtn.Text = "Submit and Extract File ..";
            this.extractSubmitBtn.UseVisualStyleBackColor = false;
            this.extractSubmitBtn.Click += new System.EventHandler(this.ExtractSubmit_Click);
            // 
            // tlpDetailPayroll
            // 
            this.tlpDetailPayroll.AutoSize = true;
            this.tlpDetailPayroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpDetailPayroll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tlpDetailPayroll.ColumnCount = 3;
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDetailPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDetailPayroll.Controls.Add(this.onlySubmitBtn, 0, 6);
            this.tlpDetailPayroll.Controls.Add(this.tlpHeaderData, 0, 1);
            this.tlpDetailPayroll.Controls.Add(this.dataGrid, 0, 3);
            this.tlpDetailPayroll.Controls.Add(this.payrollDetailBindingNavigator, 0, 2);
            this.tlpDetailPayroll.Controls.Add(this.AmountSumLbl, 2, 4);
            this.tlpDetailPayroll.Controls.Add(this.cancelBtn, 0, 5);
            this.tlpDetailPayroll.Controls.Add(this.payrollDataLbl, 2, 0);
            this.tlpDetailPayroll.Controls.Add(this.extractSubmitBtn, 2, 6);
            this.tlpDetailPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDetailPayroll.Location = new System.Drawing.Point(0, 0);
            this.tlpDetailPayroll.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDetailPayroll.MinimumSize = new System.Drawing.Size(787, 572);
            this.tlpDetailPayroll.Name = "tlpDetailPayroll";
            this.tlpDetailPayroll.RowCount = 7;
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDetailPayroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,80F));
            this.tlpDetailPayroll.Size = new System.Drawing.Size(787, 572);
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
            this.onlySubmitBtn.Location = new System.Drawing.Point(365, 495);
            this.onlySubmitBtn.Name = "onlySubmitBtn";
            this.onlySubmitBtn.Size = new System.Drawing.Size(55, 22);
            this.onlySubmitBtn.TabIndex = 5;
            this.onlySubmitBtn.Text = "Submit";
            this.onlySubmitBtn.UseVisualStyleBackColor = false;
            this.onlySubmitBtn.Click += new System.EventHandler(this.onlySubmitBtn_Click);
            // 
            // tlpHeaderData
            // 
            this.tlpHeaderData.AutoSize = true;
            this.tlpHeaderData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderData.ColumnCount = 6;
            this.tlpDetailPayroll.SetColumnSpan(this.tlpHeaderData, 3);
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeaderData.Controls.Add(this.contractCodeLbl, 0, 0);
            this.tlpHeaderData.Controls.Add(this.contractCodeTxt, 1, 0);
            this.tlpHeaderData.Controls.Add(this.valueDatelbl, 0, 1);
            this.tlpHeaderData.Controls.Add(this.formatDateLbl, 2, 1);
            this.tlpHeaderData.Controls.Add(this.valueDateTimePicker, 1, 1);
            this.tlpHeaderData.Controls.Add(this.printButton, 5, 1);
            this.tlpHeaderData.Controls.Add(this.lastSerialNumberLbl, 3, 0);
            this.tlpHeaderData.Controls.Add(this.payrollDescLbl, 3, 1);
            this.tlpHeaderData.Controls.Add(this.payrollDescriptionTxt, 4, 1);
            this.tlpHeaderData.Controls.Add(this.LastSerialNumberTxt, 4, 0);
            this.tlpHeaderData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpHeaderData.Font = new System.Drawing.Font("Verdana", 8F);
            this.tlpHeaderData.Location = new System.Drawing.Point(0, 23);
            this.tlpHeaderData.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHeaderData.Name = "tlpHeaderData";
            this.tlpHeaderData.RowCount = 2;
            this.tlpHeaderData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeaderData.Size = new System.Drawing.Size(787, 54);
            this.tlpHeaderData.TabIndex = 20;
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
            // formatDateLbl
            // 
            this.formatDateLbl.AutoSize = true;
            this.formatDateLbl.Dock = System.Windows.Forms.DockStyle.Left;
            this.formatDateLbl.Font = new System.Drawing.Font("Verdana", 7F);
            this.formatDateLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.formatDateLbl.Location = new System.Drawing.Point(222, 26);
            this.formatDateLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.formatDateLbl.Name = "formatDateLbl";
            this.formatDateLbl.Size = new System.Drawing.Size(87, 28);
            this.formatDateLbl.TabIndex = 23;
            this.formatDateLbl.Text = "(DD/MM/YYYY)";
            this.formatDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // printButton
            // 
            this.printButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.printButton.AutoSize = true;
            this.printButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.printButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.printButton.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.printButton.ForeColor = System.Drawing.Color.White;
            this.printButton.Location = new System.Drawing.Point(666, 29);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(43, 22);
            this.printButton.TabIndex = 3;
            this.printButton.Text = "Print";
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // lastSerialNumberLbl
            // 
            this.lastSerialNumberLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lastSerialNumberLbl.AutoSize = true;
            this.lastSerialNumberLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.lastSerialNumberLbl.Location = new System.Drawing.Point(314, 0);
            this.lastSerialNumberLbl.Name = "lastSerialNumberLbl";
            this.lastSerialNumberLbl.Size = new System.Drawing.Size(117, 26);
            this.lastSerialNumberLbl.TabIndex = 26;
            this.lastSerialNumberLbl.Text = "File Seq. No:";
            this.lastSerialNumberLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // payrollDescLbl
            // 
            this.payrollDescLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payrollDescLbl.AutoSize = true;
            this.payrollDescLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.payrollDescLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.payrollDescLbl.Location = new System.Drawing.Point(313, 28);
            this.payrollDescLbl.Margin = new System.Windows.Forms.Padding(2);
            this.payrollDescLbl.Name = "payrollDescLbl";
            this.payrollDescLbl.Size = new System.Drawing.Size(119, 24);
            this.payrollDescLbl.TabIndex = 4;
            this.payrollDescLbl.Text = "Payroll Description:";
            this.payrollDescLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // payrollDescriptionTxt
            // 
            this.payrollDescriptionTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.payrollDescriptionTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.payrollDescriptionTxt.Font = new System.Drawing.Font("Verdana", 8F);
            this.payrollDescriptionTxt.Location = new System.Drawing.Point(436, 28);
            this.payrollDescriptionTxt.Margin = new System.Windows.Forms.Padding(2);
            this.payrollDescriptionTxt.MaxLength = 16;
            this.payrollDescriptionTxt.Name = "payrollDescriptionTxt";
            this.payrollDescriptionTxt.Size = new System.Drawing.Size(150, 20);
            this.payrollDescriptionTxt.TabIndex = 2;
            this.payrollDescriptionTxt.TextChanged += new System.EventHandler(this.payrollDescriptionTxt_TextChanged);
            this.payrollDescriptionTxt.Validating += new System.ComponentModel.CancelEventHandler(this.payrollDescriptionTxt_Validating);
            // 
            // LastSerialNumberTxt
            // 
            this.LastSerialNumberTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.LastSerialNumberTxt.Location = new System.Drawing.Point(437, 3);
            this.LastSerialNumberTxt.MaxLength = 2;
            this.LastSerialNumberTxt.Name = "LastSerialNumberTxt";
            this.LastSerialNumberTxt.ReadOnly = true;
            this.LastSerialNumberTxt.Size = new System.Drawing.Size(41, 20);
            this.LastSerialNumberTxt.TabIndex = 0;
            this.LastSerialNumberTxt.TabStop = false;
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
            this.EmployeeID,
            this.FullName,
            this.Account,
            this.Amount,
            this.DefaultAmount,
            this.dbID});
            this.tlpDetailPayroll.SetColumnSpan(this.dataGrid, 3);
            this.dataGrid.DataSource = this.payrollDetailBindingSource;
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
            this.dataGrid.Location = new System.Drawing.Point(2, 104);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.dataGrid.MinimumSize = new System.Drawing.Size(788, 338);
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
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.Size = new System.Drawing.Size(788, 364);
            this.dataGrid.TabIndex = 4;
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGrid_CellValidating);
            this.dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGrid_RowsAdded);
            this.dataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEndEdit);
            this.dataGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            this.dataGrid.CellEnter +=new DataGridViewCellEventHandler(this.dataGrid_CellEnter);
            this.dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellContentClick);
            // 
            // SelectCheckBox
            // 
            this.SelectCheckBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SelectCheckBox.DataPropertyName = "CheckedDefault";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SelectCheckBox.DefaultCellStyle = dataGridViewCellStyle5;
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
            // DefaultAmount
            // 
            this.DefaultAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DefaultAmount.DataPropertyName = "DefaultAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.DefaultAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.DefaultAmount.HeaderText = "Default Amount";
            this.DefaultAmount.MaxInputLength = 21;
            this.DefaultAmount.Name = "DefaultAmount";
            this.DefaultAmount.ReadOnly = true;
            this.DefaultAmount.Width = 111;
            // 
            // dbID
            // 
            this.dbID.DataPropertyName = "ID";
            this.dbID.HeaderText = "ID";
            this.dbID.Name = "dbID";
            this.dbID.ReadOnly = true;
            this.dbID.Visible = false;
            this.dbID.Width = 46;
            // 
            // payrollDetailBindingNavigator
            // 
            this.payrollDetailBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.payrollDetailBindingNavigator.BindingSource = this.payrollDetailBindingSource;
            this.tlpDetailPayroll.SetColumnSpan(this.payrollDetailBindingNavigator, 3);
            this.payrollDetailBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.payrollDetailBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.payrollDetailBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.payrollDetailBindingNavigator.Location = new System.Drawing.Point(0, 77);
            this.payrollDetailBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.payrollDetailBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.payrollDetailBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.payrollDetailBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.payrollDetailBindingNavigator.Name = "payrollDetailBindingNavigator";
            this.payrollDetailBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.payrollDetailBindingNavigator.Size = new System.Drawing.Size(787, 25);
            this.payrollDetailBindingNavigator.TabIndex = 4;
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
            // AmountSumLbl
            // 
            this.AmountSumLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AmountSumLbl.AutoSize = true;
            this.AmountSumLbl.BackColor = System.Drawing.Color.White;
            this.AmountSumLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpDetailPayroll.SetColumnSpan(this.AmountSumLbl, 3);
            this.AmountSumLbl.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.AmountSumLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.AmountSumLbl.Location = new System.Drawing.Point(2, 470);
            this.AmountSumLbl.Margin = new System.Windows.Forms.Padding(2);
            this.AmountSumLbl.MinimumSize = new System.Drawing.Size(2, 20);
            this.AmountSumLbl.Name = "AmountSumLbl";
            this.AmountSumLbl.Size = new System.Drawing.Size(783, 20);
            this.AmountSumLbl.TabIndex = 21;
            this.AmountSumLbl.Text = "Total Amount:";
            this.AmountSumLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelBtn.AutoSize = true;
            this.cancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.cancelBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.cancelBtn.ForeColor = System.Drawing.Color.White;
            this.cancelBtn.Location = new System.Drawing.Point(87, 495);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(87, 23);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Return";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // payrollDataLbl
            // 
            this.payrollDataLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payrollDataLbl.AutoSize = true;
            this.payrollDataLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.tlpDetailPayroll.SetColumnSpan(this.payrollDataLbl, 3);
            this.payrollDataLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.payrollDataLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.payrollDataLbl.Location = new System.Drawing.Point(0, 0);
            this.payrollDataLbl.Margin = new System.Windows.Forms.Padding(0);
            this.payrollDataLbl.Name = "payrollDataLbl";
            this.payrollDataLbl.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.payrollDataLbl.Size = new System.Drawing.Size(787, 23);
            this.payrollDataLbl.TabIndex = 22;
            this.payrollDataLbl.Text = "PAYROLL  Data";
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
            // EmployeeID
            // 
            this.EmployeeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EmployeeID.DataPropertyName = "EMPLOYEEID";
            this.EmployeeID.HeaderText = "EMPLOYEEID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.ReadOnly = true;
            this.EmployeeID.Visible = false;
            // 
            // FullName
            // 
            this.FullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FullName.DataPropertyName = "FULLNAME";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FullName.DefaultCellStyle = dataGridViewCellStyle7;
            this.FullName.HeaderText = "FULLNAME";
            this.FullName.MaxInputLength = 250;
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            // 
            // Account
            // 
            this.Account.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Account.DataPropertyName = "ACCOUNT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Account.DefaultCellStyle = dataGridViewCellStyle8;
            this.Account.HeaderText = "ACCOUNT";
            this.Account.MaxInputLength = 13;
            this.Account.MinimumWidth = 220;
            this.Account.Name = "Account";
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Amount.DataPropertyName = "AMOUNT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle9;
            this.Amount.HeaderText = "AMOUNT";
            this.Amount.MaxInputLength = 14;
            this.Amount.Name = "Amount";
            // 
            // payrollDetailBindingSource
            // 
            this.payrollDetailBindingSource.DataSource = typeof(AlteRix.DataLayer.PayrollDetailObject);
            // 
            // FrmNewDetailPayroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(787, 572);
            this.ControlBox = false;
            this.Controls.Add(this.tlpDetailPayroll);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 580);
            this.Name = "FrmNewDetailPayroll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmNewDetailPayroll_Load);
            this.tlpDetailPayroll.ResumeLayout(false);
            this.tlpDetailPayroll.PerformLayout();
            this.tlpHeaderData.ResumeLayout(false);
            this.tlpHeaderData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payrollDetailBindingNavigator)).EndInit();
            this.payrollDetailBindingNavigator.ResumeLayout(false);
            this.payrollDetailBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payrollDetailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FrmNewDetailPayroll(int contrID, String contrCode, String contrDesc, int headerID, String fMode, String hStatus)
        {
            try
            {
                // ManageDetails gets the header manager's getDB() result, so both work through the
                // same object.
                oEmployees = new ManageEmployees();
                oPayrollHeader = new ManageHeaders();
                oPayrollDetails = new ManageDetails(oPayrollHeader.getDB());

                InitializeComponent();

                contractID = contrID;
                contractCode = contrCode;
                contractDescription = contrDesc;
                payrollHeaderID = headerID;
                frmMode = fMode;
                prevHeaderStatus = hStatus;
                // Called after frmMode is set because the title text depends on it. A failure here
                // is only logged, and the form is still returned.
                FormRecourceValues();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        void LocalizableForm.Localize()
        {
            FormRecourceValues();
        }

        bool LocalizableForm.UnSaveChanges()
        {
            // Returns true if there are unsaved changes
            return this.existChanges;
        }

        /// <summary>
        /// Sets all texts from resources. The edit mode title is recoloured. The other modes use
        /// the control name as the resource key.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                if (frmMode == Utils.ActionView)
                {
                    payrollDataLbl.Text = Utils.GetResourceValue("payrollDataViewLbl");
                }
                else if (frmMode == Utils.ActionEdit)
                {
                    payrollDataLbl.Text = Utils.GetResourceValue("payrollDataEditLbl");
                    payrollDataLbl.ForeColor = System.Drawing.Color.DarkRed;
                    payrollDataLbl.BackColor = System.Drawing.Color.Silver;
                }
                else
                {
                    payrollDataLbl.Text = Utils.GetResourceValue(payrollDataLbl.Name.ToString());
                }

                contractCodeLbl.Text = Utils.GetResourceValue(contractCodeLbl.Name.ToString());
                valueDatelbl.Text = Utils.GetResourceValue(valueDatelbl.Name.ToString());
                payrollDescLbl.Text = Utils.GetResourceValue(payrollDescLbl.Name.ToString());
                formatDateLbl.Text = Utils.GetResourceValue(formatDateLbl.Name.ToString());

                lastSerialNumberLbl.Text = Utils.GetResourceValue("fileSerialNoLbl");

                dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectDeselectTooltip");
                dataGrid.Columns["SelectCheckBox"].ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                dataGrid.Columns["FullName"].HeaderText = Utils.GetResourceValue("FullName");
                dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                dataGrid.Columns["Amount"].HeaderText = Utils.GetResourceValue("Amount");
                dataGrid.Columns["DefaultAmount"].HeaderText = Utils.GetResourceValue("DefaultAmount");

                cancelBtn.Text = Utils.GetResourceValue(cancelBtn.Name.ToString());
                extractSubmitBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(extractSubmitBtn.Name.ToString()));
                onlySubmitBtn.Text = Utils.GetResourceValue("SubmitChanges");
                printButton.Text = Utils.GetResourceValue(printButton.Name.ToString());

                // At construction the grid has no rows yet, so the total shows zero until Load
                // binds the data.
                SetTotalAmount();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private void FrmNewDetailPayroll_Load(object sender, EventArgs e)
        {
            try
            {
                // set window properties
                Utils.FixFormWindowProperties(this);

                if (frmMode == Utils.ActionView)
                {
                    printButton.Visible = true;
                }
                else
                {
                    printButton.Visible = false;
                }

                contractCodeTxt.Text = contractCode;

                // set the header checkbox on the employees grid
                
                if (frmMode == Utils.ActionNew)
                {
                    setCheckBoxHeaderSelect();
                    valueDateTimePicker.Value = DateTime.Today;

                    IEnumerable<EMPLOYEE> empInContrs = oEmployees.getEmployeesByContract(contractID);

                    AlteRix.DataLayer.SortableBindingList<AlteRix.DataLayer.PayrollDetailObject> listOfObjects = new AlteRix.DataLayer.SortableBindingList<AlteRix.DataLayer.PayrollDetailObject>();

                    foreach (EMPLOYEE emp in empInContrs)
                    {
                        AlteRix.DataLayer.PayrollDetailObject pDetail = new AlteRix.DataLayer.PayrollDetailObject();
                        pDetail.ACCOUNT = emp.ACCOUNT;
                        pDetail.AMOUNT = emp.AMOUNT;
                        pDetail.DefaultAmount = emp.AMOUNT;
                        // An employee whose default amount is zero starts excluded. For the
                        // others, CheckedDefault keeps whatever PayrollDetailObject sets.
                        if (pDetail.DefaultAmount == 0)
                        {
                            pDetail.CheckedDefault = "0";
                        }
                        pDetail.FULLNAME = emp.FULLNAME;
                        pDetail.EMPLOYEEID = emp.ID;
                        listOfObjects.Add(pDetail);
                    }

                    this.payrollDetailBindingSource.DataSource = listOfObjects;
                }
                else if (frmMode == Utils.ActionNewSame || frmMode == Utils.ActionEdit)
                {
                    setCheckBoxHeaderSelect();
                    PAYROLLHEADER pHeader;
                    // NewSame and Edit read the header through different manager calls
                    // (getAllHeaderPayrollByID versus getHeaderPayrollByID).
                    if (frmMode == Utils.ActionNewSame)
                    {
                        pHeader = oPayrollHeader.getAllHeaderPayrollByID(payrollHeaderID);
                    }
                    else
                    {
                        pHeader = oPayrollHeader.getHeaderPayrollByID(payrollHeaderID);
                    }
                    payrollDescriptionTxt.Text = pHeader.DESCRIPTION;
                    valueDateTimePicker.Value = pHeader.PAYDATE;

                    // If the form mode is Edit, modify status before saving changes so that the concurrency checking will be done ok
                    if (frmMode == Utils.ActionEdit)
                    {
                        pHeader.WUSER = Utils.wUser;
                        pHeader.STATUS = Utils.StatusProcess;

                        oPayrollHeader.SubmitChanges();
                    }

                    IEnumerable<EMPLOYEE> employees = oEmployees.getEmployeesByContract(contractID);
                    IEnumerable<PAYROLLDETAIL> pDetails = oPayrollDetails.getPayrollDetails(payrollHeaderID);

                    AlteRix.DataLayer.SortableBindingList<AlteRix.DataLayer.PayrollDetailObject> listOfObjects = new AlteRix.DataLayer.SortableBindingList<AlteRix.DataLayer.PayrollDetailObject>();

                    // Keyed by EMPLOYEEID. A duplicate employee id in the saved details, or a null
                    // one, makes Add throw, and the load aborts through the catch below with an
                    // error box.
                    Dictionary<int?, double> pDetailsDict = new Dictionary<int?, double>();
                    foreach (PAYROLLDETAIL pdItem in pDetails)
                    {
                        pDetailsDict.Add(pdItem.EMPLOYEEID, pdItem.AMOUNT);
                    }

                    // The loop runs over the contract's current employees. Saved detail lines for
                    // employees no longer returned by getEmployeesByContract are not shown, and on
                    // submit they are not written back.
                    foreach (EMPLOYEE emp in employees)
                    {
                        AlteRix.DataLayer.PayrollDetailObject pDetail = new AlteRix.DataLayer.PayrollDetailObject();
                        pDetail.EMPLOYEEID = emp.ID;
                        pDetail.FULLNAME = emp.FULLNAME;
                        pDetail.ACCOUNT = emp.ACCOUNT;
                        pDetail.AMOUNT = emp.AMOUNT;

                        // An employee found in the saved details gets the saved amount. Anyone
                        // else starts excluded ("0") with the employee's default amount.
                        if(pDetailsDict.ContainsKey(emp.ID)){
                            pDetail.AMOUNT=pDetailsDict[emp.ID];
                        }
                        else{
                            pDetail.CheckedDefault = "0";
                        }
                        // DefaultAmount always comes from the employee record, even when AMOUNT
                        // was replaced by the saved value.
                        pDetail.DefaultAmount = emp.AMOUNT;

                        listOfObjects.Add(pDetail);                        
                    }

                    this.payrollDetailBindingSource.DataSource = listOfObjects;

                    // Sorting descending on the "1"/"0" strings puts included rows ahead of
                    // excluded ones.
                    this.dataGrid.Sort(this.dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);
                }
                else if (frmMode == Utils.ActionView)
                {
                    PAYROLLHEADER pHeader = oPayrollHeader.getAllHeaderPayrollByID(payrollHeaderID);
                    payrollDescriptionTxt.Text = pHeader.DESCRIPTION;
                    valueDateTimePicker.Value = pHeader.PAYDATE;
                    LastSerialNumberTxt.Text = pHeader.SERIALNO.ToString();

                    IEnumerable<PAYROLLDETAIL> pDetails = oPayrollDetails.getPayrollDetails(payrollHeaderID);

                    AlteRix.DataLayer.SortableBindingList<AlteRix.DataLayer.PayrollDetailObject> listOfObjects = new AlteRix.DataLayer.SortableBindingList<AlteRix.DataLayer.PayrollDetailObject>();

                    foreach (PAYROLLDETAIL pDetail in pDetails)
                    {
                        AlteRix.DataLayer.PayrollDetailObject detail = new AlteRix.DataLayer.PayrollDetailObject();
                        detail.EMPLOYEEID = pDetail.EMPLOYEEID;
                        detail.FULLNAME = pDetail.FULLNAME;
                        detail.ACCOUNT = pDetail.ACCOUNT;
                        detail.AMOUNT = pDetail.AMOUNT;

                        // View mode lists only saved details, all marked included. DefaultAmount
                        // equals the saved amount because the column is hidden in this mode
                        // anyway.
                        detail.CheckedDefault = "1";
                        detail.DefaultAmount = pDetail.AMOUNT;

                        listOfObjects.Add(detail);
                    }

                    this.payrollDetailBindingSource.DataSource = listOfObjects;

                    this.dataGrid.Sort(this.dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);

                    //disable controls
                    DisableControls();
                }
                SetTotalAmount();
                // View mode skips validation so a past pay date on a stored payroll gets no error
                // icon.
                if (frmMode != Utils.ActionView)
                {
                    this.ValidateChildren();
                }
                // Form is loaded - it is safe to enable SavingChanges checks            
                hasFormLoad = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Submit Evenets
        private void ExtractSubmit_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The Validating handlers shown only set error icons and never set Cancel, so it
                // is MyValidate that stops an invalid submit. && skips MyValidate when
                // ValidateChildren fails.
                if (this.ValidateChildren() && MyValidate())
                {                    
                    int headerid=submitChanges();
                    OpenExtractForm(headerid);
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private int submitChanges()
        {
            int headerid = 0;
            if (frmMode == Utils.ActionEdit)
            {
                try
                {
                    headerid = payrollHeaderID;
                    PAYROLLHEADER pHeader = oPayrollHeader.getHeaderPayrollByID(headerid);
                    
                    pHeader.DESCRIPTION = payrollDescriptionTxt.Text;
                    pHeader.PAYDATE = valueDateTimePicker.Value;
                    pHeader.WUSER = Utils.wUser;
                    // Note that we want to delete all details immediately so
                    // that concurrency errors do not cause problems
                    oPayrollHeader.DeletePayrollDetails(pHeader.PAYROLLDETAILs);

                    foreach (DataGridViewRow row in this.dataGrid.Rows)
                    {
                        // The checkbox column is bound to the string property CheckedDefault with
                        // TrueValue "1". The header checkbox writes a bool into the cell, which
                        // can come back as "True", so both spellings count as included here and in
                        // the other selection checks.
                        string isSelected = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                        if (isSelected == "1" || isSelected == "True")
                        {
                            PAYROLLDETAIL pDetail = new PAYROLLDETAIL();
                            pDetail.HEADERID = headerid;
                            pDetail.EMPLOYEEID = (int?)row.Cells["EmployeeID"].Value;
                            pDetail.FULLNAME = (String)row.Cells["FullName"].Value;
                            pDetail.ACCOUNT = (String)row.Cells["Account"].Value;
                            // The casts expect a non-null Amount. MyValidate runs before this and
                            // fails while any included row has an invalid (nulled) amount.
                            pDetail.AMOUNT = (Double)row.Cells["Amount"].Value;
                            pHeader.PAYROLLDETAILs.Add(pDetail);
                        }
                    }
                    oPayrollHeader.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Any failure is rewrapped as an ArgumentException carrying only the message.
                    // The click handlers log it and show it.
                    throw new ArgumentException(ex.Message);
                }
            }
            else
            {
                try
                {
                    // NewSame also lands here. It creates a fresh header with ACTIVE = 1 and
                    // process status, and never updates payrollHeaderID.
                    PAYROLLHEADER pHeader = new PAYROLLHEADER();
                    pHeader.DESCRIPTION = payrollDescriptionTxt.Text;
                    pHeader.CONTRACTID = contractID;
                    pHeader.PAYDATE = valueDateTimePicker.Value;
                    pHeader.ACTIVE = 1;
                    pHeader.WUSER = Utils.wUser;
                    pHeader.STATUS = Utils.StatusProcess;

                    foreach (DataGridViewRow row in this.dataGrid.Rows)
                    {
                        string isSelected = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                        if (isSelected == "1" || isSelected =="True")
                        {
                            PAYROLLDETAIL pDetail = new PAYROLLDETAIL();
                            pDetail.EMPLOYEEID = (int?)row.Cells["EmployeeID"].Value;
                            pDetail.FULLNAME = (String)row.Cells["FullName"].Value;
                            pDetail.ACCOUNT = (String)row.Cells["Account"].Value;
                            pDetail.AMOUNT = (Double)row.Cells["Amount"].Value;
                            pHeader.PAYROLLDETAILs.Add(pDetail);
                        }
                    }
                    oPayrollHeader.InsertToDB(pHeader);
                    oPayrollHeader.SubmitChanges();
                    // The ID is read only after SubmitChanges has run the insert. It is the value
                    // handed to the extract form.
                    headerid = pHeader.ID;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException(ex.Message);
                }
            }
            return headerid;
        }

        private void onlySubmitBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateChildren() && MyValidate())
                {                    
                    submitChanges();
                    OpenHeaderForm();
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region DataGrid Event Handlers

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dataGrid.Columns[e.ColumnIndex].Name == "Account")
                {
                    // Only an account that passes validation offers to update the employee record.
                    // Yes writes it to the EMPLOYEE row at once; No blanks the cell.
                    if (this.AccountValidation(this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                    {
                        DialogResult diagResult = Utils.MessageBoxShow(Utils.GetResourceValue("WarningSubmitAccountCentrally"), Utils.GetResourceValue("DialogConfirmChangingAccount"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (diagResult == DialogResult.Yes)
                        {
                            DataGridViewTextBoxCell account = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Account"];
                            DataGridViewTextBoxCell empl = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["EmployeeID"];
                            int employeeID = int.Parse(empl.Value.ToString());
                            // The update is skipped for rows whose EmployeeID is not positive.
                            if (employeeID > 0)
                            {
                                EMPLOYEE emp = oEmployees.getEmployeeByID(employeeID);
                                emp.ACCOUNT = account.Value.ToString();
                                oEmployees.SubmitChanges();
                            }
                        }
                        else
                        {
                            // Writing "" raises CellValueChanged again. An empty account fails
                            // AccountValidation, so that second pass does not prompt a second
                            // time.
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        }
                    }
                }
                else if (dataGrid.Columns[e.ColumnIndex].Name == "Amount")
                {
                    DataGridViewTextBoxCell amount = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Amount"];
                    amount.Value = Utils.GetDoubleAmount(amount.Value.ToString());
                }
                if (dataGrid.Columns[e.ColumnIndex].Name == "Amount" || dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                {
                    SetTotalAmount();
                }
            }
            // Events raised while binding, sorting or recolouring during Load must not count as
            // user edits. hasFormLoad becomes true only at the end of Load.
            if (this.hasFormLoad)
            {
                this.existChanges = true;
            }
        }

        private void dataGrid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Account")
            {
                DataGridViewTextBoxCell mAccount = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Account"];
                // The limit comes from Utils.GetAccountDigits on every format pass and replaces
                // the designer's 13.
                mAccount.MaxInputLength=Utils.GetAccountDigits();
            }
        }

        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form stays open when unsaved changes exist and the user declines to discard
                // them.
                if (!checkForUnSaveChanges())
                {
                    OpenHeaderForm();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void payrollDescriptionTxt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A non-empty description still fails when Utils.CheckDescr returns true.
                if (String.IsNullOrEmpty(payrollDescriptionTxt.Text))
                {
                    headerErrorProvider.SetError(payrollDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPayrollDescription")));
                }
                else if (Utils.CheckDescr(payrollDescriptionTxt.Text))
                {
                    headerErrorProvider.SetError(payrollDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPayrollDescription")));
                }
                else
                {
                    headerErrorProvider.SetError(payrollDescriptionTxt, "");
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void valueDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // DateTime.Today is midnight, so any time of the current day passes and only
                // earlier days are rejected.
                if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    headerErrorProvider.SetError(valueDateTimePicker, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorValueDate")));
                }
                else
                {
                    headerErrorProvider.SetError(valueDateTimePicker, "");
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cell rules apply only to included rows. Excluded rows may hold any value.
            string isSelected = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"]).Value;

            if (isSelected == "1" || isSelected == "True")
            {
                if (!dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                {
                    e.Cancel = false;
                }
            }
        }

        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            doTableValidation();
        }

        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the row-level error text is cleared. Cell errors stay until the cell is
            // validated again.
            dataGrid.Rows[e.RowIndex].ErrorText = String.Empty;
        }

        private void payrollDescriptionTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (this.hasFormLoad)
            {
                this.existChanges = true;
            }

            // MaxLength 16 only limits typing. Text set from code, such as a stored DESCRIPTION,
            // is cut here. Setting Text raises this event once more, and that call stops at 16
            // characters.
            if (payrollDescriptionTxt.Text.Length > 16)
            {
                payrollDescriptionTxt.Text = payrollDescriptionTxt.Text.Substring(0, 16);
            }
        }

        private void valueDateTimePicker_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.hasFormLoad)
            {
                this.existChanges = true;
            }
        }

        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Event will be raised when check checkboxes and when select cell
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                    {
                        DataGridViewCheckBoxCell isSelected = (DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"];
                        // EditedFormattedValue is read because the click arrives before the
                        // checkbox edit is committed to Value.
                        if ((bool)isSelected.EditedFormattedValue)
                        {
                            DataGridViewRow curRow = dataGrid.Rows[e.RowIndex];
                            SetRowBackColor(curRow, true);
                            doRowValidation(curRow);
                            
                        }
                        else
                        {
                            dataGrid.Rows[e.RowIndex].ErrorText = "";
                            SetRowBackColor(dataGrid.Rows[e.RowIndex], false);
                            foreach (DataGridViewCell curCell in dataGrid.Rows[e.RowIndex].Cells)
                            {
                                if (curCell.ErrorText.Length > 0)
                                {
                                    curCell.ErrorText = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            // Binding conversion errors are logged instead of raising the grid's default exception
            // dialog.
            e.ThrowException = false;
        }

        #endregion

        #region Printing

        private void printFData_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //Initialize page count to 0
            this.PageNumber = 0;
        }

        private void printFData_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Utils.FixPrintPageUnits(e.Graphics);
            float yPos = 0;
            int count = 0;
            float leftMargin = 15;

            //Read margins
            System.Drawing.Rectangle m = e.MarginBounds;
            float marginTop = m.Top;

            //Read a line
            String line = null;
            // The page counter only grows here. The header line is drawn at y = 2, above the
            // 40-unit top margin.
            PageNumber = PageNumber + 1;
            //Print Page Number
            e.Graphics.DrawString(Utils.GetResourceValue("printPage") + " " + (PageNumber), printFont, System.Drawing.Brushes.Black, leftMargin, 2);
            //Calculate number o lines
            float linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

            //Print lines from the content
            while (count < linesPerPage && ((line = myReader.ReadLine()) != null))
            {
                yPos = marginTop + (count * this.printFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(line, printFont, System.Drawing.Brushes.Black, leftMargin, yPos, new System.Drawing.StringFormat());
                count++;
            }

            // A line still in hand when the loop stops means the reader has more to print.
            if (line != null)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // Printing needs a saved header, so it does nothing while payrollHeaderID is not
            // positive.
            if (payrollHeaderID > 0)
            {
                PAYROLLHEADER pHeader = oPayrollHeader.getAllHeaderPayrollByID(payrollHeaderID);
                String seqNo = "-";
                // An empty sequence number prints as "-".
                if (LastSerialNumberTxt.Text.Length > 0)
                {
                    seqNo = LastSerialNumberTxt.Text;
                }
                printFileData(pHeader, seqNo);
            }
        }
        #endregion

        /// <summary>
        /// Applies the header box state to every row, recolours and validates or clears each row,
        /// then puts the current cell on the FullName column (index 2) of the last selected row.
        /// </summary>
        private void checkboxHeaderSelect_CheckedChanged(Object sender, EventArgs e)
        {
            Int32 currRow = -1;
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                if (dataGrid.Rows[i].Selected)
                {
                    currRow = i;
                }
                // Column 0 is SelectCheckBox, the first column in the designer's AddRange. The
                // bool written here is why "True" is accepted next to "1" wherever the selection
                // is read.
                dataGrid[0, i].Value = ((CheckBox)dataGrid.Controls.Find("checkboxHeaderSelect", false)[0]).Checked;
                if ((bool)dataGrid[0, i].FormattedValue)
                {
                    DataGridViewRow curRow = dataGrid.Rows[i];
                    SetRowBackColor(curRow, true);
                    doRowValidation(curRow);
                }
                else
                {
                    dataGrid.Rows[i].ErrorText = "";
                    SetRowBackColor(dataGrid.Rows[i], false);
                    foreach (DataGridViewCell curCell in dataGrid.Rows[i].Cells)
                    {
                        if (curCell.ErrorText.Length > 0)
                        {
                            curCell.ErrorText = "";
                        }
                    }
                }
            }
            if (currRow >= 0)
            {
                try
                {
                    dataGrid.CurrentCell = dataGrid.Rows[currRow].Cells[2];
                }
                catch (Exception)
                { }
            }
        }

        private void setCheckBoxHeaderSelect()
        {
            System.Drawing.Rectangle rect = this.dataGrid.GetCellDisplayRectangle(1, -1, true);
            // The box is placed at the fixed point (100, 17) inside the grid. The rectangle from
            // GetCellDisplayRectangle only serves to carry the location.
            rect.X = 100;
            rect.Y = 17;

            CheckBox checkboxHeader = new CheckBox();
            // The name must stay "checkboxHeaderSelect": the CheckedChanged handler finds the box
            // again through dataGrid.Controls.Find by this name.
            checkboxHeader.Name = "checkboxHeaderSelect";
            checkboxHeader.Size = new Size(14, 18);

            checkboxHeader.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            checkboxHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(146)))));

            checkboxHeader.Location = rect.Location;

            // Checked is set before the CheckedChanged handler is attached, so creating the box
            // does not toggle every row.
            checkboxHeader.Checked = true;
            SelectCheckBox.ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
            
            checkboxHeader.CheckedChanged += new EventHandler(checkboxHeaderSelect_CheckedChanged);
            this.dataGrid.Controls.Add(checkboxHeader);            
        }

        private void SetTotalAmount()
        {
            AmountSumLbl.Text = Utils.GetResourceValue("TotalAmount") + " " + Utils.FormatThousandByCulture(CalculateSumAmount());
        }

        private void OpenExtractForm(int HeaderID)
        {
            FrmExtractFile extract = new FrmExtractFile(HeaderID, Utils.ContractTypeM);
            // MdiParent is read before Close so the next form opens in the same MDI container.
            extract.MdiParent = this.MdiParent;
            this.Close();
            extract.Show();            
        }

        private void OpenHeaderForm()
        {
            FrmNewHeaderPayroll headerPayroll = new FrmNewHeaderPayroll(contractCode);
            headerPayroll.MdiParent = this.MdiParent;
            this.Close();
            headerPayroll.Show();
        }

        private double CalculateSumAmount()
        {
            // Summing in decimal keeps cent amounts exact. For example, 0.10 + 0.20 gives exactly
            // 0.30 before the conversion to double.
            decimal val = new decimal();
            val = 0;
            foreach (DataGridViewRow row in this.dataGrid.Rows)
            {
                string isSelected = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                if (isSelected == "1" || isSelected == "True")
                {

                    // Only included rows are summed. Decimal.Parse reads the cell text in the
                    // current culture.
                    decimal amount = Decimal.Parse(row.Cells["Amount"].Value.ToString());
                    val = val + amount;
                }
            }
            return Convert.ToDouble(val);
        }

        private Boolean MyValidate()
        {
            Boolean checkVal=true;

            // The table is validated first so cell errors are always marked. The header fields are
            // checked only when every included row passes.
            checkVal = checkVal && doTableValidation() && ValidateHeaderFields();
            if (!checkVal)
            {
                return checkVal;
            }
            // The total must be above zero and below 1,000,000,000. The message quotes
            // 999,999,999.99 as the largest allowed total.
            if(CalculateSumAmount()<=0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorTotalZeroAmount"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                checkVal = false;
            }
            else if (CalculateSumAmount() >= 1000000000)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorAmountMaxReached", new String[] { Utils.FormatThousandByCulture(999999999.99) }), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                checkVal = false;
            }

            return checkVal;
        }

        /// <summary>
        /// Repeats the description and date rules of the Validating handlers without touching the
        /// error icons, so submit can check them directly.
        /// </summary>
        private Boolean ValidateHeaderFields()
        {
            Boolean checkVal = true;
            try
            {
                if (payrollDescriptionTxt.Text.Length == 0)
                {
                    checkVal = false;
                }
                else if (Utils.CheckDescr(payrollDescriptionTxt.Text))
                {
                    checkVal = false;
                }
                else if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    checkVal = false;
                }
               
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return checkVal;
        }

        private Boolean AccountValidation(DataGridViewCell mCell)
        {
            // Empty text is caught before the bank account check sees it. Returns true only when
            // no error text is left on the cell.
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
            return String.IsNullOrEmpty(mCell.ErrorText);

        }

        private Boolean dataGrid_CellValidating1(DataGridViewCell mCell)
        {
            Boolean isValid = true;
                // Only the Account and Amount columns have rules. Every other cell counts as
                // valid.
                if (dataGrid.Columns[mCell.ColumnIndex].Name == "Account")
                {
                    isValid = AccountValidation(mCell);
                }
                else if (dataGrid.Columns[mCell.ColumnIndex].Name == "Amount")
                {
                    if (String.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
                    {
                        mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                    }
                    else
                    {
                        if (!Utils.CheckFormatAmount(mCell.EditedFormattedValue.ToString()))
                        {
                            mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                        }
                        else if (Double.Parse(mCell.EditedFormattedValue.ToString()) >= 1000000000)
                        {
                            mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmountMaxReached", new String[] { Utils.FormatThousandByCulture(999999999.99) });
                        }
                        else
                        {
                            mCell.ErrorText = "";
                        }
                    }
                    isValid = String.IsNullOrEmpty(mCell.ErrorText);
                    
                    if (!isValid)
                    {
                        // An invalid amount is cleared to null rather than left as typed text.
                        mCell.Value = null;
                    }
                }
            if (!isValid)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            return isValid;
        }

        private Boolean doTableValidation()
        {
            Boolean isValid=true;
            
            foreach (DataGridViewRow row in this.dataGrid.Rows)
            {
                string isSelected = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                if (isSelected == "1" || isSelected == "True")
                {
                    SetRowBackColor(row, true);
                    // Uses &= rather than && so that every included row is validated and gets its
                    // error text, even after an earlier row has failed.
                    isValid &= doRowValidation(row);
                }
                else
                {
                    SetRowBackColor(row, false);
                }
            }
            return isValid;
        }

        private Boolean doRowValidation(DataGridViewRow mRow)
        {
            Boolean isValid = true;
            
            foreach (DataGridViewCell curCell in mRow.Cells)
            {
                // Uses &= rather than && so that every cell of the row shows its own error, not
                // just the first bad one.
                isValid &= dataGrid_CellValidating1(curCell);
            }
            return isValid;
        }

        private void SetRowBackColor(DataGridViewRow mRow, Boolean isChecked)
        {
            if (isChecked)
            {
                mRow.DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                mRow.DefaultCellStyle.BackColor = Color.LightGray;
            }
            // DefaultAmount stays grey in every row to mark it as read-only.
            mRow.Cells["DefaultAmount"].Style.BackColor = Color.LightGray;
        }

        /// <summary>
        /// View mode: everything becomes read-only, the submit buttons are hidden, and the default
        /// amount column is dropped.
        /// </summary>
        private void DisableControls() {
            payrollDescriptionTxt.ReadOnly = true;
            valueDateTimePicker.Enabled = false;
            extractSubmitBtn.Visible = false;
            onlySubmitBtn.Visible = false;
            dataGrid.Columns["DefaultAmount"].Visible = false;
            dataGrid.ReadOnly = true;
        }

        private bool checkForUnSaveChanges()
        {
            // True means the form should stay open: there are unsaved changes and the user
            // answered No.
            bool cancelClosing = ((LocalizableForm)this).UnSaveChanges();
            if (cancelClosing)
            {
                System.Windows.Forms.DialogResult saveResult = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (saveResult == DialogResult.Yes)
                {
                    cancelClosing = false;
                }
            }
            return cancelClosing;
        }

        private void printFile(String content)
        {
            myReader = new System.IO.StringReader(content);
            //set copies
            short copies = 1;
            printFont = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular);
            printFData.DocumentName = Utils.GetResourceValue("prnDocumentName");
            printFData.PrinterSettings.Copies=copies;
            // Margins are in hundredths of an inch: 0.15 in left and right, 0.40 in top and
            // bottom.
            printFData.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(15, 15, 40, 40);
            // Print raises PrintPage for every page before returning, so the reader can be closed
            // right after.
            printFData.Print();
            myReader.Close();
        }

        private void printFileData(PAYROLLHEADER pHeader, String fSerialNo)
        {
            PrintData pData = new PrintData();
            String fileContent = pData.GetPrintData(pHeader, fSerialNo);

            printFile(fileContent);
        }

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape is consumed here, so neither the form nor the grid reacts to it.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The entered row takes the selection colour. Every other row goes back to white or
            // grey by its include state.
            dataGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            dataGrid.Rows[e.RowIndex].Cells["DefaultAmount"].Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                if (i != e.RowIndex)
                {
                    String isSelected = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[i].Cells["SelectCheckBox"]).Value;
                    if (isSelected == "1" || isSelected == "True")
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    }
                    dataGrid.Rows[i].Cells["DefaultAmount"].Style.BackColor = System.Drawing.Color.LightGray;
                }

            }
        }
    }
}
