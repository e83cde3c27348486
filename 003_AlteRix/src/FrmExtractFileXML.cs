/*
 * Shows a read-only summary of one payroll or payment header and turns it into a PGP encrypted and
 * signed XML file for the bank. The constructor loads the header by ID, fills the fields, proposes
 * the next file serial number for the contract and value date, and moves a completed header back
 * to the process status. When Extract File is pressed, the child controls are validated and the
 * serial is checked again against the database. The XML is then built, encrypted and signed, the
 * serial and completed status are stored, a summary is printed if asked for, and the matching
 * new-header form opens.
 */
using AlteRix.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
namespace AlteRix
{
	/// <summary>
	/// Extract form shared by payroll (ContractTypeM) and payment (ContractTypeP) headers;
	/// ContractType picks which entity, XML builder, print data and follow-up form are used.
	/// </summary>
	public class FrmExtractFileXML : Form, LocalizableForm
	{
		public delegate void ChangeTitleDelegate();
		private IContainer components;
		private TableLayoutPanel tlpExtractFile;
		private Button extractFileBtn;
		private TableLayoutPanel tlpExtractFileData;
		private Label contractCodeLbl;
		private TextBox contractCodeTxt;
		private Label payrollDescLbl;
		private TextBox payrollDescriptionTxt;
		private Label valueDatelbl;
		private DateTimePicker valueDateTimePicker;
		private Label formatDateLbl;
		private Label totalEmplPaymentsLbl;
		private TextBox totalEmplPaymentsTxt;
		private Label totalPaymentAmountLbl;
		private TextBox totalAmountTxt;
		private Label fileSerialNoLbl;
		private TextBox fileSerialNoTxt;
		private FolderBrowserDialog extractFolderBrowserDialog;
		private Label decryptionkeyLbl;
		private TextBox passPhraseTxt;
		private SaveFileDialog extractSaveFileDialog;
		private Label currencyLbl;
		private TextBox currencyTxt;
		private ErrorProvider ExtractErrorProvider;
		private Label companyXMLDataLbl;
		private Button ReturnBtn;
		private CheckBox PrintCheck;
		private Label PrintLbl;
		private System.Drawing.Printing.PrintDocument printFData;
		private TextBox decryptionKeyTxt;
		/// <summary>
		/// ID of the header being extracted; it is read again from the database on save.
		/// </summary>
		private int HeaderID;
		/// <summary>
		/// Contract of the header, set by FillFormData* before the value date is assigned so that
		/// ValueChanged can look up serials for the right contract.
		/// </summary>
		private int? ContractID;
		private string ContractCode;
		private string ContractType;
		private ManageHeaders mHeader;
		private ManageFileSerialNo fileSerialNo;
		/// <summary>
		/// Sum of detail amounts kept as a double so FormRecourceValues can reformat the total text
		/// after a language change.
		/// </summary>
		private double totalAmount;
		/// <summary>
		/// Holds the print text while printFData is printing; PrintPage reads it line by line.
		/// </summary>
		private StringReader myReader;
		private Font printFont;
		/// <summary>
		/// Page counter for the print header, reset to 0 in BeginPrint.
		/// </summary>
		private int PageNumber;
		/// <summary>
		/// Win32 imports used by ChangeFolderBrowserBoxTitle to find a dialog by its caption and
		/// rename it.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Ansi)]
		public static extern bool SetWindowText(IntPtr hWnd, string strNewWindowName);
		[DllImport("user32.dll", CharSet = CharSet.Ansi)]
		public static extern IntPtr FindWindow(string className, string windowName);
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: every data box is read-only and the value date picker is disabled, so
		/// the user can change only the passphrase, the decryption key and the print check box,
		/// which starts checked.
		/// </summary>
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
			this.companyXMLDataLbl = new System.Windows.Forms.Label();
			this.decryptionkeyLbl = new System.Windows.Forms.Label();
			this.currencyLbl = new System.Windows.Forms.Label();
			this.currencyTxt = new System.Windows.Forms.TextBox();
			this.ReturnBtn = new System.Windows.Forms.Button();
			this.extractFileBtn = new System.Windows.Forms.Button();
			this.PrintCheck = new System.Windows.Forms.CheckBox();
			this.PrintLbl = new System.Windows.Forms.Label();
			this.passPhraseTxt = new System.Windows.Forms.TextBox();
			this.decryptionKeyTxt = new System.Windows.Forms.TextBox();
			this.extractFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.extractSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.ExtractErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.printFData = new System.Drawing.Printing.PrintDocument();
			this.tlpExtractFile.SuspendLayout();
			this.tlpExtractFileData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ExtractErrorProvider).BeginInit();
			base.SuspendLayout();
			this.tlpExtractFile.AutoSize = true;
			this.tlpExtractFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpExtractFile.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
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
			this.tlpExtractFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tlpExtractFile.Size = new System.Drawing.Size(787, 562);
			this.tlpExtractFile.TabIndex = 0;
			this.tlpExtractFileData.AutoSize = true;
			this.tlpExtractFileData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpExtractFileData.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tlpExtractFileData.ColumnCount = 5;
			this.tlpExtractFileData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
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
			this.tlpExtractFileData.Controls.Add(this.companyXMLDataLbl, 0, 0);
			this.tlpExtractFileData.Controls.Add(this.decryptionkeyLbl, 1, 9);
			this.tlpExtractFileData.Controls.Add(this.currencyLbl, 1, 5);
			this.tlpExtractFileData.Controls.Add(this.currencyTxt, 2, 5);
			this.tlpExtractFileData.Controls.Add(this.ReturnBtn, 2, 12);
			this.tlpExtractFileData.Controls.Add(this.extractFileBtn, 4, 10);
			this.tlpExtractFileData.Controls.Add(this.PrintCheck, 2, 10);
			this.tlpExtractFileData.Controls.Add(this.PrintLbl, 1, 10);
			this.tlpExtractFileData.Controls.Add(this.passPhraseTxt, 2, 9);
			this.tlpExtractFileData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpExtractFileData.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
			this.tlpExtractFileData.Location = new System.Drawing.Point(0, 0);
			this.tlpExtractFileData.Margin = new System.Windows.Forms.Padding(0);
			this.tlpExtractFileData.Name = "tlpExtractFileData";
			this.tlpExtractFileData.RowCount = 13;
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10f));
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpExtractFileData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tlpExtractFileData.Size = new System.Drawing.Size(787, 317);
			this.tlpExtractFileData.TabIndex = 5;
			this.contractCodeLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.contractCodeLbl.AutoSize = true;
			this.contractCodeLbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.contractCodeLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.contractCodeLbl.Location = new System.Drawing.Point(12, 35);
			this.contractCodeLbl.Margin = new System.Windows.Forms.Padding(2);
			this.contractCodeLbl.MinimumSize = new System.Drawing.Size(10, 0);
			this.contractCodeLbl.Name = "contractCodeLbl";
			this.contractCodeLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.contractCodeLbl.Size = new System.Drawing.Size(163, 22);
			this.contractCodeLbl.TabIndex = 2;
			this.contractCodeLbl.Text = "Contract Code:";
			this.contractCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.contractCodeTxt.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
			this.tlpExtractFileData.SetColumnSpan(this.contractCodeTxt, 3);
			this.contractCodeTxt.Location = new System.Drawing.Point(180, 36);
			this.contractCodeTxt.MaxLength = 255;
			this.contractCodeTxt.Name = "contractCodeTxt";
			this.contractCodeTxt.ReadOnly = true;
			this.contractCodeTxt.Size = new System.Drawing.Size(322, 20);
			this.contractCodeTxt.TabIndex = 0;
			this.contractCodeTxt.TabStop = false;
			this.totalEmplPaymentsLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.totalEmplPaymentsLbl.AutoSize = true;
			this.totalEmplPaymentsLbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.totalEmplPaymentsLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.totalEmplPaymentsLbl.Location = new System.Drawing.Point(12, 61);
			this.totalEmplPaymentsLbl.Margin = new System.Windows.Forms.Padding(2);
			this.totalEmplPaymentsLbl.Name = "totalEmplPaymentsLbl";
			this.totalEmplPaymentsLbl.Size = new System.Drawing.Size(163, 22);
			this.totalEmplPaymentsLbl.TabIndex = 27;
			this.totalEmplPaymentsLbl.Text = "Total Employee Payments :";
			this.totalEmplPaymentsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.totalEmplPaymentsTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.totalEmplPaymentsTxt.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
			this.totalEmplPaymentsTxt.Location = new System.Drawing.Point(180, 62);
			this.totalEmplPaymentsTxt.MaxLength = 10;
			this.totalEmplPaymentsTxt.Name = "totalEmplPaymentsTxt";
			this.totalEmplPaymentsTxt.ReadOnly = true;
			this.totalEmplPaymentsTxt.Size = new System.Drawing.Size(51, 20);
			this.totalEmplPaymentsTxt.TabIndex = 0;
			this.totalEmplPaymentsTxt.TabStop = false;
			this.totalEmplPaymentsTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.totalPaymentAmountLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.totalPaymentAmountLbl.AutoSize = true;
			this.totalPaymentAmountLbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.totalPaymentAmountLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.totalPaymentAmountLbl.Location = new System.Drawing.Point(12, 87);
			this.totalPaymentAmountLbl.Margin = new System.Windows.Forms.Padding(2);
			this.totalPaymentAmountLbl.Name = "totalPaymentAmountLbl";
			this.totalPaymentAmountLbl.Size = new System.Drawing.Size(163, 22);
			this.totalPaymentAmountLbl.TabIndex = 29;
			this.totalPaymentAmountLbl.Text = "Total Payment Amount :";
			this.totalPaymentAmountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.totalAmountTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.totalAmountTxt.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
			this.totalAmountTxt.Location = new System.Drawing.Point(180, 88);
			this.totalAmountTxt.MaxLength = 20;
			this.totalAmountTxt.Name = "totalAmountTxt";
			this.totalAmountTxt.ReadOnly = true;
			this.totalAmountTxt.Size = new System.Drawing.Size(145, 20);
			this.totalAmountTxt.TabIndex = 0;
			this.totalAmountTxt.TabStop = false;
			this.totalAmountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.valueDatelbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.valueDatelbl.AutoSize = true;
			this.valueDatelbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.valueDatelbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.valueDatelbl.Location = new System.Drawing.Point(12, 139);
			this.valueDatelbl.Margin = new System.Windows.Forms.Padding(2);
			this.valueDatelbl.Name = "valueDatelbl";
			this.valueDatelbl.Size = new System.Drawing.Size(163, 22);
			this.valueDatelbl.TabIndex = 11;
			this.valueDatelbl.Text = "Value Date:";
			this.valueDatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.valueDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.valueDateTimePicker.CustomFormat = "dd/MM/yyyy";
			this.valueDateTimePicker.Enabled = false;
			this.valueDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.valueDateTimePicker.Location = new System.Drawing.Point(180, 140);
			this.valueDateTimePicker.Name = "valueDateTimePicker";
			this.valueDateTimePicker.ShowUpDown = true;
			this.valueDateTimePicker.Size = new System.Drawing.Size(115, 20);
			this.valueDateTimePicker.TabIndex = 1;
			this.valueDateTimePicker.ValueChanged += new System.EventHandler(this.valueDateTimePicker_ValueChanged);
			this.valueDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.valueDateTimePicker_Validating);
			this.payrollDescLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.payrollDescLbl.AutoSize = true;
			this.payrollDescLbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.payrollDescLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.payrollDescLbl.Location = new System.Drawing.Point(12, 191);
			this.payrollDescLbl.Margin = new System.Windows.Forms.Padding(2);
			this.payrollDescLbl.Name = "payrollDescLbl";
			this.payrollDescLbl.Size = new System.Drawing.Size(163, 20);
			this.payrollDescLbl.TabIndex = 9;
			this.payrollDescLbl.Text = "Payroll Description:";
			this.payrollDescLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.payrollDescriptionTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.payrollDescriptionTxt.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
			this.payrollDescriptionTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tlpExtractFileData.SetColumnSpan(this.payrollDescriptionTxt, 3);
			this.payrollDescriptionTxt.Font = new System.Drawing.Font("Verdana", 8f);
			this.payrollDescriptionTxt.Location = new System.Drawing.Point(179, 191);
			this.payrollDescriptionTxt.Margin = new System.Windows.Forms.Padding(2);
			this.payrollDescriptionTxt.MaxLength = 35;
			this.payrollDescriptionTxt.Name = "payrollDescriptionTxt";
			this.payrollDescriptionTxt.ReadOnly = true;
			this.payrollDescriptionTxt.Size = new System.Drawing.Size(250, 20);
			this.payrollDescriptionTxt.TabIndex = 0;
			this.payrollDescriptionTxt.TabStop = false;
			this.payrollDescriptionTxt.Validating += new System.ComponentModel.CancelEventHandler(this.payrollDescriptionTxt_Validating);
			this.fileSerialNoLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.fileSerialNoLbl.AutoSize = true;
			this.fileSerialNoLbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.fileSerialNoLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.fileSerialNoLbl.Location = new System.Drawing.Point(12, 165);
			this.fileSerialNoLbl.Margin = new System.Windows.Forms.Padding(2);
			this.fileSerialNoLbl.Name = "fileSerialNoLbl";
			this.fileSerialNoLbl.Size = new System.Drawing.Size(163, 22);
			this.fileSerialNoLbl.TabIndex = 31;
			this.fileSerialNoLbl.Text = "File Seq. No:";
			this.fileSerialNoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fileSerialNoTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.fileSerialNoTxt.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
			this.fileSerialNoTxt.Location = new System.Drawing.Point(180, 166);
			this.fileSerialNoTxt.MaxLength = 3;
			this.fileSerialNoTxt.Name = "fileSerialNoTxt";
			this.fileSerialNoTxt.ReadOnly = true;
			this.fileSerialNoTxt.Size = new System.Drawing.Size(41, 20);
			this.fileSerialNoTxt.TabIndex = 0;
			this.fileSerialNoTxt.TabStop = false;
			this.fileSerialNoTxt.Validating += new System.ComponentModel.CancelEventHandler(this.fileSerialNoTxt_Validating);
			this.formatDateLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.formatDateLbl.AutoSize = true;
			this.formatDateLbl.Font = new System.Drawing.Font("Verdana", 7f);
			this.formatDateLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.formatDateLbl.Location = new System.Drawing.Point(330, 144);
			this.formatDateLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.formatDateLbl.Name = "formatDateLbl";
			this.formatDateLbl.Size = new System.Drawing.Size(87, 12);
			this.formatDateLbl.TabIndex = 26;
			this.formatDateLbl.Text = "(DD/MM/YYYY)";
			this.formatDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.companyXMLDataLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.companyXMLDataLbl.AutoSize = true;
			this.companyXMLDataLbl.BackColor = System.Drawing.Color.FromArgb(183, 160, 113);
			this.tlpExtractFileData.SetColumnSpan(this.companyXMLDataLbl, 5);
			this.companyXMLDataLbl.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
			this.companyXMLDataLbl.ForeColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.companyXMLDataLbl.Location = new System.Drawing.Point(0, 0);
			this.companyXMLDataLbl.Margin = new System.Windows.Forms.Padding(0);
			this.companyXMLDataLbl.Name = "companyXMLDataLbl";
			this.companyXMLDataLbl.Padding = new System.Windows.Forms.Padding(10, 5, 6, 5);
			this.companyXMLDataLbl.Size = new System.Drawing.Size(787, 23);
			this.companyXMLDataLbl.TabIndex = 36;
			this.companyXMLDataLbl.Text = "Extract File For Bank";
			this.companyXMLDataLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.decryptionkeyLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.decryptionkeyLbl.AutoSize = true;
			this.decryptionkeyLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.decryptionkeyLbl.Location = new System.Drawing.Point(13, 213);
			this.decryptionkeyLbl.Name = "decryptionkeyLbl";
			this.decryptionkeyLbl.Size = new System.Drawing.Size(161, 26);
			this.decryptionkeyLbl.TabIndex = 37;
			this.decryptionkeyLbl.Text = "Decryption Key:";
			this.decryptionkeyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.currencyLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.currencyLbl.AutoSize = true;
			this.currencyLbl.Font = new System.Drawing.Font("Verdana", 8f);
			this.currencyLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.currencyLbl.Location = new System.Drawing.Point(12, 113);
			this.currencyLbl.Margin = new System.Windows.Forms.Padding(2);
			this.currencyLbl.Name = "currencyLbl";
			this.currencyLbl.Size = new System.Drawing.Size(163, 22);
			this.currencyLbl.TabIndex = 39;
			this.currencyLbl.Text = "Currency :";
			this.currencyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.currencyTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.currencyTxt.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
			this.currencyTxt.Location = new System.Drawing.Point(180, 114);
			this.currencyTxt.MaxLength = 3;
			this.currencyTxt.Name = "currencyTxt";
			this.currencyTxt.ReadOnly = true;
			this.currencyTxt.Size = new System.Drawing.Size(51, 20);
			this.currencyTxt.TabIndex = 0;
			this.currencyTxt.TabStop = false;
			this.ReturnBtn.AutoSize = true;
			this.ReturnBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReturnBtn.BackColor = System.Drawing.Color.FromArgb(183, 160, 113);
			this.ReturnBtn.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
			this.ReturnBtn.ForeColor = System.Drawing.Color.White;
			this.ReturnBtn.Location = new System.Drawing.Point(331, 292);
			this.ReturnBtn.Name = "ReturnBtn";
			this.ReturnBtn.Size = new System.Drawing.Size(54, 22);
			this.ReturnBtn.TabIndex = 4;
			this.ReturnBtn.Text = "Return";
			this.ReturnBtn.UseVisualStyleBackColor = false;
			this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
			this.extractFileBtn.AutoSize = true;
			this.extractFileBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.extractFileBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
			this.extractFileBtn.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
			this.extractFileBtn.ForeColor = System.Drawing.Color.White;
			this.extractFileBtn.Location = new System.Drawing.Point(422, 242);
			this.extractFileBtn.Name = "extractFileBtn";
			this.extractFileBtn.Size = new System.Drawing.Size(80, 22);
			this.extractFileBtn.TabIndex = 1;
			this.extractFileBtn.Text = "Extract File";
			this.extractFileBtn.UseVisualStyleBackColor = false;
			this.extractFileBtn.Click += new System.EventHandler(this.extractFileBtn_Click);
			this.PrintCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.PrintCheck.AutoSize = true;
			this.PrintCheck.Checked = true;
			this.PrintCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PrintCheck.Location = new System.Drawing.Point(180, 247);
			this.PrintCheck.Name = "PrintCheck";
			this.PrintCheck.Size = new System.Drawing.Size(15, 14);
			this.PrintCheck.TabIndex = 3;
			this.PrintCheck.UseVisualStyleBackColor = true;
			this.PrintLbl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.PrintLbl.AutoSize = true;
			this.PrintLbl.ForeColor = System.Drawing.Color.FromArgb(115, 69, 23);
			this.PrintLbl.Location = new System.Drawing.Point(13, 239);
			this.PrintLbl.Name = "PrintLbl";
			this.PrintLbl.Size = new System.Drawing.Size(161, 30);
			this.PrintLbl.TabIndex = 41;
			this.PrintLbl.Text = "Print File:";
			this.PrintLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.passPhraseTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tlpExtractFileData.SetColumnSpan(this.passPhraseTxt, 3);
			this.passPhraseTxt.Location = new System.Drawing.Point(3, 293);
			this.passPhraseTxt.MaxLength = 100;
			this.passPhraseTxt.Name = "passPhraseTxt";
			this.passPhraseTxt.Size = new System.Drawing.Size(322, 20);
			this.passPhraseTxt.TabIndex = 2;
			this.passPhraseTxt.UseSystemPasswordChar = true;
			this.decryptionKeyTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.decryptionKeyTxt.Location = new System.Drawing.Point(180, 216);
			this.decryptionKeyTxt.MaxLength = 4;
			this.decryptionKeyTxt.Name = "decryptionKeyTxt";
			this.decryptionKeyTxt.Size = new System.Drawing.Size(51, 20);
			this.decryptionKeyTxt.TabIndex = 42;
			this.decryptionKeyTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.decryptionKeyTxt.Validating += new System.ComponentModel.CancelEventHandler(this.decryptionKeyTxt_Validating);
			this.extractSaveFileDialog.DefaultExt = "txt";
			this.extractSaveFileDialog.FileName = "BANK.TXT";
			this.extractSaveFileDialog.RestoreDirectory = true;
			this.extractSaveFileDialog.SupportMultiDottedExtensions = true;
			this.ExtractErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ExtractErrorProvider.ContainerControl = this;
			this.printFData.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printFData_PrintPage);
			this.printFData.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printFData_BeginPrint);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			base.ClientSize = new System.Drawing.Size(787, 562);
			base.ControlBox = false;
			base.Controls.Add(this.tlpExtractFile);
			this.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
			base.Location = new System.Drawing.Point(-4, -4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(795, 570);
			base.Name = "FrmExtractFileXML";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.TopMost = true;
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.Load += new System.EventHandler(this.FrmExtractFileXML_Load);
			this.tlpExtractFile.ResumeLayout(false);
			this.tlpExtractFile.PerformLayout();
			this.tlpExtractFileData.ResumeLayout(false);
			this.tlpExtractFileData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ExtractErrorProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		#region FrmExtractFileXML Constructor
		/// <summary>
		/// mHeader must exist before fileSerialNo, which is built on its database object, and
		/// InitializeComponent must run before FillFormData writes into the controls.
		/// FormRecourceValues comes last because it reformats the total that FillFormData computed.
		/// Any exception is logged and shown, and the form is still returned.
		/// </summary>
		public FrmExtractFileXML(int curHeaderID, string curContractType)
		{
			try
			{
				this.mHeader = new ManageHeaders();
				this.fileSerialNo = new ManageFileSerialNo(this.mHeader.getDB());
				this.InitializeComponent();
				this.HeaderID = curHeaderID;
				this.ContractType = curContractType;
				this.FillFormData();
				this.FormRecourceValues();
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		#endregion
		#region LocalizableForm Members
		/// <summary>
		/// Reapplies the localized texts when the language changes.
		/// </summary>
		void LocalizableForm.Localize()
		{
			this.FormRecourceValues();
		}
		/// <summary>
		/// The form holds no editable data of its own, so it never reports unsaved changes.
		/// </summary>
		bool LocalizableForm.UnSaveChanges()
		{
			return false;
		}
		#endregion LocalizableForm Members
		#region Form Events
		/// <summary>
		/// Sets each label from the resource named after the control. The description label takes
		/// the payroll text only for ContractTypeM and the payment text otherwise. The total is
		/// re-rendered from totalAmount, so it follows the current culture's number format.
		/// </summary>
		private void FormRecourceValues()
		{
			try
			{
				this.companyXMLDataLbl.Text = Utils.GetResourceValue(this.companyXMLDataLbl.Name.ToString());
				this.contractCodeLbl.Text = Utils.GetResourceValue(this.contractCodeLbl.Name.ToString());
				this.totalEmplPaymentsLbl.Text = Utils.GetResourceValue(this.totalEmplPaymentsLbl.Name.ToString());
				this.totalPaymentAmountLbl.Text = Utils.GetResourceValue(this.totalPaymentAmountLbl.Name.ToString());
				this.currencyLbl.Text = Utils.GetResourceValue(this.currencyLbl.Name.ToString());
				this.valueDatelbl.Text = Utils.GetResourceValue(this.valueDatelbl.Name.ToString());
				this.fileSerialNoLbl.Text = Utils.GetResourceValue(this.fileSerialNoLbl.Name.ToString());
				if (this.ContractType.Equals(Utils.ContractTypeM))
				{
					this.payrollDescLbl.Text = Utils.GetResourceValue(this.payrollDescLbl.Name.ToString());
				}
				else
				{
					this.payrollDescLbl.Text = Utils.GetResourceValue("paymentDescLbl");
				}

				this.decryptionkeyLbl.Text = Utils.GetResourceValue("PrivateKeyPassPhraseLbl");
				this.formatDateLbl.Text = Utils.GetResourceValue(this.formatDateLbl.Name.ToString());
				this.PrintLbl.Text = Utils.GetResourceValue(this.PrintLbl.Name.ToString());
				this.totalAmountTxt.Text = Utils.FormatThousandByCulture(this.totalAmount);
				this.extractFileBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue(this.extractFileBtn.Name.ToString()));
				this.ReturnBtn.Text = Utils.GetResourceValue(this.ReturnBtn.Name.ToString());
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
			}
		}
		/// <summary>
		/// Validating all children on load shows the error icons right away, for example for a
		/// value date that is already in the past.
		/// </summary>
		private void FrmExtractFileXML_Load(object sender, EventArgs e)
		{
			try
			{
				Utils.FixFormWindowProperties(this);
				this.ValidateChildren();
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		#endregion Form Events
		#region Events Handlers
		/// <summary>
		/// Recomputes the proposed serial whenever the date changes, because serials are kept per
		/// contract and value date. Assigning the picker value in FillFormData* also lands here.
		/// </summary>
		private void valueDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				DateTime value = this.valueDateTimePicker.Value;
				this.fileSerialNoTxt.Text = this.GetNextFileSerialNo(this.ContractID, value);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// The extract sequence: validate, build the file name, pick a folder, check the serial
		/// again, build the XML, encrypt and sign it, save the status and serial, optionally print,
		/// then navigate away. Cancelling the folder dialog ends the method silently.
		/// ArgumentExceptions, including the missing-key and save errors, show only their message.
		/// </summary>
		private void extractFileBtn_Click(object sender, EventArgs e)
		{
			try
			{
				if (base.ValidateChildren())
				{
					string key = this.decryptionKeyTxt.Text;
					string description = this.payrollDescriptionTxt.Text;
					DateTime valueDate = this.valueDateTimePicker.Value;
					// The file name is "PRS_" + contract code + "_" + value date as yyMMdd +
					// serial padded to three digits; for example, serial 7 on contract C01 gives
					// PRS_C01_<yyMMdd>007.XML.
					string serialText = this.fileSerialNoTxt.Text.PadLeft(3, Utils.zeroCh);
					string fileName = "PRS_" + this.ContractCode + "_" + valueDate.ToString("yyMMdd") + serialText + ".XML";
					bool folderSelected = false;
					string folderPath = this.GetFolderBrowser(fileName, Utils.GetResourceValue("DialogSelectDirectoryTitle"), out folderSelected);
					if (folderSelected)
					{
						string filePath = Path.GetFullPath(folderPath + "\\" + fileName);
						int serialNo = int.Parse(this.fileSerialNoTxt.Text);
						int requestedSerialNo = serialNo;
						int? lastSerialNo = new int?(-1);
						// A fresh ManageFileSerialNo reads the stored serial at extract time, so a
						// serial saved since the form opened is taken into account.
						ManageFileSerialNo serialManager = new ManageFileSerialNo();
						FILESERIALNO serialRecord = serialManager.getFileSerialNo(this.ContractID, valueDate);
						if (serialRecord != null)
						{
							lastSerialNo = serialRecord.SERIALNO;
						}

						// If the stored serial is not below the proposed one, the next free number
						// is used and the name is rebuilt. For example, stored 4 and proposed 3
						// give 5 and a name ending in 005. A null stored serial or the -1 default
						// never triggers this.
						if (lastSerialNo >= serialNo && lastSerialNo != null)
						{
							serialNo = (lastSerialNo = new int?(lastSerialNo.GetValueOrDefault() + 1)).Value;
							this.fileSerialNoTxt.Text = serialNo.ToString();
							fileName = "PRS_" + this.ContractCode + "_" + valueDate.ToString("yyMMdd") + this.fileSerialNoTxt.Text.PadLeft(3, Utils.zeroCh) + ".XML";
							filePath = Path.GetFullPath(folderPath + "\\" + fileName);
						}

						serialRecord = null;
						serialManager = null;
						FormatXMLData formatXMLData = new FormatXMLData();
						MemoryStream xmlDoc;
						if (this.ContractType == Utils.ContractTypeM)
						{
							// The serial placed in the XML is the possibly bumped serialNo, so it
							// matches the file name.
							xmlDoc = formatXMLData.getPayRollXMLData(this.HeaderID, serialNo, valueDate, description);
						}
						else
						{
							xmlDoc = formatXMLData.getPaymentXMLData(this.HeaderID, serialNo, valueDate, description);
						}

						formatXMLData = null;
						// The database is updated only after the encrypted file has been written;
						// a failure before that leaves the header and serial unchanged.
						bool written = this.EncryptAndSignFile(filePath, xmlDoc.ToArray(), fileName);
						if (written)
						{
							this.SaveFormData();
							// The comparison uses requestedSerialNo, the value before the bump, so
							// the extended message names both the stored serial and the serial the
							// user was shown.
							if (lastSerialNo >= requestedSerialNo && lastSerialNo != null)
							{
								Utils.MessageBoxShow(Utils.GetResourceValue("MsgSaveFileSuccessExtend", new string[]
								{
									lastSerialNo.ToString(),
									requestedSerialNo.ToString(),
									fileName
								}), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								Utils.MessageBoxShow(Utils.GetResourceValue("MsgSaveFileXMLSuccess", new string[]
								{
									filePath
								}), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}

							this.Goto();
						}
						else
						{
							Utils.MessageBoxShow(Utils.GetResourceValue("MsgExtractFailed"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
				else
				{
					Utils.MessageBoxShow(Utils.GetResourceValue("MsgExtractFailed"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (ArgumentException argEx)
			{
				Logger.LogError(argEx);
				Utils.MessageBoxShow(argEx.Message, Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Alternative text encryption: reads the stream from the start as UTF-8 and returns false
		/// if it is empty. It encrypts the text with a key derived from strKey and the date, then
		/// writes "XPIR" + yyMMdd + ciphertext as UTF-8 without a BOM, overwriting finFilePath.
		/// Disposing the reader also disposes srToEncrypt.
		/// </summary>
		private bool EncryptAndWrite(MemoryStream srToEncrypt, string strKey, DateTime pDate, string finFilePath)
		{
			string prefix = "XPIR";
			string dateText = pDate.ToString("yyMMdd");
			bool result = false;
			string content;
			using (StreamReader streamReader = new StreamReader(srToEncrypt, Encoding.UTF8, false))
			{
				srToEncrypt.Position = 0L;
				content = streamReader.ReadToEnd();
			}

			if (string.IsNullOrEmpty(content))
			{
				return false;
			}

			string key = this.computeKey(strKey, dateText);
			FileEncryption.Encryption encryption = new FileEncryption.Encryption();
			string encrypted = encryption.Encrypt(content, key);
			encrypted = prefix + dateText + encrypted;
			using (StreamWriter streamWriter = new StreamWriter(finFilePath, false, new UTF8Encoding(false)))
			{
				streamWriter.Write(encrypted);
				streamWriter.Flush();
				result = true;
			}

			encryption = null;
			return result;
		}
		/// <summary>
		/// Builds key + date + first two key chars + date + key chars 3–4. For example, "1234" with
		/// "240101" gives "1234240101122401013" + "4". companyKey must have at least four
		/// characters, or Substring throws.
		/// </summary>
		private string computeKey(string companyKey, string payDate)
		{
			string key = companyKey;
			return key + payDate + key.Substring(0, 2) + payDate + key.Substring(2, 2);
		}
		/// <summary>
		/// The bank public key is read from the working directory under the name in settings, and
		/// the user private key comes from the path in settings, unlocked with the passphrase box.
		/// A missing key file throws an ArgumentException with a localized message, which the click
		/// handler shows as is. File.Create replaces any existing file of the same name.
		/// </summary>
		private bool EncryptAndSignFile(string EncryptedFileName, byte[] dataBytes, string finXMLFileName)
		{
			bool result = false;
			string publicKeyPath = Environment.CurrentDirectory + "\\" + Settings.Default["BankPGPPublicKeyName"].ToString();
			string privateKeyPath = Settings.Default["UserPGPPrivateKeyPath"].ToString();
			string secretKeyPass = this.passPhraseTxt.Text;
			if (!File.Exists(publicKeyPath))
			{
				throw new ArgumentException(Utils.GetResourceValue("WrongPGPPublicKey"));
			}

			if (!File.Exists(privateKeyPath))
			{
				throw new ArgumentException(Utils.GetResourceValue("WrongPGPPrivateKey"));
			}

			PgpEncryptionKeys encryptionKeys = new PgpEncryptionKeys(publicKeyPath, privateKeyPath, secretKeyPass);
			PgpEncrypt pgpEncrypt = new PgpEncrypt(encryptionKeys);
			using (Stream encryptedOut = File.Create(EncryptedFileName))
			{
				pgpEncrypt.EncryptAndSign(encryptedOut, dataBytes, finXMLFileName);
				result = true;
			}

			return result;
		}
		/// <summary>
		/// Starts a thread-pool timer that polls every 500 ms for a window captioned "Browse For
		/// Folder" and renames it with the localized title. Meanwhile the calling thread keeps
		/// pumping messages with DoEvents and returns only after the rename has happened, then
		/// disposes the timer.
		/// </summary>
		private static void ChangeFolderBrowserBoxTitle()
		{
			bool titleChanged = false;
			TimerCallback timerCallback = delegate (object state)
			{
				try
				{
					IntPtr handle = FrmExtractFileXML.FindWindow(null, "Browse For Folder");
					if (handle != IntPtr.Zero)
					{
						FrmExtractFileXML.SetWindowText(handle, Utils.GetResourceValue("DialogSaveFileTitle"));
						titleChanged = true;
					}
				}
				catch (Exception)
				{
				}
				catch
				{
				}

			};
			System.Threading.Timer timer = null;
			try
			{
				timer = new System.Threading.Timer(timerCallback, null, 500, 500);
				while (!titleChanged)
				{
					Application.DoEvents();
					Thread.Sleep(0);
				}

			}
			catch (Exception)
			{
			}
			finally
			{
				if (timer != null)
				{
					timer.Dispose();
				}
			}
		}
		/// <summary>
		/// Shows a folder dialog with title as its description. OK is true and the selected path is
		/// returned only when the user confirms; otherwise the result is an empty string.
		/// </summary>
		private string GetFolderBrowser(string fileName, string title, out bool OK)
		{
			string result = string.Empty;
			OK = false;
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.Description = title;
			DialogResult dialogResult = folderBrowserDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				result = folderBrowserDialog.SelectedPath.ToString();
				OK = true;
			}

			folderBrowserDialog = null;
			return result;
		}
		/// <summary>
		/// Opens a blank new-header form of the matching type in the same MDI parent and closes
		/// this one. MdiParent is read before Close so the new form can still be attached to it.
		/// </summary>
		private void Goto()
		{
			if (this.ContractType == Utils.ContractTypeM)
			{
				FrmNewHeaderPayrollXML frmNewHeaderPayrollXML = new FrmNewHeaderPayrollXML("0");
				frmNewHeaderPayrollXML.MdiParent = this.MdiParent;
				base.Close();
				frmNewHeaderPayrollXML.Show();
				return;
			}

			FrmNewHeaderPaymentXML frmNewHeaderPaymentXML = new FrmNewHeaderPaymentXML("0");
			frmNewHeaderPaymentXML.MdiParent = this.MdiParent;
			base.Close();
			frmNewHeaderPaymentXML.Show();
		}
		/// <summary>
		/// A value date earlier than today is rejected and blocks ValidateChildren. Today itself
		/// passes, since DateTime.Today has no time part and an earlier value compares below it.
		/// </summary>
		private void valueDateTimePicker_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (this.valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
				{
					this.ExtractErrorProvider.SetError(this.valueDateTimePicker, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorValueDate")));
					e.Cancel = true;
					return;
				}

				this.ExtractErrorProvider.SetError(this.valueDateTimePicker, "");
				e.Cancel = false;
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// The serial must consist of digits only. Empty text sets the error icon but leaves
		/// e.Cancel untouched, while non-digit text also cancels validation.
		/// </summary>
		private void fileSerialNoTxt_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.fileSerialNoTxt.Text))
				{
					this.ExtractErrorProvider.SetError(this.fileSerialNoTxt, Utils.GetResourceValue("MsgErrorFileSerialNumber"));
				}
				else
				{
					Regex regex = new Regex("^[0-9]*$");
					if (!regex.IsMatch(this.fileSerialNoTxt.Text))
					{
						this.ExtractErrorProvider.SetError(this.fileSerialNoTxt, Utils.GetResourceValue("MsgErrorFileSerialNumber"));
						e.Cancel = true;
					}
					else
					{
						this.ExtractErrorProvider.SetError(this.fileSerialNoTxt, "");
						e.Cancel = false;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Rejects an empty description or one for which Utils.CheckDescr returns true.
		/// </summary>
		private void payrollDescriptionTxt_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.payrollDescriptionTxt.Text) || Utils.CheckDescr(this.payrollDescriptionTxt.Text))
				{
					this.ExtractErrorProvider.SetError(this.payrollDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPayrollDescription")));
					e.Cancel = true;
				}
				else
				{
					this.ExtractErrorProvider.SetError(this.payrollDescriptionTxt, "");
					e.Cancel = false;
				}
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// The key must be exactly four digits. For example, "0123" passes, while "123" and "12a4"
		/// fail.
		/// </summary>
		private void decryptionKeyTxt_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				Regex regex = new Regex("^[0-9]*$");
				if (string.IsNullOrEmpty(this.decryptionKeyTxt.Text))
				{
					this.ExtractErrorProvider.SetError(this.decryptionKeyTxt, Utils.GetResourceValue("MsgErrorDecryptionKey"));
					e.Cancel = true;
				}
				else
				{
					if (!regex.IsMatch(this.decryptionKeyTxt.Text) || this.decryptionKeyTxt.Text.Length != 4)
					{
						this.ExtractErrorProvider.SetError(this.decryptionKeyTxt, Utils.GetResourceValue("MsgErrorDecryptionKey"));
						e.Cancel = true;
					}
					else
					{
						this.ExtractErrorProvider.SetError(this.decryptionKeyTxt, "");
						e.Cancel = false;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		private void printFData_BeginPrint(object sender, PrintEventArgs e)
		{
			this.PageNumber = 0;
		}
		/// <summary>
		/// Draws a page-number header at the top, then as many lines as fit between the margins.
		/// For example, a 700-unit margin height and a 14-unit font height give 50 lines.
		/// HasMorePages stays true while the last line read was not null, so the next page
		/// continues from the same reader position.
		/// </summary>
		private void printFData_PrintPage(object sender, PrintPageEventArgs e)
		{
			Utils.FixPrintPageUnits(e.Graphics);
			float yPos = 0f;
			int lineCount = 0;
			float left = 15f;
			float top = (float)e.MarginBounds.Top;
			string line = null;
			this.PageNumber++;
			e.Graphics.DrawString(Utils.GetResourceValue("printPage") + " " + this.PageNumber, this.printFont, Brushes.Black, left, 2f);
			float linesPerPage = (float)e.MarginBounds.Height / this.printFont.GetHeight(e.Graphics);
			while ((float)lineCount < linesPerPage && (line = this.myReader.ReadLine()) != null)
			{
				yPos = top + (float)lineCount * this.printFont.GetHeight(e.Graphics);
				e.Graphics.DrawString(line, this.printFont, Brushes.Black, left, yPos, new StringFormat());
				lineCount++;
			}

			if (line != null)
			{
				e.HasMorePages = true;
				return;
			}

			e.HasMorePages = false;
		}
		/// <summary>
		/// Resets the menu highlight on the parent before closing; ParentForm is expected to be the
		/// Main form.
		/// </summary>
		private void ReturnBtn_Click(object sender, EventArgs e)
		{
			this.setDefaultMenuBackColor();
			base.Close();
		}
		private void setDefaultMenuBackColor()
		{
			Main mainForm = (Main)base.ParentForm;
			mainForm.setDefaultMenuBackColor();
		}
		#endregion
		#region Form Methods
		/// <summary>
		/// Loads the payroll header, shows its contract, detail count, currency and summed amounts,
		/// and proposes the next serial for its pay date. Setting the picker fires ValueChanged,
		/// which recomputes the same serial with ContractID already set. A header in the complete
		/// status is moved to process and saved at once.
		/// </summary>
		private void FillFormDataPayroll()
		{
			PAYROLLHEADER payrollHeader = this.mHeader.getHeaderPayrollByID(this.HeaderID);
			this.ContractID = payrollHeader.CONTRACTID;
			this.ContractCode = payrollHeader.CONTRACT.CODE;
			this.contractCodeTxt.Text = payrollHeader.CONTRACT.CODE + " - " + payrollHeader.CONTRACT.DESCRIPTION;
			this.totalEmplPaymentsTxt.Text = payrollHeader.PAYROLLDETAILs.Count<PAYROLLDETAIL>().ToString();
			this.currencyTxt.Text = payrollHeader.CONTRACT.CURRENCY.CODE;
			decimal total = default(decimal);
			// Each amount goes through its string form and Utils.GetDecimalAmount, so the sum is
			// built in decimal before being kept as a double.
			foreach (PAYROLLDETAIL current in payrollHeader.PAYROLLDETAILs)
			{
				total += Utils.GetDecimalAmount(current.AMOUNT.ToString());
			}

			this.totalAmount = Convert.ToDouble(total);
			this.totalAmountTxt.Text = Utils.FormatThousandByCultureDec(total).ToString();
			this.fileSerialNoTxt.Text = this.GetNextFileSerialNo(payrollHeader.CONTRACTID, payrollHeader.PAYDATE);
			this.valueDateTimePicker.Value = payrollHeader.PAYDATE;
			this.payrollDescriptionTxt.Text = payrollHeader.DESCRIPTION;
			if (payrollHeader.STATUS.ToUpper() == Utils.StatusComplete)
			{
				payrollHeader.STATUS = Utils.StatusProcess;
				payrollHeader.WUSER = Utils.wUser;
				this.mHeader.SubmitChanges();
			}
		}
		/// <summary>
		/// Same as the payroll variant, but for payment headers and their details.
		/// </summary>
		private void FillFormDataPayment()
		{
			PAYMENTHEADER paymentHeader = this.mHeader.getHeaderPaymentByID(this.HeaderID);
			this.ContractID = paymentHeader.CONTRACTID;
			this.ContractCode = paymentHeader.CONTRACT.CODE;
			this.contractCodeTxt.Text = paymentHeader.CONTRACT.CODE + " - " + paymentHeader.CONTRACT.DESCRIPTION;
			this.totalEmplPaymentsTxt.Text = paymentHeader.PAYMENTDETAILs.Count<PAYMENTDETAIL>().ToString();
			this.currencyTxt.Text = paymentHeader.CONTRACT.CURRENCY.CODE;
			decimal total = default(decimal);
			foreach (PAYMENTDETAIL current in paymentHeader.PAYMENTDETAILs)
			{
				total += Utils.GetDecimalAmount(current.AMOUNT.ToString());
			}

			this.totalAmount = Convert.ToDouble(total);
			this.totalAmountTxt.Text = Utils.FormatThousandByCultureDec(total).ToString();
			this.fileSerialNoTxt.Text = this.GetNextFileSerialNo(paymentHeader.CONTRACTID, paymentHeader.PAYDATE);
			this.valueDateTimePicker.Value = paymentHeader.PAYDATE;
			this.payrollDescriptionTxt.Text = paymentHeader.DESCRIPTION;
			if (paymentHeader.STATUS.ToUpper() == Utils.StatusComplete)
			{
				paymentHeader.STATUS = Utils.StatusProcess;
				paymentHeader.WUSER = Utils.wUser;
				this.mHeader.SubmitChanges();
			}
		}
		/// <summary>
		/// Returns the stored serial plus one for this contract and date, or "1" when no record
		/// exists. For example, a stored 3 gives "4". A record whose SERIALNO is null gives an
		/// empty string, which the serial validator then flags.
		/// </summary>
		private string GetNextFileSerialNo(int? contractID, DateTime payDate)
		{
			string result = "";
			FILESERIALNO serialRecord = this.fileSerialNo.getFileSerialNo(contractID, payDate);
			if (serialRecord != null)
			{
				int? lastSerialNo = serialRecord.SERIALNO;
				int? nextSerialNo = (lastSerialNo != null) ? new int?(lastSerialNo.GetValueOrDefault() + 1) : null;
				result = nextSerialNo.ToString();
			}
			else
			{
				result = "1";
			}

			return result;
		}
		/// <summary>
		/// The type is compared in upper case; any type other than M or P throws, which the
		/// constructor catches and shows.
		/// </summary>
		private void FillFormData()
		{
			if (this.ContractType.ToUpper() == Utils.ContractTypeM)
			{
				this.FillFormDataPayroll();
				return;
			}

			if (this.ContractType.ToUpper() == Utils.ContractTypeP)
			{
				this.FillFormDataPayment();
				return;
			}

			throw new ArgumentException("Error[FrmExtractFileXML:FillFormData()]:: Empty Contract Type! Please Contact Your Administrator.");
		}
		private void SaveFormData()
		{
			if (this.ContractType.ToUpper() == Utils.ContractTypeM)
			{
				this.SaveFormDataPayroll();
				return;
			}

			if (this.ContractType.ToUpper() == Utils.ContractTypeP)
			{
				this.SaveFormDataPayment();
				return;
			}

			throw new ArgumentException("Error[FrmExtractFileXML:SaveFormData()]:: Empty Contract Type! Please Contact Your Administrator.");
		}
		/// <summary>
		/// Marks the header complete and stores the used serial on it and in the per-contract,
		/// per-date serial record, updating that record or inserting a new one. fileSerialNo was
		/// built from mHeader's database object before SubmitChanges is called on mHeader. Failures
		/// from saving or printing are rethrown as ArgumentException, so the click handler shows
		/// the message.
		/// </summary>
		private void SaveFormDataPayroll()
		{
			PAYROLLHEADER payrollHeader = this.mHeader.getHeaderPayrollByID(this.HeaderID);
			payrollHeader.STATUS = Utils.StatusComplete;
			payrollHeader.WUSER = Utils.wUser;
			payrollHeader.SERIALNO = new int?(int.Parse(this.fileSerialNoTxt.Text));
			DateTime valueDate = this.valueDateTimePicker.Value;
			FILESERIALNO serialRecord = this.fileSerialNo.getFileSerialNo(this.ContractID, valueDate);
			if (serialRecord != null)
			{
				serialRecord.SERIALNO = new int?(int.Parse(this.fileSerialNoTxt.Text));
			}
			else
			{
				FILESERIALNO newSerialRecord = new FILESERIALNO();
				newSerialRecord.CONTRACTID = this.ContractID;
				newSerialRecord.SERIALNO = new int?(int.Parse(this.fileSerialNoTxt.Text));
				newSerialRecord.INSERTEDDATE = valueDate;
				this.fileSerialNo.InsertToDB(newSerialRecord);
			}

			try
			{
				this.mHeader.SubmitChanges();
				if (this.PrintCheck.Checked)
				{
					this.printFileData(payrollHeader, this.fileSerialNoTxt.Text);
				}
			}
			catch (Exception ex)
			{
				throw new ArgumentException("[FrmExtractFileXML:SaveFormDataPayroll()]-" + ex.Message);
			}
		}
		/// <summary>
		/// Payment counterpart of SaveFormDataPayroll with the same update-or-insert of the serial
		/// record.
		/// </summary>
		private void SaveFormDataPayment()
		{
			PAYMENTHEADER paymentHeader = this.mHeader.getHeaderPaymentByID(this.HeaderID);
			paymentHeader.STATUS = Utils.StatusComplete;
			paymentHeader.WUSER = Utils.wUser;
			paymentHeader.SERIALNO = new int?(int.Parse(this.fileSerialNoTxt.Text));
			DateTime valueDate = this.valueDateTimePicker.Value;
			FILESERIALNO serialRecord = this.fileSerialNo.getFileSerialNo(this.ContractID, valueDate);
			if (serialRecord != null)
			{
				serialRecord.SERIALNO = new int?(int.Parse(this.fileSerialNoTxt.Text));
			}
			else
			{
				FILESERIALNO newSerialRecord = new FILESERIALNO();
				newSerialRecord.CONTRACTID = this.ContractID;
				newSerialRecord.SERIALNO = new int?(int.Parse(this.fileSerialNoTxt.Text));
				newSerialRecord.INSERTEDDATE = valueDate;
				this.fileSerialNo.InsertToDB(newSerialRecord);
			}

			try
			{
				this.mHeader.SubmitChanges();
				if (this.PrintCheck.Checked)
				{
					this.printFileData(paymentHeader, this.fileSerialNoTxt.Text);
				}
			}
			catch (Exception ex)
			{
				throw new ArgumentException("[FrmExtractFileXML:SaveFormDataPayment()]-" + ex.Message);
			}
		}
		/// <summary>
		/// The reader and font must be set before Print, because Print raises the BeginPrint and
		/// PrintPage handlers that read them. Margins are 15 left and right and 40 top and bottom,
		/// and one copy is printed.
		/// </summary>
		private void printFile(string content)
		{
			this.myReader = new StringReader(content);
			short copies = 1;
			this.printFont = new Font("Courier New", 9f, FontStyle.Regular);
			this.printFData.DocumentName = Utils.GetResourceValue("prnDocumentName");
			this.printFData.PrinterSettings.Copies = copies;
			this.printFData.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(15, 15, 40, 40);
			this.printFData.Print();
			this.myReader.Close();
		}
		private void printFileData(PAYROLLHEADER pHeader, string fSerialNo)
		{
			PrintData printData = new PrintData();
			string content = printData.GetPrintData(pHeader, fSerialNo);
			this.printFile(content);
		}
		private void printFileData(PAYMENTHEADER pHeader, string fSerialNo)
		{
			PrintData printData = new PrintData();
			string content = printData.GetPrintData(pHeader, fSerialNo);
			this.printFile(content);
		}
		#endregion
		/// <summary>
		/// Reports Escape as handled so it is swallowed; all other keys take the normal path.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return keyData == Keys.Escape || base.ProcessCmdKey(ref msg, keyData);
		}

	}
}
