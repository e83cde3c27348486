/*
 * Hosts an MDI shell that starts as a login screen: the user enters a password, which is checked
 * either against Windows authentication or the database user store, and the result decides whether
 * the menu is revealed or a change or reset password panel is shown. Once logged in, each menu
 * entry asks about unsaved work, closes the first open child form, hides the login panels and
 * opens one maximized child. A language combo, filled from the Cultures setting, stores the chosen
 * culture in user settings and on the thread, then re-reads every text and image for this form and
 * all open children. The existChanges, initFlag and formLoaded fields carry state between the
 * event handlers.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using AlteRix.DataLayer;
using AlteRix.Properties;
#endregion

namespace AlteRix
{
    /// <summary>
    /// The top-level window is both the login screen and the MDI container. LoginPanel,
    /// PanelChangePwd and panelResetPwd sit directly in Controls and are shown or hidden in turn.
    /// MainMenuStrip stays hidden until a login succeeds.
    /// </summary>
    public class Main : Form, LocalizableForm
    {
        #region LocalizableForm

        /// <summary>
        /// Other code reaches this form through the LocalizableForm interface, as ChangeLocale and
        /// the constructor do. It re-applies all localized texts and images by calling
        /// FormRecourceValues.
        /// </summary>
        void LocalizableForm.Localize()
        {
            FormRecourceValues();
        }

        /// <summary>
        /// Reports whether one of the six password boxes holds text, as tracked by the TextChanged
        /// handlers. checkForUnSaveChanges only asks this when a password panel is visible.
        /// </summary>
        bool LocalizableForm.UnSaveChanges()
        {
            return (this.existChanges);
        }

        #endregion

        #region Auto-generated fields

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so the null check in Dispose
        /// skips the call.
        /// </summary>
        private IContainer components = null;

        private MenuStrip MainMenuStrip;
        private ToolStripMenuItem insertToolStripMenuItem;
        private ToolStripMenuItem contractsToolStripMenuItem;
        private ToolStripMenuItem employeesToolStripMenuItem;
        private ToolStripMenuItem supplierToolStripMenuItem;
        private TableLayoutPanel LogintableLayoutPanel;
        /// <summary>
        /// This is the form's own copy of the active culture. SetUtilCulture pushes it to Utils,
        /// the application and the current thread, and also saves its name in the UserLang setting.
        /// </summary>
        private CultureInfo culture;
        private Label PasswordLabel;
        private Button LoginButton;
        private Panel LoginPanel;
        private Panel PanelChangePwd;
        private ToolStripMenuItem managePaymentsToolStripMenuItem;
        private ToolStripMenuItem payrollToolStripMenuItem;
        private ToolStripMenuItem paymentToolStripMenuItem;
        private ComboBox chooseLang;
        /// <summary>
        /// Public because its text serves as the in-memory current password: the change and reset
        /// handlers compare the typed old password against it and overwrite it after a successful
        /// store.
        /// </summary>
        public TextBox PasswordTextBox;
        private TableLayoutPanel ChangePwdTlp;
        private Label oldPwdLbl;
        public TextBox oldPwdTxt;
        private Button ChangePwdButton;
        private Label newPwdLbl;
        public TextBox newPwdTxt;
        private Label confirmNewPwdLbl;
        public TextBox confirmNewPwdTxt;
        private Label titleChangePwdLbl;
        private Label titleLoginLbl;
        private ToolStripMenuItem paramsToolStripMenuItem;
        private ToolStripMenuItem changePwdToolStripMenuItem;
        private FlowLayoutPanel LoginflowLayoutPanel;
        private ToolStripMenuItem migrationToolStripMenuItem;
        private Label ChooseLangLbl;
        private ToolStripMenuItem saveDatabaseFileToolStripMenuItem;
        private Panel panelResetPwd;
        private TableLayoutPanel tableLayoutPanel1;
        private Label resOldPwdLbl;
        private Label resNewPwdLbl;
        public TextBox resNewPwd;
        private Label resConfirmPwdLbl;
        public TextBox resConfirmPwd;
        private Label titleResetPwdLbl;
        private Button ResetPwdBtn;
        private ToolStripMenuItem userManagementToolStripMenuItem;
        public TextBox resOldPwd;
        private Button ReturnBtn;
        private ToolStripSeparator toolStripSeparatorContract;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorAbout;
        private ToolStripMenuItem supplierCategoryToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorSupCategory;
        private PictureBox flagPictureBox;
        private ToolStripMenuItem payrollXMLToolStripMenuItem;
        private ToolStripMenuItem paymentXMLToolStripMenuItem;
        private ToolStripMenuItem PGPPrivateKeyMenuItem;

        #endregion
        /// <summary>
        /// Set to true by InitSelectLang and back to false at the end of the constructor. While
        /// true, chooseLang_SelectedIndexChanged ignores the selection changes made by
        /// SetSelectLang, so startup does not run ChangeLocale a second time.
        /// </summary>
        private bool initFlag;
        /// <summary>
        /// Holds the emptiness of whichever password box changed last. For example, typing in
        /// oldPwdTxt sets it to true, and clearing newPwdTxt afterwards sets it to false even
        /// though oldPwdTxt still holds text.
        /// </summary>
        private bool existChanges;
        /// <summary>
        /// Stays false until Main_Load runs. This keeps Main_Resize from swapping the background
        /// image while the designer code is still sizing the form.
        /// </summary>
        private bool formLoaded = false;
        /// <summary>
        /// Follows the standard WinForms dispose pattern: the container is disposed only for an
        /// explicit Dispose, never from the finalizer path, and then the base Form releases its own
        /// handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code that builds the menu tree, the three stacked panels and the language
        /// controls. Most layout and text values come from the form's resource file through
        /// ApplyResources, keyed by control name. Texts set here are overwritten later by
        /// FormRecourceValues. Every event handler in the class is wired here, so the constructor
        /// must call this method before any code touches a control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contractsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorContract = new System.Windows.Forms.ToolStripSeparator();
            this.employeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorSupCategory = new System.Windows.Forms.ToolStripSeparator();
            this.supplierCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.managePaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paramsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePwdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.migrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDatabaseFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PGPPrivateKeyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorAbout = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogintableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.titleLoginLbl = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.LoginButton = new System.Windows.Forms.Button();
            this.LoginPanel = new System.Windows.Forms.Panel();
            this.LoginflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PanelChangePwd = new System.Windows.Forms.Panel();
            this.ChangePwdTlp = new System.Windows.Forms.TableLayoutPanel();
            this.oldPwdLbl = new System.Windows.Forms.Label();
            this.oldPwdTxt = new System.Windows.Forms.TextBox();
            this.newPwdLbl = new System.Windows.Forms.Label();
            this.newPwdTxt = new System.Windows.Forms.TextBox();
            this.confirmNewPwdLbl = new System.Windows.Forms.Label();
            this.confirmNewPwdTxt = new System.Windows.Forms.TextBox();
            this.titleChangePwdLbl = new System.Windows.Forms.Label();
            this.ChangePwdButton = new System.Windows.Forms.Button();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.chooseLang = new System.Windows.Forms.ComboBox();
            this.ChooseLangLbl = new System.Windows.Forms.Label();
            this.panelResetPwd = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.resNewPwdLbl = new System.Windows.Forms.Label();
            this.resNewPwd = new System.Windows.Forms.TextBox();
            this.resConfirmPwdLbl = new System.Windows.Forms.Label();
            this.resConfirmPwd = new System.Windows.Forms.TextBox();
            this.titleResetPwdLbl = new System.Windows.Forms.Label();
            this.ResetPwdBtn = new System.Windows.Forms.Button();
            this.resOldPwdLbl = new System.Windows.Forms.Label();
            this.resOldPwd = new System.Windows.Forms.TextBox();
            this.flagPictureBox = new System.Windows.Forms.PictureBox();
            this.MainMenuStrip.SuspendLayout();
            this.LogintableLayoutPanel.SuspendLayout();
            this.LoginPanel.SuspendLayout();
            this.PanelChangePwd.SuspendLayout();
            this.ChangePwdTlp.SuspendLayout();
            this.panelResetPwd.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flagPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenuStrip
            // 
            resources.ApplyResources(this.MainMenuStrip, "MainMenuStrip");
            this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.managePaymentsToolStripMenuItem,
            this.paramsToolStripMenuItem});
            this.MainMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainMenuStrip.Name = "MainMenuStrip";
            this.MainMenuStrip.ShowItemToolTips = true;
            // 
            // insertToolStripMenuItem
            // 
            resources.ApplyResources(this.insertToolStripMenuItem, "insertToolStripMenuItem");
            this.insertToolStripMenuItem.Checked = true;
            this.insertToolStripMenuItem.CheckOnClick = true;
            this.insertToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.insertToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contractsToolStripMenuItem,
            this.toolStripSeparatorContract,
            this.employeesToolStripMenuItem,
            this.supplierToolStripMenuItem,
            this.toolStripSeparatorSupCategory,
            this.supplierCategoryToolStripMenuItem});
            this.insertToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            // 
            // contractsToolStripMenuItem
            // 
            resources.ApplyResources(this.contractsToolStripMenuItem, "contractsToolStripMenuItem");
            this.contractsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.contractsToolStripMenuItem.Name = "contractsToolStripMenuItem";
            this.contractsToolStripMenuItem.Click += new System.EventHandler(this.contractsToolStripMenuItem_Click);
            // 
            // toolStripSeparatorContract
            // 
            this.toolStripSeparatorContract.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparatorContract.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparatorContract.Name = "toolStripSeparatorContract";
            this.toolStripSeparatorContract.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripSeparatorContract, "toolStripSeparatorContract");
            // 
            // employeesToolStripMenuItem
            // 
            this.employeesToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.employeesToolStripMenuItem.Name = "employeesToolStripMenuItem";
            resources.ApplyResources(this.employeesToolStripMenuItem, "employeesToolStripMenuItem");
            this.employeesToolStripMenuItem.Click += new System.EventHandler(this.employeesToolStripMenuItem_Click);
            // 
            // supplierToolStripMenuItem
            // 
            this.supplierToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.supplierToolStripMenuItem.Name = "supplierToolStripMenuItem";
            resources.ApplyResources(this.supplierToolStripMenuItem, "supplierToolStripMenuItem");
            this.supplierToolStripMenuItem.Click += new System.EventHandler(this.supplierToolStripMenuItem_Click);
            // 
            // toolStripSeparatorSupCategory
            // 
            this.toolStripSeparatorSupCategory.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparatorSupCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparatorSupCategory.Name = "toolStripSeparatorSupCategory";
            this.toolStripSeparatorSupCategory.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripSeparatorSupCategory, "toolStripSeparatorSupCategory");
            // 
            // supplierCategoryToolStripMenuItem
            // 
            this.supplierCategoryToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.supplierCategoryToolStripMenuItem.Name = "supplierCategoryToolStripMenuItem";
            resources.ApplyResources(this.supplierCategoryToolStripMenuItem, "supplierCategoryToolStripMenuItem");
            this.supplierCategoryToolStripMenuItem.Click += new System.EventHandler(this.supplierCategoryToolStripMenuItem_Click);
            // 
            // managePaymentsToolStripMenuItem
            // 
            this.managePaymentsToolStripMenuItem.CheckOnClick = true;
            this.managePaymentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.payrollToolStripMenuItem,
            this.paymentToolStripMenuItem,
            this.payrollXMLToolStripMenuItem,
            this.paymentXMLToolStripMenuItem});
            resources.ApplyResources(this.managePaymentsToolStripMenuItem, "managePaymentsToolStripMenuItem");
            this.managePaymentsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.managePaymentsToolStripMenuItem.Name = "managePaymentsToolStripMenuItem";
            // 
            // payrollToolStripMenuItem
            // 
            this.payrollToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.payrollToolStripMenuItem.Name = "payrollToolStripMenuItem";
            resources.ApplyResources(this.payrollToolStripMenuItem, "payrollToolStripMenuItem");
            this.payrollToolStripMenuItem.Click += new System.EventHandler(this.payrollToolStripMenuItem_Click);
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            resources.ApplyResources(this.paymentToolStripMenuItem, "paymentToolStripMenuItem");
            this.paymentToolStripMenuItem.Click += new System.EventHandler(this.paymentToolStripMenuItem_Click);
            // 
            // payrollXMLToolStripMenuItem
            // 
            this.payrollXMLToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.payrollXMLToolStripMenuItem.Name = "payrollXMLToolStripMenuItem";
            resources.ApplyResources(this.payrollXMLToolStripMenuItem, "payrollXMLToolStripMenuItem");
            this.payrollXMLToolStripMenuItem.Click += new System.EventHandler(this.payrollXMLToolStripMenuItem_Click);
            // 
            // paymentXMLToolStripMenuItem
            // 
            this.paymentXMLToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.paymentXMLToolStripMenuItem.Name = "paymentXMLToolStripMenuItem";
            resources.ApplyResources(this.paymentXMLToolStripMenuItem, "paymentXMLToolStripMenuItem");
            this.paymentXMLToolStripMenuItem.Click += new System.EventHandler(this.paymentXMLToolStripMenuItem_Click);
            // 
            // paramsToolStripMenuItem
            // 
            this.paramsToolStripMenuItem.AutoToolTip = true;
            this.paramsToolStripMenuItem.CheckOnClick = true;
            this.paramsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changePwdToolStripMenuItem,
            this.migrationToolStripMenuItem,
            this.saveDatabaseFileToolStripMenuItem,
            this.userManagementToolStripMenuItem,
            this.PGPPrivateKeyMenuItem,
            this.toolStripSeparatorAbout,
            this.aboutToolStripMenuItem});
            resources.ApplyResources(this.paramsToolStripMenuItem, "paramsToolStripMenuItem");
            this.paramsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.paramsToolStripMenuItem.Name = "paramsToolStripMenuItem";
            // 
            // changePwdToolStripMenuItem
            // 
            this.changePwdToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.changePwdToolStripMenuItem.Name = "changePwdToolStripMenuItem";
            resources.ApplyResources(this.changePwdToolStripMenuItem, "changePwdToolStripMenuItem");
            this.changePwdToolStripMenuItem.Click += new System.EventHandler(this.changePwdToolStripMenuItem_Click);
            // 
            // migrationToolStripMenuItem
            // 
            this.migrationToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.migrationToolStripMenuItem.Name = "migrationToolStripMenuItem";
            resources.ApplyResources(this.migrationToolStripMenuItem, "migrationToolStripMenuItem");
            this.migrationToolStripMenuItem.Click += new System.EventHandler(this.migrationToolStripMenuItem_Click);
            // 
            // saveDatabaseFileToolStripMenuItem
            // 
            this.saveDatabaseFileToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.saveDatabaseFileToolStripMenuItem.Name = "saveDatabaseFileToolStripMenuItem";
            resources.ApplyResources(this.saveDatabaseFileToolStripMenuItem, "saveDatabaseFileToolStripMenuItem");
            this.saveDatabaseFileToolStripMenuItem.Click += new System.EventHandler(this.saveDatabaseFileToolStripMenuItem_Click);
            // 
            // userManagementToolStripMenuItem
            // 
            this.userManagementToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.userManagementToolStripMenuItem.Name = "userManagementToolStripMenuItem";
            resources.ApplyResources(this.userManagementToolStripMenuItem, "userManagementToolStripMenuItem");
            this.userManagementToolStripMenuItem.Click += new System.EventHandler(this.userManagementToolStripMenuItem_Click);
            // 
            // PGPPrivateKeyMenuItem
            // 
            this.PGPPrivateKeyMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.PGPPrivateKeyMenuItem.Name = "PGPPrivateKeyMenuItem";
            resources.ApplyResources(this.PGPPrivateKeyMenuItem, "PGPPrivateKeyMenuItem");
            this.PGPPrivateKeyMenuItem.Click += new System.EventHandler(this.PGPPrivateKeyMenuItem_Click);
            // 
            // toolStripSeparatorAbout
            // 
            this.toolStripSeparatorAbout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparatorAbout.Name = "toolStripSeparatorAbout";
            resources.ApplyResources(this.toolStripSeparatorAbout, "toolStripSeparatorAbout");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // LogintableLayoutPanel
            // 
            resources.ApplyResources(this.LogintableLayoutPanel, "LogintableLayoutPanel");
            this.LogintableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.LogintableLayoutPanel.Controls.Add(this.titleLoginLbl, 0, 0);
            this.LogintableLayoutPanel.Controls.Add(this.PasswordLabel, 0, 3);
            this.LogintableLayoutPanel.Controls.Add(this.PasswordTextBox, 1, 3);
            this.LogintableLayoutPanel.Controls.Add(this.LoginButton, 2, 3);
            this.LogintableLayoutPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.LogintableLayoutPanel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LogintableLayoutPanel.Name = "LogintableLayoutPanel";
            // 
            // titleLoginLbl
            // 
            resources.ApplyResources(this.titleLoginLbl, "titleLoginLbl");
            this.titleLoginLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.LogintableLayoutPanel.SetColumnSpan(this.titleLoginLbl, 3);
            this.titleLoginLbl.ForeColor = System.Drawing.Color.White;
            this.titleLoginLbl.Name = "titleLoginLbl";
            // 
            // PasswordLabel
            // 
            resources.ApplyResources(this.PasswordLabel, "PasswordLabel");
            this.PasswordLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PasswordLabel.Name = "PasswordLabel";
            // 
            // PasswordTextBox
            // 
            resources.ApplyResources(this.PasswordTextBox, "PasswordTextBox");
            this.PasswordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PasswordTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.PasswordTextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.UseSystemPasswordChar = true;
            this.PasswordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PasswordTextBox_KeyPress);
            // 
            // LoginButton
            // 
            resources.ApplyResources(this.LoginButton, "LoginButton");
            this.LoginButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.LoginButton.ForeColor = System.Drawing.Color.White;
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.UseVisualStyleBackColor = false;
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // LoginPanel
            // 
            resources.ApplyResources(this.LoginPanel, "LoginPanel");
            this.LoginPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.LoginPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LoginPanel.Controls.Add(this.LoginflowLayoutPanel);
            this.LoginPanel.Controls.Add(this.LogintableLayoutPanel);
            this.LoginPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.LoginPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LoginPanel.Name = "LoginPanel";
            // 
            // LoginflowLayoutPanel
            // 
            resources.ApplyResources(this.LoginflowLayoutPanel, "LoginflowLayoutPanel");
            this.LoginflowLayoutPanel.Name = "LoginflowLayoutPanel";
            // 
            // PanelChangePwd
            // 
            resources.ApplyResources(this.PanelChangePwd, "PanelChangePwd");
            this.PanelChangePwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.PanelChangePwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelChangePwd.Controls.Add(this.ChangePwdTlp);
            this.PanelChangePwd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.PanelChangePwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PanelChangePwd.Name = "PanelChangePwd";
            // 
            // ChangePwdTlp
            // 
            resources.ApplyResources(this.ChangePwdTlp, "ChangePwdTlp");
            this.ChangePwdTlp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ChangePwdTlp.Controls.Add(this.oldPwdLbl, 0, 2);
            this.ChangePwdTlp.Controls.Add(this.oldPwdTxt, 1, 2);
            this.ChangePwdTlp.Controls.Add(this.newPwdLbl, 0, 3);
            this.ChangePwdTlp.Controls.Add(this.newPwdTxt, 1, 3);
            this.ChangePwdTlp.Controls.Add(this.confirmNewPwdLbl, 0, 4);
            this.ChangePwdTlp.Controls.Add(this.confirmNewPwdTxt, 1, 4);
            this.ChangePwdTlp.Controls.Add(this.titleChangePwdLbl, 0, 0);
            this.ChangePwdTlp.Controls.Add(this.ChangePwdButton, 2, 4);
            this.ChangePwdTlp.Controls.Add(this.ReturnBtn, 2, 5);
            this.ChangePwdTlp.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ChangePwdTlp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ChangePwdTlp.Name = "ChangePwdTlp";
            // 
            // oldPwdLbl
            // 
            resources.ApplyResources(this.oldPwdLbl, "oldPwdLbl");
            this.oldPwdLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.oldPwdLbl.Name = "oldPwdLbl";
            // 
            // oldPwdTxt
            // 
            this.oldPwdTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldPwdTxt.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.oldPwdTxt, "oldPwdTxt");
            this.oldPwdTxt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.oldPwdTxt.Name = "oldPwdTxt";
            this.oldPwdTxt.UseSystemPasswordChar = true;
            this.oldPwdTxt.TextChanged += new System.EventHandler(this.oldPwdTxt_TextChanged);
            // 
            // newPwdLbl
            // 
            resources.ApplyResources(this.newPwdLbl, "newPwdLbl");
            this.newPwdLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.newPwdLbl.Name = "newPwdLbl";
            // 
            // newPwdTxt
            // 
            this.newPwdTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newPwdTxt.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.newPwdTxt, "newPwdTxt");
            this.newPwdTxt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.newPwdTxt.Name = "newPwdTxt";
            this.newPwdTxt.UseSystemPasswordChar = true;
            this.newPwdTxt.TextChanged += new System.EventHandler(this.newPwdTxt_TextChanged);
            // 
            // confirmNewPwdLbl
            // 
            resources.ApplyResources(this.confirmNewPwdLbl, "confirmNewPwdLbl");
            this.confirmNewPwdLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.confirmNewPwdLbl.Name = "confirmNewPwdLbl";
            // 
            // confirmNewPwdTxt
            // 
            this.confirmNewPwdTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.confirmNewPwdTxt.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.confirmNewPwdTxt, "confirmNewPwdTxt");
            this.confirmNewPwdTxt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.confirmNewPwdTxt.Name = "confirmNewPwdTxt";
            this.confirmNewPwdTxt.UseSystemPasswordChar = true;
            this.confirmNewPwdTxt.TextChanged += new System.EventHandler(this.confirmNewPwdTxt_TextChanged);
            this.confirmNewPwdTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.confirmNewPwdTxt_KeyPress);
            // 
            // titleChangePwdLbl
            // 
            resources.ApplyResources(this.titleChangePwdLbl, "titleChangePwdLbl");
            this.titleChangePwdLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.ChangePwdTlp.SetColumnSpan(this.titleChangePwdLbl, 3);
            this.titleChangePwdLbl.ForeColor = System.Drawing.Color.White;
            this.titleChangePwdLbl.Name = "titleChangePwdLbl";
            // 
            // ChangePwdButton
            // 
            resources.ApplyResources(this.ChangePwdButton, "ChangePwdButton");
            this.ChangePwdButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.ChangePwdButton.ForeColor = System.Drawing.Color.White;
            this.ChangePwdButton.Name = "ChangePwdButton";
            this.ChangePwdButton.UseVisualStyleBackColor = false;
            this.ChangePwdButton.Click += new System.EventHandler(this.ChangePwdButton_Click);
            // 
            // ReturnBtn
            // 
            resources.ApplyResources(this.ReturnBtn, "ReturnBtn");
            this.ReturnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // chooseLang
            // 
            resources.ApplyResources(this.chooseLang, "chooseLang");
            this.chooseLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chooseLang.DropDownWidth = 104;
            this.chooseLang.ForeColor = System.Drawing.Color.Navy;
            this.chooseLang.FormattingEnabled = true;
            this.chooseLang.Name = "chooseLang";
            this.chooseLang.SelectedIndexChanged += new System.EventHandler(this.chooseLang_SelectedIndexChanged);
            // 
            // ChooseLangLbl
            // 
            resources.ApplyResources(this.ChooseLangLbl, "ChooseLangLbl");
            this.ChooseLangLbl.BackColor = System.Drawing.SystemColors.Control;
            this.ChooseLangLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ChooseLangLbl.Name = "ChooseLangLbl";
            // 
            // panelResetPwd
            // 
            resources.ApplyResources(this.panelResetPwd, "panelResetPwd");
            this.panelResetPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.panelResetPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelResetPwd.Controls.Add(this.tableLayoutPanel1);
            this.panelResetPwd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelResetPwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelResetPwd.Name = "panelResetPwd";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.tableLayoutPanel1.Controls.Add(this.resNewPwdLbl, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.resNewPwd, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.resConfirmPwdLbl, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.resConfirmPwd, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.titleResetPwdLbl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ResetPwdBtn, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.resOldPwdLbl, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.resOldPwd, 1, 2);
            this.tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tableLayoutPanel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // resNewPwdLbl
            // 
            resources.ApplyResources(this.resNewPwdLbl, "resNewPwdLbl");
            this.resNewPwdLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.resNewPwdLbl.Name = "resNewPwdLbl";
            // 
            // resNewPwd
            // 
            this.resNewPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resNewPwd.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.resNewPwd, "resNewPwd");
            this.resNewPwd.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.resNewPwd.Name = "resNewPwd";
            this.resNewPwd.UseSystemPasswordChar = true;
            this.resNewPwd.TextChanged += new System.EventHandler(this.resNewPwd_TextChanged);
            // 
            // resConfirmPwdLbl
            // 
            resources.ApplyResources(this.resConfirmPwdLbl, "resConfirmPwdLbl");
            this.resConfirmPwdLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.resConfirmPwdLbl.Name = "resConfirmPwdLbl";
            // 
            // resConfirmPwd
            // 
            this.resConfirmPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resConfirmPwd.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.resConfirmPwd, "resConfirmPwd");
            this.resConfirmPwd.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.resConfirmPwd.Name = "resConfirmPwd";
            this.resConfirmPwd.UseSystemPasswordChar = true;
            this.resConfirmPwd.TextChanged += new System.EventHandler(this.resConfirmPwd_TextChanged);
            this.resConfirmPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.resConfirmPwd_KeyPress);
            // 
            // titleResetPwdLbl
            // 
            resources.ApplyResources(this.titleResetPwdLbl, "titleResetPwdLbl");
            this.titleResetPwdLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.tableLayoutPanel1.SetColumnSpan(this.titleResetPwdLbl, 3);
            this.titleResetPwdLbl.ForeColor = System.Drawing.Color.White;
            this.titleResetPwdLbl.Name = "titleResetPwdLbl";
            // 
            // ResetPwdBtn
            // 
            resources.ApplyResources(this.ResetPwdBtn, "ResetPwdBtn");
            this.ResetPwdBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.ResetPwdBtn.ForeColor = System.Drawing.Color.White;
            this.ResetPwdBtn.Name = "ResetPwdBtn";
            this.ResetPwdBtn.UseVisualStyleBackColor = false;
            this.ResetPwdBtn.Click += new System.EventHandler(this.ResetPwdBtn_Click);
            // 
            // resOldPwdLbl
            // 
            resources.ApplyResources(this.resOldPwdLbl, "resOldPwdLbl");
            this.resOldPwdLbl.Name = "resOldPwdLbl";
            // 
            // resOldPwd
            // 
            this.resOldPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resOldPwd.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.resOldPwd, "resOldPwd");
            this.resOldPwd.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.resOldPwd.Name = "resOldPwd";
            this.resOldPwd.UseSystemPasswordChar = true;
            this.resOldPwd.TextChanged += new System.EventHandler(this.resOldPwd_TextChanged);
            // 
            // flagPictureBox
            // 
            resources.ApplyResources(this.flagPictureBox, "flagPictureBox");
            this.flagPictureBox.Name = "flagPictureBox";
            this.flagPictureBox.TabStop = false;
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.Controls.Add(this.flagPictureBox);
            this.Controls.Add(this.panelResetPwd);
            this.Controls.Add(this.ChooseLangLbl);
            this.Controls.Add(this.chooseLang);
            this.Controls.Add(this.LoginPanel);
            this.Controls.Add(this.PanelChangePwd);
            this.Controls.Add(this.MainMenuStrip);
            this.IsMdiContainer = true;
            this.Name = "Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.Main_Load);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.MainMenuStrip.ResumeLayout(false);
            this.MainMenuStrip.PerformLayout();
            this.LogintableLayoutPanel.ResumeLayout(false);
            this.LogintableLayoutPanel.PerformLayout();
            this.LoginPanel.ResumeLayout(false);
            this.LoginPanel.PerformLayout();
            this.PanelChangePwd.ResumeLayout(false);
            this.PanelChangePwd.PerformLayout();
            this.ChangePwdTlp.ResumeLayout(false);
            this.ChangePwdTlp.PerformLayout();
            this.panelResetPwd.ResumeLayout(false);
            this.panelResetPwd.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flagPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The steps run in a fixed order: settings are migrated, then controls are built, then the
        /// saved culture is chosen and applied, and only then are texts localized. Any exception is
        /// logged and shown, but the form is still constructed.
        /// </summary>
        public Main()
        {
            try
            {
                // Runs before anything reads Settings.Default, so the UserLang value read next
                // already reflects any settings copied from the previous version.
                UpgradeUserSettings();

                InitializeComponent();

                // An empty string means no language was saved yet. In that case the first combo
                // entry, which InitSelectLang orders to the front, becomes the culture.
                String usrCulturre = GetUserCulture();
                InitSelectLang(usrCulturre);

                // If no entry in the Cultures setting parsed, the combo is empty and Items[0]
                // throws. The catch below then logs the error and shows it.
                if (usrCulturre == "")
                {
                    culture = ((UserLangItem)chooseLang.Items[0]).Culture;
                }
                else
                {
                    // The false argument turns off user overrides, so number and date formats come
                    // from the culture's built-in data rather than the machine's regional
                    // settings.
                    culture = new CultureInfo(usrCulturre, false);
                }
                // Selecting the combo entry raises SelectedIndexChanged. Because initFlag is still
                // true at this point, that handler does nothing, and SetUtilCulture below applies
                // the culture exactly once.
                SetSelectLang(culture);
                SetUtilCulture();

                // From here on, selection changes in the combo come from the user, so the handler
                // applies them.
                initFlag = false;
                // The menu stays hidden until forwardToMainForm runs after a successful login.
                this.MainMenuStrip.Visible = false;
                SetWindowsUser();

                ((LocalizableForm)this).Localize();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void UpgradeUserSettings()
        {
            Assembly assemb = Assembly.GetExecutingAssembly();
            Version version = assemb.GetName().Version;
            String newVer = version.ToString();

            if (Settings.Default.ApplicationVersion != version.ToString())
            {
                Settings.Default.Upgrade();
                Settings.Default.ApplicationVersion = newVer;
                Settings.Default.Save();
            }
        }
        /// <summary>
        /// Builds the Windows account label kept in Utils.wUser for use elsewhere. Only the user
        /// name is uppercased; the domain or machine name is kept as is. For example, domain "CORP"
        /// and user "jdoe" give "CORP\JDOE".
        /// </summary>
        private void SetWindowsUser()
        {
            if (Environment.UserDomainName != null && Environment.UserDomainName.Length > 0)
            {
                Utils.wUser = Environment.UserDomainName + "\\" + Environment.UserName.ToUpper();
            }
            else
            {
                // When there is no domain name, the machine name is used instead, giving a result
                // such as "PC01\JDOE".
                Utils.wUser = Environment.MachineName + "\\" + Environment.UserName.ToUpper();
            }
        }
        #region Resources

        // Localize Form's FIXED text via resource files
        private void FormRecourceValues()
        {
            // Each resource key is the control's Name, so renaming a control in the designer also
            // changes the key it looks up here. All texts are re-read on every call, which lets a
            // culture switch take effect without rebuilding the form.
            this.insertToolStripMenuItem.Text = Utils.GetResourceValue(insertToolStripMenuItem.Name);
            this.contractsToolStripMenuItem.Text = Utils.GetResourceValue(contractsToolStripMenuItem.Name);
            this.employeesToolStripMenuItem.Text = Utils.GetResourceValue(employeesToolStripMenuItem.Name);
            this.supplierToolStripMenuItem.Text = Utils.GetResourceValue(supplierToolStripMenuItem.Name);
            this.supplierCategoryToolStripMenuItem.Text = Utils.GetResourceValue(supplierCategoryToolStripMenuItem.Name);

            this.managePaymentsToolStripMenuItem.Text = Utils.GetResourceValue(managePaymentsToolStripMenuItem.Name);
            this.payrollToolStripMenuItem.Text = Utils.GetResourceValue(payrollToolStripMenuItem.Name);
            this.paymentToolStripMenuItem.Text = Utils.GetResourceValue(paymentToolStripMenuItem.Name);
            this.payrollXMLToolStripMenuItem.Text = Utils.GetResourceValue(payrollXMLToolStripMenuItem.Name);
            this.paymentXMLToolStripMenuItem.Text = Utils.GetResourceValue(paymentXMLToolStripMenuItem.Name);

            this.paramsToolStripMenuItem.Text = Utils.GetResourceValue(paramsToolStripMenuItem.Name);
            this.changePwdToolStripMenuItem.Text = Utils.GetResourceValue(changePwdToolStripMenuItem.Name);
            this.migrationToolStripMenuItem.Text = Utils.GetResourceValue(migrationToolStripMenuItem.Name);
            this.saveDatabaseFileToolStripMenuItem.Text = Utils.GetResourceValue(saveDatabaseFileToolStripMenuItem.Name);
            this.userManagementToolStripMenuItem.Text = Utils.GetResourceValue(userManagementToolStripMenuItem.Name);
            this.PGPPrivateKeyMenuItem.Text = Utils.GetResourceValue(PGPPrivateKeyMenuItem.Name);
            this.aboutToolStripMenuItem.Text = Utils.GetResourceValue(aboutToolStripMenuItem.Name);

            this.ChooseLangLbl.Text = Utils.GetResourceValue(ChooseLangLbl.Name);
            // Windows authentication uses a separate title key, titleWinLoginLbl. Otherwise the
            // label's own name is used.
            if (Utils.isWinAuthentication())
            {
                this.titleLoginLbl.Text = Utils.GetResourceValue("titleWinLoginLbl");
            }
            else
            {
                this.titleLoginLbl.Text = Utils.GetResourceValue(titleLoginLbl.Name);
            }

            this.PasswordLabel.Text = Utils.GetResourceValue(PasswordLabel.Name);

            // The button reuses the titleLoginLbl key rather than its own name, so its text
            // matches the non-Windows login title in both modes.
            this.LoginButton.Text = Utils.GetResourceValue(titleLoginLbl.Name);

            string culture = Utils.culture.TwoLetterISOLanguageName;
            // The resource property name is built from the two-letter language code, e.g. culture
            // "en-US" gives "en" and "qualaro_logo_en". When no such resource exists GetProperty
            // returns null and GetValue throws. The catch keeps the previous image.
            PropertyInfo propertyInfo = typeof(Properties.Resources).GetProperty("qualaro_logo_" + culture);
            try
            {
                this.LoginflowLayoutPanel.BackgroundImage = (System.Drawing.Bitmap)propertyInfo.GetValue(null, null);
            }
            catch (Exception)
            {
                //Handle just the non default culture custom images
            }
            // The flag image follows the same lookup as the logo, with the "flag_" prefix and the
            // two-letter code. If no flag resource exists for the language, the catch leaves the
            // current image in place.
            PropertyInfo propertyFlag = typeof(AlteRix.Properties.Resources).GetProperty("flag_" + culture);
            try
            {
                this.flagPictureBox.BackgroundImage = (System.Drawing.Bitmap)propertyFlag.GetValue(null, null);
            }
            catch (Exception)
            {
                //Handle just the non default culture custom images
            }
            // These are the texts of the change-password panel. The keys are again the control
            // names.
            this.titleChangePwdLbl.Text = Utils.GetResourceValue(titleChangePwdLbl.Name);
            this.oldPwdLbl.Text = Utils.GetResourceValue(oldPwdLbl.Name);
            this.newPwdLbl.Text = Utils.GetResourceValue(newPwdLbl.Name);
            this.confirmNewPwdLbl.Text = Utils.GetResourceValue(confirmNewPwdLbl.Name);
            this.ChangePwdButton.Text = Utils.GetResourceValue(ChangePwdButton.Name);
            this.ReturnBtn.Text = Utils.GetResourceValue(ReturnBtn.Name);

            this.titleResetPwdLbl.Text = Utils.GetResourceValue(titleResetPwdLbl.Name);
            // The reset panel's labels reuse the change panel's keys, so both panels always show
            // the same field captions.
            this.resOldPwdLbl.Text = Utils.GetResourceValue(oldPwdLbl.Name);
            this.resNewPwdLbl.Text = Utils.GetResourceValue(newPwdLbl.Name);
            this.resConfirmPwdLbl.Text = Utils.GetResourceValue(confirmNewPwdLbl.Name);
            this.ResetPwdBtn.Text = Utils.GetResourceValue(ResetPwdBtn.Name);
            // The form background is looked up by the same language-code rule. Main_Resize repeats
            // this lookup, so a new naming rule must be changed in both places.
            PropertyInfo propertyInfoBG = typeof(Properties.Resources).GetProperty("qualaro_" + culture);
            try
            {
                this.BackgroundImage = (System.Drawing.Bitmap)propertyInfoBG.GetValue(null, null);
            }
            catch (Exception)
            {
                //Handle just the non default culture custom images
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs once the form is first shown. It adjusts the menu for the authentication mode and
        /// then lets UpgradeDB decide whether the application may continue.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // From now on Main_Resize reloads the background image on each resize.
            formLoaded = true;
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            // In Windows authentication mode the password change, user management and database
            // file entries are hidden. The other entries stay, and
            // changePwdToolStripMenuItem_Click guards the same case again.
            if (Utils.isWinAuthentication())
            {
                changePwdToolStripMenuItem.Visible = false;
                userManagementToolStripMenuItem.Visible = false;
                saveDatabaseFileToolStripMenuItem.Visible = false;
            }
            else
            {
                changePwdToolStripMenuItem.Visible = true;
                userManagementToolStripMenuItem.Visible = true;
                saveDatabaseFileToolStripMenuItem.Visible = true;
            }

            try
            {
                // Init_UpgradeDB reports through its ref argument whether it upgraded the
                // database. When it did, a warning is shown and the form closes, which ends the
                // session before any login.
                UpgradeDB dbUpgraded = new UpgradeDB();
                bool isDBUpgraded = false;
                dbUpgraded.Init_UpgradeDB(ref isDBUpgraded);
                if (isDBUpgraded)
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("ApplicationOffline")), (Utils.GetResourceValue("CaptionWarning")), (MessageBoxButtons.OK), (MessageBoxIcon.Exclamation));
                    this.Close();
                }
            }
            //Custom Exceptions
            catch (ArgumentException ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //Other Exceptions
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true when the caller must abort. Unsaved work comes from this form's own flag
        /// while a password panel is visible, and otherwise from the first MDI child reporting
        /// changes. Answering Yes to the prompt turns the result to false, so the caller goes ahead
        /// and the edits are discarded. Answering No keeps it true, and the current screen stays.
        /// </summary>
        private bool checkForUnSaveChanges()
        {
            bool unSaveChanges = false;
            if (PanelChangePwd.Visible || panelResetPwd.Visible)
            {
                unSaveChanges = ((LocalizableForm)this).UnSaveChanges();
            }
            else
            {
                // The loop stops at the first child that reports unsaved changes, so the prompt
                // appears at most once.
                foreach (Form form in this.MdiChildren)
                {
                    LocalizableForm localForm = form as LocalizableForm;
                    if (localForm.UnSaveChanges())
                    {
                        unSaveChanges = true;
                        break;
                    }
                }
            }
            if (unSaveChanges)
            {
                DialogResult result = Utils.MessageBoxShow((Utils.GetResourceValue("MsgNotSavedChanges")), (Utils.GetResourceValue("DialogSaveChanges")), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    unSaveChanges = false;
                }
            }
            return unSaveChanges;
        }
        /// <summary>
        /// Every menu handler follows the same pattern. After the unsaved-changes check, the
        /// current child is closed and the login panels are hidden. A new child is then attached to
        /// this form, maximized, its menu path is highlighted and it is shown. Database errors are
        /// logged in full and reported with their own prefix. All other errors use the generic
        /// message.
        /// </summary>
        private void contractsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    // This runs before the new child is created, so the outgoing form is closed
                    // and disposed before the new one exists.
                    CloseFirstForm();
                    PanelsVisibleFalse();

                    FrmContract childContractForm = new FrmContract();
                    childContractForm.MdiParent = this;
                    childContractForm.WindowState = FormWindowState.Maximized;
                    // The highlight is set before Show, and it stays until the next menu choice or
                    // ReturnBtn resets all menu colours.
                    setMenuSelectedColor(insertToolStripMenuItem, contractsToolStripMenuItem);
                    childContractForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the employee child form using the same close, hide, highlight and show sequence as
        /// the contracts entry.
        /// </summary>
        private void employeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();

                    FrmEmployee childEmployeeForm = new FrmEmployee();
                    childEmployeeForm.MdiParent = this;
                    childEmployeeForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(insertToolStripMenuItem, employeesToolStripMenuItem);
                    childEmployeeForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the supplier child form in the same way as the contracts entry, and highlights the
        /// Insert menu path for it.
        /// </summary>
        private void supplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();

                    FrmSupplier childSupplierForm = new FrmSupplier();
                    childSupplierForm.MdiParent = this;
                    childSupplierForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(insertToolStripMenuItem, supplierToolStripMenuItem);
                    childSupplierForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the supplier category child form in the same way as the contracts entry, and
        /// highlights the Insert menu path for it.
        /// </summary>
        private void supplierCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();

                    FrmSupplierCategory childSupplierCategoryForm = new FrmSupplierCategory();
                    childSupplierCategoryForm.MdiParent = this;
                    childSupplierCategoryForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(insertToolStripMenuItem, supplierCategoryToolStripMenuItem);
                    childSupplierCategoryForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the payroll header form under the payments menu. The string "0" is passed straight
        /// to the FrmNewHeaderPayroll constructor.
        /// </summary>
        private void payrollToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();
                    FrmNewHeaderPayroll childPayrollForm = new FrmNewHeaderPayroll("0");
                    childPayrollForm.MdiParent = this;
                    childPayrollForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(managePaymentsToolStripMenuItem, payrollToolStripMenuItem);
                    childPayrollForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the payment header form in the same way as payroll, passing the same "0" argument,
        /// and highlights the payments menu path.
        /// </summary>
        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();

                    FrmNewHeaderPayment childPaymentForm = new FrmNewHeaderPayment("0");
                    childPaymentForm.MdiParent = this;
                    childPaymentForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(managePaymentsToolStripMenuItem, paymentToolStripMenuItem);
                    childPaymentForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Throws ArgumentException with a localized message when either key file is missing. The
        /// bank public key must sit in the current working directory under the name from the
        /// BankPGPPublicKeyName setting. The private key setting holds a full path. An empty
        /// setting counts as missing, because File.Exists returns false for an empty path.
        /// </summary>
        private void ChkPGPKeys()
        {
            string bankPGPPublicKey = System.Environment.CurrentDirectory + "\\" + Settings.Default["BankPGPPublicKeyName"].ToString();
            string userPGPPrivateKey = Settings.Default["UserPGPPrivateKeyPath"].ToString();

            if (!System.IO.File.Exists(bankPGPPublicKey))
            {
                throw new ArgumentException(Utils.GetResourceValue("PGPBankKeyNotFound"));
            }
            if (!System.IO.File.Exists(userPGPPrivateKey))
            {
                throw new ArgumentException(Utils.GetResourceValue("PGPPrivateKeyNotFound"));
            }
        }
        /// <summary>
        /// ChkPGPKeys runs before the unsaved-changes prompt. A missing key file therefore shows
        /// its error without asking anything and without closing the current child, because the
        /// general catch below receives the ArgumentException.
        /// </summary>
        private void payrollXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ChkPGPKeys();
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();
                    FrmNewHeaderPayrollXML childPayrollForm = new FrmNewHeaderPayrollXML("0");
                    childPayrollForm.MdiParent = this;
                    childPayrollForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(managePaymentsToolStripMenuItem, payrollXMLToolStripMenuItem);
                    childPayrollForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same key check and opening sequence as payrollXMLToolStripMenuItem_Click,
        /// but for the XML payment form.
        /// </summary>
        private void paymentXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ChkPGPKeys();
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();

                    FrmNewHeaderPaymentXML childPaymentForm = new FrmNewHeaderPaymentXML("0");
                    childPaymentForm.MdiParent = this;
                    childPaymentForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(managePaymentsToolStripMenuItem, paymentXMLToolStripMenuItem);
                    childPaymentForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This repeats the Windows authentication check even though Main_Load hides the entry, and
        /// shows an access-denied warning instead. The panel opens with fromMenu set to true, so
        /// ReturnBtn is visible and the user can go back to the menu.
        /// </summary>
        private void changePwdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Utils.isWinAuthentication())
                {
                    if (!checkForUnSaveChanges())
                    {
                        CloseFirstForm();
                        PanelsVisibleFalse();
                        // Closing the child and hiding panels first is what lets PanelChangePwd
                        // appear alone on an empty MDI area.
                        forwardToChangePwd(false, true);
                        setMenuSelectedColor(paramsToolStripMenuItem, changePwdToolStripMenuItem);
                    }
                }
                else
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgMenuAccessDeny")), (Utils.GetResourceValue("CaptionWarning")), (MessageBoxButtons.OK), (MessageBoxIcon.Exclamation));
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the migration child form using the standard menu handler sequence, under the
        /// settings menu.
        /// </summary>
        private void migrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();
                    FrmMigrate childMigrateForm = new FrmMigrate();
                    childMigrateForm.MdiParent = this;
                    childMigrateForm.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(paramsToolStripMenuItem, migrationToolStripMenuItem);
                    childMigrateForm.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the database file save form using the standard menu handler sequence, under the
        /// settings menu.
        /// </summary>
        private void saveDatabaseFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();
                    FrmSaveDBFile childBackupDBFile = new FrmSaveDBFile();
                    childBackupDBFile.MdiParent = this;
                    childBackupDBFile.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(paramsToolStripMenuItem, saveDatabaseFileToolStripMenuItem);
                    childBackupDBFile.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the form for storing the private key file, under the settings menu. Unlike the XML
        /// payment entries, this one does not call ChkPGPKeys first.
        /// </summary>
        private void PGPPrivateKeyMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkForUnSaveChanges())
                {
                    CloseFirstForm();
                    PanelsVisibleFalse();
                    FrmSavePGPPrivateKey childPGPPrivateKey = new FrmSavePGPPrivateKey();
                    childPGPPrivateKey.MdiParent = this;
                    childPGPPrivateKey.WindowState = FormWindowState.Maximized;
                    setMenuSelectedColor(paramsToolStripMenuItem, PGPPrivateKeyMenuItem);
                    childPGPPrivateKey.Show();
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Admin rights are checked before the unsaved-changes prompt. A non-admin gets an
        /// access-denied warning, and the current child stays open.
        /// </summary>
        private void userManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ManageUser manageUser = new ManageUser();

                if (manageUser.isAdmin())
                {
                    if (!checkForUnSaveChanges())
                    {
                        CloseFirstForm();
                        PanelsVisibleFalse();

                        FrmUser childUserForm = new FrmUser();
                        childUserForm.MdiParent = this;
                        childUserForm.WindowState = FormWindowState.Maximized;
                        setMenuSelectedColor(paramsToolStripMenuItem, userManagementToolStripMenuItem);
                        childUserForm.Show();
                    }
                }
                else
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgMenuAccessDeny")), (Utils.GetResourceValue("CaptionWarning")), (MessageBoxButtons.OK), (MessageBoxIcon.Exclamation));
                }
            }
            catch (OleDbException ex)
            {
                Logger.LogError(ex.ToString());
                Utils.MessageBoxShow("Database Connection Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Combines the assembly's product version with the version name stored in the database
        /// into the localized about text. The two values are passed as format arguments to
        /// GetResourceValue. No child form or panel is changed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManageAppVersion appVersion = new ManageAppVersion();
            APPVERSION versionTbl = appVersion.getManageAppVersion();
            string versionName = versionTbl.VERSIONNAME;
            string appVer = System.Windows.Forms.Application.ProductVersion;
            versionTbl = null;
            Utils.MessageBoxShow(Utils.removeEscapeChars(Utils.GetResourceValue("MsgAboutAlteRix", appVer, versionName)), (Utils.GetResourceValue("MsgAboutAlteRixTitle")), (MessageBoxButtons.OK), (MessageBoxIcon.Information));
        }
        /// <summary>
        /// Applies a user-picked language. The culture is set on Utils and the thread and saved to
        /// settings, and then this form and every open child are re-localized.
        /// </summary>
        private void chooseLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!initFlag)
                {
                    UserLangItem item = (UserLangItem)chooseLang.Items[chooseLang.SelectedIndex];
                    // CreateSpecificCulture turns a neutral name into a specific culture, for
                    // example "en" into "en-US". Formatting therefore has a concrete region.
                    culture = CultureInfo.CreateSpecificCulture(item.Value);
                    SetUtilCulture();
                    ChangeLocale();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Login is triggered by the button or by Enter in the password box through
        /// PasswordTextBox_KeyPress. CheckLogin catches its own errors, so this catch only sees
        /// failures outside it.
        /// </summary>
        private void LoginButton_Click(object sender, EventArgs e)
        {
            try
            {
                CheckLogin();

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The validation steps run in a fixed order and stop at the first failure. All three boxes
        /// must be non-empty. The old password must equal the password kept in PasswordTextBox. The
        /// new password must differ from the old one and match its confirmation. For example, after
        /// logging in with "abc", entering old "abc", new "xyz" and confirm "xyz" passes every step
        /// and stores "xyz".
        /// </summary>
        private void ChangePwdButton_Click(object sender, EventArgs e)
        {
            try
            {
                String currPwd = this.oldPwdTxt.Text;
                String newPwd = this.newPwdTxt.Text;
                String confirmPwd = this.confirmNewPwdTxt.Text;
                // An empty field only shows the message and leaves the typed values in place. The
                // reset handler clears all three boxes in the same case.
                if ((String.IsNullOrEmpty(currPwd)) || (String.IsNullOrEmpty(newPwd)) || (String.IsNullOrEmpty(confirmPwd)))
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgInvalidPasswordTryAgain")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (currPwd != PasswordTextBox.Text)
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgInvalidCurrentPassword")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    oldPwdTxt.ResetText();
                    oldPwdTxt.Focus();
                }
                else if (currPwd == newPwd)
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgInvalidNewPassword")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    newPwdTxt.ResetText();
                    newPwdTxt.Focus();
                }
                else if (newPwd != confirmPwd)
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgNewPwdConfirmDifferent")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    confirmNewPwdTxt.ResetText();
                    confirmNewPwdTxt.Focus();
                }
                else
                {
                    try
                    {
                        // The empty constructor argument is used because only StoreUserPwd is
                        // needed here. DoAction afterwards routes by the action flags that this
                        // HandleUser object reports.
                        HandleUser handleUsr = new HandleUser("");
                        handleUsr.StoreUserPwd(newPwd);
                        // Keeping the new password in the login box lets a later change from the
                        // menu compare its old password against the current one.
                        PasswordTextBox.Text = newPwd;
                        Utils.MessageBoxShow((Utils.GetResourceValue("MsgPwdSuccessChanged")), (Utils.GetResourceValue("CaptionSuccess")), (MessageBoxButtons.OK), (MessageBoxIcon.Information));
                        // Routes by the flags the store left set. For example, ActionStore leads
                        // to forwardToMainForm, which hides this panel and shows the menu.
                        DoAction(handleUsr);
                    }
                    catch (ArgumentException ex)
                    {
                        // Store failures are shown but not logged, unlike the outer catch. All
                        // three boxes are cleared so the user starts over from the old password.
                        Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        oldPwdTxt.ResetText();
                        newPwdTxt.ResetText();
                        confirmNewPwdTxt.ResetText();
                        oldPwdTxt.Focus();
                    }
                    catch (Exception ex)
                    {
                        Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        oldPwdTxt.ResetText();
                        newPwdTxt.ResetText();
                        confirmNewPwdTxt.ResetText();
                        oldPwdTxt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch is reached only if a step outside the inner store block fails. It
                // logs the error and clears the boxes without moving focus.
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                oldPwdTxt.ResetText();
                newPwdTxt.ResetText();
                confirmNewPwdTxt.ResetText();
            }
        }
        /// <summary>
        /// Pressing Enter in the password box fires the Login button. The key is still passed on to
        /// the text box, because Handled is never set.
        /// </summary>
        private void PasswordTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // Enter
            {
                LoginButton.PerformClick();
            }
        }
        /// <summary>
        /// Pressing Enter in the reset confirmation box submits the reset panel through its button.
        /// </summary>
        private void resConfirmPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // Enter
            {
                ResetPwdBtn.PerformClick();
            }
        }
        /// <summary>
        /// Pressing Enter in the change confirmation box submits the change panel through its
        /// button.
        /// </summary>
        private void confirmNewPwdTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // Enter
            {
                ChangePwdButton.PerformClick();
            }
        }
        /// <summary>
        /// Each of the six TextChanged handlers sets existChanges to whether its own box is
        /// non-empty. Clear calls made by forwardToChangePwd also pass through these handlers when
        /// a box held text.
        /// </summary>
        private void oldPwdTxt_TextChanged(object sender, EventArgs e)
        {
            if (oldPwdTxt.Text != "")
            {
                existChanges = true;
            }
            else
            {
                existChanges = false;
            }
        }

        private void newPwdTxt_TextChanged(object sender, EventArgs e)
        {
            if (newPwdTxt.Text != "")
            {
                existChanges = true;
            }
            else
            {
                existChanges = false;
            }
        }

        private void confirmNewPwdTxt_TextChanged(object sender, EventArgs e)
        {
            if (confirmNewPwdTxt.Text != "")
            {
                existChanges = true;
            }
            else
            {
                existChanges = false;
            }
        }
        private void resOldPwd_TextChanged(object sender, EventArgs e)
        {
            if (resOldPwd.Text != "")
            {
                existChanges = true;
            }
            else
            {
                existChanges = false;
            }
        }

        private void resNewPwd_TextChanged(object sender, EventArgs e)
        {
            if (resNewPwd.Text != "")
            {
                existChanges = true;
            }
            else
            {
                existChanges = false;
            }
        }

        private void resConfirmPwd_TextChanged(object sender, EventArgs e)
        {
            if (resConfirmPwd.Text != "")
            {
                existChanges = true;
            }
            else
            {
                existChanges = false;
            }
        }
        /// <summary>
        /// Only reachable from the menu path, because forwardToChangePwd shows this button only
        /// when fromMenu is true. The menu is already visible, so hiding the panel is enough to
        /// return.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            this.setDefaultMenuBackColor();
            PanelChangePwd.Visible = false;
        }
        /// <summary>
        /// Follows the same validation order as ChangePwdButton_Click but stores through
        /// ResetUserPwd. After a store failure only the new and confirm boxes are cleared, so the
        /// old password stays filled in.
        /// </summary>
        private void ResetPwdBtn_Click(object sender, EventArgs e)
        {
            try
            {
                String currPwd = this.resOldPwd.Text;
                String newPwd = this.resNewPwd.Text;
                String confirmPwd = this.resConfirmPwd.Text;
                // Unlike the change panel, an empty field here clears all three boxes and puts
                // focus back on the old password.
                if ((String.IsNullOrEmpty(currPwd)) || (String.IsNullOrEmpty(newPwd)) || (String.IsNullOrEmpty(confirmPwd)))
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgInvalidPasswordTryAgain")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resOldPwd.ResetText();
                    resNewPwd.ResetText();
                    resConfirmPwd.ResetText();
                    resOldPwd.Focus();
                }
                else if (currPwd != PasswordTextBox.Text)
                {
                    // The old password is checked against the text still held in the login box,
                    // which is the password the user just logged in with.
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgInvalidCurrentPassword")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resOldPwd.ResetText();
                    resOldPwd.Focus();
                }
                else if (currPwd == newPwd)
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgInvalidNewPassword")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resNewPwd.ResetText();
                    resNewPwd.Focus();
                }
                else if (newPwd != confirmPwd)
                {
                    Utils.MessageBoxShow((Utils.GetResourceValue("MsgNewPwdConfirmDifferent")), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resConfirmPwd.ResetText();
                    resConfirmPwd.Focus();
                }
                else
                {
                    try
                    {
                        HandleUser handleUsr = new HandleUser("");
                        // After a successful reset the login box is updated and DoAction routes by
                        // the flags the call left set.
                        handleUsr.ResetUserPwd(newPwd);
                        PasswordTextBox.Text = newPwd;
                        Utils.MessageBoxShow((Utils.GetResourceValue("MsgPwdSuccessReset")), (Utils.GetResourceValue("CaptionSuccess")), (MessageBoxButtons.OK), (MessageBoxIcon.Information));
                        DoAction(handleUsr);
                    }
                    catch (ArgumentException ex)
                    {
                        Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        resNewPwd.ResetText();
                        resConfirmPwd.ResetText();
                        resNewPwd.Focus();
                    }
                    catch (Exception ex)
                    {
                        Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        resNewPwd.ResetText();
                        resConfirmPwd.ResetText();
                        resNewPwd.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                resNewPwd.ResetText();
                resConfirmPwd.ResetText();
            }
        }
        //Refresh form
        private void ChangeLocale()
        {
            //Change locale for the mdi form
            ((LocalizableForm)this).Localize();
            //Change locale for all open mdi children
            foreach (Form form in this.MdiChildren)
            {
                // Each open child is cast to LocalizableForm and re-localized in the same pass as
                // this form.
                LocalizableForm localForm = form as LocalizableForm;
                localForm.Localize();
            }
        }
        /// <summary>
        /// Sets every culture consumer in one place: the Utils copy and its number format, the
        /// application input culture, and the thread's UI and formatting cultures. Finally the
        /// choice is saved, so the next start restores it through GetUserCulture.
        /// </summary>
        private void SetUtilCulture()
        {
            Utils.culture = culture;
            Utils.SetDefaultNumberFormatInfo();
            Application.CurrentCulture = culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = this.culture;
            SetUserLang();
        }

        #endregion

        #region functions 2 Handle User Lang

        /// <summary>
        /// Saves immediately, so a language chosen before login is kept even if the application
        /// closes without logging in.
        /// </summary>
        private void SetUserLang()
        {
            Settings.Default["UserLang"] = culture.Name;
            Settings.Default.Save();
        }
        /// <summary>
        /// Returns the culture name saved by SetUserLang, or an empty string on first use, which
        /// the constructor treats as no preference.
        /// </summary>
        private String GetUserCulture()
        {
            return Settings.Default["UserLang"].ToString();
        }
        /// <summary>
        /// Returns the private key path from the same setting that ChkPGPKeys reads.
        /// </summary>
        private String GetUserPrivateKeyPath()
        {
            return Settings.Default["UserPGPPrivateKeyPath"].ToString();
        }
        /// <summary>
        /// Fills the combo from the Cultures setting. Names that CultureInfo rejects are skipped
        /// silently. An entry matching the saved culture or the thread culture is inserted at the
        /// front, and all others are appended. When both match different entries, the one processed
        /// later ends up first. For example, with Cultures "en-US","el-GR", saved "el-GR" and
        /// thread "en-US", en-US goes to index 0 and then el-GR is inserted before it.
        /// </summary>
        private void InitSelectLang(String usrCulturre)
        {
            // Raised before any item is added, so selection events caused by filling and selecting
            // the combo are ignored until the constructor clears the flag.
            initFlag = true;
            foreach (string _culture in Settings.Default.Cultures)
            {
                try
                {
                    CultureInfo cultInfo = new CultureInfo(_culture, false);
                    UserLangItem langInfo = new UserLangItem(cultInfo);

                    if ((usrCulturre != null)
                        && (usrCulturre != "")
                        && (cultInfo.Name.Equals(usrCulturre)))
                    {
                        chooseLang.Items.Insert(0, langInfo);
                    }
                    else if (cultInfo.Name.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name))
                    {
                        chooseLang.Items.Insert(0, langInfo);
                    }
                    else
                    {
                        chooseLang.Items.Add(langInfo);
                    }

                }
                catch (Exception) { }
            }
            // DisplayMember and ValueMember name properties of UserLangItem, so the list shows
            // each item's short name while the handler reads Value.
            chooseLang.DisplayMember = "ShortName";
            chooseLang.ValueMember = "Value";
        }

        /// <summary>
        /// Selects the entry whose culture name equals the given one. If several match, the last
        /// wins. If none matches, the current selection is left unchanged.
        /// </summary>
        private void SetSelectLang(CultureInfo cultInfo)
        {
            for (int i = 0; i < chooseLang.Items.Count; i++)
            {
                UserLangItem item = (UserLangItem)chooseLang.Items[i];
                if (item.Culture.Name == cultInfo.Name)
                {
                    chooseLang.SelectedIndex = i;
                }
            }
        }
        #endregion

        #region functions 2 Handle Form Children

        /// <summary>
        /// Only the first MDI child is closed, so this relies on the menu handlers opening one
        /// child at a time. An exception from Close is ignored, and Dispose still runs.
        /// </summary>
        private void CloseFirstForm()
        {
            if (MdiChildren.FirstOrDefault() != null)
            {
                Form firstForm = MdiChildren.First();
                try { firstForm.Close(); }
                catch (System.Exception) { }
                firstForm.Dispose();
            }
        }

        #endregion

        #region functions 2 handle Login MDI Form

        /// <summary>
        /// The exact type-name comparison matches only plain Panel controls placed directly on the
        /// form, which here are LoginPanel, PanelChangePwd and panelResetPwd. Nested panels and
        /// Panel subclasses are left alone.
        /// </summary>
        private void PanelsVisibleFalse()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().ToString() == "System.Windows.Forms.Panel")
                {
                    this.Controls[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Takes one of two login paths. With Windows authentication the typed text is checked as
        /// the Windows password, and access also needs an active user or an active group. Otherwise
        /// HandleUser checks the password against the user store and DoAction picks the next screen
        /// from the flags it sets.
        /// </summary>
        private void CheckLogin()
        {
            String currPwd = this.PasswordTextBox.Text;
            try
            {
                if (Utils.isWinAuthentication())
                {
                    bool loginAllowed = false;
                    HandleWindowsUser winUser = new HandleWindowsUser();
                    if (winUser.AuthenticateUser(currPwd))
                    {
                        if (winUser.ActiveWinUser())
                        {
                            loginAllowed = true;
                        }
                        else
                        {
                            // An inactive individual account can still log in when ActiveUserGroup
                            // returns true.
                            loginAllowed = winUser.ActiveUserGroup();
                        }
                        if (loginAllowed)
                        {
                            forwardToMainForm();
                        }
                        else
                        {
                            displayError("MsgInactiveWindowsUser");
                        }
                    }
                    else
                    {
                        displayError("MsgInvalidPasswordTryAgain");
                        // displayError already reset the box. This line clears it once more after
                        // the message box closes.
                        PasswordTextBox.Text = "";
                    }
                }
                else
                {
                    HandleUser handleUsr = new HandleUser(currPwd);
                    handleUsr.CheckUserPwd();

                    DoAction(handleUsr);
                }
            }
            //Custom Exceptions
            catch (ArgumentException ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                PasswordTextBox.ResetText();
                PasswordTextBox.Focus();
            }
            //Other Exceptions
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", (Utils.GetResourceValue("CaptionSystemError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
                PasswordTextBox.ResetText();
                PasswordTextBox.Focus();
            }
        }
        /// <summary>
        /// Checks the action flags in a fixed priority order, and the first true flag decides.
        /// Forced change comes first, then a correct or stored password, a wrong password, a manual
        /// reset, denied access and a disabled account. If none is set, nothing changes and the
        /// login panel stays visible.
        /// </summary>
        private void DoAction(HandleUser handleUsr)
        {
            //If user has no password, forward to changePassword window to enter a password
            if (handleUsr.ActionForceToChange)
            {
                forwardToChangePwd(false, false);
            }
            //If user's psw is ok
            else if (handleUsr.ActionPass || handleUsr.ActionStore)
            {
                forwardToMainForm();
            }
            //Else psw was wrong
            else if (handleUsr.ActionFalse)
            {
                displayError("MsgInvalidPasswordTryAgain");
            }
            //Else manualy user reset his password.Go to change him
            else if (handleUsr.ActionReset)
            {
                // A manual reset goes to the reset panel, which has no way back to the menu.
                forwardToChangePwd(true, false);
            }
            else if (handleUsr.ActionDeny)
            {
                displayError("MsgAccessDeny");
            }
            else if (handleUsr.ActionDisabled)
            {
                displayError("MsgDisabledUser");
            }
        }

        /// <summary>
        /// Swaps the login panel for one of the password panels and empties its boxes. When
        /// fromMenu is false, ReturnBtn is hidden, so a forced change cannot be skipped back to the
        /// menu.
        /// </summary>
        private void forwardToChangePwd(bool resetPwd, bool fromMenu)
        {
            LoginPanel.Visible = false;
            if (resetPwd)
            {
                panelResetPwd.Visible = true;
                resOldPwd.Clear();
                resNewPwd.Clear();
                resConfirmPwd.Clear();
                resOldPwd.Focus();
            }
            else
            {
                if (fromMenu)
                {
                    ReturnBtn.Visible = true;
                }
                else
                {
                    ReturnBtn.Visible = false;
                }
                PanelChangePwd.Visible = true;
                // Clearing the boxes runs their TextChanged handlers, which set existChanges to
                // false when a box held text.
                oldPwdTxt.Clear();
                newPwdTxt.Clear();
                confirmNewPwdTxt.Clear();
                oldPwdTxt.Focus();
            }
        }
        /// <summary>
        /// Completes a login. The menu is shown and every top-level panel is hidden, leaving the
        /// empty MDI area and the language controls.
        /// </summary>
        private void forwardToMainForm()
        {
            MainMenuStrip.Visible = true;
            PanelsVisibleFalse();

            //Color back the background of login form
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            // The language label is recoloured only here, so its look also marks the logged-in
            // state.
            this.ChooseLangLbl.BackColor = System.Drawing.Color.FromArgb(183, 209, 248);
            this.ChooseLangLbl.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Looks up the message by its resource key and shows it as a validation error. The login
        /// password box is then cleared and refocused, even when the call comes after a password
        /// change.
        /// </summary>
        private void displayError(String errorMessage)
        {
            Utils.MessageBoxShow(Utils.GetResourceValue(errorMessage), (Utils.GetResourceValue("CaptionValidationError")), MessageBoxButtons.OK, MessageBoxIcon.Error);
            PasswordTextBox.ResetText();
            PasswordTextBox.Focus();
        }
        #endregion

        #region functions to handle Menu Colors
        /// <summary>
        /// Resets every menu entry first, so only the newly chosen top-level item and its child are
        /// highlighted.
        /// </summary>
        private void setMenuSelectedColor(ToolStripMenuItem menuItem, ToolStripMenuItem menuItemChild)
        {
            this.setDefaultMenuBackColor();

            menuItem.BackColor = Color.Transparent;
            menuItem.ForeColor = Color.Red;

            menuItemChild.BackColor = Color.Transparent;
            menuItemChild.ForeColor = Color.Red;
        }
        /// <summary>
        /// Each top-level item is cast to ToolStripMenuItem, so a non-menu item added to the
        /// strip's top level would make this loop throw. Separators inside the drop-downs are
        /// skipped by their type check.
        /// </summary>
        public void setDefaultMenuBackColor()
        {
            foreach (ToolStripMenuItem menu in MainMenuStrip.Items)
            {
                menu.BackColor = Color.FromArgb(236, 233, 216);
                menu.ForeColor = Color.Navy;
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (item.GetType() != typeof(ToolStripSeparator))
                    {
                        item.BackColor = SystemColors.Control;
                        item.ForeColor = Color.Navy;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Reloads the localized background image on every resize after Load, using the same
        /// language-code lookup as FormRecourceValues. The catch keeps the current image when the
        /// language has no resource of its own.
        /// </summary>
        private void Main_Resize(object sender, EventArgs e)
        {
            //do this after load only
            if (formLoaded)
            {
                String culture = Utils.culture.TwoLetterISOLanguageName;
                PropertyInfo propertyInfoBG = typeof(Properties.Resources).GetProperty("qualaro_" + culture);
                try
                {
                    this.BackgroundImage = (System.Drawing.Bitmap)propertyInfoBG.GetValue(null, null);
                }
                catch (Exception)
                {
                    //Handle just the non default culture custom images
                }
            }

        }
    }
}
