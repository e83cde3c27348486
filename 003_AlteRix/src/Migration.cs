/*
 * Migrates records from the dBase files ETAIREIA.DBF, LOGAR.DBF and MISTOS.DBF in one folder into
 * the database as contracts, suppliers and employees, and builds fixed-width header lines for
 * payroll and payment files. Migration keeps in-memory lookups of currencies, contracts, employees
 * and suppliers. Each file is read over ODBC into a DataTable, its rows are wrapped and validated,
 * the lookups filter out entries that already exist, and the remaining rows are inserted through
 * the Manage* classes. Each new key is added to its lookup as it is accepted, so repeats within
 * one file are skipped. Contracts must be imported first, because the supplier and employee rows
 * resolve their contract through the contract lookup.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
    public class Migration
    {
        /// <summary>
        /// Maps a currency code to its database ID. It is filled once in the constructor and passed
        /// to every EtairiaDataRow.
        /// </summary>
        public Dictionary<string, int> dictLoadCurrencies;
        /// <summary>
        /// Maps a contract code to its CONTRACT. Contracts accepted from ETAIREIA.DBF are added
        /// here before they are saved, and the map is reloaded after the insert.
        /// </summary>
        public Dictionary<string, CONTRACT> dictLoadContracts;
        /// <summary>
        /// Keyed by contract ID followed by the account, e.g. contract 12 and account "345" give
        /// "12345"; the value is the account. It stays null until ReadDBaseFiles calls
        /// LoadEmployees, so existEmployee fails with NullReferenceException before then.
        /// </summary>
        public Dictionary<string, string> dictLoadEmployees;
        /// <summary>
        /// Uses the same contract ID plus account key as dictLoadEmployees, and is likewise null
        /// until ReadDBaseFiles calls LoadSuppliers.
        /// </summary>
        public Dictionary<string, string> dictLoadSuppliers;

        /// <summary>
        /// Loads only currencies and contracts, because both ETAIREIA validation and
        /// GetExistContracts need them; the employee and supplier lookups are built later in
        /// ReadDBaseFiles.
        /// </summary>
        public Migration()
        { 
            LoadCurrencies();
            LoadContracts();
        }

        /// <summary>
        /// Runs the full import in its required order and returns the counts under "CONTRACTS" and
        /// "EMPLOYEES". The "EMPLOYEES" count is the LOGAR supplier inserts plus the MISTOS
        /// employee and supplier inserts. fPath is concatenated directly with the file names, so it
        /// must end with a directory separator.
        /// </summary>
        public Dictionary<string, int> ReadDBaseFiles(string fPath)
        {
            Dictionary<string, int> dictInsertedRows = new Dictionary<string, int>();

            int insertedCompanies = ReadDBaseFileEtairia(fPath);
            // Employees and suppliers are loaded only after the contracts are saved. LOGAR runs
            // before MISTOS, so a MISTOS supplier row whose key LOGAR already added is skipped.
            LoadEmployees();
            LoadSuppliers();
            int insertedSuppliers = ReadDBaseFileLogar(fPath);
            int insertedMistos = ReadDBaseFileMistos(fPath);

            dictInsertedRows.Add("CONTRACTS", insertedCompanies);
            dictInsertedRows.Add("EMPLOYEES", insertedSuppliers+insertedMistos);
            
            return dictInsertedRows;
        }
        

        /// <summary>
        /// Returns a comma-separated list of the codes of valid ETAIREIA.DBF rows whose contract
        /// already exists, e.g. "C1,C2", or an empty string if there are none. It reads the file
        /// but changes no state.
        /// </summary>
        public string GetExistContracts(string fPath)
        {
            string exChoices = "";
            string fName = fPath + "ETAIREIA.DBF";
            string whereSql = "";
            string orderSql = "";
            string sql = "SELECT * FROM [" + fName + "]" + whereSql + orderSql;
            DataTable dtContracts = ReadDBaseFileODBC(fPath, fName, sql);

            if (dtContracts.Rows.Count > 0)
            {
                foreach (DataRow row in dtContracts.Rows)
                {
                    EtairiaDataRow dr = new EtairiaDataRow(row, dictLoadCurrencies);
                    if (dr.IsValid && existContract(dr.ContractCode))
                    {
                        if (exChoices.Length > 0)
                        {
                            exChoices += ",";
                        }
                        exChoices += dr.ContractCode;
                    }
                }
            }
            return exChoices;
        }
        /// <summary>
        /// Reads every row of ETAIREIA.DBF, since whereSql and orderSql are empty, and inserts the
        /// new contracts. It returns 0 for an empty file.
        /// </summary>
        public int ReadDBaseFileEtairia(string fPath)
        {
            int insertedCompanies = 0;
            string fName = fPath + "ETAIREIA.DBF";
            string whereSql = "";
            string orderSql = "";
            string sql = "SELECT * FROM [" + fName + "]" + whereSql + orderSql;
            DataTable dtContracts = ReadDBaseFileODBC(fPath, fName, sql);

            if (dtContracts.Rows.Count > 0)
            {
                Dictionary<string, EtairiaDataRow> dictContracts = ManageRowsEtairia(dtContracts);
                insertedCompanies = InsertContractsToDB(dictContracts);
            }

            return insertedCompanies; 
        }

        /// <summary>
        /// Reads every row of LOGAR.DBF and inserts the suppliers that are not yet known. The
        /// contract lookup must already hold the contracts those rows refer to.
        /// </summary>
        public int ReadDBaseFileLogar(string fPath)
        {
            int insertedSuppliers = 0;
            string fName = fPath + "LOGAR.DBF";
            string whereSql = "";
            string orderSql = "";
            string sql = "SELECT * FROM [" + fName + "]" + whereSql + orderSql;
            DataTable dtSuppliers = ReadDBaseFileODBC(fPath, fName, sql);

            if (dtSuppliers.Rows.Count > 0)
            {
                Dictionary<string, LogarDataRow> dictSuppliers = ManageRowsLogar(dtSuppliers);
                insertedSuppliers = InsertSuppliersToDB(dictSuppliers);
            }

            return insertedSuppliers; 
        }

        /// <summary>
        /// Reads every row of MISTOS.DBF and inserts each row as an employee or a supplier,
        /// depending on its contract type.
        /// </summary>
        public int ReadDBaseFileMistos(string fPath)
        {
            int insertedRows = 0;
            string fName = fPath + "MISTOS.DBF";
            string whereSql = "";
            string orderSql = "";
            string sql = "SELECT * FROM [" + fName + "]" + whereSql + orderSql;
            DataTable dtRows = ReadDBaseFileODBC(fPath, fName, sql);

            if (dtRows.Rows.Count > 0)
            {
                Dictionary<string, MistosDataRow> dictRows = ManageRowsMistos(dtRows);
                insertedRows = InsertMistosToDB(dictRows);
            }

            return insertedRows; 
        }
        /// <summary>
        /// Returns true if the supplier account is already known for this contract, either from the
        /// database or from earlier rows in this run.
        /// </summary>
        private bool existSupplier(int contractID, string supplierAccount)
        {
            bool exist = false;
            string key = contractID.ToString() + supplierAccount;
            if (dictLoadSuppliers.ContainsKey(key))
            {
                exist = true;
            }

            return exist;
        }

        private bool existEmployee(int contractID, string emplAccount)
        {
            bool exist = false;
            string key = contractID.ToString() + emplAccount;
            if (dictLoadEmployees.ContainsKey(key))
            {
                exist = true;
            }

            return exist;
        }
        /// <summary>
        /// Checks the code against dictLoadContracts, which also holds contracts accepted earlier
        /// in this run but not yet saved.
        /// </summary>
        private bool existContract(string contractCode)
        {
            bool exist = false;
            if (dictLoadContracts.ContainsKey(contractCode))
            {
                exist = true;
            }
            return exist;
        }
        /// <summary>
        /// Rebuilds the supplier lookup from the database. Dictionary.Add throws ArgumentException
        /// if two stored suppliers produce the same key.
        /// </summary>
        private void LoadSuppliers()
        {
            dictLoadSuppliers = new Dictionary<string, string>();

            ManageSuppliers suppliers = new ManageSuppliers();
            IEnumerable<SUPPLIER> qList = suppliers.getSuppliers();
            string key; 
            foreach (SUPPLIER element in qList)
            {
                key = element.CONTRACTID.ToString() + element.ACCOUNT;
                dictLoadSuppliers.Add(key, element.ACCOUNT);
            }

            suppliers = null;

        }
        /// <summary>
        /// Rebuilds the employee lookup from the database. Duplicate keys throw in the same way as
        /// in LoadSuppliers.
        /// </summary>
        private void LoadEmployees()
        {
            dictLoadEmployees = new Dictionary<string, string>();

            ManageEmployees employees = new ManageEmployees();
            IEnumerable<EMPLOYEE> qList = employees.getEmployees();
            string key; 
            foreach (EMPLOYEE element in qList)
            {
                key = element.CONTRACTID.ToString() + element.ACCOUNT;
                dictLoadEmployees.Add(key, element.ACCOUNT);
            }

            employees = null;

        }
        /// <summary>
        /// Maps each stored currency code to its ID. A code that appears twice makes Add throw.
        /// </summary>
        private void LoadCurrencies()
        {
            dictLoadCurrencies = new Dictionary<string, int>();

            ManageCurrency currency = new ManageCurrency();
            IEnumerable<CURRENCY> qList = currency.getCurrencies();
            foreach (CURRENCY element in qList)
            {
                dictLoadCurrencies.Add(element.CODE, element.ID);
            }

            currency = null;

        }

        /// <summary>
        /// Replaces the whole contract map, which drops any unsaved entries that ManageRowsEtairia
        /// added, and fills it with the contracts read from the database.
        /// </summary>
        private void LoadContracts()
        {
            dictLoadContracts = new Dictionary<string, CONTRACT>();

            ManageContracts contracts = new ManageContracts();
            IEnumerable<CONTRACT> qList = contracts.getContracts();
            foreach (CONTRACT element in qList)
            {
                dictLoadContracts.Add(element.CODE, element);
            }

            contracts = null;

        }

        /// <summary>
        /// Queues one CONTRACT per accepted row, saves them all with a single SubmitChanges, and
        /// returns the number queued. It then reloads the contract lookup, so later LOGAR and
        /// MISTOS rows resolve against the saved contracts and not the in-memory copies.
        /// </summary>
        private int InsertContractsToDB(Dictionary<string, EtairiaDataRow> dict)
        {
            int insertedRows = 0;
            if (dict.Count > 0)
            {
                 ManageContracts contracts = new ManageContracts();
                
                foreach (EtairiaDataRow dr in dict.Values)
                {
                    CONTRACT contract = new CONTRACT();
                    contract.CODE = dr.ContractCode;
                    contract.ACCOUNT = dr.CompanyAccount;
                    contract.DESCRIPTION = dr.Description;
                    // EtairiaDataRow replaces an unknown currency with "EUR", so this lookup
                    // throws KeyNotFoundException only when "EUR" itself is missing from the
                    // currency table.
                    contract.CURRENCYID = dictLoadCurrencies[dr.Currency];
                    // Formatting the current time as a short date and parsing it back gives
                    // today's date at midnight in the current culture.
                    contract.INSERTEDDATE = DateTime.Parse(DateTime.Now.ToShortDateString());
                    // The comparison ignores case, because EtairiaDataRow accepts "m" and "p" in
                    // lower case as well.
                    if (dr.ContractType.ToUpper().Equals("M")) contract.CONTRACTTYPEID = Utils.CONTRACTTYPEFOREMPLOYEES;
                    else if (dr.ContractType.ToUpper().Equals("P")) contract.CONTRACTTYPEID = Utils.CONTRACTTYPEFORSUPPLIERS;
                   
                    contracts.InsertToDB(contract);
                    insertedRows++;
                }

                contracts.SubmitChanges();
                contracts = null;
                if (dictLoadContracts.Count > 0)
                {
                    LoadContracts();
                }
                
            }

            return insertedRows;

        }
        /// <summary>
        /// Inserts each row whose employee or supplier key is new, adds the key to the lookup at
        /// once so a repeat in the same file is skipped, and counts the inserts. The type
        /// comparison here is case-sensitive, so rows with any other type, including lower-case "m"
        /// or "p", are ignored.
        /// </summary>
        private int InsertMistosToDB(Dictionary<string, MistosDataRow> dict)
        {
            int insertedRows = 0;
            if (dict.Count > 0)
            {
                string key;
                foreach (MistosDataRow dr in dict.Values)
                {
                    if (dr.ContractType.Equals("M"))
                    {
                        if (!existEmployee(dr.ContractID, dr.ErgAccount))
                        {
                            InsertEmployeesToDB(dr);
                            key = dr.ContractID.ToString() + dr.ErgAccount;
                            dictLoadEmployees.Add(key, dr.ErgAccount);
                            insertedRows++;
                        }

                    }
                    else if (dr.ContractType.Equals("P"))
                    {
                        if (!existSupplier(dr.ContractID, dr.ErgAccount))
                        {
                            InsertSuppliersToDB(dr);
                            key = dr.ContractID.ToString() + dr.ErgAccount;
                            dictLoadSuppliers.Add(key, dr.ErgAccount);
                            insertedRows++;
                        }
                    }
                }

            }

            return insertedRows;

        }
        /// <summary>
        /// Saves one employee right away through its own ManageEmployees instance, marked active
        /// with the row's amount, so each row is committed on its own.
        /// </summary>
        private void InsertEmployeesToDB(MistosDataRow dr)
        {
            ManageEmployees employees = new ManageEmployees();
            EMPLOYEE employee = new EMPLOYEE();
            employee.CONTRACTID = dr.ContractID;
            employee.ACCOUNT = dr.ErgAccount;
            employee.FULLNAME = dr.FullName;
            employee.AMOUNT = dr.Amount;
            employee.ACTIVE = 1;
            employee.INSERTEDDATE = DateTime.Parse(DateTime.Now.ToShortDateString());

            employees.InsertToDB(employee);

            employees.SubmitChanges();
            employees = null;


        }
        /// <summary>
        /// Saves one supplier right away. NAR1 takes the full name because MISTOS rows have no
        /// separate description.
        /// </summary>
        private void InsertSuppliersToDB(MistosDataRow dr)
        {
            ManageSuppliers suppliers = new ManageSuppliers();
            SUPPLIER supplier = new SUPPLIER();
            supplier.CONTRACTID = dr.ContractID;
            supplier.ACCOUNT = dr.ErgAccount;
            supplier.FULLNAME = dr.FullName;
            supplier.NAR1 = dr.FullName;
            supplier.NAR2 = dr.Narr2;
            supplier.NAR3 = dr.Narr3;
            supplier.NAR4 = dr.Narr4;
            supplier.AMOUNT = dr.Amount;
            supplier.ACTIVE = 1;
            supplier.INSERTEDDATE = DateTime.Parse(DateTime.Now.ToShortDateString());

            suppliers.InsertToDB(supplier);

            suppliers.SubmitChanges();
            suppliers = null; 

        }

        /// <summary>
        /// Queues a supplier for each LOGAR row with amount 0 and the row description as NAR1. All
        /// of them are committed together in one SubmitChanges.
        /// </summary>
        private int InsertSuppliersToDB(Dictionary<string, LogarDataRow> dict)
        {
            int insertedRows = 0;
            if (dict.Count > 0)
            {
                ManageSuppliers suppliers = new ManageSuppliers();
                foreach (LogarDataRow dr in dict.Values)
                {
                    SUPPLIER supplier = new SUPPLIER();
                    supplier.CONTRACTID = dr.ContractID;
                    supplier.ACCOUNT = dr.SupplierAccount;
                    supplier.FULLNAME = dr.FullName;
                    supplier.NAR1 = dr.Description;
                    supplier.NAR2 = dr.Narr2;
                    supplier.NAR3 = dr.Narr3;
                    supplier.NAR4 = dr.Narr4;
                    supplier.AMOUNT = 0;
                    supplier.ACTIVE = 1;
                    supplier.INSERTEDDATE = DateTime.Parse(DateTime.Now.ToShortDateString());

                    suppliers.InsertToDB(supplier);

                    insertedRows++;
                }

                suppliers.SubmitChanges();
                suppliers = null;

            }

            return insertedRows;

        }

        /// <summary>
        /// Wraps each row and keeps the valid ones under their Key. Seira goes up only after a
        /// valid row, so an invalid row and the next valid row are built with the same number:
        /// valid, invalid, valid get 1, 2, 2. A repeated Key makes Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, MistosDataRow> ManageRowsMistos(DataTable dt)
        {
            Dictionary<string, MistosDataRow> dict = new Dictionary<string, MistosDataRow>();
            
            int Seira = 1;
            foreach (DataRow row in dt.Rows)
            {
                MistosDataRow dr = new MistosDataRow(row, Seira, dictLoadContracts);
                if (dr.IsValid)
                {
                    dict.Add(dr.Key, dr);
                    Seira++;
                }
            }

            return dict;
        }
        /// <summary>
        /// Keeps the valid rows whose code is not already known, and registers a CONTRACT for each
        /// in dictLoadContracts right away. Because Key equals ContractCode, this skips a second
        /// row with the same code instead of letting dict.Add throw.
        /// </summary>
        private Dictionary<string, EtairiaDataRow> ManageRowsEtairia(DataTable dt)
        {
            Dictionary<string, EtairiaDataRow> dict = new Dictionary<string, EtairiaDataRow>();
            
            foreach (DataRow row in dt.Rows)
            {
                EtairiaDataRow dr = new EtairiaDataRow(row,dictLoadCurrencies);
                if (dr.IsValid && !existContract(dr.ContractCode))
                {
                    dict.Add(dr.Key, dr);
                    CONTRACT contract = new CONTRACT();
                    contract.CODE = dr.ContractCode;
                    contract.ACCOUNT = dr.CompanyAccount;
                    contract.DESCRIPTION = dr.Description;
                    contract.CURRENCYID = dictLoadCurrencies[dr.Currency];
                    contract.INSERTEDDATE = DateTime.Parse(DateTime.Now.ToShortDateString());
                    if (dr.ContractType.ToUpper().Equals("M")) contract.CONTRACTTYPEID = Utils.CONTRACTTYPEFOREMPLOYEES;
                    else if (dr.ContractType.ToUpper().Equals("P")) contract.CONTRACTTYPEID = Utils.CONTRACTTYPEFORSUPPLIERS;
                    dictLoadContracts.Add(dr.ContractCode, contract);
                }
            }

            return dict;
        }

        /// <summary>
        /// Keeps the valid LOGAR rows whose supplier key is new, and adds that key to
        /// dictLoadSuppliers at once so a repeated contract and account later in the file is
        /// skipped.
        /// </summary>
        private Dictionary<string, LogarDataRow> ManageRowsLogar(DataTable dt)
        {
            Dictionary<string, LogarDataRow> dict = new Dictionary<string, LogarDataRow>();
           
            foreach (DataRow row in dt.Rows)
            {
                LogarDataRow dr = new LogarDataRow(row, dictLoadContracts);
                if (dr.IsValid && !existSupplier(dr.ContractID, dr.SupplierAccount))
                {
                    dict.Add(dr.Key, dr);

                    SUPPLIER contract = new SUPPLIER();
                    contract.CONTRACTID = dr.ContractID;
                    contract.ACCOUNT = dr.SupplierAccount;
                    contract.FULLNAME = dr.FullName;
                    contract.NAR1 = dr.Description;
                    contract.NAR2 = dr.Narr2;
                    contract.NAR3 = dr.Narr3;
                    contract.NAR4 = dr.Narr4;
                    contract.AMOUNT = 0;
                    contract.ACTIVE = 1;                    
                    contract.INSERTEDDATE = DateTime.Parse(DateTime.Now.ToShortDateString());

                    string key = dr.ContractID.ToString() + dr.SupplierAccount;
                    dictLoadSuppliers.Add(key, dr.SupplierAccount);
                }
            }

            return dict;
        }

        /// <summary>
        /// Opens the folder as a dBase source through the Microsoft dBase ODBC driver and loads the
        /// query result into a DataTable. Any failure is logged and rethrown as ArgumentException
        /// with a resource message that names the file, and the original exception is not attached.
        /// </summary>
        private DataTable ReadDBaseFileODBC(string fPath, string fName, string sql)
        {
            string fileCon = "Driver={Microsoft dBase Driver (*.dbf)};SourceType=DBF;SourceDB=" + fPath + ";"
                + "Exclusive=No; Collate=Machine;NULL=NO;DELETED=NO;BACKGROUNDFETCH=NO;";

            OdbcConnection conn = new OdbcConnection(fileCon);

            OdbcCommand myCommand = new OdbcCommand(sql, conn);
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                dt.Load(myCommand.ExecuteReader());
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                throw new ArgumentException(Utils.GetResourceValue("MsgErrorDuringReadMigrationFiles", new String[] { fName }));
            }

            return dt;
        }
    }

    /// <summary>
    /// Builds the header record of a payroll or payment file from the header's contract and the
    /// totals of its detail lines.
    /// </summary>
    internal class HeaderLine
    {
        private ManageFileSerialNo fileSerialNo = new ManageFileSerialNo();
        #region Fields
        private string _ContractType;
        private DateTime _PayDate;
        private string _Description;
        private string _CompanyAccount;
        private string _CompanyName;
        private string _FileSerialNo;
        private string _ContractCode;
        private string _Currency;
        private double _TotalAmount;
        private int _TotalOrders;
        #endregion
        #region Properties

        public string ContractType
        {
            get { return _ContractType; }
            set { _ContractType = value; }
        }
        public DateTime PayDate
        {
            get { return _PayDate; }
            set { _PayDate = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public string CompanyAccount
        {
            get { return _CompanyAccount; }
            set { _CompanyAccount = value; }
        }
        public string FileSerialNo
        {
            get { return _FileSerialNo; }
            set { _FileSerialNo = value; }
        }
        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        public double TotalAmount
        {
            get { return _TotalAmount; }
            set { _TotalAmount = value; }
        }
        public int TotalOrders
        {
            get { return _TotalOrders; }
            set { _TotalOrders = value; }
        }
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        #endregion

        /// <summary>
        /// Sums the payroll detail amounts as decimals, converts the sum to double once, and sets
        /// the order count to the number of details. The serial number is left-padded to two
        /// characters with Utils.zeroCh; PadLeft never shortens, so a serial of three or more
        /// digits keeps its full length.
        /// </summary>
        public HeaderLine(PAYROLLHEADER pHeader, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            _FileSerialNo = theFileSerialNo.ToString();
            ContractType = pHeader.CONTRACT.CONTRACTTYPE.NAME;
            ContractCode = pHeader.CONTRACT.CODE;
            PayDate = pDate;
            Description = pDescription;
            CompanyAccount = pHeader.CONTRACT.ACCOUNT;
            CompanyName = pHeader.CONTRACT.DESCRIPTION;
            decimal sAmount = 0;
            foreach (PAYROLLDETAIL r in pHeader.PAYROLLDETAILs)
            {
                sAmount += Utils.GetDecimalAmount(r.AMOUNT.ToString());
            }

            TotalAmount = Utils.GetDoubleAmount(sAmount.ToString());
            TotalOrders = pHeader.PAYROLLDETAILs.Count();
            Currency = pHeader.CONTRACT.CURRENCY.CODE;
            FileSerialNo = FileSerialNo.PadLeft(2, Utils.zeroCh);

        }

        /// <summary>
        /// Does the same as the payroll constructor, but for a payment header and its
        /// PAYMENTDETAILs.
        /// </summary>
        public HeaderLine(PAYMENTHEADER pHeader, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            _FileSerialNo = theFileSerialNo.ToString();
            ContractType = pHeader.CONTRACT.CONTRACTTYPE.NAME;
            ContractCode = pHeader.CONTRACT.CODE;
            PayDate = pDate;
            Description = pDescription;
            CompanyAccount = pHeader.CONTRACT.ACCOUNT;
            CompanyName = pHeader.CONTRACT.DESCRIPTION;
            decimal sAmount = 0;
            foreach (PAYMENTDETAIL r in pHeader.PAYMENTDETAILs)
            {
                sAmount += Utils.GetDecimalAmount(r.AMOUNT.ToString());
            }

            TotalAmount = Utils.GetDoubleAmount(sAmount.ToString());
            TotalOrders = pHeader.PAYMENTDETAILs.Count();
            Currency = pHeader.CONTRACT.CURRENCY.CODE;
            FileSerialNo = FileSerialNo.PadLeft(2, Utils.zeroCh);
        }
        /// <summary>
        /// Concatenates the type, yyMMdd date, description padded to 16, a 13-character account
        /// field, serial, contract code, currency, the amount times 100 padded to 15, the order
        /// count padded to 5, and finally the full company account. It also sets the static
        /// Utils.companyIbanAccount, which is shared state. The pad widths are minimums. For an
        /// account longer than 13, 13 characters are taken from position min(14, length-13): length
        /// 20 starts at 7 and gives the last 13, length 27 starts at 14, and length 30 also starts
        /// at 14, giving characters 14 to 26.
        /// </summary>
        public string sHeaderLine()
        {
            Utils.companyIbanAccount = this.CompanyAccount;
            if (CompanyAccount.Length > 13)
                return ContractType + PayDate.ToString("yyMMdd") + Description.PadRight(16, Utils.Chr(32)) 
                    + CompanyAccount.Substring(Math.Min(14, CompanyAccount.Length - 13), 13) + FileSerialNo + ContractCode + Currency + (TotalAmount* 100).ToString().PadLeft(15, Utils.zeroCh) + TotalOrders.ToString().PadLeft(5, Utils.zeroCh)
                    + Utils.companyIbanAccount;
            else return ContractType + PayDate.ToString("yyMMdd") + Description.PadRight(16, Utils.Chr(32)) + CompanyAccount.PadLeft(Utils.GetAccountDigits(), Utils.zeroCh) + FileSerialNo + ContractCode + Currency + (TotalAmount*100).ToString().PadLeft(15, Utils.zeroCh) + TotalOrders.ToString().PadLeft(5, Utils.zeroCh) + Utils.companyIbanAccount;
        }
   }
    /// <summary>
    /// Wraps one ETAIREIA.DBF row. The property setters validate the fields, and any failed rule
    /// clears IsValid.
    /// </summary>
    public class EtairiaDataRow
    {
        #region Fields
        private bool _IsValid;
        private string _ContractCode;
        private string _Description;
        private string _CompanyAccount;
        private string _Currency;
        private string _ContractType;
        #endregion

        #region Properties
        /// <summary>
        /// Static, so it is shared by every instance and overwritten by each constructor call; the
        /// Currency setter reads it.
        /// </summary>
        public static Dictionary<string, int> dictCurrencies;

        public string Key
        {
            get { return ContractCode; }
        }
        public bool IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; }
        }

        /// <summary>
        /// An empty code clears IsValid and leaves the field null, so Key is null for such a row.
        /// </summary>
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (value == null || value.Length == 0)
                {
                    IsValid = false;
                }
                else
                {
                    _ContractCode = value;
                }
            }
        }
        /// <summary>
        /// An empty value becomes a single space. This also covers a description whose characters
        /// were all removed by RemoveNotValidChars.
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set
            {
                if (value == null || value.Length == 0)
                {
                    _Description = " ";
                }
                else
                {
                    _Description = value;
                }
            }
        }
        public string CompanyAccount
        {
            get { return _CompanyAccount; }
            set
            {
                // Requires a non-empty account that passes Utils.IsValidQualaroBankAccount;
                // otherwise the row becomes invalid.
                if (value == null || value.Length == 0 || !Utils.IsValidQualaroBankAccount(value))
                {
                    IsValid = false;
                }
                else
                {
                    _CompanyAccount = value;
                }
            }
        }
        public string Currency
        {
            get { return _Currency; }
            set
            {
                // An unknown code falls back to "EUR". A null value makes ContainsKey throw
                // ArgumentNullException, but the constructor always passes a string.
                if (dictCurrencies.ContainsKey(value))
                    _Currency = value;
                else _Currency = "EUR";
            }
        }

        public string ContractType
        {
            get { return _ContractType; }
            set
            {
                // Accepts "M" or "P" in either case and stores the value as given, which is why
                // the consumers that compare with ToUpper also accept lower case.
                if (value != null && (value.ToUpper().Equals("M") || value.ToUpper().Equals("P")))
                    _ContractType = value;
                else IsValid = false;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// IsValid is set to true first and the currency map is stored before the setters run,
        /// because the setters can only clear IsValid and Currency reads the map. Values come from
        /// the Kwdikos, Perig, LOGETAIR, NOMLOG and EIDOS columns, converted to strings and
        /// trimmed.
        /// </summary>
        public EtairiaDataRow(DataRow dr, Dictionary<string, int> dictLoadCurrencies) : base()
        {
            IsValid = true;
            dictCurrencies = dictLoadCurrencies; 
            ContractCode = dr["Kwdikos"].ToString().Trim();
            Description = RemoveNotValidChars(dr["Perig"].ToString().Trim());
            CompanyAccount = dr["LOGETAIR"].ToString().Trim();
            Currency = dr["NOMLOG"].ToString().Trim();
            ContractType = dr["EIDOS"].ToString().Trim();

        }

        /// <summary>
        /// Rebuilds the shared currency map directly from the database instead of taking it from
        /// the caller.
        /// </summary>
        private void GetCurrencies()
        {
            dictCurrencies = new Dictionary<string, int>();

            ManageCurrency currency = new ManageCurrency();
            IEnumerable<CURRENCY> qList = currency.getCurrencies();
            foreach (CURRENCY element in qList)
            {
                dictCurrencies.Add(element.CODE, element.ID);
            }

            currency = null;

        }
        /// <summary>
        /// Keeps only the characters that Utils.ValidCharsDescription accepts, checking one
        /// character at a time. The input is trimmed before filtering, so removing characters can
        /// leave new spaces at either end.
        /// </summary>
        private string RemoveNotValidChars(string input)
        {

            string output = "";
            foreach (char c in input.ToCharArray())
            {
                if (Utils.ValidCharsDescription(c.ToString()))
                    output += c.ToString();
            }
            return output;
        }

        #endregion
    }
}
