/*
 * Drives the application's WinForms list and batch screens end to end against the database that
 * ShippedDatabase.Started prepares at the top of each test. Open shows a screen as a child of a
 * new MDI window, Field reaches private controls by reflection, Type writes grid cells directly,
 * and Click presses a button inside ClosingBoxes. ClosingBoxes runs a UI-thread timer that closes
 * any message-box form and records its caption in captions. Tests then check cell error texts, the
 * recorded captions and the rows read back through the Manage classes. Sharing the "Database"
 * collection keeps xUnit from running these tests in parallel with others in it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AlteRix.Tests
{
    /// <summary>
    /// The list screens as Main opens them: a child of an MDI window, worked through its own
    /// buttons and grid. Message boxes are answered by closing them; their captions are kept.
    /// </summary>
    [Collection("Database")]
    public class FormsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this list starts empty in every test. That
        /// is what lets a test assert it stayed empty, or read the latest box through Last().
        /// </summary>
        private readonly List<string> captions = new List<string>();

        /// <summary>
        /// Looks the field up on the object's runtime type, public or not. A private field declared
        /// only on a base class is not found. A missing name makes GetField return null, so the
        /// GetValue call throws instead of returning null.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static T Open<T>() where T : Form, new()
        {
            // Builds the screen with its parameterless constructor and shows it the same way as
            // the overload below.
            return Open(new T());
        }

        /// <summary>Shows the form as Main shows its screens: a child of an MDI window.</summary>
        internal static T Open<T>(T child) where T : Form
        {
            // Fixes the culture before the screen loads, so formatting does not depend on the
            // machine. With false, the user's own regional overrides are ignored.
            Utils.culture = new CultureInfo("en-US", false);
            // Setting MdiParent throws unless the parent is an MDI container. The parent is not
            // closed here; tests that need it gone close form.MdiParent themselves.
            Form parent = new Form { IsMdiContainer = true };
            parent.Show();
            child.MdiParent = parent;
            child.Show();
            // Lets the Load and Shown handlers and any queued messages run, so the grid and combo
            // boxes are filled before the test reads them.
            Application.DoEvents();
            return child;
        }

        private static CONTRACT NewContract(ManageContracts contracts, string code, int contractTypeID)
        {
            // The contract is only handed to the manager here. Each caller calls SubmitChanges
            // once the rest of its data is queued on the same database object.
            CONTRACT contract = new CONTRACT { CODE = code, DESCRIPTION = "Contract " + code, ACCOUNT = "GR7001701230000000012345678", CONTRACTTYPEID = contractTypeID, CURRENCYID = 1 };
            contracts.InsertToDB(contract);
            return contract;
        }

        /// <summary>
        /// Clicks a button or tool-strip button of the form and closes any message box it shows.
        /// </summary>
        private void Click(Form form, string name)
        {
            ClosingBoxes(() =>
            {
                // The field must be a ToolStripItem or a Button. Any other control type fails the
                // cast below with InvalidCastException.
                object item = Field(form, name);
                if (item is ToolStripItem)
                {
                    ((ToolStripItem)item).PerformClick();
                }
                else
                {
                    ((Button)item).PerformClick();
                }
            });
        }

        /// <summary>
        /// A modal box runs its own message loop while action is blocked in it. This Forms timer
        /// ticks on the UI thread inside that loop and closes every open form whose type name
        /// contains "MessageBox". A box therefore stays up for about one 100 ms tick.
        /// </summary>
        private void ClosingBoxes(Action action, DialogResult answer = DialogResult.None)
        {
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Captions are appended in the order the boxes are closed, so captions.Last()
                    // is the most recent box.
                    captions.Add(box.Text);
                    // The box returns answer to its caller. Callers pass DialogResult.OK where a
                    // confirmation must be accepted; the default None accepts nothing.
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            closer.Start();
            action();
            // Stopped before DoEvents so no later tick closes a box shown after the action has
            // returned.
            closer.Stop();
            Application.DoEvents();
        }

        private static void Type(DataGridView grid, int row, string column, object value)
        {
            // Commits any cell still in edit mode first. An open editor left in place could write
            // its text back over the value set directly below.
            grid.EndEdit();
            grid[column, row].Value = value;
        }

        [Fact]
        public void EmployeesOfTheChosenContractAreAddedRefusedEditedRemovedAndSaved()
        {
            ShippedDatabase.Started();
            ManageContracts contracts = new ManageContracts();
            // The contract type decides which list screens offer this contract.
            CONTRACT payroll = NewContract(contracts, "PAY1", Utils.CONTRACTTYPEFOREMPLOYEES);
            ManageEmployees employees = new ManageEmployees(contracts.getDB());
            employees.InsertToDB(new EMPLOYEE { FULLNAME = "Maria", ACCOUNT = "GR7001701230000000012345678", AMOUNT = 1250.5, CONTRACT = payroll, ACTIVE = 1 });
            // The employee manager shares the contracts' database object, so this one
            // SubmitChanges stores both the contract and the employee.
            contracts.SubmitChanges();

            FrmEmployee form = Open<FrmEmployee>();
            ((ComboBox)Field(form, "ContractsComboBox")).SelectedIndex = 1;
            DataGridView grid = form.dataGrid;
            Assert.Equal(1, grid.RowCount);
            // The stored ACTIVE value 1 shows as a ticked cell.
            Assert.Equal(true, grid["Active", 0].Value);

            Click(form, "bindingNavigatorAddNewItem");
            Type(grid, 1, "FullName", "Nikos Georgiou");
            Type(grid, 1, "Account", "GR123");
            // The short account is refused. The cell gets the account error text and a validation
            // box is shown, whose caption is checked next.
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.GetResourceValue("MsgErrorAccountNumber"), grid["Account", 1].ErrorText);
            Assert.Contains(Utils.appName + " - " + Utils.GetResourceValue("CaptionValidationError"), captions);
            // An account with a space after it is refused the same way.
            Type(grid, 1, "Account", "GR1301701250000000098765432 ");
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.appName + " - " + Utils.GetResourceValue("CaptionValidationError"), captions.Last());

            Type(grid, 1, "Account", "GR1301701250000000098765432");
            Type(grid, 0, "Active", false);
            // The valid account and the untick are not yet saved, so the screen reports unsaved
            // changes.
            Assert.True(((LocalizableForm)form).UnSaveChanges());
            // Saved with the cursor still in an amount cell.
            grid.CurrentCell = grid["DefaultAmount", 1];
            grid.BeginEdit(false);
            // Checked afterwards: the success box appears, and the first row keeps its amount of
            // 1250.5 even though an amount editor was open during the save.
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.appName + " - " + Utils.GetResourceValue("CaptionSuccess"), captions.Last());
            Assert.Equal(new object[] { false, 1250.5 }, new[] { grid["Active", 0].Value, grid["DefaultAmount", 0].Value });
            // Read back through a fresh manager and sorted by ID, so insertion order gives the
            // existing employee first. Its ACTIVE is now 0 after the untick; the new one is 1.
            List<EMPLOYEE> saved = new ManageEmployees().getAllEmployeesByContract(payroll.ID).OrderBy(e => e.ID).ToList();
            Assert.Equal(new[] { "Maria", "Nikos Georgiou" }, saved.Select(e => e.FULLNAME));
            Assert.Equal(new[] { 0, 1 }, saved.Select(e => e.ACTIVE));
            Assert.False(((LocalizableForm)form).UnSaveChanges());

            // The remove button acts on the row of the current cell, here the first employee.
            grid.CurrentCell = grid["FullName", 0];
            Click(form, "toolStripButtonRemoveEmployee");
            Click(form, "SubmitChanges");
            // After removal and save, only the employee added on the screen is still stored for
            // the contract.
            Assert.Equal(new[] { "Nikos Georgiou" }, new ManageEmployees().getAllEmployeesByContract(payroll.ID).Select(e => e.FULLNAME));
        }

        [Fact]
        public void SupplierNeedsValidNarrativesAndACategoryAndIsSavedWithIt()
        {
            ShippedDatabase.Started();
            ManageContracts contracts = new ManageContracts();
            NewContract(contracts, "SUP1", Utils.CONTRACTTYPEFORSUPPLIERS);
            ManageSupplierCategory categories = new ManageSupplierCategory(contracts.getDB());
            SUPPLIERCAT rent = new SUPPLIERCAT { CATNAME = "Rent", ACTIVE = 1 };
            categories.InsertToDB(rent);
            contracts.SubmitChanges();

            FrmSupplier form = Open<FrmSupplier>();
            ((ComboBox)Field(form, "ContractsComboBox")).SelectedIndex = 1;
            DataGridView grid = form.dataGrid;
            Click(form, "bindingNavigatorAddNewItem");
            Type(grid, 0, "FullName", "Power Co");
            Type(grid, 0, "Account", "GR1301701250000000098765432");
            // A narrative holding '@' is refused. Its error text takes the narrative's number,
            // "2", as a parameter. The empty category is refused on the same save.
            Type(grid, 0, "NAR2", "x@y");
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.GetResourceValue("MsgErrorNarrative", "2"), grid["NAR2", 0].ErrorText);
            Assert.Equal(Utils.GetResourceValue("MsgErrorSupplierCategory"), grid["SupplierCategory", 0].ErrorText);

            Type(grid, 0, "NAR2", "Ref 7");
            Type(grid, 0, "SupplierCategory", "Rent");
            Type(grid, 0, "Amount", 1250.5);
            // A narrative cell entered and left empty, as the Tab key passes through it.
            grid.CurrentCell = grid["NAR3", 0];
            grid.BeginEdit(false);
            grid.CurrentCell = grid["NAR4", 0];
            Click(form, "SubmitChanges");
            SUPPLIER saved = new ManageSuppliers().getSuppliers().Single();
            Assert.Equal(new[] { "Ref 7", null }, new[] { saved.NAR2, saved.NAR3 });
            // The category is stored by its ID, while the grid keeps showing the name.
            Assert.Equal(rent.ID, saved.SUPPLIERCATEGORYID);
            Assert.Equal("Rent", grid["SupplierCategory", 0].Value);

            // A second one, saved with the cursor still in its amount cell.
            Click(form, "bindingNavigatorAddNewItem");
            Type(grid, 1, "FullName", "Gas Co");
            Type(grid, 1, "Account", "GR1301701250000000098765432");
            Type(grid, 1, "SupplierCategory", "Rent");
            grid.CurrentCell = grid["Amount", 1];
            grid.BeginEdit(false);
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.appName + " - " + Utils.GetResourceValue("CaptionSuccess"), captions.Last());
            // The first row's amount survives the second save, and the second row keeps the
            // category typed into it.
            Assert.Equal(new object[] { 1250.5, "Rent" }, new[] { grid["Amount", 0].Value, grid["SupplierCategory", 1].Value });
        }

        [Fact]
        public void PaymentBatchOpensWithTheContractsSuppliersAndSavesTheOnesLeftOnIt()
        {
            ShippedDatabase.Started();
            Utils.wUser = "HOST\\ANNA";
            ManageContracts contracts = new ManageContracts();
            CONTRACT payments = NewContract(contracts, "SUP1", Utils.CONTRACTTYPEFORSUPPLIERS);
            SUPPLIERCAT rent = new SUPPLIERCAT { CATNAME = "Rent", ACTIVE = 1 };
            new ManageSupplierCategory(contracts.getDB()).InsertToDB(rent);
            ManageSuppliers suppliers = new ManageSuppliers(contracts.getDB());
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "Power Co", ACCOUNT = "GR1301701250000000098765432", AMOUNT = 150.5, CONTRACT = payments, ACTIVE = 1, SUPPLIERCAT = rent });
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "Water Co", ACCOUNT = "GR1301701250000000098765432", AMOUNT = 45.2, CONTRACT = payments, ACTIVE = 1, SUPPLIERCAT = rent });
            SUPPLIERCAT heat = new SUPPLIERCAT { CATNAME = "Heat", ACTIVE = 1 };
            new ManageSupplierCategory(contracts.getDB()).InsertToDB(heat);
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "Gas Co", ACCOUNT = "GR1301701250000000098765432", AMOUNT = 12, CONTRACT = payments, ACTIVE = 1, SUPPLIERCAT = heat });
            contracts.SubmitChanges();

            // The screen opens for a new batch of the given contract and lists its suppliers.
            FrmNewDetailPayment form = Open(new FrmNewDetailPayment(payments.ID, payments.CODE, payments.DESCRIPTION, 0, Utils.ActionNew, ""));
            Form parent = form.MdiParent;
            DataGridView grid = (DataGridView)Field(form, "dataGrid");
            // All three suppliers start on the batch, whatever their category.
            Assert.Equal(new[] { "Heat", "Rent", "Rent" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SupplierCategory"].Value).OrderBy(c => c));

            // A line removed while the list shows one category leaves the other categories' lines.
            ComboBox category = (ComboBox)Field(form, "SupCategoryComboBox");
            // Filters the grid to one category, so the selected row is a line of that category.
            category.SelectedValue = rent.ID;
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["FullName"].Value == "Power Co").Selected = true;
            Click(form, "toolStripMinusBtn");
            // With the filter cleared, the lines of the other category must still be there.
            category.SelectedValue = 0;
            ((TextBox)Field(form, "paymentDescriptionTxt")).Text = "MAY";
            // Saves the header and its remaining lines. The removed supplier's line must be
            // missing from the stored details.
            Click(form, "onlySubmitBtn");
            Assert.Equal(new[] { "Gas Co", "Water Co" }, new ManageDetails().getPaymentDetails(new ManageHeaders().getAllHeaderPayments(payments.ID).Single().ID).Select(d => d.FULLNAME).OrderBy(n => n));
            // Closing the MDI parent also closes the child screen.
            parent.Close();
        }

        [Fact]
        public void SupplierCategoryWithABadNameIsRefusedAndAGoodOneSaved()
        {
            ShippedDatabase.Started();
            FrmSupplierCategory form = Open<FrmSupplierCategory>();
            DataGridView grid = form.dataGrid;
            Click(form, "bindingNavigatorAddNewItem");
            // A name with '*' is refused with the category error text. The assert below checks
            // that nothing reaches the database.
            Type(grid, 0, "CategoryName", "Rent*");
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.GetResourceValue("MsgErrorSupplierCategory"), grid["CategoryName", 0].ErrorText);
            Assert.Empty(new ManageSupplierCategory().getAllSupplierCategories());

            Type(grid, 0, "CategoryName", "Rent");
            Click(form, "SubmitChanges");
            SUPPLIERCAT saved = new ManageSupplierCategory().getAllSupplierCategories().Single();
            Assert.Equal("Rent", saved.CATNAME);
            // A newly added category is stored as active.
            Assert.Equal(1, saved.ACTIVE);
        }

        [Fact]
        public void XmlPaymentBatchListsTheContractsSuppliersTakesOneBackFromItsPickListAndIsSaved()
        {
            ShippedDatabase.Started();
            ManageContracts contracts = new ManageContracts();
            CONTRACT payments = NewContract(contracts, "SUP2", Utils.CONTRACTTYPEFORSUPPLIERS);
            ManageSuppliers suppliers = new ManageSuppliers(contracts.getDB());
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "Power Co", ACCOUNT = "GR1301701250000000098765432", AMOUNT = 40, CONTRACT = payments, ACTIVE = 1 });
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "Water Co", ACCOUNT = "GR7001701230000000012345678", AMOUNT = 25, CONTRACT = payments, ACTIVE = 1 });
            SUPPLIERCAT heat = new SUPPLIERCAT { CATNAME = "Heat", ACTIVE = 1 };
            new ManageSupplierCategory(contracts.getDB()).InsertToDB(heat);
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "Gas Co", ACCOUNT = "GR7001701230000000012345678", AMOUNT = 12, CONTRACT = payments, ACTIVE = 1, SUPPLIERCAT = heat });
            contracts.SubmitChanges();

            FrmNewDetailPaymenXML form = new FrmNewDetailPaymenXML(payments.ID, payments.CODE, payments.DESCRIPTION, 0, Utils.ActionNew, "");
            Timer picker = new Timer { Interval = 100 };
            // Waits for the pick list that the add button opens. It stops first, because the Click
            // below runs DoEvents, which could fire this tick again while the list is handled.
            picker.Tick += (s, e) =>
            {
                Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmSupplierAddList || f is FrmSupplierAddListXML);
                if (list != null)
                {
                    picker.Stop();
                    // If the non-XML pick list opens, it is closed without adding anything, and
                    // the row count check below then fails.
                    if (!(list is FrmSupplierAddListXML))
                    {
                        list.Close();
                        return;
                    }
                    DataGridView offered = (DataGridView)Field(list, "dataGrid");
                    offered.CurrentCell = null; // so the edit of its first tick does not undo the one set here
                    // Ticks exactly one offered supplier. Single throws if none or more than one
                    // row has that name.
                    offered.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["FullName"].Value == "Power Co").Cells["SelectCheckBox"].Value = true;
                    Click(list, "addSelectedSuppliersBtn");
                }
            };
            // Opening runs inside ClosingBoxes so a box shown on load cannot block the test. The
            // later Assert.Empty(captions) shows that none appeared during the test.
            ClosingBoxes(() => Open(form));
            Form parent = form.MdiParent;
            DataGridView grid = (DataGridView)Field(form, "dataGrid");
            // Three suppliers belong to the contract, so three lines are listed, including the one
            // with a category.
            Assert.Equal(3, grid.RowCount);

            // A line removed while the list shows one category leaves the other categories' lines.
            ComboBox category = (ComboBox)Field(form, "SupCategoryComboBox");
            category.SelectedValue = heat.ID;
            // With the filter on, row 0 is the one line of that category. Removing it leaves 2
            // lines once the filter is cleared.
            grid.Rows[0].Selected = true;
            Click(form, "toolStripMinusBtn");
            category.SelectedValue = 0;
            Assert.Equal(2, grid.RowCount);

            // The first line, its tick cell being edited, as a click on its row header leaves it.
            Assert.Equal("Power Co", grid["FullName", 0].Value);
            grid.CurrentCell = grid["SelectCheckBox", 0];
            // The tick editor is still open when the row is removed. The remaining line must not
            // take over that edit.
            grid.BeginEdit(false);
            grid.Rows[0].Selected = true;
            Click(form, "toolStripMinusBtn");
            Assert.Equal(1, grid.RowCount);
            // Leaving the grid (as a click on Save does) ends any edit; the line left stays ticked.
            grid.EndEdit();
            // The tick cell holds the text "1", not a bool.
            Assert.Equal("1", grid["SelectCheckBox", 0].Value);
            // Started only now, so the picker acts on the list that the next button opens.
            picker.Start();
            Click(form, "toolStripButtonAddNew");
            // The supplier picked from the list is back, giving 2 lines: 3 listed, minus 2
            // removed, plus 1 taken back.
            Assert.Equal(2, grid.RowCount);

            ((TextBox)Field(form, "paymentDescriptionTxt")).Text = "MARCH SUPPLIERS";
            Click(form, "onlySubmitBtn");
            Assert.Empty(captions);
            PAYMENTHEADER saved = new ManageHeaders().getHeaderPayments(payments.ID, false).Single();
            Assert.Equal("MARCH SUPPLIERS", saved.DESCRIPTION);
            // Stored with the suppliers' own amounts; the supplier with a category, removed and
            // not picked, is absent.
            Assert.Equal(new[] { "Power Co:40", "Water Co:25" }, new ManageDetails().getPaymentDetails(saved.ID).Select(d => d.FULLNAME + ":" + d.AMOUNT).OrderBy(t => t));
            parent.Close();
        }

        [Fact]
        public void TheLastBatchOfEachListIsDeletedWithoutErrorAndKeptOnlyUnderHistory()
        {
            ShippedDatabase.Started();
            Utils.wUser = "HOST\\ANNA";
            ManageContracts contracts = new ManageContracts();
            CONTRACT payroll = NewContract(contracts, "PAY1", Utils.CONTRACTTYPEFOREMPLOYEES);
            CONTRACT payments = NewContract(contracts, "SUP1", Utils.CONTRACTTYPEFORSUPPLIERS);
            ManageHeaders headers = new ManageHeaders(contracts.getDB());
            // Three headers per contract, dated one to three days ahead, all active and in
            // process.
            for (int day = 1; day <= 3; day++)
            {
                headers.InsertToDB(new PAYROLLHEADER { CONTRACT = payroll, PAYDATE = DateTime.Today.AddDays(day), DESCRIPTION = "PAYROLL OF DECEMBER", ACTIVE = 1, WUSER = Utils.wUser, STATUS = Utils.StatusProcess });
                headers.InsertToDB(new PAYMENTHEADER { CONTRACT = payments, PAYDATE = DateTime.Today.AddDays(day), DESCRIPTION = "SUP", ACTIVE = 1, WUSER = Utils.wUser, STATUS = Utils.StatusProcess });
            }
            contracts.SubmitChanges();

            Main main = new Main();
            main.Show();
            // Set again after Main is created and shown, so the value the lists see is this one
            // whatever Main's start-up does.
            Utils.wUser = "HOST\\ANNA";
            string bankKey = System.IO.Path.Combine(Environment.CurrentDirectory, Properties.Settings.Default.BankPGPPublicKeyName);
            System.IO.File.WriteAllText(bankKey, "bank key");
            // The bank key file and the user private key path point at the same written file. The
            // XML lists open only once both key files are found.
            Properties.Settings.Default["UserPGPPrivateKeyPath"] = bankKey;
            // The protected handler that raises CellContentClick, used to press the image cells of
            // a row.
            MethodInfo contentClick = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each list from its menu; the delete icon of its last row, the current one, then OK.
            foreach (string menu in new[] { "payrollToolStripMenuItem_Click", "payrollXMLToolStripMenuItem_Click", "paymentXMLToolStripMenuItem_Click" })
            {
                typeof(Main).GetMethod(menu, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                // Single also checks that the menu leaves exactly one MDI child open.
                DataGridView grid = (DataGridView)Field(main.MdiChildren.Single(), "dataGrid");
                int last = grid.RowCount - 1;
                grid.CurrentCell = grid["Description", last];
                // OK accepts the confirmation box. The grid must then show one row fewer.
                ClosingBoxes(() => contentClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["DeleteImageColumn"].Index, last) }), DialogResult.OK);
                Assert.Equal(last, grid.RowCount);
                // Under history the deleted batch shows again, and its edit icon opens nothing.
                Form list = main.MdiChildren.Single();
                ((CheckBox)Field(list, "displayHistorychkBox")).Checked = true;
                Click(list, menu.StartsWith("payment") ? "displayPaymentBtn" : "displayPayRollBtn");
                // The first row whose ACTIVE reads "0" is a deleted batch, shown only under
                // history.
                int deleted = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ACTIVE"].Value.ToString() == "0").Index;
                ClosingBoxes(() => contentClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["EditImageColumn"].Index, deleted) }));
                // The edit icon of a deleted batch opens no new screen; the same list stays the
                // only child.
                Assert.Same(list, main.MdiChildren.Single());
            }
            main.Close();
            System.IO.File.Delete(bankKey);
            Assert.DoesNotContain(Utils.appName + " - " + Utils.GetResourceValue("CaptionSystemError"), captions);
            // The payroll and payroll XML lists each deleted one of the three payrolls: 3 - 2 = 1
            // active, 3 under history. Only one payment was deleted, giving 2 and 3.
            Assert.Equal(new[] { 1, 3 }, new[] { headers.getHeaderPayrolls(payroll.ID, false).Count(), headers.getHeaderPayrolls(payroll.ID, true).Count() });
            Assert.Equal(new[] { 2, 3 }, new[] { headers.getHeaderPayments(payments.ID, false).Count(), headers.getHeaderPayments(payments.ID, true).Count() });
            // The payroll list shows the first 16 characters of a description and keeps it whole.
            Assert.All(new ManageHeaders().getHeaderPayrolls(payroll.ID, true), h => Assert.Equal("PAYROLL OF DECEMBER", h.DESCRIPTION));
        }

        [Fact]
        public void UsersRefuseBadAndTwiceNamedWindowsUsersAndKeepTheNewUserAccessCheck()
        {
            ShippedDatabase.Started();
            Utils.wUser = "HOST\\ANNA";
            // Gives the current Windows user a stored password.
            new HandleUser("ourpass").StoreUserPwd("Secret-1");

            FrmUser form = Open<FrmUser>();
            DataGridView grid = form.dataGrid;
            // The first user's ticks as stored: admin, no reset, active.
            Assert.Equal(new object[] { true, false, true }, new[] { grid["Admin", 0].Value, grid["Reset", 0].Value, grid["Active", 0].Value });
            Click(form, "bindingNavigatorAddNewItem");
            // A name without a domain part is refused.
            Type(grid, 1, "WindowsUser", "bob");
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.GetResourceValue("MsgErrorWinUser"), grid["WindowsUser", 1].ErrorText);
            // Differs from the stored user only in letter case and is still refused as existing,
            // so the comparison ignores case.
            Type(grid, 1, "WindowsUser", "host\\anna");
            Click(form, "SubmitChanges");
            Assert.Equal(Utils.GetResourceValue("MsgErrorWUserExist"), grid["WindowsUser", 1].ErrorText);

            Type(grid, 1, "WindowsUser", "HOST\\BOB");
            ((CheckBox)Field(form, "allowNewUserChk")).Checked = false;
            Click(form, "SubmitChanges");
            Utils.wUser = "HOST\\BOB";
            HandleUser bob = new HandleUser("ourpass");
            // Signs in as the added user under the new Windows name.
            bob.CheckUserPwd();
            // A user the admin adds signs in first with the first-time password and must reset it.
            Assert.True(bob.ActionReset);
            Assert.Equal(0, new ManageParameter().getParameter().NEWUSERACCESS);
        }

        [Fact]
        public void PayrollLinesShowTheirTickAndAClickedOffLineIsLeftOutOfTheSavedBatch()
        {
            ShippedDatabase.Started();
            ManageContracts contracts = new ManageContracts();
            CONTRACT payroll = NewContract(contracts, "PAY1", Utils.CONTRACTTYPEFOREMPLOYEES);
            ManageEmployees employees = new ManageEmployees(contracts.getDB());
            employees.InsertToDB(new EMPLOYEE { FULLNAME = "Maria", ACCOUNT = "GR7001701230000000012345678", AMOUNT = 100, CONTRACT = payroll, ACTIVE = 1 });
            employees.InsertToDB(new EMPLOYEE { FULLNAME = "Nikos", ACCOUNT = "GR1301701250000000098765432", AMOUNT = 50, CONTRACT = payroll, ACTIVE = 1 });
            contracts.SubmitChanges();

            FrmNewDetailPayroll form = Open(new FrmNewDetailPayroll(payroll.ID, payroll.CODE, payroll.DESCRIPTION, 0, Utils.ActionNew, ""));
            Form parent = form.MdiParent;
            DataGridView grid = (DataGridView)Field(form, "dataGrid");
            // Both active employees start ticked.
            Assert.Equal(new object[] { true, true }, new[] { grid["SelectCheckBox", 0].FormattedValue, grid["SelectCheckBox", 1].FormattedValue });

            // The amount handler sets its own cell again; it must come back once.
            grid["Amount", 0].Value = 120.0;
            grid.CurrentCell = grid["SelectCheckBox", 1];
            grid.BeginEdit(false);
            // Raises the cell's own content click, as a mouse click on the open tick editor would,
            // to untick the second line.
            typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.CurrentCell, new object[] { new DataGridViewCellEventArgs(0, 1) });
            grid.EndEdit();
            // Unticked, the cell holds the text "0" and formats as false.
            Assert.Equal("0", grid["SelectCheckBox", 1].Value);
            Assert.Equal(false, grid["SelectCheckBox", 1].FormattedValue);

            ((TextBox)Field(form, "payrollDescriptionTxt")).Text = "DEC";
            Click(form, "onlySubmitBtn");
            PAYROLLHEADER header = new ManageHeaders().getHeaderPayrolls(payroll.ID, false).Single();
            PAYROLLDETAIL line = new ManageDetails().getPayrollDetails(header.ID).Single();
            Assert.Equal("Maria", line.FULLNAME);
            // Only the ticked line is stored, and it carries the amount edited on the screen.
            Assert.Equal(120.0, line.AMOUNT);
            parent.Close();
        }

        [Fact]
        public void XmlPayrollsOpenOnlyOnceBothPgpKeyFilesAreFound()
        {
            ShippedDatabase.Started();
            Utils.culture = new CultureInfo("en-US", false);
            Main main = new Main();
            main.Show();
            Application.DoEvents();
            string bankKey = System.IO.Path.Combine(Environment.CurrentDirectory, Properties.Settings.Default.BankPGPPublicKeyName);
            // With the bank key file deleted and the private key path empty, the menu shows a
            // system error box and opens no screen.
            System.IO.File.Delete(bankKey);
            Properties.Settings.Default["UserPGPPrivateKeyPath"] = "";
            MethodInfo payrollXml = typeof(Main).GetMethod("payrollXMLToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            ClosingBoxes(() => payrollXml.Invoke(main, new object[] { null, EventArgs.Empty }));
            Assert.Empty(main.MdiChildren);
            Assert.Contains(Utils.appName + " - " + Utils.GetResourceValue("CaptionSystemError"), captions);

            System.IO.File.WriteAllText(bankKey, "bank key");
            // GetTempFileName creates the file, so both key files now exist and the header screen
            // opens as the only child.
            Properties.Settings.Default["UserPGPPrivateKeyPath"] = System.IO.Path.GetTempFileName();
            ClosingBoxes(() => payrollXml.Invoke(main, new object[] { null, EventArgs.Empty }));
            Assert.IsType<FrmNewHeaderPayrollXML>(main.MdiChildren.Single());
            main.Close();
            System.IO.File.Delete(bankKey);
        }

        [Fact]
        public void MainSendsAFirstTimeUserToTheChangePanelAndAResetUserToTheResetPanel()
        {
            ShippedDatabase.Started();
            Utils.wUser = "HOST\\ANNA";
            Main main = new Main();
            main.Show();
            Application.DoEvents();
            Utils.wUser = "HOST\\ANNA";
            MethodInfo checkLogin = typeof(Main).GetMethod("CheckLogin", BindingFlags.NonPublic | BindingFlags.Instance);

            // No password has been stored yet, so this sign-in is treated as a first one and shows
            // the change panel.
            main.PasswordTextBox.Text = "ourpass";
            checkLogin.Invoke(main, null);
            Assert.True(((Panel)Field(main, "PanelChangePwd")).Visible);
            Assert.False(((Panel)Field(main, "LoginPanel")).Visible);
            Assert.False(((Button)Field(main, "ReturnBtn")).Visible);

            new HandleUser("").StoreUserPwd("Secret-1");
            ManageUser users = new ManageUser();
            // Marking the user for reset sends the next sign-in to the reset panel.
            users.getUser().RESET = 1;
            users.SubmitChanges();
            checkLogin.Invoke(main, null);
            Assert.True(((Panel)Field(main, "panelResetPwd")).Visible);
            main.Close();
        }
    }
}
