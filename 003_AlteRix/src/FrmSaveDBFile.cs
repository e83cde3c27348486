/*
 * Lets the user pick a folder and stores the database path as that folder plus the file name from
 * Settings, through Utils.SetDBFilePath. On Load the form shows the folder of the stored path. A
 * folder pick changes the read-only path box, and that sets an unsaved-changes flag; a successful
 * save clears it. The Return button asks for confirmation while the flag is set, and closes the
 * form only when the user agrees to discard. Label and button texts are looked up by control name
 * at construction and again whenever Localize is called.
 */
namespace AlteRix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using AlteRix.Properties;

    /// <summary>
    /// Form for select directory and save database file. 
    /// </summary>
    public class FrmSaveDBFile : Form, LocalizableForm
    {
        #region Designer
        private IContainer components;
        private TableLayoutPanel tlpContract;
        private Button SelectPathBtn;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private Button ReturnBtn;
        private FolderBrowserDialog SelectFolderBrowserDialog;
        private Label saveDBfileTitleLbl;
        private Label selectFolderLbl;
        private TextBox txtPath;
        private Button SaveFileBtn;
        private TextBox CurrentDBpath_txtBox;
        private Label CurrentDBpath_Lbl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SelectPathBtn = new Button();
            this.tlpContract = new TableLayoutPanel();
            this.CurrentDBpath_Lbl = new Label();
            this.saveDBfileTitleLbl = new Label();
            this.txtPath = new TextBox();
            this.selectFolderLbl = new Label();
            this.SaveFileBtn = new Button();
            this.ReturnBtn = new Button();
            this.CurrentDBpath_txtBox = new TextBox();
            this.dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn();
            this.SelectFolderBrowserDialog = new FolderBrowserDialog();
            this.tlpContract.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectPathBtn
            // 
            this.SelectPathBtn.Anchor = AnchorStyles.Left;
            this.SelectPathBtn.AutoSize = true;
            this.SelectPathBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.SelectPathBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SelectPathBtn.ForeColor = System.Drawing.Color.White;
            this.SelectPathBtn.Location = new Point(575, 96);
            this.SelectPathBtn.Name = "SelectPathBtn";
            this.SelectPathBtn.Size = new System.Drawing.Size(90, 23);
            this.SelectPathBtn.TabIndex = 3;
            this.SelectPathBtn.Text = "Select";
            this.SelectPathBtn.UseVisualStyleBackColor = false;
            this.SelectPathBtn.Click += new EventHandler(this.SelectPath_Click);
            // 
            // tlpContract
            // 
            this.tlpContract.AutoSize = true;
            this.tlpContract.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpContract.BackColor = Color.FromArgb(236, 233, 216);
            this.tlpContract.ColumnCount = 3;
            this.tlpContract.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.06362F));
            this.tlpContract.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.70992F));
            this.tlpContract.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.22646F));
            this.tlpContract.Controls.Add(this.CurrentDBpath_Lbl, 0, 2);
            this.tlpContract.Controls.Add(this.saveDBfileTitleLbl, 0, 0);
            this.tlpContract.Controls.Add(this.SelectPathBtn, 2, 4);
            this.tlpContract.Controls.Add(this.txtPath, 1, 4);
            this.tlpContract.Controls.Add(this.selectFolderLbl, 0, 4);
            this.tlpContract.Controls.Add(this.SaveFileBtn, 2, 6);
            this.tlpContract.Controls.Add(this.ReturnBtn, 1, 6);
            this.tlpContract.Controls.Add(this.CurrentDBpath_txtBox, 1, 2);
            this.tlpContract.Dock = DockStyle.Fill;
            this.tlpContract.Location = new Point(0, 0);
            this.tlpContract.MinimumSize = new Size(787, 542);
            this.tlpContract.Name = "tlpContract";
            this.tlpContract.RowCount = 8;
            this.tlpContract.RowStyles.Add(new RowStyle());
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContract.RowStyles.Add(new RowStyle());
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpContract.RowStyles.Add(new RowStyle());
            this.tlpContract.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpContract.Size = new System.Drawing.Size(787, 562);
            this.tlpContract.TabIndex = 1;
            // 
            // CurrentDBpath_Lbl
            // 
            this.CurrentDBpath_Lbl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CurrentDBpath_Lbl.AutoSize = true;
            this.CurrentDBpath_Lbl.Location = new Point(3, 53);
            this.CurrentDBpath_Lbl.Margin = new Padding(3, 0, 0, 0);
            this.CurrentDBpath_Lbl.Name = "CurrentDBpath_Lbl";
            this.CurrentDBpath_Lbl.Size = new System.Drawing.Size(194, 20);
            this.CurrentDBpath_Lbl.TabIndex = 30;
            this.CurrentDBpath_Lbl.Text = "Current directory:";
            this.CurrentDBpath_Lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // saveDBfileTitleLbl
            // 
            this.saveDBfileTitleLbl.AutoSize = true;
            this.saveDBfileTitleLbl.BackColor = Color.FromArgb(183, 160, 113);
            this.tlpContract.SetColumnSpan(this.saveDBfileTitleLbl, 3);
            this.saveDBfileTitleLbl.Dock = DockStyle.Top;
            this.saveDBfileTitleLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveDBfileTitleLbl.ForeColor = Color.FromArgb(236, 233, 216);
            this.saveDBfileTitleLbl.Location = new Point(0, 0);
            this.saveDBfileTitleLbl.Margin = new Padding(0);
            this.saveDBfileTitleLbl.Name = "saveDBfileTitleLbl";
            this.saveDBfileTitleLbl.Padding = new Padding(5);
            this.saveDBfileTitleLbl.Size = new System.Drawing.Size(787, 23);
            this.saveDBfileTitleLbl.TabIndex = 5;
            this.saveDBfileTitleLbl.Text = "Save Database File";
            // 
            // txtPath
            // 
            this.txtPath.BackColor = Color.White;
            this.txtPath.Dock = DockStyle.Fill;
            this.txtPath.Location = new Point(200, 96);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(369, 20);
            this.txtPath.TabIndex = 27;
            this.txtPath.TextChanged += new EventHandler(this.txtPath_TextChanged);
            // 
            // selectFolderLbl
            // 
            this.selectFolderLbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.selectFolderLbl.AutoSize = true;
            this.selectFolderLbl.Location = new Point(3, 101);
            this.selectFolderLbl.Margin = new Padding(3, 0, 0, 0);
            this.selectFolderLbl.Name = "selectFolderLbl";
            this.selectFolderLbl.Size = new System.Drawing.Size(194, 13);
            this.selectFolderLbl.TabIndex = 26;
            this.selectFolderLbl.Text = "Select directory:";
            this.selectFolderLbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // SaveFileBtn
            // 
            this.SaveFileBtn.Anchor = AnchorStyles.Left;
            this.SaveFileBtn.AutoSize = true;
            this.SaveFileBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.SaveFileBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SaveFileBtn.ForeColor = System.Drawing.Color.White;
            this.SaveFileBtn.Location = new Point(575, 175);
            this.SaveFileBtn.Name = "SaveFileBtn";
            this.SaveFileBtn.Size = new System.Drawing.Size(104, 23);
            this.SaveFileBtn.TabIndex = 28;
            this.SaveFileBtn.Text = "Save";
            this.SaveFileBtn.UseVisualStyleBackColor = false;
            this.SaveFileBtn.Click += new EventHandler(this.SaveFile_Click);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Anchor = AnchorStyles.Left;
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.BackColor = Color.FromArgb(183, 160, 113);
            this.ReturnBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Location = new Point(200, 175);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(103, 22);
            this.ReturnBtn.TabIndex = 25;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new EventHandler(this.ReturnBtn_Click);
            // 
            // CurrentDBpath_txtBox
            // 
            this.CurrentDBpath_txtBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CurrentDBpath_txtBox.BorderStyle = BorderStyle.None;
            this.tlpContract.SetColumnSpan(this.CurrentDBpath_txtBox, 2);
            this.CurrentDBpath_txtBox.Location = new Point(200, 56);
            this.CurrentDBpath_txtBox.Name = "CurrentDBpath_txtBox";
            this.CurrentDBpath_txtBox.ReadOnly = true;
            this.CurrentDBpath_txtBox.Size = new System.Drawing.Size(584, 13);
            this.CurrentDBpath_txtBox.TabIndex = 29;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewComboBoxColumn1.DataPropertyName = "CURRENCY";
            this.dataGridViewComboBoxColumn1.HeaderText = "CURR";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            // 
            // SelectFolderBrowserDialog
            // 
            this.SelectFolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            this.SelectFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // FrmSaveDBFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.ClientSize = new System.Drawing.Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpContract);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 570);
            this.Name = "FrmSaveDBFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmSaveDBFile_Load);
            this.tlpContract.ResumeLayout(false);
            this.tlpContract.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Global Variables
        /// <summary>
        /// Stays false until Load runs, so TextChanged events raised before then don't count as
        /// user edits.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set when the path box changes after load and cleared only after a successful save;
        /// UnSaveChanges reports it.
        /// </summary>
        private bool existChanges;
        /// <summary>
        /// Set by Localize and reset to false at the end of FormRecourceValues.
        /// </summary>
        private bool changeLocale;
        #endregion

        #region Initiator
        /// <summary>
        /// Constructor. 
        /// </summary>
        public FrmSaveDBFile()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it reads each control's Name to look up
            // its text.
            this.FormRecourceValues();
        }
        #endregion

        #region LocalizableForm Methods
        bool LocalizableForm.UnSaveChanges()
        {
            return this.existChanges;
        }

        void LocalizableForm.Localize()
        {
            this.changeLocale = true;
            this.FormRecourceValues();
        }
        #endregion

        #region Methods Opener
        /// <summary>
        /// Each resource key is a control's Name. If a lookup throws, the error is logged and that
        /// control and the ones after it keep their earlier text.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                this.CurrentDBpath_Lbl.Text = Utils.GetResourceValue(this.CurrentDBpath_Lbl.Name);
                this.saveDBfileTitleLbl.Text = Utils.GetResourceValue(this.saveDBfileTitleLbl.Name);
                this.selectFolderLbl.Text = Utils.GetResourceValue(this.selectFolderLbl.Name);
                this.SelectPathBtn.Text = Utils.GetResourceValue(this.SelectPathBtn.Name);
                this.SaveFileBtn.Text = Utils.GetResourceValue(this.SaveFileBtn.Name);
                this.ReturnBtn.Text = Utils.GetResourceValue(this.ReturnBtn.Name);
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
            }

            if (this.changeLocale)
            {
                this.changeLocale = false;
            } 
        }

        private void FrmSaveDBFile_Load(object sender, EventArgs e)
        {
            Utils.FixFormWindowProperties(this);
            this.hasFormLoad = true;
            // Shows only the folder part of the stored path.
            this.CurrentDBpath_txtBox.Text = this.DisplayCurrentDirectory(Utils.GetDBFilePath());
        }

        private void SelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectFolderBrowserDialog.Description = Utils.GetResourceValue("SelectDBDirectoryDescription");

                if (SelectFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // The box is read-only, so this dialog is the only way to change it; setting
                    // Text raises TextChanged and marks the form as changed.
                    this.txtPath.Text = SelectFolderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveFile_Click(object sender, EventArgs e)
        {
            if (this.txtPath.Text != "")
            {
                // For example, the folder "D:\Backup" gives "D:\Backup\" followed by the
                // configured file name.
                string dbFilePath = this.txtPath.Text + "\\" + Settings.Default.DatabaseFileName;

                try
                {
                    // If this throws, the lines below are skipped, so existChanges stays true and
                    // Return will still ask.
                    Utils.SetDBFilePath(dbFilePath);

                    this.CurrentDBpath_txtBox.Text = this.DisplayCurrentDirectory(dbFilePath);
                    this.existChanges = false;
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (System.ArgumentException argExc)
                {
                    Logger.LogError(argExc);
                    Utils.MessageBoxShow("Error::[" + argExc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception exc)
                {
                    Logger.LogError(exc);
                    Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Nothing was chosen; the button the user clicks is ignored.
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgEmptySelectDirectory"), Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);                
            }
        }
        #endregion

        #region Methods Navigator
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // False means there is nothing unsaved, or the user chose to discard changes.
            if (this.checkForUnSaveChanges() == false)
            {
                this.setDefaultMenuBackColor();
                this.Close();
            }
        }

        /// <summary>
        /// The cast fails unless ParentForm is a Main.
        /// </summary>
        private void setDefaultMenuBackColor()
        {
            ((Main)this.ParentForm).setDefaultMenuBackColor();
        }
        #endregion

        #region Controls Events
        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            if (this.hasFormLoad)
            {
                this.existChanges = true;
            }
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// Returns true, which blocks closing, only when changes exist and the user answers No; Yes
        /// discards them.
        /// </summary>
        private bool checkForUnSaveChanges()
        {
            bool retValue = ((LocalizableForm)this).UnSaveChanges();
            
            if (retValue)
            {
                DialogResult result = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    retValue = false;
                }
            }

            return retValue;
        }

        private string DisplayCurrentDirectory(string directory)
        {
            // Strips the file name and keeps its folder; for example, "C:\Data\x.db" gives
            // "C:\Data". A bare file name (no folder chosen yet) lies in the working directory.
            if (directory.LastIndexOf("\\") < 0)
            {
                return Environment.CurrentDirectory;
            }
            return directory.Substring(0, directory.LastIndexOf("\\"));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Reporting Escape as handled keeps it from reaching the form or its controls, so it
            // never closes the window.
            if (keyData == Keys.Escape)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
