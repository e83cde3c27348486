/*
 * Lets the user pick a folder, warns about contracts that already exist, then runs a migration on
 * a BackgroundWorker and reports how many records were moved. The path comes from saved settings
 * on Load or from the folder dialog. Migrate_Click creates the shared Migration object, asks it
 * for clashing contract numbers and starts the worker. The worker calls ReadDBaseFiles, and the
 * completion handler shows the counts and clears the object. Path edits made after Load set a
 * flag, and Return uses it to ask before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using AlteRix;

namespace AlteRix
{
    /// <summary>
    /// Implements LocalizableForm so the host can re-apply translated texts through Localize and
    /// ask about pending changes through UnSaveChanges.
    /// </summary>
    public class FrmMigrate : Form,LocalizableForm
    {
        /// <summary>
        /// Set only at the end of Load, so the settings value written into txtPath during Load does
        /// not count as a user change.
        /// </summary>
        private bool hasFormLoad = false;
        /// <summary>
        /// Becomes true on any path change after Load and is never reset here; UnSaveChanges
        /// returns it, and Return uses it to decide whether to prompt.
        /// </summary>
        private bool existChanges = false;
        /// <summary>
        /// Set by Localize and cleared again at the end of FormRecourceValues.
        /// </summary>
        private bool changeLocale=false;
        
        /// <summary>
        /// Created fresh on each Migrate click, used by the worker thread, and set to null once the
        /// worker completes.
        /// </summary>
        private Migration migrate;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContract;
        private System.Windows.Forms.Button SelectPathBtn;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.FolderBrowserDialog SelectFolderBrowserDialog;
        private System.Windows.Forms.Label migrationTitleLbl;
        private System.Windows.Forms.Label selectFolderLbl;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button MigrateBtn;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.Label ReportLbl;

        #region Constructors
        public FrmMigrate()
        {
            try
            {
                InitializeComponent();
                // Texts are applied after InitializeComponent because the controls must exist
                // first; any failure is logged so the constructor itself does not throw.
                FormRecourceValues();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }
        #endregion

        #region Localization Implementation
        bool LocalizableForm.UnSaveChanges()
        {
            return existChanges;
        }

        void LocalizableForm.Localize()
        {
            changeLocale = true;
            FormRecourceValues();
        }

        /// <summary>
        /// Each control's Name is the resource key for its caption, so renaming a control changes
        /// which text it shows.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                this.migrationTitleLbl.Text = Utils.GetResourceValue(this.migrationTitleLbl.Name);
                selectFolderLbl.Text = Utils.GetResourceValue(selectFolderLbl.Name);
                this.SelectPathBtn.Text = Utils.GetResourceValue(this.SelectPathBtn.Name);
                this.MigrateBtn.Text = Utils.GetResourceValue(this.MigrateBtn.Name);
                this.ReturnBtn.Text = Utils.GetResourceValue(this.ReturnBtn.Name);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
            if (changeLocale)
            {
                changeLocale = false;
            }

        }
        #endregion

        private void FrmMigrate_Load(object sender, EventArgs e)
        {
            Utils.FixFormWindowProperties(this);
            // Setting Text fires TextChanged, but hasFormLoad is still false here, so existChanges
            // stays false.
            this.txtPath.Text = AlteRix.Properties.Settings.Default.OldMisthosFilePath;
            this.hasFormLoad = true;
        }
        

        private void SelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                SelectFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
                SelectFolderBrowserDialog.Description = Utils.GetResourceValue("SelectDirectoryDescription");
                if (SelectFolderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Runs after Load, so this assignment raises TextChanged and marks
                    // existChanges.
                    this.txtPath.Text = SelectFolderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Migrate_Click(object sender, EventArgs e)
        {
            // txtPath is read-only, so only Load or the folder dialog can fill it; an empty path
            // gets a validation message and no migration runs.
            if (this.txtPath.Text != "")
            {
                // A trailing backslash is appended, so "C:\Data" becomes "C:\Data\"; the same
                // string goes to GetExistContracts and to the worker.
                string filePath = this.txtPath.Text + @"\";
                try
                {
                    migrate = new Migration();
                    bool doMigrate = false;
                    // An empty string means no contract numbers clash, and the migration starts
                    // without a prompt.
                    string existContractNumsMsg = migrate.GetExistContracts(filePath);

                    //First Validate If exist contacts with the same ContractNumber                   
                    if (existContractNumsMsg.Length > 0)
                    {
                        // The clashing numbers are placed into the warning text; OK continues and
                        // Cancel leaves everything unchanged.
                        DialogResult resultDialog = Utils.MessageBoxShow(Utils.GetResourceValue("MsgWarningMigrationExistContracts", new string[] { existContractNumsMsg }), Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        if (resultDialog == DialogResult.OK)
                        {
                            doMigrate = true;
                        }
                        else
                        {
                            doMigrate = false;
                        }
                    }
                    else
                    {
                        doMigrate = true;
                    }

                    if (doMigrate)
                    {
                        // Controls are disabled before the worker starts; calling RunWorkerAsync
                        // while the worker is still busy throws InvalidOperationException.
                        DisableControls();
                        bgWorker.RunWorkerAsync(filePath);
                        ReportLbl.Text = Utils.GetResourceValue("MigrationReportMsg");
                    }
                }
                catch (ArgumentException aex)
                {
                    Logger.LogError(aex);
                    Utils.MessageBoxShow("Error::[" + aex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Turns the buttons back on in case DisableControls had already run before the
                    // exception.
                    EnableControls();
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex);
                    Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    EnableControls();
                }
            }
            else
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgEmptySelectDirectory"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Besides this form's buttons, disables the parent's menu strip and language chooser,
        /// found by control name. ParentForm must be a Main, or the cast throws.
        /// </summary>
        private void DisableControls()
        {            
            this.MigrateBtn.Enabled = false;
            this.ReturnBtn.Enabled = false;
            this.MigrateBtn.BackColor = SystemColors.Control;
            this.MigrateBtn.ForeColor = SystemColors.ControlText;
            this.ReturnBtn.BackColor = SystemColors.Control;
            this.ReturnBtn.ForeColor = SystemColors.ControlText;
            this.SelectPathBtn.Enabled = false;
            ((Main)this.ParentForm).Controls["MainMenuStrip"].Enabled = false;
            ((Main)this.ParentForm).Controls["chooseLang"].Enabled = false;   
        }

        private void EnableControls()
        {
            this.MigrateBtn.Enabled = true;
            this.ReturnBtn.Enabled = true;
            // Restores the same colours InitializeComponent gives these buttons.
            this.MigrateBtn.BackColor = Color.FromArgb(229, 173, 78);
            this.MigrateBtn.ForeColor = Color.White;
            this.ReturnBtn.BackColor = Color.FromArgb(183, 160, 113);
            this.ReturnBtn.ForeColor = Color.White;
            this.SelectPathBtn.Enabled = true;
            ((Main)this.ParentForm).Controls["MainMenuStrip"].Enabled = true;
            ((Main)this.ParentForm).Controls["chooseLang"].Enabled = true;            
        }
  
        /// <summary>
        /// Runs ReadDBaseFiles on the calling thread and returns its record counts.
        /// </summary>
        private Dictionary<string, int>  DoMigration(string fPath)
        {
            Dictionary<string, int> dictNumOfRecords= migrate.ReadDBaseFiles(fPath);
            return dictNumOfRecords;
        }

        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // Closes only when checkForUnSaveChanges returns false, meaning there are no changes
            // or the user answered Yes.
            if (!checkForUnSaveChanges())
            {
                this.setDefaultMenuBackColor();
                this.Close();
            }
        }

        private void setDefaultMenuBackColor()
        {
            ((Main)this.ParentForm).setDefaultMenuBackColor();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread; the argument is the path string with the trailing
                // backslash added in Migrate_Click.
                Dictionary<string, int> dictRes = migrate.ReadDBaseFiles(e.Argument.ToString());
                // Result is set only on success. After a caught exception it stays null, and the
                // completion handler then skips the report.
                e.Result = dictRes;
            }
            catch (ArgumentException aex)
            {                
               Utils.MessageBoxShow("Error::[" + aex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {                
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }

        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the progress text and re-enables controls, whether or not the migration
            // succeeded.
            this.ReportLbl.Text = "";
            Dictionary<string, int> dictRes = (Dictionary<string, int>)e.Result;
            EnableControls();
            if (dictRes != null)
            {
                // Both "CONTRACTS" and "EMPLOYEES" keys must be present, or the indexer throws
                // KeyNotFoundException.
                int contractRecords = dictRes["CONTRACTS"];
                int employeeRecords = dictRes["EMPLOYEES"];
                // With 0 and 0 the no-data message is shown; otherwise, for example 12 contracts
                // and 3 employees, "12" and "3" are placed into the success text.
                if (contractRecords == 0 && employeeRecords == 0)
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSuccessMigrationNoData"), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSuccessMigration", new string[] { contractRecords.ToString(), employeeRecords.ToString() }), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Dropped so that the next Migrate click builds a new Migration.
            migrate = null;
        }

        /// <summary>
        /// Returns true to block closing, which happens only when existChanges is set and the user
        /// answers No.
        /// </summary>
        private bool checkForUnSaveChanges()
        {
            bool stopClose = ((LocalizableForm)this).UnSaveChanges();
            if (stopClose)
            {
                DialogResult result = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    stopClose = false;
                }
            }
            return stopClose;
        }
        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)
            {
                this.existChanges = true;
            }
        }

        /// <summary>
        /// Returning true marks Escape as handled, so it never reaches the form's default key
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Disable pressing Escape Key
            if (keyData == Keys.Escape)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column table layout holding the title, path row, buttons and report
        /// label, and wires the click, load and worker handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SelectPathBtn = new System.Windows.Forms.Button();
            this.tlpContract = new System.Windows.Forms.TableLayoutPanel();
            this.migrationTitleLbl = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.selectFolderLbl = new System.Windows.Forms.Label();
            this.MigrateBtn = new System.Windows.Forms.Button();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.ReportLbl = new System.Windows.Forms.Label();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SelectFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.tlpContract.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectPathBtn
            // 
            this.SelectPathBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SelectPathBtn.AutoSize = true;
            this.SelectPathBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.SelectPathBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SelectPathBtn.ForeColor = System.Drawing.Color.White;
            this.SelectPathBtn.Location = new System.Drawing.Point(553, 96);
            this.SelectPathBtn.Name = "SelectPathBtn";
            this.SelectPathBtn.Size = new System.Drawing.Size(90, 23);
            this.SelectPathBtn.TabIndex = 3;
            this.SelectPathBtn.Text = "Select";
            this.SelectPathBtn.UseVisualStyleBackColor = false;
            this.SelectPathBtn.Click += new System.EventHandler(this.SelectPath_Click);
            // 
            // tlpContract
            // 
            this.tlpContract.AutoSize = true;
            this.tlpContract.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpContract.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tlpContract.ColumnCount = 3;
            this.tlpContract.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpContract.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpContract.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpContract.Controls.Add(this.migrationTitleLbl, 0, 0);
            this.tlpContract.Controls.Add(this.SelectPathBtn, 2, 4);
            this.tlpContract.Controls.Add(this.txtPath, 1, 4);
            this.tlpContract.Controls.Add(this.selectFolderLbl, 0, 4);
            this.tlpContract.Controls.Add(this.MigrateBtn, 2, 6);
            this.tlpContract.Controls.Add(this.ReturnBtn, 1, 6);
            this.tlpContract.Controls.Add(this.ReportLbl, 0, 8);
            this.tlpContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContract.Location = new System.Drawing.Point(0, 0);
            this.tlpContract.MinimumSize = new System.Drawing.Size(787, 542);
            this.tlpContract.Name = "tlpContract";
            this.tlpContract.RowCount = 10;
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContract.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContract.Size = new System.Drawing.Size(787, 562);
            this.tlpContract.TabIndex = 1;
            // 
            // migrationTitleLbl
            // 
            this.migrationTitleLbl.AutoSize = true;
            this.migrationTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.tlpContract.SetColumnSpan(this.migrationTitleLbl, 3);
            this.migrationTitleLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.migrationTitleLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.migrationTitleLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.migrationTitleLbl.Location = new System.Drawing.Point(0, 0);
            this.migrationTitleLbl.Margin = new System.Windows.Forms.Padding(0);
            this.migrationTitleLbl.Name = "migrationTitleLbl";
            this.migrationTitleLbl.Padding = new System.Windows.Forms.Padding(5);
            this.migrationTitleLbl.Size = new System.Drawing.Size(787, 23);
            this.migrationTitleLbl.TabIndex = 5;
            this.migrationTitleLbl.Text = "Database Migration";
            // 
            // txtPath
            // 
            this.txtPath.BackColor = System.Drawing.Color.White;
            this.txtPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPath.Location = new System.Drawing.Point(239, 96);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(308, 20);
            this.txtPath.TabIndex = 27;
            this.txtPath.TextChanged += new System.EventHandler(this.txtPath_TextChanged);
            // 
            // selectFolderLbl
            // 
            this.selectFolderLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.selectFolderLbl.AutoSize = true;
            this.selectFolderLbl.Location = new System.Drawing.Point(3, 101);
            this.selectFolderLbl.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.selectFolderLbl.Name = "selectFolderLbl";
            this.selectFolderLbl.Size = new System.Drawing.Size(233, 13);
            this.selectFolderLbl.TabIndex = 26;
            this.selectFolderLbl.Text = "Select directory:";
            this.selectFolderLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MigrateBtn
            // 
            this.MigrateBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MigrateBtn.AutoSize = true;
            this.MigrateBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(173)))), ((int)(((byte)(78)))));
            this.MigrateBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.MigrateBtn.ForeColor = System.Drawing.Color.White;
            this.MigrateBtn.Location = new System.Drawing.Point(553, 175);
            this.MigrateBtn.Name = "MigrateBtn";
            this.MigrateBtn.Size = new System.Drawing.Size(125, 23);
            this.MigrateBtn.TabIndex = 28;
            this.MigrateBtn.Text = "Execute Migration";
            this.MigrateBtn.UseVisualStyleBackColor = false;
            this.MigrateBtn.Click += new System.EventHandler(this.Migrate_Click);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.ReturnBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Location = new System.Drawing.Point(239, 175);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(103, 22);
            this.ReturnBtn.TabIndex = 25;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // ReportLbl
            // 
            this.ReportLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ReportLbl.AutoSize = true;
            this.tlpContract.SetColumnSpan(this.ReportLbl, 3);
            this.ReportLbl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ReportLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(160)))), ((int)(((byte)(113)))));
            this.ReportLbl.Location = new System.Drawing.Point(393, 251);
            this.ReportLbl.Margin = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.ReportLbl.Name = "ReportLbl";
            this.ReportLbl.Size = new System.Drawing.Size(0, 30);
            this.ReportLbl.TabIndex = 29;
            this.ReportLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewComboBoxColumn1.DataPropertyName = "CURRENCY";
            this.dataGridViewComboBoxColumn1.HeaderText = "CURR";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            // 
            // SelectFolderBrowserDialog
            // 
            this.SelectFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.SelectFolderBrowserDialog.SelectedPath = "C:\\";
            this.SelectFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // FrmMigrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpContract);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new System.Drawing.Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 570);
            this.Name = "FrmMigrate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMigrate_Load);
            this.tlpContract.ResumeLayout(false);
            this.tlpContract.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
