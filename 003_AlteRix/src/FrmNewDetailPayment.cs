using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using AlteRix.DataLayer;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace AlteRix
{
    public partial class FrmNewDetailPayment : Form, LocalizableForm
    {
        /// <summary>
        /// Set true only at the end of a successful load, so value and text changes raised while
        /// the grid and header are being filled do not count as user edits.
        /// </summary>
        bool hasFormLoad = false;
        /// <summary>
        /// Returned by UnSaveChanges and checked by the Return button before it leaves the form.
        /// </summary>
        bool existChanges = false;
        /// <summary>
        /// True only while Localize runs, so FormRecourceValues also reloads the category list in
        /// the new language; it is reset at the end of that method.
        /// </summary>
        bool changeLocale = false;
        ManageSuppliers oSuppliers;
        ManageHeaders oPaymentHeader;
        ManageDetails oPaymentDetails;
        ManageSupplierCategory oSupplierCategory;
        int contractID = 0;
        string contractCode = "";
        string contractDescription = "";
        int paymentHeaderID = 0;
        /// <summary>
        /// Compared with Utils.ActionNew, ActionNewSame, ActionEdit and ActionView; FillDatagrid
        /// fills nothing for any other value.
        /// </summary>
        string frmMode = "";
        string prevHeaderStatus;
        /// <summary>
        /// Holds the text being printed; each PrintPage call continues reading where the previous
        /// page stopped.
        /// </summary>
        private StringReader myReader;
        /// <summary>
        /// Set by printFile before printing starts, because PrintPage measures lines with it.
        /// </summary>
        private Font printFont = null;
        /// <summary>
        /// Reset in BeginPrint and raised by one for each page printed, so every print job starts
        /// at page 1.
        /// </summary>
        int PageNumber = 0;
        /// <summary>
        /// The add dialog last opened; addingRowsToDatagrid reads the rows it collected.
        /// </summary>
        FrmSupplierAddList addNewSuppliers;
        /// <summary>
        /// The full row list; the grid may be bound to a filtered copy that holds the same objects,
        /// so edits made there reach this list as well.
        /// </summary>
        SortableBindingList<PaymentDetailObject> paymentDetailStoreList;

        /// <summary>
        /// Any exception here is only logged, so the form can still open with some managers or
        /// fields left unset.
        /// </summary>
        public FrmNewDetailPayment(int contrID, string contrCode, string contrDesc, int headerID, string fMode, string hStatus)
        {
            try
            {
                oSuppliers = new ManageSuppliers();
                // The category manager is built on the suppliers manager's database object, so
                // both read from the same instance.
                oSupplierCategory = new ManageSupplierCategory(oSuppliers.getDB());
                
                oPaymentHeader = new ManageHeaders();
                // The details manager shares the header manager's database object, so details
                // loaded through it and headers changed through oPaymentHeader belong to the same
                // instance.
                oPaymentDetails = new ManageDetails(oPaymentHeader.getDB());

                // Controls must exist before FormRecourceValues sets their texts, and the fields
                // are assigned before that call because it reads frmMode.
                InitializeComponent();

                contractID = contrID;
                contractCode = contrCode;
                contractDescription = contrDesc;
                paymentHeaderID = headerID;
                frmMode = fMode;
                prevHeaderStatus = hStatus;

                FormRecourceValues();
            }
            catch (Exception myEx)
            {
                Logger.LogError(myEx);
            }
        }

        /// <summary>
        /// Raised when the application language changes; the flag makes FormRecourceValues rebuild
        /// the category list too.
        /// </summary>
        void LocalizableForm.Localize()
        {
            changeLocale = true;
            FormRecourceValues();
        }

        bool LocalizableForm.UnSaveChanges()
        {
            return existChanges;
        }

        /// <summary>
        /// Reloads every visible text from the resources, mostly keyed by the control's own name,
        /// so it can be called again at any time to relocalize the form.
        /// </summary>
        private void FormRecourceValues()
        {
            try
            {
                // The title label differs by mode: View and Edit use their own keys, and Edit also
                // turns the bar dark red on silver; every other mode uses the label's name as key.
                if (frmMode == Utils.ActionView)
                {
                    paymentDataLbl.Text = Utils.GetResourceValue("paymentDataViewLbl");
                }
                else if (frmMode == Utils.ActionEdit)
                {
                    paymentDataLbl.Text = Utils.GetResourceValue("paymentDataEditLbl");
                    paymentDataLbl.ForeColor = Color.DarkRed;
                    paymentDataLbl.BackColor = Color.Silver;
                }
                else
                {
                    paymentDataLbl.Text = Utils.GetResourceValue(paymentDataLbl.Name.ToString());
                }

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
                
                // Grid headers are looked up by column name, so renaming a column in the designer
                // breaks these lookups.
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
                // The resource text is passed through removeEscapeChars before it becomes the
                // button caption.
                extractSubmitBtn.Text = Utils.removeEscapeChars(Utils.GetResourceValue("extractSubmitPaymentBtn"));
                onlySubmitBtn.Text = Utils.GetResourceValue("SubmitChanges");
                printButton.Text = Utils.GetResourceValue(printButton.Name.ToString());

                // The total label starts with a localized prefix, so it is rebuilt here; during
                // construction the grid is still empty and the sum is 0.
                SetTotalAmount();

                // Only New mode shows the category filter, so only there is the list reloaded; the
                // selected index is saved and restored because replacing the data source resets
                // the selection, which assumes the reloaded list keeps the same order.
                if (frmMode == Utils.ActionNew && changeLocale)
                {
                    int curCatIndex = SupCategoryComboBox.SelectedIndex;
                    supCategoryBindingSource.Clear();
                    supCategoryBindingSource.DataSource = oSupplierCategory.getSupplierCategoriesConc("AllSupCategories");
                    SupCategoryComboBox.Update();
                    SupCategoryComboBox.SelectedIndex = curCatIndex;
                }

            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }

            // Runs after the try block, so the flag is cleared even when loading a resource fails.
            if (changeLocale)
            {
               changeLocale = false;
            }
        }

        /// <summary>
        /// The order matters: the category filter is loaded before FillDatagrid, which reads its
        /// selected value in New mode, and hasFormLoad is set last so nothing done during loading
        /// marks the form as changed.
        /// </summary>
        private void FrmNewDetailPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // Shared helper for this application's form windows; its effect is defined in
                // Utils.
                Utils.FixFormWindowProperties(this);
                
                // Print is offered only when viewing a stored order; adding and removing suppliers
                // only in the editable modes.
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

                contractCodeTxt.Text = contractCode;
                
                DisplaySupplierCategoryFilter();

                FillDatagrid();
                SetTotalAmount();

                if (frmMode != Utils.ActionView)
                {
                    // Raises the Validating handlers of the description and the date right away,
                    // so a missing description shows its error icon as soon as the form opens.
                    this.ValidateChildren();
                }

                hasFormLoad = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);

                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// New mode loads the category list and shows the filter box; New and NewSame both show the
        /// category column in the grid.
        /// </summary>
        private void DisplaySupplierCategoryFilter()
        {
            if (frmMode == Utils.ActionNew || frmMode == Utils.ActionNewSame)
            {
                if (frmMode == Utils.ActionNew)
                {
                    // FillDatagrid and the combo handler both treat a selected value of 0 as no
                    // filter.
                    supCategoryBindingSource.DataSource = oSupplierCategory.getSupplierCategoriesConc("AllSupCategories");
                    // Mono's combo box, bound before its list is filled, selects no item; Windows
                    // selects the binding source's current one.
                    SupCategoryComboBox.SelectedIndex = supCategoryBindingSource.Position;
                    SupCatGroupBox.Visible = true;
                }

                dataGrid.Columns["SupplierCategory"].Visible = true;
            }
        }

        //Adding Suppliers/Partners from FrmSupplierAddList
        public void addingRowsToDatagrid()
        {
            // Called with the rows picked in the add dialog; nothing happens when it returned no
            // rows.
            if (addNewSuppliers.newObjSuppliers!=null && addNewSuppliers.newObjSuppliers.Count > 0)
            {
                // FillDatagrid sets the store list in every mode except View, where the add button
                // is hidden.
                if (paymentDetailStoreList.Count > 0)
                {
                    foreach (PaymentDetailObject newPayDet in addNewSuppliers.newObjSuppliers)
                    {
                        paymentDetailStoreList.Add(newPayDet);
                    }
                }
                else
                {
                    // With an empty store list the dialog's own list object becomes the store list
                    // instead of being copied.
                    paymentDetailStoreList = addNewSuppliers.newObjSuppliers;                    
                }
                // The full store list is rebound, so any category filter stops applying, and
                // doTableValidation colours and checks the new rows.
                paymentDetailBindingSource.DataSource = paymentDetailStoreList;
                doTableValidation();
                SetTotalAmount();
                existChanges = false;

                // Moves the filter back to its first entry to match the unfiltered binding; a
                // change of index also raises SupCategoryComboBox_SelectedIndexChanged.
                if (SupCategoryComboBox.Items.Count>0)
                    SupCategoryComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the rows for the current mode: New starts from the contract's suppliers, NewSame
        /// and Edit merge suppliers with the stored details of paymentHeaderID, and View shows the
        /// stored details only.
        /// </summary>
        private void FillDatagrid()
        {
            if (frmMode == Utils.ActionNew)
            {
                // Adds the select-all checkbox to the grid header; it is created only once.
                setCheckBoxHeaderSelect();
                // Starting at today keeps the value date valid, since the date check rejects any
                // day before today.
                valueDateTimePicker.Value = DateTime.Today;
                
                // The combo was filled by DisplaySupplierCategoryFilter just before; 0 selects
                // every supplier on the contract.
                int categoryID = int.Parse(SupCategoryComboBox.SelectedValue.ToString());
                IEnumerable<SUPPLIER> suppliers;
                if (categoryID == 0)
                {
                    suppliers = oSuppliers.getSuppliersByContract(contractID);
                }
                else
                {
                    suppliers = oSuppliers.getSuppliersByContractAndCategory(contractID, categoryID);
                }
                SortableBindingList<PaymentDetailObject> myList = new SortableBindingList<PaymentDetailObject>();
                paymentDetailStoreList = new SortableBindingList<PaymentDetailObject>();

                foreach (SUPPLIER sup in suppliers)
                {
                    PaymentDetailObject objDetail = new PaymentDetailObject();
                    objDetail.ACCOUNT = sup.ACCOUNT;
                    objDetail.AMOUNT = sup.AMOUNT;
                    objDetail.DefaultAmount = sup.AMOUNT;
                    // Suppliers whose stored amount is zero start excluded; other rows keep the
                    // include value PaymentDetailObject starts with.
                    if (objDetail.DefaultAmount == 0)
                    {
                        objDetail.CheckedDefault = "0";
                    }
                    // The category name is copied only when both the ID and the linked category
                    // are present; otherwise the row matches no category in the filter.
                    if (sup.SUPPLIERCATEGORYID != null && sup.SUPPLIERCAT != null)
                    {
                        objDetail.SupplierCategory = sup.SUPPLIERCAT.CATNAME;
                    }
                    objDetail.FULLNAME = sup.FULLNAME;
                    objDetail.SUPPLIERID = sup.ID;
                    objDetail.NAR1 = sup.NAR1;
                    objDetail.NAR2 = sup.NAR2;
                    objDetail.NAR3 = sup.NAR3;
                    objDetail.NAR4 = sup.NAR4;

                    myList.Add(objDetail);
                }
                paymentDetailBindingSource.DataSource = myList;
                paymentDetailStoreList = myList;
            }
            else if (frmMode == Utils.ActionNewSame || frmMode == Utils.ActionEdit)
            {
                setCheckBoxHeaderSelect();
                PAYMENTHEADER headerPayment;
                if (frmMode == Utils.ActionNewSame)
                {
                    headerPayment = oPaymentHeader.getAllHeaderPaymentByID(paymentHeaderID);
                }
                else
                {
                    headerPayment = oPaymentHeader.getHeaderPaymentByID(paymentHeaderID);
                }

                paymentDescriptionTxt.Text = headerPayment.DESCRIPTION;
                valueDateTimePicker.Value = headerPayment.PAYDATE;

                // Opening in Edit marks the stored header as in process under the current user and
                // saves it straight away, before any submit.
                if (frmMode == Utils.ActionEdit)
                {
                    headerPayment.WUSER = Utils.wUser;
                    headerPayment.STATUS = Utils.StatusProcess;
                    oPaymentHeader.SubmitChanges();
                }

                paymentDetailStoreList = new SortableBindingList<PaymentDetailObject>(); 
                
                IEnumerable<SUPPLIER> suppliers = oSuppliers.getSuppliersByContract(contractID);
                IEnumerable<PAYMENTDETAIL> payDetails = oPaymentDetails.getPaymentDetails(paymentHeaderID);

                SortableBindingList<PaymentDetailObject> myList = new SortableBindingList<PaymentDetailObject>();
                // For each supplier the matching stored details are looked up by SUPPLIERID; a
                // supplier with two stored details gives two rows, and stored details whose
                // supplier is not returned for the contract give none.
                HashSet<PAYMENTDETAIL> mySet = new HashSet<PAYMENTDETAIL>();
                foreach (PAYMENTDETAIL pd in payDetails)
                {
                    mySet.Add(pd);
                }
                foreach (SUPPLIER sup in suppliers)
                {
                    IEnumerable<PAYMENTDETAIL> suplookup = mySet.Where(d => d.SUPPLIERID == sup.ID);
                    if (suplookup.Count() > 0)
                    {
                        // Amount and narratives come from the stored detail, while name, account
                        // and category come from the current supplier record; DefaultAmount stays
                        // the supplier's own amount.
                        foreach (PAYMENTDETAIL pd in suplookup)
                        {
                            PaymentDetailObject objDetail = new PaymentDetailObject();
                            objDetail.SUPPLIERID = sup.ID;
                            objDetail.FULLNAME = sup.FULLNAME;
                            objDetail.ACCOUNT = sup.ACCOUNT;
                            objDetail.AMOUNT = pd.AMOUNT;
                            objDetail.NAR1 = pd.NAR1;
                            objDetail.NAR2 = pd.NAR2;
                            objDetail.DefaultAmount = sup.AMOUNT;
                            objDetail.NAR3 = pd.NAR3;
                            if (sup.SUPPLIERCATEGORYID != null && sup.SUPPLIERCAT != null)
                            {
                                objDetail.SupplierCategory = sup.SUPPLIERCAT.CATNAME;
                            }
                            objDetail.NAR4 = pd.NAR4;
                            myList.Add(objDetail);
                        }
                    }
                    else //supplier not exist in Payroll detail
                    {
                        // A supplier on the contract but not in the stored order is offered
                        // unchecked with its default values.
                        PaymentDetailObject objDetail = new PaymentDetailObject();
                        objDetail.SUPPLIERID = sup.ID;
                        objDetail.FULLNAME = sup.FULLNAME;
                        objDetail.ACCOUNT = sup.ACCOUNT;
                        objDetail.AMOUNT = sup.AMOUNT;
                        objDetail.NAR1 = sup.NAR1;
                        objDetail.NAR2 = sup.NAR2;
                        objDetail.NAR3 = sup.NAR3;
                        objDetail.NAR4 = sup.NAR4;
                        objDetail.CheckedDefault = "0";
                        objDetail.DefaultAmount = sup.AMOUNT;
                        if (sup.SUPPLIERCATEGORYID != null && sup.SUPPLIERCAT != null)
                        {
                            objDetail.SupplierCategory = sup.SUPPLIERCAT.CATNAME;
                        }
                        myList.Add(objDetail);
                    }
                }
                paymentDetailBindingSource.DataSource = myList;
                // CheckedDefault holds "1" or "0", so a descending sort puts included rows before
                // excluded ones.
                dataGrid.Sort(dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);
                paymentDetailStoreList = myList;
                
            }            
            else if (frmMode == Utils.ActionView)
            {
                // View shows exactly what was stored: every row is included and its DefaultAmount
                // equals the stored amount.
                PAYMENTHEADER headerPayment = oPaymentHeader.getAllHeaderPaymentByID(paymentHeaderID);
                paymentDescriptionTxt.Text = headerPayment.DESCRIPTION;
                valueDateTimePicker.Value = headerPayment.PAYDATE;
                // The file sequence number is shown only in View; printButton_Click prints "-"
                // when it is empty.
                LastSerialNumberTxt.Text = headerPayment.SERIALNO.ToString();
                
                IEnumerable<PAYMENTDETAIL> payDetails = oPaymentDetails.getPaymentDetails(paymentHeaderID);                
                SortableBindingList<PaymentDetailObject> myList = new SortableBindingList<PaymentDetailObject>();

                foreach (PAYMENTDETAIL pd in payDetails)
                {
                    PaymentDetailObject objDetail = new PaymentDetailObject();
                    objDetail.SUPPLIERID = pd.SUPPLIERID;
                    objDetail.FULLNAME = pd.FULLNAME;
                    objDetail.ACCOUNT = pd.ACCOUNT;
                    objDetail.AMOUNT = pd.AMOUNT;
                    objDetail.NAR1 = pd.NAR1;
                    objDetail.NAR2 = pd.NAR2;
                    objDetail.NAR3 = pd.NAR3;
                    objDetail.NAR4 = pd.NAR4;
                    objDetail.CheckedDefault = "1";
                    objDetail.DefaultAmount = pd.AMOUNT;

                    myList.Add(objDetail);
                }
                paymentDetailBindingSource.DataSource = myList;
                dataGrid.Sort(dataGrid.Columns["SelectCheckBox"], ListSortDirection.Descending);
                // View is read-only: header fields, submit buttons and the grid are locked.
                DisableControls();                
            }
        }

        /// <summary>
        /// Filters the grid by category without losing rows: the full list stays in
        /// paymentDetailStoreList, and the grid gets either that list (value 0) or a new list
        /// holding the same objects for one category.
        /// </summary>
        private void SupCategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until FillDatagrid has built a non-empty store list, which also
                // covers the change events raised while the combo is being bound.
                if (SupCategoryComboBox.SelectedValue != null && paymentDetailStoreList != null && paymentDetailStoreList.Count>0)
                {
                    int categoryID = int.Parse(SupCategoryComboBox.SelectedValue.ToString());
                    // Mono's grid moves to the old position when the list is replaced, which fails
                    // past the end of a shorter list; Windows keeps the position within the list.
                    paymentDetailBindingSource.Position = 0;
                    if (categoryID == 0)
                    {
                        paymentDetailBindingSource.DataSource = paymentDetailStoreList;
                    }
                    else
                    {
                        // Rows are matched by comparing the combo's displayed text with each row's
                        // SupplierCategory string, not by category ID.
                        string SupCategory = SupCategoryComboBox.Text;
                        IEnumerable<PaymentDetailObject> setOfCategPayData = paymentDetailStoreList.Where(pd => pd.SupplierCategory == SupCategory);
                        SortableBindingList<PaymentDetailObject> myList = new SortableBindingList<PaymentDetailObject>();

                        foreach (PaymentDetailObject pd in setOfCategPayData)
                        {
                            myList.Add(pd);
                        }
                        paymentDetailBindingSource.DataSource = myList;
                    }                   
                }
            }
            catch (Exception myEx)
            {
                Logger.LogError(myEx);
                Utils.MessageBoxShow("Error::[" + myEx.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
            
        //Submit Changes and Extract File 
        private void ExtractSubmit_Click(object sender, EventArgs e)
        {
            // Neither header Validating handler cancels, so ValidateChildren mainly refreshes the
            // error icons and MyValidate makes the decision.
            try
            {
                if (this.ValidateChildren() && MyValidate())
                {
                    // submitChanges returns the header ID, which for a new order is known only
                    // after the database submit.
                    int HeaderID = submitChanges();
                    // OpenExtractForm closes this form, so nothing may run on it after this call.
                    OpenExtractForm(HeaderID);
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"),
                        Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]",
                    Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Submit
        private void onlySubmitBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same checks as ExtractSubmit_Click, but after saving the user returns to the
                // header form instead of extracting a file.
                if (this.ValidateChildren() && MyValidate())
                {
                    submitChanges();
                    OpenHeaderForm();
                }
                else
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " " + Utils.GetResourceValue("MsgFixErrors"),
                        Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", 
                    "Error  Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Rutine for Submit Changes to DB
        private int submitChanges()
        {
            // Edit rewrites the existing header in place; New and NewSame both insert a new
            // header, so NewSame leaves the order it copied unchanged.
            int headerID = 0;
            if (frmMode == Utils.ActionEdit)
            {
                try
                {
                    headerID = paymentHeaderID;
                    // The header is read again through the same manager so its detail collection
                    // can be replaced and sent in one SubmitChanges.
                    PAYMENTHEADER pheaderUpdate = oPaymentHeader.getHeaderPaymentByID(headerID);
                    pheaderUpdate.DESCRIPTION = paymentDescriptionTxt.Text;
                    pheaderUpdate.PAYDATE = valueDateTimePicker.Value;
                    pheaderUpdate.WUSER = Utils.wUser;

                    //Delete First
                    oPaymentHeader.DeletePaymentDetails(pheaderUpdate.PAYMENTDETAILs);
                    //Add File Records
                    foreach (DataGridViewRow row in dataGrid.Rows)
                    {
                        // Only rows currently bound to the grid are read, so with a category
                        // filter active, rows outside it are not written; a row is included when
                        // its check cell holds the string "1" or "True".
                        if ((string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value == "1" || 
                            (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value == "True")
                        {
                            PAYMENTDETAIL pdUpdate = new PAYMENTDETAIL();
                            pdUpdate.HEADERID = headerID;
                            // The casts need the Amount cell to hold a double, which
                            // CellValueChanged sets; a failed cast lands in the catch below.
                            pdUpdate.SUPPLIERID = (int?)row.Cells["SUPPLIERID"].Value;
                            pdUpdate.FULLNAME = (string)row.Cells["FullName"].Value;
                            pdUpdate.ACCOUNT = (string)row.Cells["Account"].Value;
                            pdUpdate.AMOUNT = (double)row.Cells["Amount"].Value;
                            pdUpdate.NAR1 = (string)row.Cells["NAR1"].Value;
                            pdUpdate.NAR2 = (string)row.Cells["NAR2"].Value;
                            pdUpdate.NAR3 = (string)row.Cells["NAR3"].Value;
                            pdUpdate.NAR4 = (string)row.Cells["NAR4"].Value;

                            // All old details were deleted above, so the saved details are exactly
                            // the rows included now.
                            pheaderUpdate.PAYMENTDETAILs.Add(pdUpdate);
                        }
                    }
                    oPaymentHeader.SubmitChanges();

                }
                catch (Exception ex)
                {
                    // Only the message is kept; the button handlers show it after their
                    // submit-failed text.
                    throw new ArgumentException(ex.Message);
                }
            }
            else
            {
                PAYMENTHEADER pheader = new PAYMENTHEADER();
                pheader.DESCRIPTION = paymentDescriptionTxt.Text;
                pheader.CONTRACTID = contractID;
                pheader.PAYDATE = valueDateTimePicker.Value;
                // New headers are stored active and in process under the current user.
                pheader.ACTIVE = 1;
                pheader.WUSER = Utils.wUser;
                pheader.STATUS = Utils.StatusProcess;

                foreach (DataGridViewRow row in dataGrid.Rows)
                {
                    if ((string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value == "1" || 
                        (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value == "True")
                    {
                        PAYMENTDETAIL pd = new PAYMENTDETAIL();
                        pd.SUPPLIERID = (int?)row.Cells["SUPPLIERID"].Value;
                        pd.FULLNAME = (string)row.Cells["FullName"].Value;
                        pd.ACCOUNT = (string)row.Cells["Account"].Value;
                        pd.AMOUNT = (double)row.Cells["Amount"].Value;
                        pd.NAR1 = (string)row.Cells["NAR1"].Value;
                        pd.NAR2 = (string)row.Cells["NAR2"].Value;
                        pd.NAR3 = (string)row.Cells["NAR3"].Value;
                        pd.NAR4 = (string)row.Cells["NAR4"].Value;

                        pheader.PAYMENTDETAILs.Add(pd);
                    }
                }
                oPaymentHeader.InsertToDB(pheader);                
                oPaymentHeader.SubmitChanges();
                // The ID is read after SubmitChanges because the database assigns it on insert.
                headerID = pheader.ID;
            }
            return headerID;
        }

        /// <summary>
        /// Reacts to committed cell values: an account change may be saved to the supplier, an
        /// amount is turned into a number, and either an amount or an include change updates the
        /// total.
        /// </summary>
        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header cells, which carry no row data.
            if (e.RowIndex >= 0)
            {            
                if (dataGrid.Columns[e.ColumnIndex].Name == "Account")
                {
                    // The question is asked only for an account that passes AccountValidation; an
                    // invalid one just keeps its error text.
                    if (AccountValidation(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                    {
                        // Confirm Account Change.
                        System.Windows.Forms.DialogResult confDialogRes = Utils.MessageBoxShow(Utils.GetResourceValue("WarningSubmitAccountCentrally"), Utils.GetResourceValue("DialogConfirmChangingAccount"),
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                        if (confDialogRes == System.Windows.Forms.DialogResult.Yes)
                        {
                            DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Account"];
                            DataGridViewTextBoxCell cellSupplierID = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["SUPPLIERID"];
                            // The supplier record is updated and saved at once through oSuppliers,
                            // separately from the payment order, which is saved only on submit.
                            int supplierID = int.Parse(cellSupplierID.Value.ToString());
                            if (supplierID > 0)
                            {
                                SUPPLIER sup = oSuppliers.getSupplierByID(supplierID);
                                sup.ACCOUNT = cell.Value.ToString();
                                oSuppliers.SubmitChanges();
                            }
                        }
                        else
                        {
                            // Declining clears the account, which raises this handler again with
                            // an empty value; that value fails AccountValidation, so no second
                            // question is asked.
                            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        }       
                    }                
                }
                else if (dataGrid.Columns[e.ColumnIndex].Name == "Amount")
                {
                    DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Amount"];
                    // The typed text is stored as a number via Utils.GetDoubleAmount, which
                    // submitChanges relies on when it casts the cell to double.
                    cell.Value = Utils.GetDoubleAmount(cell.Value.ToString());                    
                }

                if (dataGrid.Columns[e.ColumnIndex].Name == "Amount" || dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                {
                    SetTotalAmount();
                }
                
            }
            // Runs for every change, including header cells, once loading has finished.
            if (hasFormLoad)
            {
                existChanges = true;
            }
        }

        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name == "Account")
            {
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dataGrid.Rows[e.RowIndex].Cells["Account"];
                // The allowed length of an account cell comes from Utils.GetAccountDigits each
                // time it is formatted, overriding the designer's 13.
                cell.MaxInputLength = Utils.GetAccountDigits();
            }                                
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // checkForUnSaveChanges returns false when there are no changes or the user agrees
                // to leave without saving; only then is the header form opened.
                if (!checkForUnSaveChanges())
                {
                    OpenHeaderForm();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void paymentDescriptionTxt_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty description, or one that Utils.CheckDescr flags, gets an error icon;
                // focus may still leave because the event is never cancelled.
                if (String.IsNullOrEmpty(paymentDescriptionTxt.Text) || Utils.CheckDescr(paymentDescriptionTxt.Text))
                {
                    headerErrorProvider.SetError(paymentDescriptionTxt, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorPaymentDescription")));
                }
                else
                {
                    headerErrorProvider.SetError(paymentDescriptionTxt, "");
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgSubmitFailed") + " Error::[" + ex.Message + "]", "Error  Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void valueDateTimePicker_Validating(object sender, CancelEventArgs e)
        {
            // Compares with today's midnight, so any earlier day is flagged and any time today
            // passes.
            if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
            {
                headerErrorProvider.SetError(valueDateTimePicker, Utils.removeEscapeChars(Utils.GetResourceValue("MsgErrorValueDate")));
            }
            else
            {
                headerErrorProvider.SetError(valueDateTimePicker, "");
            }
        }

        /// <summary>
        /// Only included rows are checked; the check writes its error text on the cell, but leaving
        /// the cell is not blocked.
        /// </summary>
        private void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string checkAvailability = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"]).Value;
            if (checkAvailability == "1" || checkAvailability == "True")
            {
                if (!dataGrid_CellValidating1(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                {
                    e.Cancel = false;
                }
            }
        }
        
        /// <summary>
        /// Rows are added by binding, so every rebind recolours and rechecks the whole table.
        /// </summary>
        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            doTableValidation(); 
        }

        /// <summary>
        /// Clears the row's error text only; cell errors stay until the cell is checked again.
        /// </summary>
        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGrid.Rows[e.RowIndex].ErrorText = String.Empty;
        }

        private void paymentDescriptionTxt_TextChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)
            {
                existChanges = true;
            }
            //Bug #8787 - ID:A36 - In case of a paste of a 20-character length string in the 20-character 'Payment Description' field, the field shows 16 characters
            if (paymentDescriptionTxt.Text.Length > 16)
            {
                // Setting Text raises this handler again, but then the length is 16 and nothing
                // more changes.
                paymentDescriptionTxt.Text = paymentDescriptionTxt.Text.Substring(0, 16);
            }                
        }

        private void valueDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (hasFormLoad)
            {
                existChanges = true;
            }
        }

        /// <summary>
        /// EditedFormattedValue gives the checkbox state after the click even before the value is
        /// committed, so colour and checks switch at once; the total follows when CellValueChanged
        /// sees the commit.
        /// </summary>
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (dataGrid.Columns[e.ColumnIndex].Name == "SelectCheckBox")
                    {                        
                        DataGridViewCheckBoxCell c1 = (DataGridViewCheckBoxCell)dataGrid.Rows[e.RowIndex].Cells["SelectCheckBox"];
                        if ((bool)c1.EditedFormattedValue) // mark the row for validation
                        {               
                            DataGridViewRow dRow = dataGrid.Rows[e.RowIndex];
                            SetRowBackColor(dRow, true);
                            doRowValidation(dRow);                           
                        }
                        else // clear the row from validation
                        {
                            dataGrid.Rows[e.RowIndex].ErrorText = "";
                            SetRowBackColor(dataGrid.Rows[e.RowIndex], false);
                            foreach (DataGridViewCell cell in dataGrid.Rows[e.RowIndex].Cells)
                            {
                                if (cell.ErrorText.Length > 0)
                                {
                                    cell.ErrorText = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception myEx)
            {
                Logger.LogError(myEx);
                Utils.MessageBoxShow("Error::[" + myEx.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }             
        }

        private void printFData_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs once per print job before the first page.
            PageNumber = 0;
        }

        /// <summary>
        /// Logs any conversion or binding error and stops the grid from raising it or showing its
        /// default error dialog.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.LogError(e.Exception);
            e.ThrowException = false;    
        }

        /// <summary>
        /// Prints the text from myReader page by page: a page number at the top, then as many lines
        /// as fit inside the margins, asking for another page while lines remain.
        /// </summary>
        private void printFData_PrintPage(object sender, PrintPageEventArgs e)
        {
            Utils.FixPrintPageUnits(e.Graphics);
            float linesPerPage = 0;
            int count = 0;
            float leftMargin = 15;
            string line = null;
            float printableHeight;
            float topMargin = e.MarginBounds.Top;
 
            line = null;

            PageNumber++;
            e.Graphics.DrawString(Utils.GetResourceValue("printPage") + " " + PageNumber, printFont, Brushes.Black, leftMargin, 2, new StringFormat());

            printableHeight = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

            // The count is tested before ReadLine, so a line is never read and then dropped
            // because the page is full.
            while (count < printableHeight && ((line = myReader.ReadLine()) != null))
            {
                // Despite its name this is the y position of the current line.
                linesPerPage = topMargin + (count * printFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, linesPerPage, new StringFormat());
                count++;
            }

            // When the loop stops because the page is full, line still holds the last printed
            // line, which requests the next page.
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
            // Only a stored header (ID above 0) can be printed; PrintData builds the text from it.
            if (paymentHeaderID > 0)
            {
                PAYMENTHEADER pHeader = oPaymentHeader.getAllHeaderPaymentByID(paymentHeaderID);
                string fSerialNo = "-";
                if (LastSerialNumberTxt.Text.Length > 0)
                {
                    fSerialNo = LastSerialNumberTxt.Text;
                }                
                printFileData(pHeader, fSerialNo); 
            }            
        }

        /// <summary>
        /// Applies the select-all checkbox to every row: writes its state into column 0
        /// (SelectCheckBox), then colours and checks or clears each row as a click on that row
        /// would.
        /// </summary>
        private void checkboxHeaderSelect_CheckedChanged(object sender, EventArgs e)
        {
            int rowIdx = -1;
            for (int i = 0; i < dataGrid.RowCount; ++i)
            {
                // The last selected row is remembered so the current cell can be put back on it
                // afterwards.
                if (dataGrid.Rows[i].Selected)
                    rowIdx = i;

                dataGrid[0, i].Value = (bool)(((CheckBox)this.dataGrid.Controls.Find("checkboxHeaderSelect", false)[0]).Checked);

                if ((bool)dataGrid[0, i].FormattedValue) // mark the row for validation
                {
                    DataGridViewRow dRow = dataGrid.Rows[i];
                    SetRowBackColor(dRow, true);
                    doRowValidation(dRow);
                }
                else // clear the row from validation
                {
                    dataGrid.Rows[i].ErrorText = "";
                    SetRowBackColor(dataGrid.Rows[i], false);
                    foreach (DataGridViewCell cell in dataGrid.Rows[i].Cells)
                    {
                        if (cell.ErrorText.Length > 0)
                        {
                            cell.ErrorText = "";
                        }
                    }
                }
            }
            if (rowIdx >= 0)
            {
                // Failures to move the current cell are ignored, so the select-all still counts as
                // done.
                try
                {
                    this.dataGrid.CurrentCell = this.dataGrid.Rows[rowIdx].Cells[2];
                }
                catch (Exception) { }
            }
        }

        private void dataGrid_Scroll(object sender, ScrollEventArgs e)
        {
            // The select-all checkbox is a plain control over the header, so it must be moved by
            // hand when the grid scrolls or resizes.
            FixCheckBoxHeaderLocation();
        }

        private void dataGrid_Resize(object sender, EventArgs e)
        {
            FixCheckBoxHeaderLocation();
        }

        private void dataGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the entered row selected, so the remove button acts on the row the user is on.
            this.dataGrid.Rows[e.RowIndex].Selected = true;
        }
        
        private void toolStripMinusBtn_Click(object sender, EventArgs e)
        {
            if (dataGrid.RowCount > 0)
            {
                try
                {
                    // MultiSelect is off in the designer, so at most one row is removed per click.
                    foreach (DataGridViewRow rowSel in dataGrid.SelectedRows)
                    {
                        // Drops any pending edit on the bound item before its row is removed.
                        this.paymentDetailBindingSource.CancelEdit();
                        if (rowSel.Index > -1)
                        {
                            PaymentDetailObject removed = (PaymentDetailObject)rowSel.DataBoundItem;
                            // Mono's grid takes a bound row out of the grid only and leaves its
                            // item in the list; Windows removes the item, as the binding source does.
                            this.paymentDetailBindingSource.RemoveAt(rowSel.Index);
                            // With a category filter active the bound list is a copy of part of
                            // the store list, so the row leaves the store list too.
                            paymentDetailStoreList.Remove(removed);
                            // The total is recomputed from the rows left in the grid; any failure
                            // in this loop is ignored.
                            SetTotalAmount(); 
                        }
                    }
                }
                catch { }                
            }
        }

        private void toolStripButtonAddNew_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner; the chosen suppliers come back through
            // addingRowsToDatagrid.
            addNewSuppliers = new FrmSupplierAddList(contractID, paymentHeaderID);
            addNewSuppliers.Owner = this;
            addNewSuppliers.ShowDialog();
        }

        /// <summary>
        /// Example: with the grid scrolled 40 pixels to the right, the checkbox moves to Left 60,
        /// staying over the same header.
        /// </summary>
        private void FixCheckBoxHeaderLocation()
        {
            CheckBox ckBox = (CheckBox)dataGrid.Controls["checkboxHeaderSelect"];
            if (ckBox != null)
            {        
                // 100 and 17 are the same offsets setCheckBoxHeaderSelect uses when it places the
                // box.
                ckBox.Left = 100 - dataGrid.HorizontalScrollingOffset;
                ckBox.Top = 17 - dataGrid.VerticalScrollingOffset;
            }
        }

        #region "Private Methods"

        /// <summary>
        /// Places one select-all checkbox in the grid's header; its name is used to find it again,
        /// so a second call does not add another.
        /// </summary>
        private void setCheckBoxHeaderSelect()
        {
            if (dataGrid.Controls["checkboxHeaderSelect"] == null)
            {
                // Column 1 (SUPPLIERID) is hidden, so its display rectangle is empty and the box
                // lands at (100,17), matching FixCheckBoxHeaderLocation.
                Rectangle rect = dataGrid.GetCellDisplayRectangle(1, -1, false);
                rect.Offset(100,17);
                CheckBox ckBox = new CheckBox();
                ckBox.Name = "checkboxHeaderSelect";
                ckBox.Size = new Size(14, 18);
                ckBox.Font = new Font("Verdana", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
                ckBox.BackColor = Color.FromArgb(87,106,146);
                ckBox.Location = rect.Location;
                // Starts checked and is wired up afterwards, so setting the initial state does not
                // touch the rows.
                ckBox.Checked = true;

                SelectCheckBox.ToolTipText = Utils.GetResourceValue("SelectDeselectTooltip");

                ckBox.CheckedChanged += new EventHandler(checkboxHeaderSelect_CheckedChanged);
                dataGrid.Controls.Add(ckBox);
            }
        }

        private void SetTotalAmount()
        {
            // The sum is formatted for the current culture after the localized prefix.
            AmountSumLbl.Text = Utils.GetResourceValue("TotalAmount") + " " + Utils.FormatThousandByCulture(CalculateSumAmount());
        }

        private void OpenExtractForm(int HeaderID)
        {
            // Opened under the same MDI parent before this form is closed, so the user lands on
            // the extract step for the saved header.
            FrmExtractFile frm = new FrmExtractFile(HeaderID, Utils.ContractTypeP);
            
            frm.MdiParent = this.MdiParent;
            this.Close();
            frm.Show();
        }

        //Payroll Sum Amount
        private double CalculateSumAmount()
        {
            // Adds up the amounts of included rows shown in the grid using decimal, so 0.10 plus
            // 0.20 gives exactly 0.30; decimal.Parse reads the amount's text in the current
            // culture, the same culture ToString writes it in.
            decimal sumAmount = 0;
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                string checkAvailability = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                if (checkAvailability == "1" || checkAvailability == "True")
                {
                    sumAmount = sumAmount + decimal.Parse(row.Cells["Amount"].Value.ToString());
                }
            }
            return (Convert.ToDouble(sumAmount));
        }      
            
        /// <summary>
        /// Checks run in this order: every included row, then the header fields, then the total,
        /// which must be above 0 and below 1,000,000,000.
        /// </summary>
        private bool MyValidate()
        {
            if (!doTableValidation())
                return false;

            if (!ValidateHeaderFields())
                return false;

            // A total of 0, for instance when every row is excluded, stops the submit with its own
            // message.
            if (CalculateSumAmount() <= 0)
            {
                Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorTotalZeroAmount"), Utils.GetResourceValue("CaptionValidationError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // 999,999,999.99 passes, while 1,000,000,000.00 is rejected and the message quotes
                // the largest amount allowed.
                if (CalculateSumAmount() >= 1000000000d)
                {
                    Utils.MessageBoxShow(Utils.GetResourceValue("MsgErrorAmountMaxReached", new string[] { Utils.FormatThousandByCulture(999999999.99d) }),
                                    Utils.GetResourceValue("CaptionValidationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            
            return true;
        }
       
        /// <summary>
        /// Repeats the description and date rules of the two Validating handlers as a plain yes or
        /// no without setting error icons; if a check throws, the error is shown and result stays
        /// true.
        /// </summary>
        private bool ValidateHeaderFields()
        {
            bool result = true;

            try
            {
                if (String.IsNullOrEmpty(paymentDescriptionTxt.Text) || Utils.CheckDescr(paymentDescriptionTxt.Text))
                {
                    result = false;
                }
                else if (valueDateTimePicker.Value.CompareTo(DateTime.Today) < 0)
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                Utils.MessageBoxShow("Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }
        
        /// <summary>
        /// Uses EditedFormattedValue, so text still being typed is checked; an empty account and
        /// one that Utils.IsValidQualaroBankAccount rejects give the same message, and the method
        /// returns true only when no error text is left.
        /// </summary>
        private bool AccountValidation(DataGridViewCell mCell)
        {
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
        
        /// <summary>
        /// Checks one cell by its column name, sets or clears its error text and returns whether it
        /// passed; columns without a rule always pass, and any failure beeps.
        /// </summary>
        private bool dataGrid_CellValidating1(DataGridViewCell mCell)
        {
            bool isRowValid = true;
            if (dataGrid.Columns[mCell.ColumnIndex].Name == "Account")
            {
                isRowValid = AccountValidation(mCell);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "NAR1")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    // The narrative number is passed into the message so the user sees which
                    // narrative failed.
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative",
                        new string[] { "1" });
                }
                else
                {
                    mCell.ErrorText = "";
                }

                isRowValid = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "NAR2")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative",
                        new string[] { "2" });
                }
                else
                {
                    mCell.ErrorText = "";
                }

                isRowValid = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "NAR3")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative",
                        new string[] { "3" });
                }
                else
                {
                    mCell.ErrorText = "";
                }

                isRowValid = String.IsNullOrEmpty(mCell.ErrorText);
            }
            else if (dataGrid.Columns[mCell.ColumnIndex].Name == "NAR4")
            {
                if (!Utils.ValidCharsNarrative(mCell.EditedFormattedValue.ToString()))
                {
                    mCell.ErrorText = Utils.GetResourceValue("MsgErrorNarrative",
                        new string[] { "4" });
                }
                else
                {
                    mCell.ErrorText = "";
                }

                isRowValid = String.IsNullOrEmpty(mCell.ErrorText);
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
                    else if (Double.Parse(mCell.EditedFormattedValue.ToString()) >= 1000000000d)
                    {
                        mCell.ErrorText = Utils.GetResourceValue("MsgErrorAmountMaxReached",
                                            new string[] { Utils.FormatThousandByCulture(999999999.99d) });
                    }
                    else
                    {
                        mCell.ErrorText = "";
                    }
                }

                isRowValid = String.IsNullOrEmpty(mCell.ErrorText);
                if (!isRowValid)
                {
                    // An invalid amount is cleared, so the wrong figure is not kept in the row.
                    mCell.Value = null;
                }

            }

            if (!isRowValid)
            {
                System.Media.SystemSounds.Beep.Play();

            }
            return isRowValid;
        }
        
        /// <summary>
        /// Colours every row with an account by its include state and checks only the included
        /// ones; rows whose account is null are skipped completely.
        /// </summary>
        private bool doTableValidation()
        {
            bool isTableValid = true;
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                if (row.Cells["Account"].Value != null)
                {
                    string checkAvailability = (string)((DataGridViewCheckBoxCell)row.Cells["SelectCheckBox"]).Value;
                    if (checkAvailability == "1" || checkAvailability == "True")
                    {
                        SetRowBackColor(row, true);
                        // The non-short-circuit &= keeps checking the remaining rows after a
                        // failure, so every invalid cell gets its error text.
                        isTableValid &= doRowValidation(row);
                    }
                    else
                    {
                        SetRowBackColor(row, false);
                    }
                }
            }
            return isTableValid;
        }

        /// <summary>
        /// Applies doTableValidation's per-row rule to a single row, without the null-account skip.
        /// </summary>
        private bool doExtraRowValidation(DataGridViewRow mRow)
        {
            bool isTableValid = true;
           
            string checkAvailability = (string)((DataGridViewCheckBoxCell)mRow.Cells["SelectCheckBox"]).Value;
            if (checkAvailability == "1" || checkAvailability == "True")
            {
                SetRowBackColor(mRow, true);
                isTableValid &= doRowValidation(mRow);
            }
            else
            {
                SetRowBackColor(mRow, false);
            }
            
            return isTableValid;
        }

        private bool doRowValidation(DataGridViewRow mRow)
        {
            bool isRowValid = true;

            foreach (DataGridViewCell cell in mRow.Cells)
            {
                // Every cell is checked, even after an earlier one failed, so all errors in the
                // row are shown together.
                isRowValid &= dataGrid_CellValidating1(cell);
            }

            return isRowValid;
        }
        
        /// <summary>
        /// Included rows are white and excluded ones light grey; the read-only DefaultAmount cell
        /// stays grey either way.
        /// </summary>
        private void SetRowBackColor(DataGridViewRow mRow, bool isChecked)
        {
            if (isChecked)
            {
                mRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
            else
            {
                mRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            mRow.Cells["DefaultAmount"].Style.BackColor = Color.LightGray;
        }
        
        /// <summary>
        /// Used in View: header fields and the grid become read-only, the submit buttons disappear
        /// and the DefaultAmount column is hidden.
        /// </summary>
        private void DisableControls()
        {
            paymentDescriptionTxt.ReadOnly = true;
            valueDateTimePicker.Enabled = false;

            extractSubmitBtn.Visible = false;
            onlySubmitBtn.Visible = false;
            dataGrid.Columns["DefaultAmount"].Visible = false;
            dataGrid.ReadOnly = true;
        }
        
        private void OpenHeaderForm()
        {
            // Opened under the same MDI parent for the same contract code before this form is
            // closed.
            FrmNewHeaderPayment frm = new FrmNewHeaderPayment(contractCode);

            frm.MdiParent = this.MdiParent;
            this.Close();
            frm.Show();
        }
        
        /// <summary>
        /// Returns true only when there are unsaved changes and the user answers No; answering Yes
        /// lets the form be left without saving.
        /// </summary>
        private bool checkForUnSaveChanges()
        {
            bool result = ((LocalizableForm)this).UnSaveChanges();

            if (result)
            {
                System.Windows.Forms.DialogResult dialogRes = Utils.MessageBoxShow(Utils.GetResourceValue("MsgNotSavedChanges"), Utils.GetResourceValue("DialogSaveChanges"),
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                if (dialogRes == System.Windows.Forms.DialogResult.Yes)
                {
                    result = false;
                }
            }
            return result;
        }
        
        /// <summary>
        /// myReader and printFont must be set before Print, which raises BeginPrint and then
        /// PrintPage until no pages remain; the reader is closed afterwards.
        /// </summary>
        private void printFile(string content)
        {
            myReader = new System.IO.StringReader(content);

            short prnCopies = 1;

            printFont = new Font("Courier New", 9, FontStyle.Regular);
            printFData.DocumentName = Utils.GetResourceValue("prnDocumentName");
            printFData.PrinterSettings.Copies = prnCopies;
            // Margins are in hundredths of an inch: 0.15 inch left and right, 0.40 inch top and
            // bottom.
            printFData.DefaultPageSettings.Margins = new Margins(15, 15, 40, 40);
            
            printFData.Print();
            myReader.Close();
        }

        private void printFileData(PAYMENTHEADER pHeader, string fSerialNo)
        {
            PrintData prnData = new PrintData();
            string fileContent = prnData.GetPrintData(pHeader, fSerialNo);
            printFile(fileContent);
        }

        /// <summary>
        /// Escape is reported as handled, so the key goes no further and does nothing on this form.
        /// </summary>
        protected override bool ProcessCmdKey(
         ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.Escape))
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion

        /// <summary>
        /// Marks the row being entered with the selection colour and sets every other row back to
        /// white or grey by its include state, with DefaultAmount cells grey; it goes over all rows
        /// on each cell entry.
        /// </summary>
        private void dataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dataGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(229, 173, 78);
            dataGrid.Rows[e.RowIndex].Cells["DefaultAmount"].Style.BackColor = Color.FromArgb(229, 173, 78);

            for (int j = 0; j < dataGrid.RowCount; ++j)
            {
                if (j != e.RowIndex)
                {
                    string checkAvailability = (string)((DataGridViewCheckBoxCell)dataGrid.Rows[j].Cells["SelectCheckBox"]).Value;
                    if (checkAvailability == "1" || checkAvailability == "True")
                    {
                        dataGrid.Rows[j].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGrid.Rows[j].DefaultCellStyle.BackColor = Color.LightGray;
                    }
                    dataGrid.Rows[j].Cells["DefaultAmount"].Style.BackColor = Color.LightGray;
                }
            }
        }       
    }
}
