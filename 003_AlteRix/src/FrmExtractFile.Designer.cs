namespace AlteRix
{
    partial class FrmExtractFile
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
            this.tlpExtractFile = new System.Windows.Forms.TableLayoutPanel();
            this.tlpExtractFileData = new System.Windows.Forms.TableLayoutPanel();
            this.contractCodeLbl = new System.Windows.Forms.Label();
            this.contractCodeTxt = new System.Windows.Forms.TextBox();
            this.totalEmplPaymentsLbl = new System.Windows.Forms.Label();
            this.totalEmplPaymentsTxt = new System.Windows.Forms.TextBox();
            this.totalPaymentAmountLbl = new System.Windows.Forms.Label();
            this.totalAmountTxt = new System.Windows.Forms.TextBox();
            this.valueDatelbl = new System.Windows.Forms.Label();
            this.valueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.payrollDescLbl = new System.Windows.Forms.Label();
            this.payrollDescriptionTxt = new System.Windows.Forms.TextBox();
            this.fileSerialNoLbl = new System.Windows.Forms.Label();
            this.fileSerialNoTxt = new System.Windows.Forms.TextBox();
            this.formatDateLbl = new System.Windows.Forms.Label();
            this.companyDataLbl = new System.Windows.Forms.Label();
            this.decryptionkeyLbl = new System.Windows.Forms.Label();
            this.decryptionKeyTxt = new System.Windows.Forms.TextBox();
            this.currencyLbl = new System.Windows.Forms.Label();
            this.currencyTxt = new System.Windows.Forms.TextBox();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.extractFileBtn = new System.Windows.Forms.Button();
            this.PrintCheck = new System.Windows.Forms.CheckBox();
            this.PrintLbl = new System.Windows.Forms.Label();
            this.extractFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.extractSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ExtractErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.printFData = new System.Drawing.Printing.PrintDocument();
            this.tlpExtractFile.SuspendLayout();
            this.tlpExtractFileData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtractErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpExtractFile
            // 
            this.tlpExtractFile.AutoSize = true;
            this.tlpExtractFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpExtractFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tlpExtractFile.ColumnCount = 1;
            this.tlpExtractFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpExtractFile.Controls.Add(this.tlpExtractFileData, 0, 0);
            this.tlpExtractFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExtractFile.Location = new System.Drawing.Point(0, 0);
            this.tlpExtractFile.Name = "tlpExtractFile";
            this.tlpExtractFile.RowCount = 4;
            this.tlpExtractFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpExtractFile.Size = new System.Drawing.Size(787, 562);
            this.tlpExtractFile.TabIndex = 0;
            // 
            // tlpExtractFileData
            // 
            this.tlpExtractFileData.AutoSize = true;
            this.tlpExtractFileData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpExtractFileData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tlpExtractFileData.ColumnCount = 5;
            this.tlpExtractFileData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpExtractFileData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpExtractFileData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpExtractFileData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpExtractFileData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpExtractFileData.Controls.Add(this.contractCodeLbl, 1, 2);
            this.tlpExtractFileData.Controls.Add(this.contractCodeTxt, 2, 2);
            this.tlpExtractFileData.Controls.Add(this.totalEmplPaymentsLbl, 1, 3);
            this.tlpExtractFileData.Controls.Add(this.totalEmplPaymentsTxt, 2, 3);
            this.tlpExtractFileData.Controls.Add(this.totalPaymentAmountLbl, 1, 4);
            this.tlpExtractFileData.Controls.Add(this.totalAmountTxt, 2, 4);
            this.tlpExtractFileData.Controls.Add(this.valueDatelbl, 1, 6);
            this.tlpExtractFileData.Controls.Add(this.valueDateTimePicker, 2, 6);
            this.tlpExtractFileData.Controls.Add(this.payrollDescLbl, 1, 8);
            this.tlpExtractFileData.Controls.Add(this.payrollDescriptionTxt, 2, 8);
            this.tlpExtractFileData.Controls.Add(this.fileSerialNoLbl, 1, 7);
            this.tlpExtractFileData.Controls.Add(this.fileSerialNoTxt, 2, 7);
            this.tlpExtractFileData.Controls.Add(this.formatDateLbl, 3, 6);
            this.tlpExtractFileData.Controls.Add(this.companyDataLbl, 0, 0);
            this.tlpExtractFileData.Controls.Add(this.decryptionkeyLbl, 1, 9);
            this.tlpExtractFileData.Controls.Add(this.decryptionKeyTxt, 2, 9);
            this.tlpExtractFileData.Controls.Add(this.currencyLbl, 1, 5);
            this.tlpExtractFileData.Controls.Add(this.currencyTxt, 2, 5);
            this.tlpExtractFileData.Controls.Add(this.ReturnBtn, 2, 12);
            this.tlpExtractFileData.Controls.Add(this.extractFileBtn, 4, 12);
            this.tlpExtractFileData.Controls.Add(this.PrintCheck, 2, 10);
            this.tlpExtractFileData.Controls.Add(this.PrintLbl, 1, 10);
            this.tlpExtractFileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExtractFileData.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.tlpExtractFileData.Location = new System.Drawing.Point(0, 0);
            this.tlpExtractFileData.Margin = new System.Windows.Forms.Padding(0);
            this.tlpExtractFileData.Name = "tlpExtractFileData";
            this.tlpExtractFileData.RowCount = 13;
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExtractFileData.Size = new System.Drawing.Size(787, 317);
            this.tlpExtractFileData.TabIndex = 5;
            // 
            // contractCodeLbl
            // 
            this.contractCodeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contractCodeLbl.AutoSize = true;
            this.contractCodeLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.contractCodeLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.contractCodeLbl.Location = new System.Drawing.Point(12, 35);
            this.contractCodeLbl.Margin = new System.Windows.Forms.Padding(2);
            this.contractCodeLbl.MinimumSize = new System.Drawing.Size(10, 0);
            this.contractCodeLbl.Name = "contractCodeLbl";
            this.contractCodeLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.contractCodeLbl.Size = new System.Drawing.Size(164, 22);
            this.contractCodeLbl.TabIndex = 2;
            this.contractCodeLbl.Text = "Contract Code:";
            this.contractCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contractCodeTxt
            // 
            this.contractCodeTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.tlpExtractFileData.SetColumnSpan(this.contractCodeTxt, 3);
            this.contractCodeTxt.Location = new System.Drawing.Point(181, 36);
            this.contractCodeTxt.MaxLength = 255;
            this.contractCodeTxt.Name = "contractCodeTxt";
            this.contractCodeTxt.ReadOnly = true;
            this.contractCodeTxt.Size = new System.Drawing.Size(322, 20);
            this.contractCodeTxt.TabIndex = 0;
            this.contractCodeTxt.TabStop = false;
            // 
            // totalEmplPaymentsLbl
            // 
            this.totalEmplPaymentsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalEmplPaymentsLbl.AutoSize = true;
            this.totalEmplPaymentsLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.totalEmplPaymentsLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.totalEmplPaymentsLbl.Location = new System.Drawing.Point(12, 61);
            this.totalEmplPaymentsLbl.Margin = new System.Windows.Forms.Padding(2);
            this.totalEmplPaymentsLbl.Name = "totalEmplPaymentsLbl";
            this.totalEmplPaymentsLbl.Size = new System.Drawing.Size(164, 22);
            this.totalEmplPaymentsLbl.TabIndex = 27;
            this.totalEmplPaymentsLbl.Text = "Total Employee Payments :";
            this.totalEmplPaymentsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalEmplPaymentsTxt
            // 
            this.totalEmplPaymentsTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.totalEmplPaymentsTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.totalEmplPaymentsTxt.Location = new System.Drawing.Point(181, 62);
            this.totalEmplPaymentsTxt.MaxLength = 10;
            this.totalEmplPaymentsTxt.Name = "totalEmplPaymentsTxt";
            this.totalEmplPaymentsTxt.ReadOnly = true;
            this.totalEmplPaymentsTxt.Size = new System.Drawing.Size(51, 20);
            this.totalEmplPaymentsTxt.TabIndex = 0;
            this.totalEmplPaymentsTxt.TabStop = false;
            this.totalEmplPaymentsTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // totalPaymentAmountLbl
            // 
            this.totalPaymentAmountLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalPaymentAmountLbl.AutoSize = true;
            this.totalPaymentAmountLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.totalPaymentAmountLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.totalPaymentAmountLbl.Location = new System.Drawing.Point(12, 87);
            this.totalPaymentAmountLbl.Margin = new System.Windows.Forms.Padding(2);
            this.totalPaymentAmountLbl.Name = "totalPaymentAmountLbl";
            this.totalPaymentAmountLbl.Size = new System.Drawing.Size(164, 22);
            this.totalPaymentAmountLbl.TabIndex = 29;
            this.totalPaymentAmountLbl.Text = "Total Payment Amount :";
            this.totalPaymentAmountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalAmountTxt
            // 
            this.totalAmountTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.totalAmountTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.totalAmountTxt.Location = new System.Drawing.Point(181, 88);
            this.totalAmountTxt.MaxLength = 20;
            this.totalAmountTxt.Name = "totalAmountTxt";
            this.totalAmountTxt.ReadOnly = true;
            this.totalAmountTxt.Size = new System.Drawing.Size(145, 20);
            this.totalAmountTxt.TabIndex = 0;
            this.totalAmountTxt.TabStop = false;
            this.totalAmountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valueDatelbl
            // 
            this.valueDatelbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueDatelbl.AutoSize = true;
            this.valueDatelbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.valueDatelbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.valueDatelbl.Location = new System.Drawing.Point(12, 139);
            this.valueDatelbl.Margin = new System.Windows.Forms.Padding(2);
            this.valueDatelbl.Name = "valueDatelbl";
            this.valueDatelbl.Size = new System.Drawing.Size(164, 22);
            this.valueDatelbl.TabIndex = 11;
            this.valueDatelbl.Text = "Value Date:";
            this.valueDatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueDateTimePicker
            // 
            this.valueDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.valueDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.valueDateTimePicker.Enabled = false;
            this.valueDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.valueDateTimePicker.Location = new System.Drawing.Point(181, 140);
            this.valueDateTimePicker.Name = "valueDateTimePicker";
            this.valueDateTimePicker.ShowUpDown = true;
            this.valueDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.valueDateTimePicker.TabIndex = 1;
            this.valueDateTimePicker.ValueChanged += new System.EventHandler(this.valueDateTimePicker_ValueChanged);
            this.valueDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.valueDateTimePicker_Validating);
            // 
            // payrollDescLbl
            // 
            this.payrollDescLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payrollDescLbl.AutoSize = true;
            this.payrollDescLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.payrollDescLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.payrollDescLbl.Location = new System.Drawing.Point(12, 191);
            this.payrollDescLbl.Margin = new System.Windows.Forms.Padding(2);
            this.payrollDescLbl.Name = "payrollDescLbl";
            this.payrollDescLbl.Size = new System.Drawing.Size(164, 20);
            this.payrollDescLbl.TabIndex = 9;
            this.payrollDescLbl.Text = "Payroll Description:";
            this.payrollDescLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // payrollDescriptionTxt
            // 
            this.payrollDescriptionTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.payrollDescriptionTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.payrollDescriptionTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tlpExtractFileData.SetColumnSpan(this.payrollDescriptionTxt, 3);
            this.payrollDescriptionTxt.Font = new System.Drawing.Font("Verdana", 8F);
            this.payrollDescriptionTxt.Location = new System.Drawing.Point(180, 191);
            this.payrollDescriptionTxt.Margin = new System.Windows.Forms.Padding(2);
            this.payrollDescriptionTxt.MaxLength = 16;
            this.payrollDescriptionTxt.Name = "payrollDescriptionTxt";
            this.payrollDescriptionTxt.ReadOnly = true;
            this.payrollDescriptionTxt.Size = new System.Drawing.Size(150, 20);
            this.payrollDescriptionTxt.TabIndex = 0;
            this.payrollDescriptionTxt.TabStop = false;
            this.payrollDescriptionTxt.Validating += new System.ComponentModel.CancelEventHandler(this.payrollDescriptionTxt_Validating);
            // 
            // fileSerialNoLbl
            // 
            this.fileSerialNoLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSerialNoLbl.AutoSize = true;
            this.fileSerialNoLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.fileSerialNoLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.fileSerialNoLbl.Location = new System.Drawing.Point(12, 165);
            this.fileSerialNoLbl.Margin = new System.Windows.Forms.Padding(2);
            this.fileSerialNoLbl.Name = "fileSerialNoLbl";
            this.fileSerialNoLbl.Size = new System.Drawing.Size(164, 22);
            this.fileSerialNoLbl.TabIndex = 31;
            this.fileSerialNoLbl.Text = "File Seq. No:";
            this.fileSerialNoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileSerialNoTxt
            // 
            this.fileSerialNoTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fileSerialNoTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.fileSerialNoTxt.Location = new System.Drawing.Point(181, 166);
            this.fileSerialNoTxt.MaxLength = 2;
            this.fileSerialNoTxt.Name = "fileSerialNoTxt";
            this.fileSerialNoTxt.ReadOnly = true;
            this.fileSerialNoTxt.Size = new System.Drawing.Size(41, 20);
            this.fileSerialNoTxt.TabIndex = 0;
            this.fileSerialNoTxt.TabStop = false;
            this.fileSerialNoTxt.Validating += new System.ComponentModel.CancelEventHandler(this.fileSerialNoTxt_Validating);
            // 
            // formatDateLbl
            // 
            this.formatDateLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.formatDateLbl.AutoSize = true;
            this.formatDateLbl.Font = new System.Drawing.Font("Verdana", 7F);
            this.formatDateLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.formatDateLbl.Location = new System.Drawing.Point(331, 144);
            this.formatDateLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.formatDateLbl.Name = "formatDateLbl";
            this.formatDateLbl.Size = new System.Drawing.Size(87, 12);
            this.formatDateLbl.TabIndex = 26;
            this.formatDateLbl.Text = "(DD/MM/YYYY)";
            this.formatDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyDataLbl
            // 
            this.companyDataLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.companyDataLbl.AutoSize = true;
            this.companyDataLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.tlpExtractFileData.SetColumnSpan(this.companyDataLbl, 5);
            this.companyDataLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.companyDataLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.companyDataLbl.Location = new System.Drawing.Point(0, 0);
            this.companyDataLbl.Margin = new System.Windows.Forms.Padding(0);
            this.companyDataLbl.Name = "companyDataLbl";
            this.companyDataLbl.Padding = new System.Windows.Forms.Padding(10, 5, 6, 5);
            this.companyDataLbl.Size = new System.Drawing.Size(787, 23);
            this.companyDataLbl.TabIndex = 36;
            this.companyDataLbl.Text = "Extract File For Bank";
            this.companyDataLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // decryptionkeyLbl
            // 
            this.decryptionkeyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.decryptionkeyLbl.AutoSize = true;
            this.decryptionkeyLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.decryptionkeyLbl.Location = new System.Drawing.Point(13, 213);
            this.decryptionkeyLbl.Name = "decryptionkeyLbl";
            this.decryptionkeyLbl.Size = new System.Drawing.Size(162, 26);
            this.decryptionkeyLbl.TabIndex = 37;
            this.decryptionkeyLbl.Text = "Decryption Key:";
            this.decryptionkeyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // decryptionKeyTxt
            // 
            this.decryptionKeyTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.decryptionKeyTxt.Location = new System.Drawing.Point(181, 216);
            this.decryptionKeyTxt.MaxLength = 4;
            this.decryptionKeyTxt.Name = "decryptionKeyTxt";
            this.decryptionKeyTxt.Size = new System.Drawing.Size(51, 20);
            this.decryptionKeyTxt.TabIndex = 2;
            this.decryptionKeyTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.decryptionKeyTxt.Validating += new System.ComponentModel.CancelEventHandler(this.decryptionKeyTxt_Validating);
            // 
            // currencyLbl
            // 
            this.currencyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.currencyLbl.AutoSize = true;
            this.currencyLbl.Font = new System.Drawing.Font("Verdana", 8F);
            this.currencyLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.currencyLbl.Location = new System.Drawing.Point(12, 113);
            this.currencyLbl.Margin = new System.Windows.Forms.Padding(2);
            this.currencyLbl.Name = "currencyLbl";
            this.currencyLbl.Size = new System.Drawing.Size(164, 22);
            this.currencyLbl.TabIndex = 39;
            this.currencyLbl.Text = "Currency :";
            this.currencyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currencyTxt
            // 
            this.currencyTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.currencyTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.currencyTxt.Location = new System.Drawing.Point(181, 114);
            this.currencyTxt.MaxLength = 3;
            this.currencyTxt.Name = "currencyTxt";
            this.currencyTxt.ReadOnly = true;
            this.currencyTxt.Size = new System.Drawing.Size(51, 20);
            this.currencyTxt.TabIndex = 0;
            this.currencyTxt.TabStop = false;
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReturnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.ReturnBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Location = new System.Drawing.Point(181, 292);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(54, 22);
            this.ReturnBtn.TabIndex = 4;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // extractFileBtn
            // 
            this.extractFileBtn.AutoSize = true;
            this.extractFileBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extractFileBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.extractFileBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.extractFileBtn.ForeColor = System.Drawing.Color.White;
            this.extractFileBtn.Location = new System.Drawing.Point(423, 292);
            this.extractFileBtn.Name = "extractFileBtn";
            this.extractFileBtn.Size = new System.Drawing.Size(80, 22);
            this.extractFileBtn.TabIndex = 1;
            this.extractFileBtn.Text = "Extract File";
            this.extractFileBtn.UseVisualStyleBackColor = false;
            this.extractFileBtn.Click += new System.EventHandler(this.extractFileBtn_Click);
            // 
            // PrintCheck
            // 
            this.PrintCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PrintCheck.AutoSize = true;
            this.PrintCheck.Checked = true;
            this.PrintCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrintCheck.Location = new System.Drawing.Point(181, 247);
            this.PrintCheck.Name = "PrintCheck";
            this.PrintCheck.Size = new System.Drawing.Size(15, 14);
            this.PrintCheck.TabIndex = 3;
            this.PrintCheck.UseVisualStyleBackColor = true;
            // 
            // PrintLbl
            // 
            this.PrintLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintLbl.AutoSize = true;
            this.PrintLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(69)))), ((int)(((byte)(23)))));
            this.PrintLbl.Location = new System.Drawing.Point(13, 239);
            this.PrintLbl.Name = "PrintLbl";
            this.PrintLbl.Size = new System.Drawing.Size(162, 30);
            this.PrintLbl.TabIndex = 41;
            this.PrintLbl.Text = "Print File:";
            this.PrintLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // extractSaveFileDialog
            // 
            this.extractSaveFileDialog.DefaultExt = "txt";
            this.extractSaveFileDialog.FileName = "BANK.TXT";
            this.extractSaveFileDialog.RestoreDirectory = true;
            this.extractSaveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // ExtractErrorProvider
            // 
            this.ExtractErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ExtractErrorProvider.ContainerControl = this;
            // 
            // printFData
            // 
            this.printFData.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printFData_PrintPage);
            this.printFData.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printFData_BeginPrint);
            // 
            // FrmExtractFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpExtractFile);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 570);
            this.Name = "FrmExtractFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmExtractFile_Load);
            this.tlpExtractFile.ResumeLayout(false);
            this.tlpExtractFile.PerformLayout();
            this.tlpExtractFileData.ResumeLayout(false);
            this.tlpExtractFileData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtractErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpExtractFile;
        private System.Windows.Forms.Button extractFileBtn;
        private System.Windows.Forms.TableLayoutPanel tlpExtractFileData;
        private System.Windows.Forms.Label contractCodeLbl;
        private System.Windows.Forms.TextBox contractCodeTxt;
        private System.Windows.Forms.Label payrollDescLbl;
        private System.Windows.Forms.TextBox payrollDescriptionTxt;
        private System.Windows.Forms.Label valueDatelbl;
        private System.Windows.Forms.DateTimePicker valueDateTimePicker;
        private System.Windows.Forms.Label formatDateLbl;
        private System.Windows.Forms.Label totalEmplPaymentsLbl;
        private System.Windows.Forms.TextBox totalEmplPaymentsTxt;
        private System.Windows.Forms.Label totalPaymentAmountLbl;
        private System.Windows.Forms.TextBox totalAmountTxt;
        private System.Windows.Forms.Label fileSerialNoLbl;
        private System.Windows.Forms.TextBox fileSerialNoTxt;
        private System.Windows.Forms.FolderBrowserDialog extractFolderBrowserDialog;
        private System.Windows.Forms.Label decryptionkeyLbl;
        private System.Windows.Forms.TextBox decryptionKeyTxt;
        private System.Windows.Forms.SaveFileDialog extractSaveFileDialog;
        private System.Windows.Forms.Label currencyLbl;
        private System.Windows.Forms.TextBox currencyTxt;
        private System.Windows.Forms.ErrorProvider ExtractErrorProvider;
        private System.Windows.Forms.Label companyDataLbl;
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.CheckBox PrintCheck;
        private System.Windows.Forms.Label PrintLbl;
        private System.Drawing.Printing.PrintDocument printFData;
    }
}
