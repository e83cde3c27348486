/*
 * Builds, edits or shows one payment order for a contract as a grid of suppliers, each with an
 * include box, amount and narratives. The constructor stores the contract, the header ID and the
 * mode; Load then shows the header fields and fills the grid for that mode. paymentDetailStoreList
 * holds every row, and the category combo binds either it or a filtered copy of it to the grid. On
 * submit, the header fields and each ticked grid row are checked, then written through
 * ManageHeaders. The form then closes and opens either the extract form or the header list.
 * existChanges records user edits made after loading, and UnSaveChanges reports it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Media;
using AlteRix.DataLayer;



namespace AlteRix
{
    public partial class FrmNewDetailPaymenXML : Form, LocalizableForm
    {
        /// <summary>
        /// Set true as the last step of Load. Change handlers ignore events raised while loading
        /// sets values, so filling the form does not count as a user edit.
        /// </summary>
        private bool hasFormLoad;
        /// <summary>
        /// Set by edit handlers once hasFormLoad is true. It is reported through UnSaveChanges and
        /// drives the prompt on Return; addingRowsToDatagrid clears it.
        /// </summary>
        private bool existChanges;
        /// <summary>
        /// True only while Localize reruns FormRecourceValues, which then reloads the category
        /// list. FormRecourceValues clears it on exit.
        /// </summary>
        private bool changeLocale;
        /// <summary>
        /// oSupplierCategory is built on this manager's database handle, so supplier and category
        /// lookups share one context.
        /// </summary>
        private ManageSuppliers oSuppliers;
        private ManageHeaders oPaymentHeader;
        /// <summary>
        /// Built on oPaymentHeader's database handle, so details and headers loaded here belong to
        /// the same context as the header saves.
        /// </summary>
        private ManageDetails oPaymentDetails;
        private ManageSupplierCategory oSupplierCategory;
        private int contractID;
        private string contractCode;
        private string contractDescription;
        private int paymentHeaderID;
        /// <summary>
        /// Compared with Utils.ActionNew, ActionNewSame, ActionEdit and ActionView to choose what
        /// Load shows and how submitChanges writes.
        /// </summary>
        private string frmMode;
        private string prevHeaderStatus;
        /// <summary>
        /// Created by printFile and read line by line by printFData_PrintPage across pages.
        /// </summary>
        private StringReader myReader;
        private Font printFont;
        /// <summary>
        /// Counted up once per printed page for the page heading.
        /// </summary>
        private int PageNumber = 0;
        /// <summary>
        /// The supplier picker dialog opened by toolStripButtonAddNew_Click; addingRowsToDatagrid
        /// reads its chosen rows.
        /// </summary>
        private FrmSupplierAddListXML addNewSuppliers;

        /// <summary>
        /// Full, unfiltered set of grid rows. In New mode the grid shows either this list itself or
        /// a subset built from its items. View mode never sets it.
        /// </summary>
        private SortableBindingList<AlteRix.DataLayer.PaymentDetailObject> paymentDetailStoreList;

        public FrmNewDetailPaymenXML(int contrID, string contrCode, string contrDesc, int headerID, string fMode, string hStatus)
        {
            try
            {
                // The managers are created before InitializeComponent. Each pair shares a handle,
                // so entities fetched by one manager can be saved by the other.
                oSuppliers = new ManageSuppliers();
                oSupplierCategory = new ManageSupplierCategory(oSuppliers.getDB());
                oPaymentHeader = new ManageHeaders();
                oPaymentDetails = new ManageDetails(oPaymentHeader.getDB());
                InitializeComponent();

                this.contractID = contrID;
                this.contractCode = contrCode;
                this.contractDescription = contrDesc;
                this.paymentHeaderID = headerID;
                this.frmMode = fMode;
                this.prevHeaderStatus = hStatus;

                // Runs after the fields are set because it reads frmMode. changeLocale is still
                // false here, so the category list is not reloaded yet.
                this.FormRecourceValues();

            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so a failure here leaves a partly built form
                // that still opens.
                Logger.LogError(e);
            }

        }

        void LocalizableForm.Localize()
        {
            // Setting the flag makes FormRecourceValues also rebind the category combo, whose
            // entries carry display text, and keep its selected position.
            changeLocale = true;
            this.FormRecourceValues();
        }

        bool LocalizableForm.UnSaveChanges()
        {
            return this.existChanges;
        }
        
        /// <summary>
        /// Fills every label, button and grid header with text from resources. The title text and
        /// colours depend on the mode, and Edit mode gets a dark red title on silver.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                if(frmMode == Utils.ActionView)
                    this.paymentDataLbl.Text = Utils.GetResourceValue("paymentDataViewLbl");
                else if(frmMode == Utils.ActionEdit)
                {
                    this.paymentDataLbl.Text = Utils.GetResourceValue("paymentDataEditLbl");
                    this.paymentDataLbl.ForeColor = System.Drawing.Color.DarkRed;
                    this.paymentDataLbl.BackColor = System.Drawing.Color.Silver;
                }
                else
                    this.paymentDataLbl.Text = Utils.GetResourceValue(paymentDataLbl.Name.ToString());
                
                contractCodeLbl.Text = Utils.GetResourceValue(contractCodeLbl.Name.ToString());
                valueDatelbl.Text = Utils.GetResourceValue(valueDatelbl.Name.ToString());
                paymentDescLbl.Text = Utils.GetResourceValue(paymentDescLbl.Name.ToString());
                formatDateLbl.Text = Utils.GetResourceValue(formatDateLbl.Name.ToString());
                lastSerialNumberLbl.Text = Utils.GetResourceValue("fileSerialNoLbl");
                SupCategoryLbl.Text = Utils.GetResourceValue("SearchBySupplierCategory");
                toolStripMinusBtn.Text = Utils.GetResourceValue(toolStripMinusBtn.Name);
                toolStripMinusBtn.ToolTipText = Utils.GetResourceValue(toolStripMinusBtn.Name);
                toolStripButtonAddNew.Text = Utils.GetResourceValue(toolStripButtonAddNew.Name);
                toolStripButtonAddNew.ToolTipText = Utils.GetResourceValue(toolStripButtonAddNew.Name);
                dataGrid.Columns["SelectCheckBox"].HeaderText = Utils.GetResourceValue("SelectDeselectTooltip");
                dataGrid.Columns["SelectCheckBox"].ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                dataGrid.Columns["SupplierCategory"].HeaderText = Utils.GetResourceValue("GridSupplierCategory");
                dataGrid.Columns["FullName"].HeaderText = Utils.GetResourceValue("FullName");
                dataGrid.Columns["Account"].HeaderText = Utils.GetResourceValue("Account");
                dataGrid.Columns["Amount"].HeaderText = Utils.GetResourceValue("Amount");
                dataGrid.Columns["DefaultAmount"].HeaderText = Utils.GetResourceValue("DefaultAmount");
                dataGrid.Columns["NAR1"].HeaderText = Utils.GetResourceValue("Nar1");
                dataGrid.Columns["NAR2"].HeaderText = Utils.GetResourceValue("Nar2");
                dataGrid.Columns["NAR3"].HeaderText = Utils.GetResourceValue("Nar3");
                dataGrid.Columns["NAR4"].HeaderText = Utils.GetResourceValue("Nar4");

                cancelBtn.Text = Utils.GetResourceValue(cancelBtn.Name.ToString());
                extractSubmitBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue("extractSubmitPaymentBtn"));
                onlySubmitBtn.Text =  Utils.GetResourceValue("SubmitChanges");

                printButton.Text = Utils.GetResourceValue(printButton.Name.ToString());

                // The total label starts with localized text, so it is rebuilt whenever the
                // language changes.
                SetTotalAmount();

                // Only New mode shows the combo. The selected index is saved before the list is
                // rebound and then restored, so the same position stays selected while the
                // category order is unchanged.
                if (frmMode == Utils.ActionNew && this.changeLocale)
                {
                    int indx = SupCategoryComboBox.SelectedIndex;
                    supCategoryBindingSource.Clear();
                    supCategoryBindingSource.DataSource = oSupplierCategory.getSupplierCategoriesConc("AllSupCategories");
                    SupCategoryComboBox.Update();
                    SupCategoryComboBox.SelectedIndex = indx;
                }

            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
            // Placed outside the try, so the flag is cleared even when the block above logged an
            // exception.
            if (changeLocale)
                changeLocale = false;
        }

        /// <summary>
        /// The order matters. DisplaySupplierCategoryFilter must bind the combo first, because
        /// FillDatagrid in New mode reads the combo's SelectedValue. hasFormLoad is set last so the
        /// change events raised while filling do not mark the form as changed.
        /// </summary>
        private void FrmNewDetailPayment_Load(object sender, EventArgs e)
        {
            try
            {
                Utils.FixFormWindowProperties(this);

                // Print is offered only for a saved order in View mode. Adding and removing
                // suppliers are offered only where the grid can be edited.
                if (frmMode == Utils.ActionView)
                {
                    printButton.Visible = true;
                    toolStripMinusBtn.Visible = false;
                    toolStripButtonAddNew.Visible = false;
                }
                else
                {
                    printButton.Visible = false;
                    toolStripMinusBtn.Visible = true;
                    toolStripButtonAddNew.Visible = true;
                }

                contractCodeTxt.Text = this.contractCode;
                DisplaySupplierCategoryFilter();
                FillDatagrid();

                SetTotalAmount();

                if (frmMode != Utils.ActionView)
                {
                    // Raises the Validating handlers of the description and the date so their
                    // error icons show at once. Those handlers never cancel, so this only marks
                    // the fields.
                    this.ValidateChildren();
                }

                this.hasFormLoad = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Display Header Data and DataGrid Values (validations)"
        /// <summary>
        /// New mode binds the category list and shows the filter box. NewSame only shows the
        /// category column. Edit and View keep the designer's hidden column and hidden box.
        /// </summary>
        private void DisplaySupplierCategoryFilter()
        {
            if (frmMode == Utils.ActionNew || frmMode == Utils.ActionNewSame)
            {
                if (frmMode == Utils.ActionNew)
                {
                    this.supCategoryBindingSource.DataSource = oSupplierCategory.getSupplierCategoriesConc("AllSupCategories");
                    // Mono's combo box drops its selection when its list is replaced; it is set
                    // back to the list's position, as Windows keeps it.
                    SupCategoryComboBox.SelectedIndex = supCategoryBindingSource.Position;
                    SupCatGroupBox.Visible = true;
                }
                dataGrid.Columns["SupplierCategory"].Visible = true;
            }
        }

        /// <summary>
        /// Merges the rows chosen in the supplier dialog into the store list. When the store list
        /// is empty, it takes the dialog's list object itself; otherwise it appends each item. The
        /// whole store list is then rebound, which drops any category filter, and every ticked row
        /// is revalidated. Nothing happens when the dialog returned no rows.
        /// </summary>
        public void addingRowsToDatagrid()
        {
            if (addNewSuppliers.newObjSuppliers != null && addNewSuppliers.newObjSuppliers.Count > 0)
            {
                if (paymentDetailStoreList.Count > 0)
                {
                    foreach (AlteRix.DataLayer.PaymentDetailObject pd in addNewSuppliers.newObjSuppliers)
                    {
                        paymentDetailStoreList.Add(pd);
                    }
                }
                else
                {
                    paymentDetailStoreList = addNewSuppliers.newObjSuppliers;
                }

                this.paymentDetailBindingSource.DataSource = paymentDetailStoreList;
                this.doTableValidation();
                SetTotalAmount();

                // Cleared after the rows are added, so rows added this way do not by themselves
                // trigger the unsaved-changes prompt.
                existChanges = false;

                if (SupCategoryComboBox.Items.Count > 0)
                {
                    // Moves the filter back to the first entry so it matches the unfiltered list
                    // just bound. This raises SelectedIndexChanged only if the index actually
                    // changes.
                    SupCategoryComboBox.SelectedIndex = 0;
                }
            }
        }
        
        /// <summary>
        /// Builds the grid rows for the mode. New lists the contract's suppliers with their default
        /// data. NewSame and Edit merge the contract's suppliers with the saved details. View shows
        /// only the saved details, read-only.
        /// </summary>
        private void FillDatagrid()
        {
            if (frmMode == Utils.ActionNew)
            {
                this.setCheckBoxHeaderSelect();

                valueDateTimePicker.Value = DateTime.Today;
                // int.Parse throws when the combo has no selection. Load catches that and shows
                // the error.
                int supCatID = int.Parse(SupCategoryComboBox.SelectedValue.ToString());

                IEnumerable<SUPPLIER> SuppliersInContract;

                if (supCatID == 0 )
                {
                    SuppliersInContract = oSuppliers.getSuppliersByContract(contractID);
                }
                else
                {
                    SuppliersInContract = oSuppliers.getSuppliersByContractAndCategory(contractID, supCatID);
                }

                var supList = new SortableBindingList<AlteRix.DataLayer.PaymentDetailObject>();
                this.paymentDetailStoreList = new SortableBindingList<AlteRix.DataLayer.PaymentDetailObject>();

                foreach (SUPPLIER data in SuppliersInContract)
                {
                    var sItem = new AlteRix.DataLayer.PaymentDetailObject();
                    sItem.ACCOUNT = data.ACCOUNT;
                    sItem.AMOUNT = data.AMOUNT;

                    sItem.DefaultAmount = data.AMOUNT;
                    // A supplier with a zero default amount starts unticked, so it adds nothing to
                    // the total until the user includes it.
                    if (sItem.DefaultAmount == 0)
                    {
                        sItem.CheckedDefault = "0";
                    }

                    // The category name is copied only when both the key and the loaded category
                    // exist. SupCategoryComboBox_SelectedIndexChanged compares this name with the
                    // combo's text to filter.
                    if (data.SUPPLIERCATEGORYID != null && data.SUPPLIERCAT != null)
                    {
                        sItem.SupplierCategory = data.SUPPLIERCAT.CATNAME;
                    }

                    sItem.FULLNAME = data.FULLNAME;
                    sItem.SUPPLIERID = data.ID;
                    sItem.NAR1 = data.NAR1;
                    sItem.NAR2 = data.NAR2;
                    sItem.NAR3 = data.NAR3;
                    sItem.NAR4 = data.NAR4;
                    supList.Add(sItem);

                }
                // The binding source and the store list end up as the same list object, so edits
                // made in the unfiltered grid change the store list's items directly.
                this.paymentDetailBindingSource.DataSource = supList;
                this.paymentDetailStoreList = supList;

            }
            else if (frmMode == Utils.ActionNewSame || frmMode == Utils.ActionEdit)
            {
                this.setCheckBoxHeaderSelect();

                PAYMENTHEADER oHeader;
                // NewSame and Edit read the header through different manager calls. Both copy its
                // description and date into the header fields.
                if (frmMode == Utils.ActionNewSame)
                {
                    oHeader = oPaymentHeader.getAllHeaderPaymentByID(paymentHeaderID);
                }
                else
                {
                    oHeader = oPaymentHeader.getHeaderPaymentByID(paymentHeaderID);
                }

                paymentDescriptionTxt.Text = oHeader.DESCRIPTION;
                valueDateTimePicker.Value = oHeader.PAYDATE;

                // if editing an existing paymentHeader, update the WUSER and STATUS
                if (frmMode == Utils.ActionEdit)
                {
                    // In Edit mode the header is stamped with the current user and the in-process
                    // status and saved at once, before the user submits anything.
                    oHeader.WUSER = Utils.wUser;
                    oHeader.STATUS = Utils.StatusProcess;
                    oPaymentHeader.SubmitChanges();
                }


                this.paymentDetailStoreList = new SortableBindingList<AlteRix.DataLayer.PaymentDetailObject>();

                //get all existing Suppliers in Contract, get all Suppliers in selected Payment Order
                IEnumerable<SUPPLIER> SuppliersInContract = oSuppliers.getSuppliersByContract(contractID);
                IEnumerable<PAYMENTDETAIL> paymentChecked = oPaymentDetails.getPaymentDetails(paymentHeaderID);

                SortableBindingList<AlteRix.DataLayer.PaymentDetailObject> newList = new SortableBindingList<AlteRix.DataLayer.PaymentDetailObject>();

                HashSet<PAYMENTDETAIL> checkedSet = new HashSet<PAYMENTDETAIL>();

                foreach (PAYMENTDETAIL it in paymentChecked)
                {
                    checkedSet.Add(it);
                }

                // For each contract supplier, every saved detail with that supplier ID becomes a
                // row. The row keeps the saved amount and narratives but takes the current name,
                // account and default amount from the supplier. A supplier with no detail becomes
                // an unticked row with its default values. For example, with suppliers A and B and
                // a saved detail only for A, the grid gets A with its saved amount and B unticked.
                // Details whose supplier is no longer in the contract are not shown.
                foreach (SUPPLIER sup in SuppliersInContract)
                {
                    IEnumerable<PAYMENTDETAIL> matching = checkedSet.Where(d => d.SUPPLIERID == sup.ID);

                    if(matching.Count() > 0)
                    {
                        foreach(PAYMENTDETAIL match in matching)
                        {
                            AlteRix.DataLayer.PaymentDetailObject sItem = new AlteRix.DataLayer.PaymentDetailObject();

                            sItem.SUPPLIERID = sup.ID;
                            sItem.FULLNAME = sup.FULLNAME;
                            sItem.ACCOUNT = sup.ACCOUNT;
                            sItem.AMOUNT = match.AMOUNT;
                            sItem.NAR1 = match.NAR1;
                            sItem.NAR2 = match.NAR2;
                            sItem.DefaultAmount = sup.AMOUNT;
                            sItem.NAR3 = match.NAR3;
                            if (sup.SUPPLIERCATEGORYID != null && sup.SUPPLIERCAT != null)
                            {
                                sItem.SupplierCategory = sup.SUPPLIERCAT.CATNAME;
                            }
                            sItem.NAR4 = match.NAR4;

                            newList.Add(sItem);
                        }
            
                    }
                    else
                    {
                        AlteRix.DataLayer.PaymentDetailObject sNewItem = new AlteRix.DataLayer.PaymentDetailObject();

                        sNewItem.SUPPLIERID = sup.ID;
                        sNewItem.FULLNAME = sup.FULLNAME;
                        sNewItem.ACCOUNT = sup.ACCOUNT;
                        sNewItem.AMOUNT = sup.AMOUNT;
                        sNewItem.NAR1 = sup.NAR1;
                        sNewItem.NAR2 = sup.NAR2;
                        sNewItem.NAR3 = sup.NAR3;
                        sNewItem.NAR4 = sup.NAR4;
                        sNewItem.CheckedDefault = "0";
                        sNewItem.DefaultAmount = sup.AMOUNT;
                        if (sup.SUPPLIERCATEGORYID != null && sup.SUPPLIERCAT != null)
                        {
                            sNewItem.SupplierCategory = sup.SUPPLIERCAT.CATNAME;
                        }
                        newList.Add(sNewItem);
                    }
                }

                this.paymentDetailBindingSource.DataSource = newList;
                // The include column holds "1" or "0", so a descending sort puts the included rows
                // on top.
                dataGrid.Sort(dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);
                paymentDetailStoreList = newList;
            }
            else if (frmMode == Utils.ActionView)
            {
                PAYMENTHEADER oHeader;
                // View rows come only from the saved details. Each is ticked, and its default
                // amount equals its saved amount; DisableControls then hides the default amount
                // column.
                oHeader = oPaymentHeader.getAllHeaderPaymentByID(paymentHeaderID);
                paymentDescriptionTxt.Text = oHeader.DESCRIPTION;
                valueDateTimePicker.Value = oHeader.PAYDATE;
                // Only View fills the file sequence number, which printButton_Click passes to the
                // printout.
                LastSerialNumberTxt.Text = oHeader.SERIALNO.ToString();

                IEnumerable<PAYMENTDETAIL> paymentChecked = oPaymentDetails.getPaymentDetails(paymentHeaderID);

                SortableBindingList<AlteRix.DataLayer.PaymentDetailObject> newList = new SortableBindingList<AlteRix.DataLayer.PaymentDetailObject>();
                foreach (PAYMENTDETAIL p in paymentChecked)
                {
                    AlteRix.DataLayer.PaymentDetailObject sItem = new AlteRix.DataLayer.PaymentDetailObject();
                    sItem.SUPPLIERID = p.SUPPLIERID;
                    sItem.FULLNAME = p.FULLNAME;
                    sItem.ACCOUNT = p.ACCOUNT;
                    sItem.AMOUNT = p.AMOUNT;
                    sItem.NAR1 = p.NAR1;
                    sItem.NAR2 = p.NAR2;
                    sItem.NAR3 = p.NAR3;
                    sItem.NAR4 = p.NAR4;
                    sItem.CheckedDefault = "1";
                    sItem.DefaultAmount = p.AMOUNT;

                    newList.Add(sItem);
                }
                paymentDetailBindingSource.DataSource = newList;

                dataGrid.Sort(dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);

                DisableControls();
            }
        }
        #endregion

        //events for controls in Payment Header
        private void SupCategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Applies the category filter. Value 0 rebinds the full store list. Any other value
             // binds a new list holding the store list's own items whose category name equals the
             // combo text, so amount edits made while filtered reach the store list's items.
             try
            {
                // Mono's combo box reports a new selection when Load first sets its list, before
                // FillDatagrid has made the grid's list.
                if (SupCategoryComboBox.SelectedValue != null && paymentDetailStoreList != null && paymentDetailStoreList.Count>0)
                {
                    int supCatID = int.Parse(SupCategoryComboBox.SelectedValue.ToString());
                    // Mono's grid moves to the old position when the list is replaced, which fails
                    // past the end of a shorter list; Windows keeps the position within the list.
                    paymentDetailBindingSource.Position = 0;

                    if (supCatID == 0)
                    {
                        paymentDetailBindingSource.DataSource = paymentDetailStoreList;
                    }
                    else
                    {
                        // Filtering compares names as text, so a row matches only when its
                        // SupplierCategory equals the displayed combo text exactly.
                        string SupCategory = SupCategoryComboBox.Text;

                        IEnumerable<AlteRix.DataLayer.PaymentDetailObject> paymentSupCategory = paymentDetailStoreList.Where(
                        pd => pd.SupplierCategory == SupCategory);

                        var Sups = new SortableBindingList<AlteRix.DataLayer.PaymentDetailObject>();

                        foreach (AlteRix.DataLayer.PaymentDetailObject pd in paymentSupCategory)
                        {
                            Sups.Add(pd);
                        }
                        paymentDetailBindingSource.DataSource = Sups;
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
        /// Validates, saves, then closes this form and opens the extract form on the saved header's
        /// ID.
        /// </summary>
        private void ExtractSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateChildren normally succeeds because the Validating handlers never cancel.
                // MyValidate is the check that blocks a submit with a bad header, a bad ticked row
                // or an out-of-range total.
                if (this.ValidateChildren() && MyValidate())
                {
                    int mPaymentHeaderID;
                    mPaymentHeaderID = this.submitChanges();

                    this.OpenExtractForm(mPaymentHeaderID);
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same validation and save as ExtractSubmit_Click, but it returns to the header form
        /// instead of extracting a file.
        /// </summary>
        private void onlySubmitBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateChildren() && MyValidate())
                {
                    this.submitChanges();

                    this.OpenHeaderForm();
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", "Error  Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Writes the header and one detail per ticked grid row, then returns the header's ID. Only
        /// rows currently in the grid are read, so in New mode the category filter in force decides
        /// which rows are saved.
        /// </summary>
        private int submitChanges()
        {
             int mPaymentHeaderID = 0;
             // update Header data
            if (frmMode == Utils.ActionEdit)
            {
                try
                {
                    mPaymentHeaderID = paymentHeaderID;
                    // Edit mode reloads the header, overwrites its description, date and user, and
                    // deletes every existing detail. The ticked rows are then added again as new
                    // details, and a single SubmitChanges commits it all.
                    PAYMENTHEADER oHeader = oPaymentHeader.getHeaderPaymentByID(mPaymentHeaderID);
                    oHeader.DESCRIPTION = paymentDescriptionTxt.Text;
                    oHeader.PAYDATE = valueDateTimePicker.Value;
                    oHeader.WUSER = Utils.wUser;
  
                    //always delete all details in case that a supplier has been unchecked
                    oPaymentHeader.DeletePaymentDetails(oHeader.PAYMENTDETAILs);

                    //foreach amount that is checked in datagrid need to insert PaymentDetails                      
                    foreach (DataGridViewRow dataGridRow in dataGrid.Rows)
                    {
                        // The include value is read as a string. The checks here and elsewhere
                        // accept both "1" and "True" as ticked.
                        string rowChecked = (string)((DataGridViewCheckBoxCell)dataGridRow.Cells["SelectCheckBox"]).Value;

                        if (rowChecked == "1" || rowChecked == "True")
                        {
                            PAYMENTDETAIL pDetail = new PAYMENTDETAIL();
                            pDetail.HEADERID = mPaymentHeaderID;

                            pDetail.SUPPLIERID = (int?)dataGridRow.Cells["SUPPLIERID"].Value;
                            pDetail.FULLNAME = (string)dataGridRow.Cells["FullName"].Value;
                            pDetail.ACCOUNT = (string)dataGridRow.Cells["Account"].Value;
                            // The cast needs a double in the cell. dataGrid_CellValueChanged turns
                            // typed amounts into one through Utils.GetDoubleAmount.
                            pDetail.AMOUNT = (double)dataGridRow.Cells["Amount"].Value;
                            pDetail.NAR1 = (string)dataGridRow.Cells["NAR1"].Value;
                            pDetail.NAR2 = (string)dataGridRow.Cells["NAR2"].Value;
                            pDetail.NAR3 = (string)dataGridRow.Cells["NAR3"].Value;
                            pDetail.NAR4 = (string)dataGridRow.Cells["NAR4"].Value;

                            oHeader.PAYMENTDETAILs.Add(pDetail);
                        }
                    }
                    oPaymentHeader.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Only the message survives this rethrow. The click handlers log it and show
                    // it as a failed submit.
                    throw new ArgumentException(ex.Message);
                }
            }
            else
            {
                //add New Header Data
                PAYMENTHEADER oHeader = new PAYMENTHEADER();
                oHeader.DESCRIPTION = paymentDescriptionTxt.Text;
                oHeader.CONTRACTID = contractID;
                oHeader.PAYDATE = valueDateTimePicker.Value;
                // A new header starts active, stamped with the current user and the in-process
                // status.
                oHeader.ACTIVE = 1;
                oHeader.WUSER = Utils.wUser;
                oHeader.STATUS = Utils.StatusProcess;

                //add details for checked items
                foreach (DataGridViewRow dataGridRow in dataGrid.Rows)
                {
                    string rowChecked = (string)((DataGridViewCheckBoxCell)dataGridRow.Cells["SelectCheckBox"]).Value;

                    if (rowChecked == "1" || rowChecked == "True")
                    {
                        PAYMENTDETAIL pDetail = new PAYMENTDETAIL();
                        
                        pDetail.SUPPLIERID = (int?)dataGridRow.Cells["SUPPLIERID"].Value;
                        pDetail.FULLNAME = (string)dataGridRow.Cells["FullName"].Value;
                        pDetail.ACCOUNT = (string)dataGridRow.Cells["Account"].Value;
                        pDetail.AMOUNT = (double)dataGridRow.Cells["Amount"].Value;
                        pDetail.NAR1 = (string)dataGridRow.Cells["NAR1"].Value;
                        pDetail.NAR2 = (string)dataGridRow.Cells["NAR2"].Value;
                        pDetail.NAR3 = (string)dataGridRow.Cells["NAR3"].Value;
                        pDetail.NAR4 = (string)dataGridRow.Cells["NAR4"].Value;

                        // Details are added to the new header's collection, so inserting the
                        // header inserts them with it.
                        oHeader.PAYMENTDETAILs.Add(pDetail);
                    }
                }

                oPaymentHeader.InsertToDB(oHeader);
                oPaymentHeader.SubmitChanges();
                // The ID is read only after SubmitChanges has written the header.
                mPaymentHeaderID = oHeader.ID;
            }
            return mPaymentHeaderID;
        }

        //events for controls in DataGrid
        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row and is skipped. The changed-flag update below still
            // runs for it.
            if (e.RowIndex >= 0)
            {
                if (this.dataGrid.Columns[e.ColumnIndex].Name == "Account")
                {
                    // A valid edited account prompts the user to store the account on the supplier
                    // record as well. Yes saves it for a positive supplier ID; No blanks the cell.
                    // Blanking raises this event again, but the empty value then fails validation,
                    // so the prompt does not repeat.
                    if (this.AccountValidation(this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                    {
                        DialogResult dialogResult = Utils.MessageBoxShow(Utils.GetResourceValue("WarningSubmitAccountCentrally"),
                                Utils.GetResourceValue("DialogConfirmChangingAccount"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            DataGridViewTextBoxCell EditedAccount = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Account"];
                            DataGridViewTextBoxCell EditedSupplier = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["SUPPLIERID"];
                            int idsup = int.Parse(EditedSupplier.Value.ToString());
                            if (idsup > 0)
                            {
                                SUPPLIER supRow = oSuppliers.getSupplierByID(idsup);
                                supRow.ACCOUNT = EditedAccount.Value.ToString();
                                oSuppliers.SubmitChanges();
                            }
                        }
                        else
                        {
                            this.dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        }
                    }
                }
                else if (this.dataGrid.Columns[e.ColumnIndex].Name == "Amount")
                {
                    DataGridViewTextBoxCell editedAmount = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Amount"];
                    // Replaces the typed text with the double from Utils.GetDoubleAmount. This
                    // assignment raises this event again for the same cell.
                    editedAmount.Value = Utils.GetDoubleAmount(editedAmount.Value.ToString());
                }

                // Amount and include changes alter the total, so the total label is recomputed for
                // them only.
                if (this.dataGrid.Columns[e.ColumnIndex].Name == "Amount" ||this.dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                {
                    this.SetTotalAmount();
                }
            }


            if (hasFormLoad)
            {
                existChanges = true;
            }
        }

        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dataGrid.Columns[e.ColumnIndex].Name == "Account")
            {
                DataGridViewTextBoxCell EditedAccount = (DataGridViewTextBoxCell)this.dataGrid.Rows[e.RowIndex].Cells["Account"];
                // Every format pass resets the account cell's input limit from
                // Utils.GetAccountDigits, overriding the designer's limit.
                EditedAccount.MaxInputLength = Utils.GetAccountDigits();
            }
        }
        
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaves only when there are no unsaved changes or the user agrees to discard
                // them. In Edit mode the header keeps the in-process status set by FillDatagrid.
                if (checkForUnSaveChanges() == false)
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

        #region " Validations"

        private void paymentDescriptionTxt_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                // Empty text, or text that Utils.CheckDescr flags, gets the error icon.
                // ValidateHeaderFields repeats this same test, so the two must change together.
                if (string.IsNullOrEmpty(paymentDescriptionTxt.Text) || Utils.CheckDescr(paymentDescriptionTxt.Text))
                {
                    headerErrorProvider.SetError(paymentDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPaymentDescription")));
                }
                else
                {
                    headerErrorProvider.SetError(paymentDescriptionTxt, String.Empty);
                }

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", "Error  Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void valueDateTimePicker_Validating(object sender, CancelEventArgs e)
        {
            // DateTime.Today is midnight, so any time today passes and only earlier days are
            // flagged.
            if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
            {
                headerErrorProvider.SetError(valueDateTimePicker, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorValueDate")));
            }
            else
            {
                headerErrorProvider.SetError(valueDateTimePicker, String.Empty);
            }
        }

        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            // Only ticked rows are checked. Setting Cancel to false never holds focus, so the user
            // can leave an invalid cell while its error text stays shown.
            string rowChecked = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"]).Value;

            if (rowChecked == "1" || rowChecked == "True")
            {
                if (dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]) == false)
                {
                    e.Cancel = false;
                }
            }
        }

        #endregion


        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each batch of added rows, including the rows from rebinding a list, revalidates and
            // recolours the whole grid.
            this.doTableValidation();
        }

        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears only the row's error text. Cell error texts set by validation remain.
            dataGrid.Rows[e.RowIndex].ErrorText = String.Empty;
        }

        # region " Changes in header data"
        private void paymentDescriptionTxt_TextChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)
            {
                this.existChanges = true;
            }
        }

        private void valueDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)
            {
                this.existChanges = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs on a click in the include box, before the value is committed, so the box's state is
        /// read from EditedFormattedValue. Ticking whitens and validates the row; unticking greys
        /// it and clears every error text on it.
        /// </summary>
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (this.dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                    {
                        DataGridViewCheckBoxCell dataGridRow = (DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"];

                        if ((Boolean)dataGridRow.EditedFormattedValue == true)
                        {
                            DataGridViewRow thisRow = dataGrid.Rows[e.RowIndex];
                            SetRowBackColor(thisRow, true);
                            this.doRowValidation(thisRow);
                        }
                        else
                        {
                            this.dataGrid.Rows[e.RowIndex].ErrorText = "";
                            SetRowBackColor(dataGrid.Rows[e.RowIndex], false);
                            foreach (DataGridViewCell dataGridCell in dataGrid.Rows[e.RowIndex].Cells)
                            {
                                if (dataGridCell.ErrorText.Length > 0) dataGridCell.ErrorText = "";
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

        private void printFData_BeginPrint(object sender, PrintEventArgs e)
        {
            PageNumber = 0;
        }

        /// <summary>
        /// Conversion errors, for example amount text that cannot become a number, are logged and
        /// kept away from the grid's default error dialog.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false;
        }

        /// <summary>
        /// Prints the page heading near the top, then as many text lines as fit in the margin
        /// height. For example, a 700 unit margin height with a 14 unit font height gives 50 lines
        /// per page.
        /// </summary>
        private void printFData_PrintPage(object sender, PrintPageEventArgs e)
        {
            Utils.FixPrintPageUnits(e.Graphics);
            float y = 0;
            int lineCount = 0;
            float leftMargin = 15;
           
            float topMargin = e.MarginBounds.Top;
            string aLine = null;

            PageNumber++;

            e.Graphics.DrawString(Utils.GetResourceValue("printPage") + " " + PageNumber, printFont, Brushes.Black, leftMargin, 2);

            float linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

            while (lineCount < linesPerPage && ((aLine = myReader.ReadLine()) != null))
            {
                y = topMargin + (lineCount * printFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(aLine, printFont, Brushes.Black, leftMargin, y, new StringFormat());

                lineCount++;
            }

            // When the loop stops because the page is full, aLine still holds the last printed
            // line, so another page is requested. A null from ReadLine ends printing.
            if (aLine != null)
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
            // Prints only a saved order. An empty sequence number is shown as "-".
            if (paymentHeaderID > 0)
            {
                PAYMENTHEADER prHeader = oPaymentHeader.getAllHeaderPaymentByID(paymentHeaderID);

                string fileSerialNo = "-";
                if (this.LastSerialNumberTxt.Text.Length > 0)
                {
                    fileSerialNo = this.LastSerialNumberTxt.Text;
                }

                this.printFileData(prHeader, fileSerialNo);
            }

        }
        
        /// <summary>
        /// The header box ticks or unticks every row in turn and validates or clears each one like
        /// a single click would. It then moves the current cell back onto the last selected row.
        /// </summary>
        private void checkboxHeaderSelect_CheckedChanged(object sender, EventArgs e)
        {
            int headerChanges = -1;
            for (int row = 0; row < this.dataGrid.RowCount; row++)
            {

                if (this.dataGrid.Rows[row].Selected == true)
                {
                    headerChanges = row;
                }

                // Column 0 is the include column. Writing the header box's Boolean here sets each
                // row's include state.
                this.dataGrid[0, row].Value = ((CheckBox)this.dataGrid.Controls.Find("checkboxHeaderSelect", false)[0]).Checked;
                if ((Boolean)this.dataGrid[0, row].FormattedValue == true)
                {
                    DataGridViewRow thisRow = dataGrid.Rows[row];
                    SetRowBackColor(thisRow, true);
                    
                    this.doRowValidation(thisRow);
                }
                else
                {
                    dataGrid.Rows[row].ErrorText = "";
                    SetRowBackColor(dataGrid.Rows[row], false);
                    foreach (DataGridViewCell dataGridCell in dataGrid.Rows[row].Cells)
                    {
                        if (dataGridCell.ErrorText.Length > 0) dataGridCell.ErrorText = "";
                    }
                }
            }

            if (headerChanges >= 0)
                try
                {
                    // Column 2 may be hidden and so cannot become current. The empty catch then
                    // leaves the current cell unchanged.
                    dataGrid.CurrentCell = this.dataGrid.Rows[headerChanges].Cells[2];
                }
                catch (Exception)
                {
                }
        }

        /// <summary>
        /// The header box is a child control laid over the grid, so it is moved by hand whenever
        /// the grid scrolls or resizes.
        /// </summary>
        private void dataGrid_Scroll(object sender, ScrollEventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        private void dataGrid_Resize(object sender, EventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        private void dataGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Selecting the entered row gives toolStripMinusBtn_Click and the header box handler a
            // selected row. MultiSelect is off, so there is one at most.
            dataGrid.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Removes the selected row from the bound list and from the store list, then updates the
        /// total. Any exception is swallowed.
        /// </summary>
        private void toolStripMinusBtn_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.RowCount > 0)
            {
                try
                {
                    foreach (DataGridViewRow row in dataGrid.SelectedRows)
                    {
                        // Drops a pending edit on the current row before the list changes under
                        // it.
                        this.paymentDetailBindingSource.CancelEdit();
                        if (row.Index > -1)
                        {
                            AlteRix.DataLayer.PaymentDetailObject removed = (AlteRix.DataLayer.PaymentDetailObject)row.DataBoundItem;
                            // Mono's grid takes a bound row out of the grid only and leaves its
                            // item in the list; Windows removes the item, as the binding source does.
                            this.paymentDetailBindingSource.RemoveAt(row.Index);
                            // With a category filter active the bound list is a copy of part of
                            // the store list, so the row leaves the store list too.
                            this.paymentDetailStoreList.Remove(removed);
                            SetTotalAmount();
                        }
                    }
                }
                catch{ }
            }
        }

        private void toolStripButtonAddNew_Click(object sender, EventArgs e)
        {
            // Opens the picker as a modal dialog owned by this form. Rows chosen there reach the
            // grid through addingRowsToDatagrid.
            addNewSuppliers = new FrmSupplierAddListXML(contractID, paymentHeaderID);
            addNewSuppliers.Owner = this;
            addNewSuppliers.ShowDialog();
        }

        #region " Functions"


        /// <summary>
        /// Keeps the header box at the fixed spot (100, 17) in the grid, shifted back by the scroll
        /// offsets. For example, scrolling 40 pixels to the right puts it at a left position of 60.
        /// </summary>
        private void FixCheckBoxHeaderLocation()
        {
            CheckBox checkboxHeader = (CheckBox)dataGrid.Controls["checkboxHeaderSelect"];
            if (checkboxHeader != null)
            {
                checkboxHeader.Left = 100 - this.dataGrid.HorizontalScrollingOffset;
                checkboxHeader.Top = 17 - this.dataGrid.VerticalScrollingOffset;
            }
        }
        /// <summary>
        /// Adds the header box once; later calls find it by name and do nothing. Column 1 is
        /// hidden, so its display rectangle is empty and the offset puts the box at (100, 17), the
        /// same spot FixCheckBoxHeaderLocation uses when nothing is scrolled.
        /// </summary>
        private void setCheckBoxHeaderSelect()
        {
            if (dataGrid.Controls["checkboxHeaderSelect"] == null)   // if not found
            {
                Rectangle rect = this.dataGrid.GetCellDisplayRectangle(1, -1, false);
                rect.Offset(100, 17);

                // Création et initialisations des propriétés
                CheckBox checkboxHeader = new CheckBox();
                checkboxHeader.Name = "checkboxHeaderSelect";
                checkboxHeader.Size = new System.Drawing.Size(14, 18);
                checkboxHeader.Font = new Font("Verdana", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
                checkboxHeader.BackColor = Color.FromArgb(87, 106, 146);
                checkboxHeader.Location = rect.Location;
                // Checked is set before the handler is attached, so creating the box does not tick
                // every row.
                checkboxHeader.Checked = true;
                this.SelectCheckBox.ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");
                checkboxHeader.CheckedChanged += new EventHandler(checkboxHeaderSelect_CheckedChanged);
                // Ajout du CheckBox aux controles du DataGridView
                dataGrid.Controls.Add(checkboxHeader);
            }
        }
        private void SetTotalAmount()
        {
            this.AmountSumLbl.Text = Utils.GetResourceValue("TotalAmount") + ' ' + Utils.FormatThousandByCulture(this.CalculateSumAmount());
        }


        /// <summary>
        /// The new form gets the same MDI parent before this form closes, so it opens in the same
        /// main window.
        /// </summary>
        private void OpenExtractForm(int HeaderID)
        {
            FrmExtractFileXML frm = new FrmExtractFileXML(HeaderID, Utils.ContractTypeP);
            
            frm.MdiParent = this.MdiParent;

            this.Close();
            
            frm.Show();

        }

        /// <summary>
        /// Adds the amounts of ticked rows as decimals, then returns a double. For example, 0.10
        /// plus 0.20 gives exactly 0.30. Each amount is turned into text and parsed back in the
        /// current culture.
        /// </summary>
        private double CalculateSumAmount()
        {
            decimal sumAmount = 0;
            foreach (DataGridViewRow dataGridRow in dataGrid.Rows)
            {
                string rowChecked = (string)((DataGridViewCheckBoxCell)dataGridRow.Cells["SelectCheckBox"]).Value;
                if (rowChecked == "1" || rowChecked == "True")
                {
                    sumAmount = sumAmount + decimal.Parse(dataGridRow.Cells["Amount"].Value.ToString());
                }
            }

            return Convert.ToDouble(sumAmount);
        }

        /// <summary>
        /// Checks the rows first so every ticked row shows its errors, then the header fields, then
        /// the total. The total must be above 0 and below 1,000,000,000. The message shows the
        /// limit as 999,999,999.99.
        /// </summary>
        private Boolean MyValidate()
        {
            // all errors validation
            if (!doTableValidation())
            {
                return false;
            }
            // fields empty or wrong validation
            else if (!ValidateHeaderFields())
            {
                return false;
            }
            else if (CalculateSumAmount() <= 0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorTotalZeroAmount"), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (CalculateSumAmount() >= 1000000000)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorAmountMaxReached", new string[] { Utils.FormatThousandByCulture(9.9999999999E+08) }), Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same tests as the two Validating handlers, without error icons. It returns false for an
        /// empty or flagged description, or for a date before today.
        /// </summary>
        private Boolean ValidateHeaderFields()
        {
            Boolean retVal = true;
            try
            {

                if (string.IsNullOrEmpty(paymentDescriptionTxt.Text) || Utils.CheckDescr(paymentDescriptionTxt.Text))
                {
                    retVal = false;
                }
                else if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return retVal;
        }

        /// <summary>
        /// Checks the text being typed, not the committed value. It sets or clears the cell's error
        /// text and returns true only when that text ends up empty.
        /// </summary>
        private Boolean AccountValidation(DataGridViewCell mCell)
        {
            if (string.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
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
            return string.IsNullOrEmpty(mCell.ErrorText);
        }

        /// <summary>
        /// Validates one cell by its column: the account, each narrative's characters, or the
        /// amount. Other columns always pass. An invalid amount is also cleared to null, and any
        /// failure beeps.
        /// </summary>
        private Boolean dataGrid_CellValidating1(DataGridViewCell mCell)
        {
            Boolean IsValid = true;
            if (this.dataGrid.Columns[mCell.ColumnIndex].Name == "Account")
            {
                IsValid = this.AccountValidation(mCell);
            }
            else if (this.dataGrid.Columns[mCell.ColumnIndex].Name == "NAR1")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative", new string[] { "1" });
                }
                else
                {
                    mCell.ErrorText = "";
                }
                IsValid = string.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (this.dataGrid.Columns[mCell.ColumnIndex].Name == "NAR2")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative", new string[] { "2" });
                }
                else
                {
                    mCell.ErrorText = "";
                }
                IsValid = string.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (this.dataGrid.Columns[mCell.ColumnIndex].Name == "NAR3")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative", new string[] { "3" });
                }
                else
                {
                    mCell.ErrorText = "";
                }
                IsValid = string.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (this.dataGrid.Columns[mCell.ColumnIndex].Name == "NAR4")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative", new string[] { "4" });
                }
                else
                {
                    mCell.ErrorText = "";
                }
                IsValid = string.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (this.dataGrid.Columns[mCell.ColumnIndex].Name == "Amount")
            {
                // The amount checks run in order: not empty, accepted by Utils.CheckFormatAmount,
                // then under 1,000,000,000. double.Parse runs only after the format check has
                // passed.
                if (string.IsNullOrEmpty(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                }
                else
                {
                    if (Utils.CheckFormatAmount(mCell.EditedFormattedValue.ToString()) == false)
                    {
                        mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmount");
                    }
                    else if (double.Parse(mCell.EditedFormattedValue.ToString()) >= 1000000000)
                    {
                        mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmountMaxReached", new string[] { Utils.FormatThousandByCulture(9.9999999999E+08) });
                    }
                    else
                    {
                        mCell.ErrorText = "";
                    }
                }
                IsValid = string.IsNullOrEmpty(mCell.ErrorText);
                if (!IsValid)
                {
                    mCell.Value = null;
                }
            }
            
            if (!IsValid)
            {
                SystemSounds.Beep.Play();
            }

            return IsValid;
        }

        /// <summary>
        /// Uses &amp;= rather than &amp;&amp; so a failed row does not stop later rows from being
        /// coloured and marked. Rows with no account value are skipped.
        /// </summary>
        private Boolean doTableValidation()
        {
            Boolean IsValid = true;
            
            foreach (DataGridViewRow dataGridRow in dataGrid.Rows)
            {                
                if(dataGridRow.Cells["Account"].Value !=null )
                {
                    string rowChecked = (string)((DataGridViewCheckBoxCell)dataGridRow.Cells["SelectCheckBox"]).Value;
                    if (rowChecked == "1" || rowChecked == "True")
                    {
                        SetRowBackColor(dataGridRow, true);
                        IsValid &= doRowValidation(dataGridRow);
                    }
                    else
                    {
                        SetRowBackColor(dataGridRow, false);
                    }
                }

            }
            return IsValid;
        }

        private Boolean doExtraRowValidation(DataGridViewRow mRow)
        {
            bool IsValid = true;
            string rowChecked = (string)((DataGridViewCheckBoxCell)mRow.Cells["SelectCheckBox"]).Value;
            if (rowChecked == "1" || rowChecked == "True")
            {
                SetRowBackColor(mRow, true);
                IsValid &= doRowValidation(mRow);
            }
            else
            {
                SetRowBackColor(mRow, false);
            }

            return IsValid;
        }

        /// <summary>
        /// Every cell is validated, even after one fails, so each invalid cell gets its own error
        /// text.
        /// </summary>
        private Boolean doRowValidation(DataGridViewRow mRow)
        {
            bool IsValid = true;
            
            foreach (DataGridViewCell dataGridCell in mRow.Cells)
            {
                IsValid &= dataGrid_CellValidating1(dataGridCell);
            }
            return IsValid;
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

            // default amount is read only
            mRow.Cells["DefaultAmount"].Style.BackColor = Color.LightGray;

        }

        /// <summary>
        /// View mode only: locks the header fields and the grid, hides both submit buttons and
        /// hides the default amount column.
        /// </summary>
        private void DisableControls()
        {
            this.paymentDescriptionTxt.ReadOnly = true;
            this.valueDateTimePicker.Enabled = false;

            this.extractSubmitBtn.Visible = false;
            this.onlySubmitBtn.Visible = false;
            this.dataGrid.Columns["DefaultAmount"].Visible = false;

            this.dataGrid.ReadOnly = true;
        }

        private void OpenHeaderForm()
        {
            // Returns to the header list for the same contract.
            FrmNewHeaderPaymentXML frm = new FrmNewHeaderPaymentXML(contractCode);

            frm.MdiParent = this.MdiParent;

            this.Close();

            frm.Show();
        }

        /// <summary>
        /// Returns true only when there are unsaved changes and the user answers No. Answering Yes
        /// means leave without saving.
        /// </summary>
        private Boolean checkForUnSaveChanges()
        {
            Boolean hasUnsaveChanges = ((LocalizableForm)this).UnSaveChanges();
            if (hasUnsaveChanges)
            {
                DialogResult result2 = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result2 == DialogResult.Yes)
                {
                    hasUnsaveChanges = false;
                }
            }

            return hasUnsaveChanges;
        }

        private void printFile(string content)
        {
            // PrintPage reads from this reader. Print runs the page loop before returning, so the
            // reader can be closed right after it.
            this.myReader = new StringReader(content);

            short copy = 1;

            // A fixed-width font keeps the text columns of the printout aligned.
            printFont = new Font("Courier New", 9F, FontStyle.Regular);

            printFData.DocumentName = Utils.GetResourceValue("prnDocumentName");
            printFData.PrinterSettings.Copies = copy;

            // Margins are in hundredths of an inch: 15 at the left and right, 40 at the top and
            // bottom. PrintPage draws its lines from the top margin down.
            Margins margins = new Margins(15, 15, 40, 40);
            printFData.DefaultPageSettings.Margins = margins;
            printFData.Print();
            myReader.Close();
        }
        
        private void printFileData(PAYMENTHEADER pHeader, string fSerialNo)
        {
            PrintData cPrintDataXML = new PrintData();
            // PrintData turns the saved header and the sequence number into the text to print.
            String retVal = cPrintDataXML.GetPrintData(pHeader, fSerialNo);
            this.printFile(retVal);
        }
        
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
 
            // Escape is consumed here, so the key does not close or otherwise act on the form.
            if(keyData == Keys.Escape)
            {
               return true;
            }
            else
            { 
                return base.ProcessCmdKey(ref msg, keyData); 
            }
        }

        /// <summary>
        /// Highlights the row holding the current cell, including its default amount cell, and
        /// repaints every other row white or grey by its include state. This runs over all rows on
        /// each cell change.
        /// </summary>
        private void dataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            dataGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);
            dataGrid.Rows[e.RowIndex].Cells["DefaultAmount"].Style.BackColor = System.Drawing.Color.FromArgb(229, 173, 78);

            int count = dataGrid.RowCount - 1;
            for (int i = 0; i <= count; i++)
            {
                if (i != e.RowIndex)
                {
                    string rowChecked = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[i].Cells["SelectCheckBox"]).Value;
                    if (rowChecked == "1" || rowChecked == "True")
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    }
                    dataGrid.Rows[i].Cells["DefaultAmount"].Style.BackColor = Color.LightGray;

                }
            }
        }

    }
}
