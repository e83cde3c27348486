using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlteRix.DataLayer;
using Xunit;

namespace AlteRix.Tests
{
    /// <summary>
    /// Contracts, payroll and payment batches, the text export, printing and the database file
    /// location, through the managers and classes the screens use.
    /// </summary>
    [Collection("Database")]
    public class BatchesTests
    {
        /// <summary>
        /// Accounts as strings; the export carries their last 13 characters, so CompanyAccount ends
        /// in 0000000123450, which opens the decrypted header below.
        /// </summary>
        private const string CompanyAccount = "GR6101700010000000000123450";
        private const string AccountA = "GR2101700020000000000111110";
        private const string AccountB = "GR6701700020000000000222220";
        /// <summary>
        /// Its digits appear as 310131 in the export lines and in the encryption key.
        /// </summary>
        private static readonly DateTime PayDate = new DateTime(2031, 1, 31);

        public BatchesTests()
        {
            Utils.culture = new CultureInfo("en-US");
            Utils.SetDefaultNumberFormatInfo();
            Utils.wUser = "HOST\\ANNA";
        }

        /// <summary>
        /// Inserts and submits the contract at once, so the returned object carries the ID the
        /// database gave it.
        /// </summary>
        private static CONTRACT NewContract(string code, int type)
        {
            ManageContracts contracts = new ManageContracts();
            CONTRACT contract = new CONTRACT { CODE = code, DESCRIPTION = "Acme " + code, ACCOUNT = CompanyAccount, CONTRACTTYPEID = type, CURRENCYID = 1 };
            contracts.InsertToDB(contract);
            contracts.SubmitChanges();
            return contract;
        }

        /// <summary>A saved payroll batch of two lines, as FrmNewDetailPayroll saves one.</summary>
        private static int NewPayrollBatch(int contractID)
        {
            ManageHeaders headers = new ManageHeaders();
            PAYROLLHEADER header = new PAYROLLHEADER { CONTRACTID = contractID, PAYDATE = PayDate, DESCRIPTION = "JANUARY PAYROLL", ACTIVE = 1, WUSER = Utils.wUser, STATUS = Utils.StatusProcess };
            // The two amounts, 1200.5 and 980, add up to 2180.5, the total the export and print
            // tests expect.
            header.PAYROLLDETAILs.Add(new PAYROLLDETAIL { FULLNAME = "JOHN SMITH", ACCOUNT = AccountA, AMOUNT = 1200.5 });
            header.PAYROLLDETAILs.Add(new PAYROLLDETAIL { FULLNAME = "MARY JONES", ACCOUNT = AccountB, AMOUNT = 980 });
            // The lines go in with the header through its child collection, so one submit stores
            // all three rows and sets header.ID.
            headers.InsertToDB(header);
            headers.SubmitChanges();
            return header.ID;
        }

        private static string Decrypt(string text, string key)
        {
            return new FileEncryption.Encryption().Decrypt(text, key);
        }

        [Fact]
        public void ContractTypesAreListedAndAPaymentContractGoesWithItsSuppliersBatchesAndSerials()
        {
            ShippedDatabase.Started();
            List<ContractTypeObject> types = (List<ContractTypeObject>)new ManageContractTypes(new ManageContracts().getDB()).getContractTypesCustom();
            // The types come back ordered M then P, with the two IDs the code keeps as constants.
            Assert.Equal(new[] { "M", "P" }, types.Select(t => t.NAME).ToArray());
            Assert.Equal(new[] { Utils.CONTRACTTYPEFOREMPLOYEES, Utils.CONTRACTTYPEFORSUPPLIERS }, types.Select(t => t.ID).ToArray());

            CONTRACT contract = NewContract("2001", Utils.CONTRACTTYPEFORSUPPLIERS);
            CONTRACT other = NewContract("2002", Utils.CONTRACTTYPEFORSUPPLIERS);
            ManageSuppliers suppliers = new ManageSuppliers();
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "PAPER LTD", ACCOUNT = AccountA, AMOUNT = 300, CONTRACTID = contract.ID, ACTIVE = 1 });
            // A supplier of the other contract, which the delete below must leave in place.
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "KEPT LTD", ACCOUNT = AccountA, AMOUNT = 1, CONTRACTID = other.ID, ACTIVE = 1 });
            suppliers.SubmitChanges();
            // The header and the serial are staged on the suppliers' context, so
            // serials.SubmitChanges writes both.
            ManageHeaders headers = new ManageHeaders(suppliers.getDB());
            PAYMENTHEADER header = new PAYMENTHEADER { CONTRACTID = contract.ID, PAYDATE = PayDate, DESCRIPTION = "MARCH", ACTIVE = 1, STATUS = Utils.StatusComplete };
            header.PAYMENTDETAILs.Add(new PAYMENTDETAIL { FULLNAME = "PAPER LTD", ACCOUNT = AccountA, AMOUNT = 300 });
            headers.InsertToDB(header);
            ManageFileSerialNo serials = new ManageFileSerialNo(suppliers.getDB());
            serials.InsertToDB(new FILESERIALNO { CONTRACTID = contract.ID, SERIALNO = 4, INSERTEDDATE = PayDate });
            serials.SubmitChanges();

            // FrmContract's delete: suppliers, batches and serials staged on one context, then one submit.
            ManageSuppliers oSuppliers = new ManageSuppliers();
            IEnumerable<SUPPLIER> mSuppliers = oSuppliers.getAllSuppliersByContract(contract.ID);
            Assert.Single(mSuppliers);
            // Each manager from here on takes oSuppliers' context, so the deletes below stay
            // staged until the single submit.
            ManageHeaders oHeaders = new ManageHeaders(oSuppliers.getDB());
            oHeaders.DeletePaymentHeaders(oHeaders.getAllHeaderPayments(contract.ID));
            oSuppliers.DeleteSuppliers(mSuppliers);
            ManageFileSerialNo oFileSerialNo = new ManageFileSerialNo(oSuppliers.getDB());
            oFileSerialNo.DeleteFileSerialNos(oFileSerialNo.getAllFileSerialNoByContract(contract.ID));
            ManageContracts oContracts = new ManageContracts(oSuppliers.getDB());
            oContracts.DeleteContract(oContracts.getContractByID(contract.ID));
            oContracts.SubmitChanges();

            // After the submit, fresh managers find no contract, supplier or serial for it, while
            // the other contract's supplier is still there.
            Assert.Null(new ManageContracts().getContractByID(contract.ID));
            Assert.Empty(new ManageSuppliers().getAllSuppliersByContract(contract.ID));
            Assert.Empty(new ManageFileSerialNo().getAllFileSerialNoByContract(contract.ID));
            Assert.Single(new ManageSuppliers().getAllSuppliersByContract(other.ID));
        }

        [Fact]
        public void PaymentBatchListsTheContractsActiveSuppliersByCategoryAndKeepsAnAccountChange()
        {
            ShippedDatabase.Started();
            CONTRACT contract = NewContract("2001", Utils.CONTRACTTYPEFORSUPPLIERS);
            ManageSupplierCategory categories = new ManageSupplierCategory();
            SUPPLIERCAT office = new SUPPLIERCAT { CATNAME = "OFFICE", ACTIVE = 1 };
            SUPPLIERCAT transport = new SUPPLIERCAT { CATNAME = "TRANSPORT", ACTIVE = 1 };
            categories.InsertToDB(office);
            categories.InsertToDB(transport);
            categories.SubmitChanges();
            ManageSuppliers suppliers = new ManageSuppliers();
            SUPPLIER paper = new SUPPLIER { FULLNAME = "PAPER LTD", ACCOUNT = AccountA, NAR1 = "INVOICE 12", AMOUNT = 300, CONTRACTID = contract.ID, ACTIVE = 1, SUPPLIERCATEGORYID = office.ID };
            suppliers.InsertToDB(paper);
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "OLD INK", ACCOUNT = AccountA, AMOUNT = 5, CONTRACTID = contract.ID, ACTIVE = 0, SUPPLIERCATEGORYID = office.ID });
            suppliers.InsertToDB(new SUPPLIER { FULLNAME = "TRUCKS SA", ACCOUNT = AccountB, AMOUNT = 150.25, CONTRACTID = contract.ID, ACTIVE = 1, SUPPLIERCATEGORYID = transport.ID });
            suppliers.SubmitChanges();

            ManageSuppliers reader = new ManageSuppliers();
            // Only active suppliers are listed, and OLD INK has ACTIVE 0. The names are sorted
            // because the method's order is not asserted.
            Assert.Equal(new[] { "PAPER LTD", "TRUCKS SA" }, reader.getSuppliersByContract(contract.ID).Select(s => s.FULLNAME).OrderBy(n => n).ToArray());
            Assert.Equal(new[] { "PAPER LTD" }, reader.getSuppliersByContractAndCategory(contract.ID, office.ID).Select(s => s.FULLNAME).ToArray());
            // getAllSuppliersByContract also includes the inactive supplier, which gives 3.
            Assert.Equal(3, reader.getAllSuppliersByContract(contract.ID).Count());
            Assert.Equal(3, reader.getSuppliers().Count());

            // FrmNewDetailPayment's central account change.
            SUPPLIER sup = reader.getSupplierByID(paper.ID);
            sup.ACCOUNT = AccountB;
            reader.SubmitChanges();
            Assert.Equal(AccountB, new ManageSuppliers().getSupplierByID(paper.ID).ACCOUNT);
            // A missing ID gives null rather than throwing.
            Assert.Null(new ManageSuppliers().getSupplierByID(paper.ID + 100));
        }

        [Fact]
        public void PayrollTextExportDecryptsBackToItsHeaderAndLines()
        {
            ShippedDatabase.Started();
            CONTRACT contract = NewContract("1001", Utils.CONTRACTTYPEFOREMPLOYEES);
            int headerID = NewPayrollBatch(contract.ID);

            // The count 3 comes out as 03 in the header, and 1234 is part of the encryption key.
            string file = new ExtractFile().getExtractFile(headerID, "1234", 3, PayDate, "JANUARY PAYROLL");

            // Splitting on newlines gives exactly three parts, a header and two detail lines, so
            // the file ends without a trailing newline.
            string[] lines = file.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(3, lines.Length);
            // The header starts in plain text: CPIR, the contract type name M, the date, and the
            // description followed by a space.
            Assert.StartsWith("CPIR" + "M" + "310131" + "JANUARY PAYROLL ", lines[0]);
            // The key is 1234, the date, the first two characters of 1234, the date again, and the
            // last two.
            string key = "1234" + "310131" + "12" + "310131" + "34";
            // The plain prefix is 4+1+6+16 = 27 characters (CPIR, M, 310131, JANUARY PAYROLL and a
            // space); the encrypted part runs from there to one character before the end of the
            // line.
            string header = Decrypt(lines[0].Substring(27, lines[0].Length - 28), key);
            // Decrypted header: the last 13 characters of the company account, 03, contract code
            // 1001, EUR for CURRENCYID 1, the total 2180.50 as 15 digits of cents
            // (000000000218050), 00002 lines, then the full account.
            Assert.Equal("0000000123450" + "03" + "1001" + "EUR" + "000000000218050" + "00002" + CompanyAccount, header);
            // A detail line keeps its D in plain text; 1200.5 becomes 000000000120050, then come
            // 140 blanks where a payment line has its narratives, then the full account.
            Assert.Equal("D" + "0000000111110" + "000000000120050" + "".PadRight(140) + AccountA, "D" + Decrypt(lines[1].Substring(1), key));
            Assert.Equal("D" + "0000000222220" + "000000000098000" + "".PadRight(140) + AccountB, "D" + Decrypt(lines[2].Substring(1), key));
        }

        [Fact]
        public void PaymentTextExportCarriesTheNarratives()
        {
            ShippedDatabase.Started();
            CONTRACT contract = NewContract("2001", Utils.CONTRACTTYPEFORSUPPLIERS);
            ManageHeaders headers = new ManageHeaders();
            PAYMENTHEADER header = new PAYMENTHEADER { CONTRACTID = contract.ID, PAYDATE = PayDate, DESCRIPTION = "MARCH", ACTIVE = 1, STATUS = Utils.StatusProcess };
            header.PAYMENTDETAILs.Add(new PAYMENTDETAIL { FULLNAME = "PAPER LTD", ACCOUNT = AccountA, AMOUNT = 300, NAR1 = "INVOICE 12", NAR2 = "MARCH" });
            headers.InsertToDB(header);
            headers.SubmitChanges();

            // The count 1 shows as 01 in the header.
            string file = new ExtractFile().getExtractFilePayment(header.ID, "1234", 1, PayDate, "MARCH SUPPLIERS");

            string[] lines = file.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("CPIR" + "P" + "310131" + "MARCH SUPPLIERS ", lines[0]);
            string key = "1234" + "310131" + "12" + "310131" + "34";
            // Only the start of the header is compared: the amount 300 gives 000000000030000, and
            // 00001 counts the single line.
            Assert.StartsWith("0000000123450" + "01" + "2001" + "EUR" + "000000000030000" + "00001", Decrypt(lines[0].Substring(27, lines[0].Length - 28), key));
            // NAR1 and NAR2 are padded to 35 characters each and followed by 70 blanks, which
            // fills the same 140 characters a payroll line leaves empty.
            Assert.Equal("0000000111110" + "000000000030000" + "INVOICE 12".PadRight(35) + "MARCH".PadRight(35) + "".PadRight(70) + AccountA, Decrypt(lines[1].Substring(1), key));
        }

        [Fact]
        public void FileSerialNumberIsTheLastOneOfTheContractOnTheValueDate()
        {
            ShippedDatabase.Started();
            CONTRACT contract = NewContract("1001", Utils.CONTRACTTYPEFOREMPLOYEES);
            CONTRACT other = NewContract("1002", Utils.CONTRACTTYPEFOREMPLOYEES);
            ManageFileSerialNo serials = new ManageFileSerialNo();
            // Before any file has been made for the contract, there is no row for the date.
            Assert.Null(serials.getFileSerialNo(contract.ID, PayDate));

            // FrmExtractFile.SaveFormData: a first file makes the row, a later one raises it.
            serials.InsertToDB(new FILESERIALNO { CONTRACTID = contract.ID, SERIALNO = 1, INSERTEDDATE = PayDate });
            serials.SubmitChanges();
            ManageFileSerialNo reader = new ManageFileSerialNo();
            // A time of day on the same date, 15:00, still finds the row stored for midnight.
            FILESERIALNO row = reader.getFileSerialNo(contract.ID, PayDate.AddHours(15));
            Assert.Equal(1, row.SERIALNO);
            row.SERIALNO = 2;
            reader.SubmitChanges();

            Assert.Equal(2, new ManageFileSerialNo().getFileSerialNo(contract.ID, PayDate).SERIALNO);
            // The next day and another contract have no row.
            Assert.Null(new ManageFileSerialNo().getFileSerialNo(contract.ID, PayDate.AddDays(1)));
            Assert.Null(new ManageFileSerialNo().getFileSerialNo(other.ID, PayDate));
            // Raising the number changed the one row rather than adding another.
            Assert.Single(new ManageFileSerialNo().getAllFileSerialNoByContract(contract.ID));
        }

        [Fact]
        public void PrintedPayrollBatchShowsItsLinesAndSum()
        {
            ShippedDatabase.Started();
            CONTRACT contract = NewContract("1001", Utils.CONTRACTTYPEFOREMPLOYEES);
            int headerID = NewPayrollBatch(contract.ID);

            string text = new PrintData().GetPrintData(new ManageHeaders().getHeaderPayrollByID(headerID), "03");

            // Each row is pipe-separated: the line number padded to 7, the name to 35, the account
            // to 35, and the amount right-aligned in 16 with the en-US grouping the constructor
            // set, so 1200.5 prints as 1,200.50.
            Assert.Contains("|1      |JOHN SMITH" + "".PadRight(25) + "|" + AccountA.PadRight(35) + "|" + "1,200.50".PadLeft(16) + "|", text);
            Assert.Contains("|2      |MARY JONES", text);
            // 2,180.50 is the sum of 1200.5 and 980.
            Assert.Contains("2,180.50", text);
            Assert.Contains("JANUARY PAYROLL", text);

            // The print button of the batch's view screen, to the printer stand-in's PDF queue: the
            // amount column and the total line stand on the page.
            DirectoryInfo pdfFolder = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"));
            // One second before now, so that a PDF written within the same second still counts as
            // new.
            DateTime started = DateTime.Now.AddSeconds(-1);
            FrmNewDetailPayroll form = FormsTests.Open(new FrmNewDetailPayroll(contract.ID, contract.CODE, contract.DESCRIPTION, headerID, Utils.ActionView, Utils.StatusProcess));
            ((Button)typeof(FrmNewDetailPayroll).GetField("printButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            // Closing the MDI parent closes the child form as well.
            form.MdiParent.Close();
            FileInfo pdf = null;
            // Polls up to 120 times, half a second apart (about a minute), for the newest PDF
            // written after started; if none appears, pdf stays null and the next step fails.
            for (int i = 0; i < 120 && pdf == null; i++, System.Threading.Thread.Sleep(500))
            {
                pdf = pdfFolder.Exists ? pdfFolder.GetFiles("*.pdf").Where(f => f.LastWriteTime > started).OrderBy(f => f.LastWriteTime).LastOrDefault() : null;
            }
            System.Threading.Thread.Sleep(1000);
            // pdftotext with -layout keeps the columns in place, and with - as the output it
            // writes the text to standard output.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string page = pdftotext.StandardOutput.ReadToEnd();
            Assert.Contains("1,200.50|", page);
            // The total is the last text on the page.
            Assert.EndsWith("2,180.50", page.TrimEnd());
        }

        [Fact]
        public void SortableBindingListSortsOnAColumnsPropertyBothWays()
        {
            SortableBindingList<PayrollDetailObject> list = new SortableBindingList<PayrollDetailObject>();
            list.Add(new PayrollDetailObject { FULLNAME = "B", AMOUNT = 2 });
            list.Add(new PayrollDetailObject { FULLNAME = "C", AMOUNT = 3 });
            list.Add(new PayrollDetailObject { FULLNAME = "A", AMOUNT = 1 });
            // Sorting goes through the IBindingList interface.
            IBindingList bindingList = list;
            PropertyDescriptor amount = TypeDescriptor.GetProperties(typeof(PayrollDetailObject))["AMOUNT"];
            PropertyDescriptor name = TypeDescriptor.GetProperties(typeof(PayrollDetailObject))["FULLNAME"];
            Assert.True(bindingList.SupportsSorting);

            // ApplySort reorders the list itself: the amounts 3, 2, 1 give C, B, A.
            bindingList.ApplySort(amount, ListSortDirection.Descending);
            Assert.Equal("CBA", string.Concat(list.Select(d => d.FULLNAME)));
            Assert.True(bindingList.IsSorted);
            // SortProperty is the very descriptor that was passed in.
            Assert.Same(amount, bindingList.SortProperty);

            // A second sort on another property replaces the first one.
            bindingList.ApplySort(name, ListSortDirection.Ascending);
            Assert.Equal("ABC", string.Concat(list.Select(d => d.FULLNAME)));
            Assert.Equal(ListSortDirection.Ascending, bindingList.SortDirection);
        }

        [Fact]
        public void ChosenDatabaseFolderIsSavedAndIsWhereTheManagersRead()
        {
            // FreshCopy returns the path of a new copy of the shipped database; the GUID gives
            // this run a folder of its own.
            string first = ShippedDatabase.FreshCopy();
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AlteRix-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.Copy(first, System.IO.Path.Combine(folder, Properties.Settings.Default.DatabaseFileName));

            // FrmSaveDBFile's save: the folder the user chose, a backslash and the file name.
            Utils.SetDBFilePath(folder + "\\" + Properties.Settings.Default.DatabaseFileName);
            // The path is stored and returned as given, backslash included; the stub connection
            // turns backslashes into the system separator when it opens the file.
            Assert.Equal(folder + "\\" + Properties.Settings.Default.DatabaseFileName, Utils.GetDBFilePath());
            // This contract goes into the copy in the chosen folder.
            NewContract("1001", Utils.CONTRACTTYPEFOREMPLOYEES);

            Assert.NotNull(new ManageContracts().getContractByCode("1001"));
            // Pointing the setting back at the first copy makes new managers read that file, which
            // has no contract 1001.
            Properties.Settings.Default["DatabaseFilePath"] = first;
            Assert.Null(new ManageContracts().getContractByCode("1001"));
        }

        [Fact]
        public void LogarRowNeedsAKnownContractAValidAccountAndAName()
        {
            DataTable table = new DataTable();
            // In the rows below, KWDIKOS takes the contract code, LOGPROM the account, EPWNYMIA
            // the name and PERIG the description.
            foreach (string column in new[] { "KWDIKOS", "LOGPROM", "EPWNYMIA", "PERIG", "NARR2", "NARR3", "NARR4" })
            {
                table.Columns.Add(column);
            }
            // Contracts keyed by code; only 2001 is known, with ID 7.
            Dictionary<string, CONTRACT> contracts = new Dictionary<string, CONTRACT> { { "2001", new CONTRACT { ID = 7, CODE = "2001" } } };

            // The code has a trailing space yet still finds contract 2001, and the Key joins the
            // code without that space to the account.
            LogarDataRow good = new LogarDataRow(table.Rows.Add("2001 ", AccountA, "PAPER LTD", "INVOICE", "N2", "", ""), contracts);
            Assert.True(good.IsValid);
            Assert.Equal(7, good.ContractID);
            Assert.Equal("2001" + AccountA, good.Key);
            Assert.Equal("INVOICE", good.Description);
            // Code 9999 is not among the contracts.
            Assert.False(new LogarDataRow(table.Rows.Add("9999", AccountA, "PAPER LTD", "", "", "", ""), contracts).IsValid);
            // This account differs from AccountA only in the two digits after GR, and the row is
            // rejected.
            Assert.False(new LogarDataRow(table.Rows.Add("2001", "GR0001700020000000000111110", "PAPER LTD", "", "", "", ""), contracts).IsValid);
            // An empty name makes the row invalid.
            Assert.False(new LogarDataRow(table.Rows.Add("2001", AccountA, "", "", "", "", ""), contracts).IsValid);
        }
    }
}
