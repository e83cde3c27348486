/*
 * Lists payroll header records for one contract and routes the user to a detail screen to view,
 * edit or create a payroll. A contract is picked in the combo box or typed as a four-character
 * code, then narrowed by the All, Last Month or Last 10 filter and by the history check box. The
 * constructor creates the contract, header and detail managers over one shared database object and
 * loads the contract list; Load then fills the grid. Combo selection, the Search button and the
 * Load event all funnel into the parameterless FillHeaderDataGridView, which may re-enter itself
 * through SelectedIndexChanged. Grid image clicks and the two create buttons check canAccess, then
 * either soft-delete a header and refill the grid, or close this form and open
 * FrmNewDetailPayrollXML under the same MDI parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Linq;

namespace AlteRix
{
    public class FrmNewHeaderPayrollXML : System.Windows.Forms.Form, LocalizableForm
    {
        #region Vars

        private IContainer components;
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
        private System.Windows.Forms.Label payrollXMLListLbl;
        private System.Windows.Forms.Label filterLbl;
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.TextBox contrCodeSearchTxt;
        private System.Windows.Forms.CheckBox displayHistorychkBox;
        private System.Windows.Forms.Button displayPayRollBtn;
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
        private System.Windows.Forms.DataGridView dataGrid;

        /// <summary>
        /// Contract manager; its getDB() result is also handed to the header and detail managers,
        /// and the combo box list comes from it.
        /// </summary>
        private ManageContracts oContracts;
        private ManageHeaders oHeaders;
        private ManageDetails oPayrollDetails;
        /// <summary>
        /// Set by Localize so that the next FormRecourceValues call also reloads the contract list;
        /// FormRecourceValues clears it again when it finishes.
        /// </summary>
        private bool changeLocale = false;
        /// <summary>
        /// Contract code passed in by the opener, defaulting to "0". The parameterless fill uses it
        /// only when no contract is selected, it is not "0", and it is exactly four characters
        /// long.
        /// </summary>
        private string prevContractCode = "0";               

        #endregion // Vars

        #region Dispose

        /// <summary>
        /// Disposes the designer container, and with it the two binding sources and the navigator,
        /// before the base form releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid columns bind by DataPropertyName (ID, ACTIVE, CONTRACTID,
        /// PAYDATE, DESCRIPTION, SERIALNO, STATUS, WUSER). The ID, ACTIVE and WUSER columns are
        /// hidden but are still read by name in the handlers. The navigator's add and delete items
        /// are hidden, and the code box upper-cases input and caps it at four characters. The combo
        /// binds ID as its value and CodeDisplayDD as its text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewHeaderPayrollXML));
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
            this.payrollXMLListLbl = new System.Windows.Forms.Label();
            this.tlpHeaderPayroll = new System.Windows.Forms.TableLayoutPanel();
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
            this.payrollHeaderBindingNavigator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.dataGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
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
            // payrollXMLListLbl
            // 
            this.payrollXMLListLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payrollXMLListLbl.AutoSize = true;
            this.payrollXMLListLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(106)))), ((int)(((byte)(165)))));
            this.payrollXMLListLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.payrollXMLListLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.payrollXMLListLbl.Location = new System.Drawing.Point(0, 0);
            this.payrollXMLListLbl.Margin = new System.Windows.Forms.Padding(0);
            this.payrollXMLListLbl.MinimumSize = new System.Drawing.Size(9, 0);
            this.payrollXMLListLbl.Name = "payrollXMLListLbl";
            this.payrollXMLListLbl.Padding = new System.Windows.Forms.Padding(5);
            this.payrollXMLListLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.payrollXMLListLbl.Size = new System.Drawing.Size(787, 23);
            this.payrollXMLListLbl.TabIndex = 24;
            this.payrollXMLListLbl.Text = "PAYROLL  Files";
            this.payrollXMLListLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpHeaderPayroll
            // 
            this.tlpHeaderPayroll.AutoSize = true;
            this.tlpHeaderPayroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpHeaderPayroll.ColumnCount = 1;
            this.tlpHeaderPayroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeaderPayroll.Controls.Add(this.payrollXMLListLbl, 0, 0);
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
            // FrmNewHeaderPayrollXML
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
            this.Name = "FrmNewHeaderPayrollXML";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmNewHeaderPayrollXML_Load);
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

        #endregion // Dispose

        #region Constructor

        /// <summary>
        /// The order matters. The managers must exist before InitializeComponent, and the contract
        /// list can only be bound after InitializeComponent has created the binding source. Any
        /// exception is only logged, so the form can still open with an empty or partly set-up
        /// contract list.
        /// </summary>
        public FrmNewHeaderPayrollXML(String prevContrCode)
        {
            try
            {
                prevContractCode = prevContrCode;
                oContracts = new ManageContracts();
                // The header and detail managers receive the same object from getDB(), so the
                // header changes submitted later go through the manager built on it.
                oHeaders = new ManageHeaders(oContracts.getDB());
                oPayrollDetails = new ManageDetails(oContracts.getDB());
                InitializeComponent();
                // Binding the list can raise ContractsComboBox_SelectedIndexChanged before Load
                // runs; that handler ignores a null SelectedValue.
                payrollcontractsBindingSource.DataSource = oContracts.getContractsForEmployeesConc1();
                FormRecourceValues();                
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        #endregion // Constructor

        #region LocalizableForm Members

        /// <summary>
        /// Sets changeLocale so the relabelling also rebuilds the contract list, whose display text
        /// may depend on the language.
        /// </summary>
        void LocalizableForm.Localize()
        {
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// This screen reports no pending changes, so a language switch never has to prompt before
        /// relabelling it.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return false;
        }

        #endregion // LocalizableForm Members

        #region Form Methods

        /// <summary>
        /// Reads each caption from the resources, mostly keyed by the control's own Name. The
        /// search group box caption uses the SearchGroupBox key. Errors are logged, and any
        /// captions already set keep their new text.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                payrollXMLListLbl.Text = Utils.GetResourceValue(payrollXMLListLbl.Name.ToString());
                SrchFilterGroupBox.Text = Utils.GetResourceValue(SearchGroupBox.Name.ToString());
                ContractLbl.Text = Utils.GetResourceValue("contractLbl");
                ContractCodeLbl.Text = Utils.GetResourceValue("contractCodeLbl");
                filterLbl.Text = Utils.GetResourceValue(filterLbl.Name.ToString());
                displayHistorychkBox.Text = Utils.GetResourceValue(displayHistorychkBox.Name.ToString());
                displayPayRollBtn.Text = Utils.GetResourceValue(displayPayRollBtn.Name.ToString());
                ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name.ToString());
                dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectCheckBox");
                dataGrid.Columns["ValueDate"].HeaderText = Utils.GetResourceValue("ValueDate");
                dataGrid.Columns["Description"].HeaderText = Utils.GetResourceValue("Description");
                dataGrid.Columns["LastSerialNumber"].HeaderText = Utils.GetResourceValue("LastSerialNumber");
                dataGrid.Columns["Status"].HeaderText = Utils.GetResourceValue("Status");
                // Create button captions pass through Utils.removeEscapeChars after the resource
                // lookup; other captions are used as returned.
                newPayrollBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(newPayrollBtn.Name.ToString()));
                newSamePayrollBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(newSamePayrollBtn.Name.ToString()));
                FilterAllRdbtn.Text = Utils.GetResourceValue("All");
                FilterLastMonthRdbtn.Text = Utils.GetResourceValue("LastMonth");
                FilterLast10Rdbtn.Text = Utils.GetResourceValue("Last10");
                // After a language change, the list is re-queried and the earlier selection is
                // restored by position rather than by contract ID. Example: if index 3 was
                // selected before, index 3 is selected again after the reload.
                if (changeLocale)
                {
                    int selectedIndex = ContractsComboBox.SelectedIndex;
                    payrollcontractsBindingSource.Clear();
                    payrollcontractsBindingSource.DataSource = oContracts.getContractsForEmployeesConc1();
                    ContractsComboBox.Update();
                    ContractsComboBox.SelectedIndex = selectedIndex;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
            // Cleared outside the try so that a failed reload does not leave the flag set for a
            // later, ordinary call.
            if (changeLocale)
                changeLocale = false;
        }

        #endregion // Form Methods

        #region Events

        /// <summary>
        /// Fixes window properties through Utils, then runs the same fill path the combo box uses.
        /// Errors are both logged and shown.
        /// </summary>
        private void FrmNewHeaderPayrollXML_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);
                FillHeaderDataGridView();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A search needs a code that passes ValidateContractCode and matches the CODE of a combo
        /// item. On failure the box is cleared and refocused, and the combo jumps to index 0. That
        /// raises SelectedIndexChanged, which empties the grid if that item's value is "0".
        /// </summary>
        private void DisplayHeaderPayrollBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateContractCode() && CheckExistContract())
                {
                    // Because the typed code is non-empty, the fill selects the matching combo
                    // item first. The selection change can fill the grid by ID, and the fill by
                    // code then replaces that result.
                    FillHeaderDataGridView();
                }
                else
                {
                    contrCodeSearchTxt.ResetText();
                    contrCodeSearchTxt.Focus();
                    ContractsComboBox.SelectedIndex = 0;
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorInvalidContractCode"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Icons and row fonts are set on rows by index, so they are reapplied after every sort.
        /// </summary>
        private void dataGrid_Sorted(object sender, EventArgs e)
        {
            SetDataGridImageColumnValue();
        }

        /// <summary>
        /// Swaps the stored status value for localized text at display time only. The cell value
        /// stays raw, so the other handlers can keep comparing it with the Utils status constants.
        /// Any other status shows as stored.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Status")
            {
                DataGridViewTextBoxCell StatusCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                if (StatusCell.Value.ToString() == Utils.StatusComplete)
                {
                    e.Value = Utils.GetResourceValue("StatusComplete");                    
                }
                else if (StatusCell.Value.ToString() == Utils.StatusProcess)
                {
                    e.Value = Utils.GetResourceValue("StatusProcess");
                }
            }
        }

        /// <summary>
        /// Row or column index -1 means a header cell was clicked, and those clicks are ignored.
        /// </summary>
        private void payrollHeaderGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    ManageEditDeleteRow(e);                    
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gives visual cues only; the click handler repeats the checks. Edit is cued for rows that
        /// are not complete (compared case-insensitively) and not ACTIVE "0". Delete is cued only
        /// for ACTIVE "1", and view for every row. Cells that are not cued are also marked
        /// ReadOnly.
        /// </summary>
        private void payrollHeaderGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
                { 
                    DataGridViewCell dataCell = dataGrid.Rows[e.RowIndex].Cells["Status"];
                    DataGridViewCell dataCellActive = dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                    if (dataCell.Value.ToString().ToUpper() == Utils.StatusComplete.ToUpper() || dataCellActive.Value.ToString() == "0")
                    {
                        dataGrid.Cursor = Cursors.Default;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                    else
                    {
                        dataGrid.Cursor = Cursors.Hand;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgEditToolTip");
                    } 
                }
                else  if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
                {
                    DataGridViewCell dataCell = dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                    if (dataCell.Value.ToString() == "1")
                    {
                        dataGrid.Cursor = Cursors.Hand;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgDeleteToolTip");
                    }
                    else
                    {
                        dataGrid.Cursor = Cursors.Default;
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                        dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                }
                else if (dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
                {
                    dataGrid.Cursor = Cursors.Hand;
                    dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Utils.GetResourceValue("MsgViewToolTip");
                }
            }
        }

        /// <summary>
        /// Dispatches a content click on one of the three image columns; clicks in any other column
        /// do nothing. The contract passed on is taken from the combo selection, not from the row's
        /// hidden CONTRACTID.
        /// </summary>
        private void ManageEditDeleteRow(DataGridViewCellEventArgs e)
        {
            String message = "";
            
            if (dataGrid.Columns[e.ColumnIndex].Name == "EditImageColumn")
            {
                DataGridViewTextBoxCell StatusCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                String Status = StatusCell.Value.ToString();
                // Completed and inactive payrolls are silently ignored here. The mouse-over
                // handler already shows no edit cue for them.
                if (Status.ToUpper() != Utils.StatusComplete && dataGrid.Rows[e.RowIndex].Cells["ACTIVE"].Value.ToString() != "0")
                {
                    DataGridViewTextBoxCell IDCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["IDPayrollHeaderGridTxt"];
                    int headerID = int.Parse(IDCell.Value.ToString());
                    DataGridViewTextBoxCell WUserCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"];
                    // A null WUSER becomes "" so that canAccess can upper-case it without
                    // throwing.
                    String hWUser = WUserCell.Value != null ? WUserCell.Value.ToString() : "";
                    message = validateEdit(headerID, Status, hWUser);
                    if (String.IsNullOrEmpty(message))
                    {
                        // GetContractData returns ID, code and description at positions 0, 1 and
                        // 2, and each caller casts them back by position.
                        object[] contractData = GetContractData();
                        int contractID = (int)contractData[0];
                        String contractCode = (String)contractData[1];
                        String contractDesc = (String)contractData[2];

                        FrmNewDetailPayrollXML newDetailPayrollXMLFrm = new FrmNewDetailPayrollXML(contractID, contractCode,
                            contractDesc, headerID,
                            (String)Utils.ActionEdit, Status);
                      
                        // MdiParent is read before Close, so the detail form opens in the same MDI
                        // parent that hosted this form.
                        newDetailPayrollXMLFrm.MdiParent = this.MdiParent;
                        this.Close();
                        newDetailPayrollXMLFrm.Show();                            
                    }
                    else
                        Utils.MessageBoxShow(message, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } // end of edit mgmt
            else if (dataGrid.Columns[e.ColumnIndex].Name == "DeleteImageColumn")
            {
                DataGridViewTextBoxCell ActiveCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["ACTIVE"];
                string Active = ActiveCell.Value.ToString();
                // Only rows with ACTIVE "1" can be deleted; clicks on any other value do nothing.
                if (Active == "1")
                {
                    DataGridViewTextBoxCell IDCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["IDPayrollHeaderGridTxt"];
                    int headerID = int.Parse(IDCell.Value.ToString());
                    DataGridViewTextBoxCell StatusCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                    String Status = StatusCell.Value.ToString();
                    DataGridViewTextBoxCell hWUserCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["WUSERColumn"];
                    String hWUser = hWUserCell.Value != null ? hWUserCell.Value.ToString() : "";
                    message = validateDelete(headerID, Status, hWUser);
                    if (String.IsNullOrEmpty(message))
                    {
                        object[] contractData = GetContractData();
                        int contractID = (int)contractData[0];
                        String contractCode = (String)contractData[1];
                        String contractDesc = (String)contractData[2];

                        DialogResult result = Utils.MessageBoxShow(Utils.GetResourceValue("MsgConfirmDeletePayroll"), Utils.GetResourceValue("DialogDeleteConfirmation"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.OK)
                        {
                           // A delete is soft: the header is reloaded by ID, ACTIVE is set to 0
                           // and the change is submitted. Any failure here is caught by
                           // payrollHeaderGridView_CellContentClick.
                           PAYROLLHEADER ph = oHeaders.getHeaderPayrollByID(headerID);
                           ph.ACTIVE = 0;
                           oHeaders.SubmitChanges();
                           // The refill always uses filter 0 (All), whatever radio button is
                           // checked, and uses the combo's contract ID.
                           FillHeaderDataGridView(contractID, 0);                           
                        }
                    }
                    else
                        Utils.MessageBoxShow(message, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } // end of delete mgmt
            else if (dataGrid.Columns[e.ColumnIndex].Name == "ViewImageColumn")
            {
                // Viewing runs no access check; any row can be opened with ActionView and its
                // current status.
                DataGridViewTextBoxCell StatusCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Status"];
                String Status = StatusCell.Value.ToString();
                DataGridViewTextBoxCell IDCell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["IDPayrollHeaderGridTxt"];
                int headerID = int.Parse(IDCell.Value.ToString());

                object[] contractData = GetContractData();
                int contractID = (int)contractData[0];
                String contractCode = (String)contractData[1];
                String contractDesc = (String)contractData[2];

                FrmNewDetailPayrollXML newDetailPayrollXMLFrm = new FrmNewDetailPayrollXML(contractID, contractCode,
                    contractDesc, headerID, (String)Utils.ActionView, Status);

                newDetailPayrollXMLFrm.MdiParent = this.MdiParent;
                this.Close();
                newDetailPayrollXMLFrm.Show();                        
            } // end of View mgmt
        }

        /// <summary>
        /// Opens the detail form with header ID 0, ActionNew and an empty status. This needs a
        /// nonzero combo selection plus a valid code in the text box that matches a listed
        /// contract.
        /// </summary>
        private void newPayrollBtn_Click(object sender, EventArgs e)
        {
            try
            {
                String message = validateNew();
                if (String.IsNullOrEmpty(message))
                {
                    object[] contractData = GetContractData();
                    int contractID = (int)contractData[0];
                    String contractCode = (String)contractData[1];
                    String contractDesc = (String)contractData[2];

                    FrmNewDetailPayrollXML newDetailPayrollXMLFrm = new FrmNewDetailPayrollXML(contractID, contractCode,
                        contractDesc, 0,
                        (String)Utils.ActionNew, "");
                    newDetailPayrollXMLFrm.MdiParent = this.MdiParent;
                    this.Close();
                    newDetailPayrollXMLFrm.Show();
                }
                else
                    Utils.MessageBoxShow(message, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the detail form with ActionNewSame and the ID of the selected grid row, after
        /// validateNewSame has checked that row against the database.
        /// </summary>
        private void newSamePayrollBtn_Click(object sender, EventArgs e)
        {
            try
            {
                String message = validateNewSame();
                if (String.IsNullOrEmpty(message))
                {
                    object[] contractData = GetContractData();
                    int contractID = (int)contractData[0];
                    String contractCode = (String)contractData[1];
                    String contractDesc = (String)contractData[2];
                    int payrollHeaderID = GetSelectedPayrollHeaderID();
                    FrmNewDetailPayrollXML newDetailPayrollXMLFrm = new FrmNewDetailPayrollXML(contractID, contractCode,
                        contractDesc, payrollHeaderID,
                        (String)Utils.ActionNewSame, "");
                    newDetailPayrollXMLFrm.MdiParent = this.MdiParent;
                    this.Close();
                    newDetailPayrollXMLFrm.Show();
                }
                else
                    Utils.MessageBoxShow(message, Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pairs with CellMouseEnter, which may have switched the grid cursor to a hand.
        /// </summary>
        private void payrollHeaderGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGrid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A null value appears while the list is being bound and is ignored. Value "0" clears the
        /// grid and disables both create buttons. Any other value clears the typed code so that the
        /// fill takes the combo path and writes back the selected contract's code.
        /// </summary>
        private void ContractsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ContractsComboBox.SelectedValue != null)
                {
                    if (ContractsComboBox.SelectedValue.ToString() != "0")
                    {
                        contrCodeSearchTxt.Text = "";                        
                        FillHeaderDataGridView();
                    }
                    else if (ContractsComboBox.SelectedValue.ToString() == "0")
                    {
                        payrollHeaderBindingSource.DataSource = null;
                        contrCodeSearchTxt.Text = "";
                        DisableButtons(true);
                    }
                }               
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the parent's menu colours before closing.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            setDefaultMenuBackColor();
            this.Close();
        }

        private void setDefaultMenuBackColor()
        {
            // This requires the form to be hosted in a Main parent. Otherwise the cast or the call
            // throws, and ReturnBtn_Click has no catch.
            Main mainForm = (Main)this.ParentForm;
            mainForm.setDefaultMenuBackColor();        
        }

        /// <summary>
        /// Selects the first item whose CODE equals the given code, case-sensitively. If nothing
        /// matches, the selection is left unchanged and no change event fires.
        /// </summary>
        private void setContractSelectedItem(String contractCode)
        {
            foreach (CONTRACT item in ContractsComboBox.Items)
            {
                if (item.CODE == contractCode)
                {
                    ContractsComboBox.SelectedItem = item;
                    break;
                }
            }        
        }

        /// <summary>
        /// Copies the selected contract's CODE into the search box so later validation and New
        /// checks can see it.
        /// </summary>
        private void setContractCodeValue()
        {
            contrCodeSearchTxt.Text = ((AlteRix.DataLayer.ContractObject) ContractsComboBox.SelectedItem).CODE;        
        }

        /// <summary>
        /// Works out which contract to show and fills the grid; it returns "" on every path. A
        /// typed code takes priority. Otherwise the combo selection is used, then prevContractCode,
        /// and if none apply both create buttons are disabled.
        /// </summary>
        private String FillHeaderDataGridView()
        {
            if (ContractsComboBox.Items.Count <= 0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorContractsNotExist"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            String contractCode = contrCodeSearchTxt.Text;
            if (!String.IsNullOrEmpty(contractCode))
            {
                setContractSelectedItem(contractCode);
                int index = getCheckedFilter();
                FillHeaderDataGridView(contractCode, index);
            }
            else 
            {
                if (ContractsComboBox.SelectedValue != null)
                {
                    // With exactly two entries, the second is selected automatically. That
                    // re-enters this method through SelectedIndexChanged, so the grid may be
                    // filled twice.
                    if(ContractsComboBox.Items.Count == 2)
                        ContractsComboBox.SelectedItem = ContractsComboBox.Items[1];

                    if (ContractsComboBox.SelectedValue.ToString() != "0")
                    {
                        int contractID = int.Parse(ContractsComboBox.SelectedValue.ToString());
                        if (contractID > 0)
                        {
                            setContractCodeValue();
                            int index = getCheckedFilter();
                            FillHeaderDataGridView(contractID, index);
                        }
                        else
                            DisableButtons(true);
                    }
                    else if (prevContractCode != "0" && prevContractCode.Length == 4)
                    {
                        contrCodeSearchTxt.Text = prevContractCode;
                        setContractSelectedItem(prevContractCode);
                    }
                    else
                        DisableButtons(true);
                }
                else
                    DisableButtons(true);
            }
            return "";
        }

        /// <summary>
        /// Maps the radio buttons to the filter index: 1 for Last Month, 2 for Last 10, and 0
        /// otherwise, which includes All.
        /// </summary>
        private int getCheckedFilter()
        {
             if (FilterLastMonthRdbtn.Checked)
                 return 1;
             else if (FilterLast10Rdbtn.Checked)
                 return 2;

             return 0;
        }

        /// <summary>
        /// Fills by contract code. The history check box is passed as the all flag to every query.
        /// </summary>
        private void FillHeaderDataGridView(String ContractCode, int FilterIndex)
        {
            bool all = false;
            if (displayHistorychkBox.Checked)
                all = true;

            // Mono's grid moves to the old position when the list is replaced, which fails past
            // the end of a shorter list; Windows keeps the position within the list.
            payrollHeaderBindingSource.Position = 0;
            if (FilterIndex == 1) //Filter Last Month
                payrollHeaderBindingSource.DataSource = oHeaders.getHeaderPayrollsLastMonthByCode(ContractCode, all);
            else if (FilterIndex == 2) // Filter top 10 payroll
                payrollHeaderBindingSource.DataSource = oHeaders.getHeaderPayrollsByCode(ContractCode, all).Take(10);
            else
                payrollHeaderBindingSource.DataSource = oHeaders.getHeaderPayrollsByCode(ContractCode, all);

            // Rows present enables both create buttons and sets the icons. An empty result leaves
            // only Create New enabled, since there is nothing to copy.
            if (dataGrid.RowCount > 0)
            {
                EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
                DisableButtons(false);           
        }

        /// <summary>
        /// Same as the code-based fill but queries by contract ID. It is used by the combo path and
        /// by the refill after a delete.
        /// </summary>
        private void FillHeaderDataGridView(int ContractID, int FilterIndex)
        {            
            bool all = displayHistorychkBox.Checked;

            // As above: Mono's grid would stay past the end of a shorter list.
            payrollHeaderBindingSource.Position = 0;
            if (FilterIndex == 1) //Filter Last Month
                payrollHeaderBindingSource.DataSource = oHeaders.getHeaderPayrollsLastMonth(ContractID, all);
            else if (FilterIndex == 2) // Filter top 10 payroll
                payrollHeaderBindingSource.DataSource = oHeaders.getHeaderPayrolls(ContractID, all).Take(10);
            else
                payrollHeaderBindingSource.DataSource = oHeaders.getHeaderPayrolls(ContractID, all);

            if (dataGrid.RowCount > 0)
            {
                EnableButtons();
                SetDataGridImageColumnValue();
            }
            else
                DisableButtons(false);
        }

        /// <summary>
        /// Because the box caps input at four characters, only a four-character code that also
        /// passes Utils.ValidContractCode is accepted. Example: "AB1" fails on length before the
        /// Utils check runs.
        /// </summary>
        private bool ValidateContractCode()
        {
            bool validContract = true;           
                        
            if (contrCodeSearchTxt.Text == "" || contrCodeSearchTxt.Text.Length < 4 || !Utils.ValidContractCode(contrCodeSearchTxt.Text))
            {
                validContract = false;
            }
            return validContract;
        }

        /// <summary>
        /// Both checks write the same message, so either one failing blocks the action. int.Parse
        /// throws if the selected value is not numeric.
        /// </summary>
        private String validateNew()
        {
            String result = "";
            if (ContractsComboBox.SelectedValue == null ||
                (int.Parse(ContractsComboBox.SelectedValue.ToString()) == 0))
            {
                result = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            if (!ValidateContractCode() || (!CheckExistContract()))
            {
                result = Utils.GetResourceValue("MsgErrorInvalidContractCode");
            }
            return result;
        }

        /// <summary>
        /// Requires a selected row (ID greater than 0). Status and user are re-read from the
        /// database rather than from the grid, so the check sees their current values.
        /// </summary>
        private String validateNewSame()
        {
            String result = "";
            int headerId = GetSelectedPayrollHeaderID();
            if (headerId <= 0)
            {
                result = Utils.GetResourceValue("MsgCheckPayroll");
            }            
            else
            {
               string status = GetSelectedPayrollStatus(headerId);
               string hwUser = GetSelectedPayrollHWuser(headerId);
               result = canAccess(Utils.ActionNewSame, status, hwUser);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as validateNewSame, but checks access for ActionExtract.
        /// </summary>
        private String validateExtract()
        {
            String result = "";
            int headerId = GetSelectedPayrollHeaderID();
            if (headerId <= 0)
            {
                result = Utils.GetResourceValue("MsgCheckPayroll");
            }            
            else
            {
                string status = GetSelectedPayrollStatus(headerId);
                string hwUser = GetSelectedPayrollHWuser(headerId);
                result = canAccess(Utils.ActionExtract, status, hwUser);
            }
            return result;
        }

        /// <summary>
        /// Checks access with the status and user read from the grid row; headerId plays no part in
        /// the result.
        /// </summary>
        private String validateEdit(int headerId,string hStatus,string hwUser)
        {
            String result = "";
            result = canAccess(Utils.ActionEdit, hStatus, hwUser);
            return result;
        }

        /// <summary>
        /// Same as validateEdit, but for ActionDelete.
        /// </summary>
        private String validateDelete(int headerId, string hStatus, string hwUser)
        {
            String result = "";
            result = canAccess(Utils.ActionDelete, hStatus, hwUser);
            return result;
        }
        
        /// <summary>
        /// Returns the ID of the first selected row. With MultiSelect off, at most one row is
        /// selected, and 0 means none is.
        /// </summary>
        private int GetSelectedPayrollHeaderID()
        {
            int headerID = 0;

            if (dataGrid.RowCount > 0)
            {
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (dataGrid.Rows[i].Selected)
                    {
                        DataGridViewTextBoxCell IDCell = (DataGridViewTextBoxCell)dataGrid.Rows[i].Cells["IDPayrollHeaderGridTxt"];
                        headerID = int.Parse(IDCell.Value.ToString());
                        break;
                    }
                }
            }

            return headerID;
        }

        /// <summary>
        /// Each call performs its own lookup by ID. A null result makes the property access throw.
        /// </summary>
        private String GetSelectedPayrollStatus(int headerID)
        {
            PAYROLLHEADER payrollHeader = oHeaders.getAllHeaderPayrollByID(headerID);            
            String status = payrollHeader.STATUS;

            return status;
        }

        private String GetSelectedPayrollHWuser(int headerID)
        {
            PAYROLLHEADER payrollHeader = oHeaders.getAllHeaderPayrollByID(headerID);
            String hWUser = payrollHeader.WUSER;

            return hWUser;
        }

        /// <summary>
        /// An empty result means the action may proceed. For delete, new-same and extract, only a
        /// payroll in process held by a user other than Utils.wUser is blocked; the user comparison
        /// ignores case. Edit adds one more block for complete payrolls. Any other action string
        /// always passes. Example: editing an in-process header whose WUSER is another user returns
        /// MsgPayrollUnderProcess filled with that user.
        /// </summary>
        private String canAccess(String Action, String headerStatus, String hwUser)
        {
            String message = "";

            if (Action == Utils.ActionDelete || Action == Utils.ActionNewSame || Action == Utils.ActionExtract)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess )
                {
                    if (hwUser.ToUpper() != Utils.wUser.ToUpper())
                        message = Utils.GetResourceValue("MsgPayrollUnderProcess", new string[] { hwUser });
                }
            }
            else if (Action == Utils.ActionEdit)
            {
                if (headerStatus.ToUpper() == Utils.StatusProcess)
                {
                    if (hwUser.ToUpper() != Utils.wUser.ToUpper())
                        message = Utils.GetResourceValue("MsgPayrollUnderProcess", new string[] { hwUser });
                }
                else if (headerStatus.ToUpper() == Utils.StatusComplete)
                    message = Utils.GetResourceValue("MsgConnotEditPayroll");
            }

            return message;
        }

        /// <summary>
        /// Logs binding and formatting errors and stops the grid from throwing them.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false; 
        }

        /// <summary>
        /// Exact, case-sensitive match of the typed code against each listed contract's CODE; the
        /// box upper-cases input, so codes must be stored in upper case to match.
        /// </summary>
        private Boolean CheckExistContract()
        {
            Boolean exist = false;
            foreach (CONTRACT item in ContractsComboBox.Items)
            {
                if (item.CODE == contrCodeSearchTxt.Text)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        /// <summary>
        /// Requires a selected contract. A null SelectedValue or SelectedItem makes the parse or
        /// property access throw inside the caller's try.
        /// </summary>
        private object [] GetContractData()
        {
            int contractId = 0;
            String contractCode = "";
            String contractDesc = "";

            contractId = int.Parse(ContractsComboBox.SelectedValue.ToString());
            contractDesc = ((AlteRix.DataLayer.ContractObject)ContractsComboBox.SelectedItem).DESCRIPTION;
            contractCode = ((AlteRix.DataLayer.ContractObject)ContractsComboBox.SelectedItem).CODE;

            return new object[] { contractId, contractCode, contractDesc};                
        }

        /// <summary>
        /// With all set to true, both create buttons are disabled. Otherwise only Create Same is
        /// disabled, and Create New is re-enabled with the designer's accent colours.
        /// </summary>
        private void DisableButtons(bool all)
        {
            if (all)
            {
                newSamePayrollBtn.Enabled = false;
                newSamePayrollBtn.BackColor = System.Drawing.SystemColors.Control;
                newSamePayrollBtn.ForeColor = System.Drawing.SystemColors.ControlText;

                newPayrollBtn.Enabled = false;
                newPayrollBtn.BackColor = System.Drawing.SystemColors.Control;
                newPayrollBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {
                newSamePayrollBtn.Enabled = false;
                newSamePayrollBtn.BackColor = System.Drawing.SystemColors.Control;
                newSamePayrollBtn.ForeColor = System.Drawing.SystemColors.ControlText;

                newPayrollBtn.Enabled = true;
                newPayrollBtn.BackColor = Color.FromArgb(229, 173, 78);
                newPayrollBtn.ForeColor = Color.White;
            }
        }

        private void EnableButtons()
        {
            newPayrollBtn.Enabled = true;
            newPayrollBtn.BackColor = Color.FromArgb(229, 173, 78);
            newPayrollBtn.ForeColor = Color.White;

            newSamePayrollBtn.Enabled = true;
            newSamePayrollBtn.BackColor = Color.FromArgb(229, 173, 78);
            newSamePayrollBtn.ForeColor = Color.White;
        }

        /// <summary>
        /// Decorates each row by its status and ACTIVE values. An in-process row gets a bold font
        /// and the active edit icon. An inactive row gets disabled edit and delete icons and silver
        /// bold text; this step runs second, so it overrides the in-process icon when both apply.
        /// Rows matching neither keep the column defaults (disabled edit, normal delete).
        /// </summary>
        private void SetDataGridImageColumnValue()
        {
            if (dataGrid.RowCount > 0)
            {
                Font rowFont = new Font("Verdana", 7, FontStyle.Bold);
                Bitmap deleteDisableIcon = Properties.Resources.delete_disabled;
                Bitmap editDisableIcon = Properties.Resources.edit_disabled;
                Bitmap editIcon = Properties.Resources.edit;
                String statusActiveValue = "0";
                String statusColName = "Status";
                String statusColActive = "ACTIVE";
                String statusColEdit = "EditImageColumn";
                String statusColDelete = "DeleteImageColumn";
                int index = 0;
                int count = dataGrid.RowCount;
                while (index < count)
                {
                    DataGridViewRow row = dataGrid.Rows[index];
                    DataGridViewCellCollection cells = row.Cells;
                    String status = cells[statusColName].Value.ToString().ToUpper();
                    if (status == Utils.StatusProcess)
                    {
                        DataGridViewCell editImageCell = cells[statusColEdit];
                        row.DefaultCellStyle.Font = rowFont;
                        editImageCell.Value = editIcon;
                    }
                    DataGridViewCell activeCell = cells[statusColActive];
                    if (activeCell.Value.ToString() == statusActiveValue)
                    {
                        DataGridViewCell deleteCell = cells[statusColDelete];
                        deleteCell.Value = deleteDisableIcon;

                        DataGridViewCell editImageCell = cells[statusColEdit];
                        editImageCell.Value = editDisableIcon;

                        row.DefaultCellStyle.Font = rowFont;
                        row.DefaultCellStyle.ForeColor = Color.Silver;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Swallows Escape so that the key has no effect on this form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion // Events
    }
}
