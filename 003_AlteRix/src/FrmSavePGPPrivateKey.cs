/*
 * Lets the user pick an existing file through an open-file dialog and stores its path in the user
 * settings. On Load the stored path fills the read-only txtPath, and only then is hasFormLoad set,
 * so later changes to the text mark existChanges. Save writes the path to the settings and clears
 * existChanges. Return asks before closing while a chosen path is unsaved, then has the parent
 * Main reset its menu colour. Localize relabels the controls from resources, using each control's
 * name as the key.
 */
namespace AlteRix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AlteRix.Properties;

    /// <summary>
    /// Form for select and save the user's PGP private key file, which signs the XML export.
    /// </summary>
    public class FrmSavePGPPrivateKey : Form, LocalizableForm
    {
        #region Designer
        private IContainer components;
        private TableLayoutPanel tlpPGPKey;
        private Label savePGPPrivateKeyTitleLbl;
        private Label selectFileFolderLbl;
        private TextBox txtPath;
        private Button SelectPathBtn;
        private Button ReturnBtn;
        private Button SaveFileBtn;
        /// <summary>
        /// CheckFileExists is set, so the dialog returns OK only for a file that exists;
        /// RestoreDirectory puts the working directory back after the dialog closes.
        /// </summary>
        private OpenFileDialog SelectFileDialog;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not from a finalizer, and only
            // when it was created.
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
            this.tlpPGPKey = new TableLayoutPanel();
            this.savePGPPrivateKeyTitleLbl = new Label();
            this.selectFileFolderLbl = new Label();
            this.txtPath = new TextBox();
            this.SelectPathBtn = new Button();
            this.ReturnBtn = new Button();
            this.SaveFileBtn = new Button();
            this.SelectFileDialog = new OpenFileDialog();
            this.tlpPGPKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPGPKey
            // 
            this.tlpPGPKey.AutoSize = true;
            this.tlpPGPKey.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpPGPKey.BackColor = Color.FromArgb(236, 233, 216);
            this.tlpPGPKey.ColumnCount = 3;
            this.tlpPGPKey.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.06362F));
            this.tlpPGPKey.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.70992F));
            this.tlpPGPKey.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.22646F));
            this.tlpPGPKey.Controls.Add(this.savePGPPrivateKeyTitleLbl, 0, 0);
            this.tlpPGPKey.Controls.Add(this.selectFileFolderLbl, 0, 2);
            this.tlpPGPKey.Controls.Add(this.txtPath, 1, 2);
            this.tlpPGPKey.Controls.Add(this.SelectPathBtn, 2, 2);
            this.tlpPGPKey.Controls.Add(this.ReturnBtn, 1, 4);
            this.tlpPGPKey.Controls.Add(this.SaveFileBtn, 2, 4);
            this.tlpPGPKey.Dock = DockStyle.Fill;
            this.tlpPGPKey.Location = new Point(0, 0);
            this.tlpPGPKey.MinimumSize = new Size(787, 542);
            this.tlpPGPKey.Name = "tlpPGPKey";
            this.tlpPGPKey.RowCount = 6;
            this.tlpPGPKey.RowStyles.Add(new RowStyle());
            this.tlpPGPKey.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpPGPKey.RowStyles.Add(new RowStyle());
            this.tlpPGPKey.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpPGPKey.RowStyles.Add(new RowStyle());
            this.tlpPGPKey.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpPGPKey.Size = new System.Drawing.Size(787, 562);
            this.tlpPGPKey.TabIndex = 1;
            // 
            // savePGPPrivateKeyTitleLbl
            // 
            this.savePGPPrivateKeyTitleLbl.AutoSize = true;
            this.savePGPPrivateKeyTitleLbl.BackColor = Color.FromArgb(183, 160, 113);
            this.tlpPGPKey.SetColumnSpan(this.savePGPPrivateKeyTitleLbl, 3);
            this.savePGPPrivateKeyTitleLbl.Dock = DockStyle.Top;
            this.savePGPPrivateKeyTitleLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.savePGPPrivateKeyTitleLbl.ForeColor = Color.FromArgb(236, 233, 216);
            this.savePGPPrivateKeyTitleLbl.Location = new Point(0, 0);
            this.savePGPPrivateKeyTitleLbl.Margin = new Padding(0);
            this.savePGPPrivateKeyTitleLbl.Name = "savePGPPrivateKeyTitleLbl";
            this.savePGPPrivateKeyTitleLbl.Padding = new Padding(5);
            this.savePGPPrivateKeyTitleLbl.Size = new System.Drawing.Size(787, 23);
            this.savePGPPrivateKeyTitleLbl.TabIndex = 5;
            this.savePGPPrivateKeyTitleLbl.Text = "PGP Private Key";
            // 
            // selectFileFolderLbl
            // 
            this.selectFileFolderLbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.selectFileFolderLbl.AutoSize = true;
            this.selectFileFolderLbl.Location = new Point(3, 58);
            this.selectFileFolderLbl.Margin = new Padding(3, 0, 0, 0);
            this.selectFileFolderLbl.Name = "selectFileFolderLbl";
            this.selectFileFolderLbl.Size = new System.Drawing.Size(194, 13);
            this.selectFileFolderLbl.TabIndex = 26;
            this.selectFileFolderLbl.Text = "Select file:";
            this.selectFileFolderLbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPath
            // 
            this.txtPath.BackColor = Color.White;
            this.txtPath.Dock = DockStyle.Fill;
            this.txtPath.Location = new Point(200, 53);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(369, 20);
            this.txtPath.TabIndex = 27;
            this.txtPath.TextChanged += new EventHandler(this.txtPath_TextChanged);
            // 
            // SelectPathBtn
            // 
            this.SelectPathBtn.Anchor = AnchorStyles.Left;
            this.SelectPathBtn.AutoSize = true;
            this.SelectPathBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.SelectPathBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SelectPathBtn.ForeColor = System.Drawing.Color.White;
            this.SelectPathBtn.Location = new Point(575, 53);
            this.SelectPathBtn.Name = "SelectPathBtn";
            this.SelectPathBtn.Size = new System.Drawing.Size(90, 23);
            this.SelectPathBtn.TabIndex = 3;
            this.SelectPathBtn.Text = "Select";
            this.SelectPathBtn.UseVisualStyleBackColor = false;
            this.SelectPathBtn.Click += new EventHandler(this.SelectPath_Click);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Anchor = AnchorStyles.Left;
            this.ReturnBtn.AutoSize = true;
            this.ReturnBtn.BackColor = Color.FromArgb(183, 160, 113);
            this.ReturnBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ReturnBtn.ForeColor = System.Drawing.Color.White;
            this.ReturnBtn.Location = new Point(200, 132);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(103, 22);
            this.ReturnBtn.TabIndex = 25;
            this.ReturnBtn.Text = "Return";
            this.ReturnBtn.UseVisualStyleBackColor = false;
            this.ReturnBtn.Click += new EventHandler(this.ReturnBtn_Click);
            // 
            // SaveFileBtn
            // 
            this.SaveFileBtn.Anchor = AnchorStyles.Left;
            this.SaveFileBtn.AutoSize = true;
            this.SaveFileBtn.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            this.SaveFileBtn.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SaveFileBtn.ForeColor = System.Drawing.Color.White;
            this.SaveFileBtn.Location = new Point(575, 132);
            this.SaveFileBtn.Name = "SaveFileBtn";
            this.SaveFileBtn.Size = new System.Drawing.Size(104, 23);
            this.SaveFileBtn.TabIndex = 28;
            this.SaveFileBtn.Text = "Save";
            this.SaveFileBtn.UseVisualStyleBackColor = false;
            this.SaveFileBtn.Click += new EventHandler(this.SaveFile_Click);
            // 
            // SelectFileDialog
            // 
            this.SelectFileDialog.CheckFileExists = true;
            this.SelectFileDialog.RestoreDirectory = true;
            // 
            // FrmSavePGPPrivateKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.ClientSize = new System.Drawing.Size(787, 562);
            this.ControlBox = false;
            this.Controls.Add(this.tlpPGPKey);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Location = new Point(-4, -4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 570);
            this.Name = "FrmSavePGPPrivateKey";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmSavePGPPrivateKey_Load);
            this.tlpPGPKey.ResumeLayout(false);
            this.tlpPGPKey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Global Variables
        /// <summary>
        /// Stays false until Load has filled txtPath, so the initial path does not count as a user
        /// change.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set by any later change to the path and cleared by a successful save; read through
        /// LocalizableForm.UnSaveChanges.
        /// </summary>
        private bool existChanges;
        #endregion

        #region Initiator
        /// <summary>
        /// Constructor. 
        /// </summary>
        public FrmSavePGPPrivateKey()
        {
            // The controls must exist before FormRecourceValues reads their names as resource
            // keys.
            this.InitializeComponent();
            this.FormRecourceValues();
        }
        #endregion

        #region LocalizableForm Methods
        bool LocalizableForm.UnSaveChanges()
        {
            return this.existChanges;
        }

        /// <summary>
        /// Relabels the open form when the language changes; the path and the change flag are left
        /// untouched.
        /// </summary>
        void LocalizableForm.Localize()
        {
            this.FormRecourceValues();
        }
        #endregion

        #region Methods Opener
        /// <summary>
        /// Each control's Name is the key of its resource text, so renaming a control needs a
        /// matching resource entry.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                this.savePGPPrivateKeyTitleLbl.Text = Utils.GetResourceValue(this.savePGPPrivateKeyTitleLbl.Name);
                this.selectFileFolderLbl.Text = Utils.GetResourceValue(this.selectFileFolderLbl.Name);
                this.SelectPathBtn.Text = Utils.GetResourceValue(this.SelectPathBtn.Name);
                this.SaveFileBtn.Text = Utils.GetResourceValue(this.SaveFileBtn.Name);
                this.ReturnBtn.Text = Utils.GetResourceValue(this.ReturnBtn.Name);
            }
            catch (Exception exc)
            {
                // A failed lookup is only logged; labels set before the failure keep their new
                // text, and the rest keep the old.
                Logger.LogError(exc);
            }
        }

        private void FrmSavePGPPrivateKey_Load(object sender, EventArgs e)
        {
            Utils.FixFormWindowProperties(this);
            // Shows the key file saved so far; set before hasFormLoad, so it is no unsaved change.
            this.txtPath.Text = Settings.Default.UserPGPPrivateKeyPath;
            this.hasFormLoad = true;
        }

        private void SelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is looked up on each click, so it follows the current language.
                this.SelectFileDialog.Title = Utils.GetResourceValue("SelectPGPPathDescription");

                if (this.SelectFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // After Load, TextChanged marks this as unsaved; picking the same file again
                    // leaves Text unchanged, so nothing is marked.
                    this.txtPath.Text = this.SelectFileDialog.FileName;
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
            // Nothing is stored until a key file has been chosen.
            if (this.txtPath.Text != "")
            {
                try
                {
                    // Saved to user settings at once, where the XML export and Main's key check read it.
                    Settings.Default.UserPGPPrivateKeyPath = this.txtPath.Text;
                    Settings.Default.Save();

                    // Cleared only after Save returns, so a failed write leaves the change pending
                    // and Return still asks.
                    this.existChanges = false;
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitSuccess"), Utils.GetResourceValue("CaptionSuccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {
                    Logger.LogError(exc);
                    Utils.MessageBoxShow("Error::[" + exc.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // An empty path is refused with a warning, and the stored setting keeps its value.
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgEmptySelectDirectory"), Utils.GetResourceValue("CaptionWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Methods Navigator
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // False means nothing is unsaved or the user agreed to discard it, so the form closes.
            if (this.checkForUnSaveChanges() == false)
            {
                this.setDefaultMenuBackColor();
                this.Close();
            }
        }

        /// <summary>
        /// The cast throws unless ParentForm is a Main, and the call throws when the form has no
        /// parent.
        /// </summary>
        private void setDefaultMenuBackColor()
        {
            ((Main)this.ParentForm).setDefaultMenuBackColor();
        }
        #endregion

        #region Controls Events
        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            // Before Load finishes, the text set from the settings is not an edit.
            if (this.hasFormLoad)
            {
                this.existChanges = true;
            }
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// Returns true to keep the form open: with unsaved changes, answering No keeps it open.
        /// </summary>
        private bool checkForUnSaveChanges()
        {
            bool retValue = ((LocalizableForm)this).UnSaveChanges();

            if (retValue)
            {
                // Yes discards the unsaved path and lets the form close; the stored setting keeps
                // its previous value.
                DialogResult result = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    retValue = false;
                }
            }

            return retValue;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled, so it never reaches the form or its
            // controls.
            if (keyData == Keys.Escape)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
