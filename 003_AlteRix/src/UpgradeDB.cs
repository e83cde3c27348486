/*
 * Brings an Access database schema up to date by running, in ascending order, each registered
 * version step whose number is above the one last recorded in APPVERSION. Before the first pending
 * step, UpgradeDB either sets the APPOFFLINE flag in APPLICATIONPARAMETER (Windows authentication)
 * or records and deactivates the active non-admin users (otherwise). Its finally block undoes
 * whichever of these it did. Each CodeVersion subclass drops and recreates its own objects, then
 * appends an APPVERSION row so later runs skip it. DetailLine builds a fixed-width detail record
 * from a payroll or payment detail row, and ManageParameter reads the parameter row with ID 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using System.Collections;

namespace AlteRix
{
    /// <summary>
    /// Drives the upgrade sequence and keeps users out while it runs; Init_UpgradeDB is the entry
    /// point and calls the other members in order.
    /// </summary>
    public class UpgradeDB : ManageAbstract
    {
        /// <summary>
        /// IDs of users who were active and not admin when the upgrade began; EnableUsers
        /// reactivates exactly these, and the finally block in Init_UpgradeDB uses a non-empty list
        /// as the sign that users were disabled.
        /// </summary>
        private List<int> ActiveUsersIDs = new List<int>();

        public UpgradeDB()
        {
        }

        public UpgradeDB(WinPayDataContext theDb)
            : base(theDb)
        {

        }

        /// <summary>
        /// Registers the known steps in the static VersionList, sharing this instance's data
        /// context with each step so they all work on the same database.
        /// </summary>
        private void InitializeVersionsInMemory()
        {
            VersionList.Add(new CodeVersion1(getDB()));
            VersionList.Add(new CodeVersion2(getDB()));
        }

        /// <summary>
        /// Sets app_OffLine and returns before touching the schema when another run has already
        /// marked the application offline. In that case nothing is upgraded and the finally block
        /// below is not entered.
        /// </summary>
        public void Init_UpgradeDB(ref bool app_OffLine)
        {
            bool offLine = false;

            if (Utils.isWinAuthentication())
            {
                //check if app is offline
                offLine = ManageAppStatus();

                // Under Windows authentication, a stored APPOFFLINE value of "1" ends the call
                // here. The flag is only cleared by the run that set it.
                if (offLine)
                {
                    app_OffLine = true;
                    return;
                }
            }

            try
            {
                // GetDBVersion gives 0 when APPVERSION is empty or missing, so every step runs. It
                // gives -1 on any other read error, and the check below then skips all upgrades.
                int CurrDBVersion = GetDBVersion();
                bool bActiveUsersSaved = false;

                if (CurrDBVersion >= 0)
                {
                    InitializeVersionsInMemory();
                    // Sort relies on CodeVersion.CompareTo, so steps run from the lowest VerNumber
                    // up no matter the order they were added in.
                    VersionList.Sort();

                    foreach (ICodeVersion cv in VersionList)
                    {
                        // CurrDBVersion advances after each applied step. For example, with a
                        // stored version of 100, CodeVersion1 (100) is skipped, CodeVersion2 (101)
                        // runs, and CurrDBVersion becomes 101.
                        if (CurrDBVersion >= 0 && CurrDBVersion < cv.VerNumber())
                        {
                            // Users are locked out only once, and only when at least one step is
                            // pending, so an up-to-date database never changes status or user
                            // flags.
                            if (Utils.isWinAuthentication())
                            {
                                if (!offLine)
                                {
                                    // Marks the application offline in the database so other
                                    // instances stop at the check above. The local offLine flag
                                    // tells the finally block that this run must clear it.
                                    SetApplicationStatus(true);
                                    offLine = true;
                                }
                            }
                            else
                            {
                                if (!bActiveUsersSaved)
                                {
                                    // Users must be stored before they are disabled; otherwise the
                                    // list would hold no one and nobody could be reactivated.
                                    GetAndStoreActiveUsers();
                                    DisableUserAccess();
                                    bActiveUsersSaved = true;
                                }
                            }
                            // If UpgradeDb throws, UpdateAppVersion is not reached, so that
                            // version stays unrecorded and is retried next run. The exception
                            // leaves the loop, and the finally block still restores access.
                            cv.UpgradeDb();
                            CurrDBVersion = cv.UpdateAppVersion();
                        }
                    }
                }
            }
            finally
            {
                // Runs even when an upgrade step fails, so stored users are reactivated after a
                // partial upgrade. An empty list, meaning no active non-admin users or no pending
                // step, skips this.
                if (ActiveUsersIDs.Count > 0)
                {
                    EnableUserAccess();
                }

                // Only true here when this run set the offline flag, since an application that was
                // already offline returned before the try.
                if (offLine)
                {
                    SetApplicationStatus(false);
                }
            }
        }

        /// <summary>
        /// Wraps StoreActiveUsers, reporting any failure as an ArgumentException that carries the
        /// original message.
        /// </summary>
        public void GetAndStoreActiveUsers()
        {
            try
            {
                StoreActiveUsers();
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Unable to Read Active Users. Please try again Error[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Wraps DisableUsers the same way, so a failure shows a user-facing message.
        /// </summary>
        public void DisableUserAccess()
        {
            try
            {
                DisableUsers();
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Unable to Disable User Access to Application. Please try again Error[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Wraps EnableUsers. Because it is called from a finally block, an exception here replaces
        /// any upgrade exception already in flight.
        /// </summary>
        public void EnableUserAccess()
        {
            try
            {
                EnableUsers();
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Unable to Enable User Access to Application. Please contact your administrator. Error[" + ex.Message + "]");
            }
        }

        public void StoreActiveUsers()
        {
            // Selects users with ACTIVE equal to 1 and keeps only those with ADMIN equal to 0, so
            // administrators are never stored and never disabled.
            IEnumerable<USER> users = from u in db.USERs where u.ACTIVE == 1 select u;
            foreach (USER user in users)
            {
                if (user.ADMIN == 0)
                {
                    ActiveUsersIDs.Add(user.ID);
                }
            }
        }

        /// <summary>
        /// Sets ACTIVE to 0 for every non-admin user that ManageUser.getActiveUsers returns, then
        /// saves all changes in one SubmitChanges call through that ManageUser.
        /// </summary>
        public void DisableUsers()
        {
            ManageUser mUser = new ManageUser();
            System.Collections.Generic.IEnumerable<USER> users = mUser.getActiveUsers();
            foreach (USER user in users)
            {
                if (user.ADMIN == 0)
                {
                    user.ACTIVE = 0;
                }
            }
            mUser.SubmitChanges();
        }

        /// <summary>
        /// Loads all users, not just active ones, because the stored users have just been
        /// deactivated. It then sets ACTIVE back to 1 for each ID in ActiveUsersIDs.
        /// </summary>
        public void EnableUsers()
        {
            ManageUser mUser = new ManageUser();
            IEnumerable<USER> users = mUser.getAllUsers();
            foreach (USER user in users)
            {
                if (ActiveUsersIDs.Contains(user.ID))
                {
                    user.ACTIVE = 1;
                }
            }
            mUser.SubmitChanges();
            mUser = null;
        }

        /// <summary>
        /// The row with the highest ID is taken as the current version, so the latest APPVERSION
        /// insert wins.
        /// </summary>
        public int GetDBVersion()
        {
            string sQuery;
            try
            {
                sQuery = "SELECT * FROM APPVERSION ORDER BY ID DESC";
                APPVERSION appVersion =
                        db.ExecuteQuery<APPVERSION>(sQuery, new object[] { })
                        .FirstOrDefault();
                if (appVersion != null)
                {
                    return appVersion.VERSION;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // A missing APPVERSION table is treated as version 0, so CodeVersion1 runs and
                // creates it. Any other error gives -1, which skips all upgrades.
                if (ex.Message.IndexOf("The Microsoft Office Access database engine cannot find the input table or query") >= 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }

        }

        /// <summary>
        /// Returns true only when the APPOFFLINE row holds the text "1". It creates the row, and if
        /// needed the table, when either is missing, and in those cases reports online.
        /// </summary>
        public bool ManageAppStatus()
        {
            string sQuery;
            try
            {
                sQuery = "SELECT * FROM APPLICATIONPARAMETER WHERE PARAMNAME = 'APPOFFLINE'";
                APPLICATIONPARAMETER appUpgradeDBStatus =
                        db.ExecuteQuery<APPLICATIONPARAMETER>(sQuery, new object[] { })
                        .FirstOrDefault();

                if (appUpgradeDBStatus != null)
                {
                    return ((appUpgradeDBStatus.PARAMVALUE == "1") ? true : false);
                }
                else
                {
                    // When the table exists but has no APPOFFLINE row, one is inserted with value
                    // '0', so later SetApplicationStatus updates have a row to change.
                    UpdateApplicationParameter();
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.IndexOf("The Microsoft Office Access database engine cannot find the input table or query") >= 0)
                {
                    // A missing table is rebuilt from scratch. Any other error is raised as an
                    // ArgumentException.
                    UpGradeApplicationParameter();
                    return false;
                }
                else
                {
                    throw new ArgumentException("Unable to get Application Status Parameter. Please try reopening the application and if the problem persists contact your administrator. Error[" + ex.Message + "]");
                }
            }

        }

        /// <summary>
        /// Drops the key constraint, then the table, ignoring errors from either so it works
        /// whether or not they exist. It then creates the table and seeds the APPOFFLINE row. An
        /// error from the create statement is not caught.
        /// </summary>
        public void UpGradeApplicationParameter()
        {
            try
            {
                db.ExecuteCommand("ALTER TABLE APPLICATIONPARAMETER DROP CONSTRAINT PK_APPLICATIONPARAMETERID;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            try
            {
                db.ExecuteCommand("DROP TABLE APPLICATIONPARAMETER;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            db.ExecuteCommand("CREATE TABLE APPLICATIONPARAMETER (ID COUNTER CONSTRAINT PK_APPLICATIONPARAMETERID PRIMARY KEY, PARAMNAME TEXT (200) NULL, PARAMVALUE TEXT (200) NULL, DESCRIPTION TEXT (255) NULL, INSERTEDDATE DATETIME DEFAULT Date() NOT NULL);");
            UpdateApplicationParameter();
        }

        public void UpdateApplicationParameter()
        {
            db.ExecuteCommand("INSERT INTO APPLICATIONPARAMETER (PARAMNAME, PARAMVALUE, DESCRIPTION) VALUES ('APPOFFLINE', '0', 'Application Status (0: OffLine, 1: OnLine)')");
        }

        /// <summary>
        /// Writes 1 for offline and 0 for online into the APPOFFLINE row. The values are passed to
        /// Utils.PrepareCommand in the same order as the ? placeholders: first the value, then the
        /// parameter name.
        /// </summary>
        public void SetApplicationStatus(bool offLine)
        {
            int offLineStatus = (offLine == true) ? 1 : 0;
            try
            {
                string sSQL;
                sSQL = "UPDATE `APPLICATIONPARAMETER` SET `PARAMVALUE` = ? WHERE (`PARAMNAME` = ?)";
                db.ExecuteCommand(Utils.PrepareCommand(sSQL, offLineStatus, "APPOFFLINE"));
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Unable to set the Application to off-line mode. Please try reopening the application and if the problem persists contact your administrator. Error[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Static, so every UpgradeDB instance shares the same list; InitializeVersionsInMemory
        /// adds to it.
        /// </summary>
        private static List<ICodeVersion> VersionList = new List<ICodeVersion>();

    }

    /// <summary>
    /// Base for one schema step. Subclasses supply the version number, name, description and DDL,
    /// and this class records the step in APPVERSION and orders steps by number.
    /// </summary>
    public abstract class CodeVersion : ManageAbstract, ICodeVersion, IComparable
    {
        public CodeVersion()
        { }

        public CodeVersion(WinPayDataContext theDB)
            : base(theDB)
        {
        }

        public abstract string VerString();
        public abstract string VerDesc();
        public abstract int VerNumber();

        public abstract void UpgradeDb();

        /// <summary>
        /// Runs a raw query and maps the rows to APPVERSION on the step's shared data context.
        /// </summary>
        protected IEnumerable<APPVERSION> ExecuteQuery(string query)
        {
            return db.ExecuteQuery<APPVERSION>(query, new object[] { });
        }

        protected int ExecuteCommand(string sqlString)
        {
            return db.ExecuteCommand(sqlString);
        }

        /// <summary>
        /// The three OleDb parameters follow the order of the ? placeholders. Utils.PrepareCommand
        /// turns the command into its final text before the parameters are cleared. The returned
        /// VerNumber becomes the caller's current version.
        /// </summary>
        public int UpdateAppVersion()
        {
            try
            {
                db.Connection.Open();

                IDbCommand pCmdd =  db.Connection.CreateCommand();
                // Uses the data context's current transaction, if any, so the insert runs in the
                // same transaction scope as the context.
                pCmdd.Transaction = db.Transaction;

                pCmdd.CommandText = "INSERT INTO `APPVERSION` (`VERSION`, `VERSIONNAME`, `DESCRIPTION`) VALUES (?, ?, ?)";
                pCmdd.Parameters.Add(new System.Data.OleDb.OleDbParameter("VERSION", VerNumber()));
                pCmdd.Parameters.Add(new System.Data.OleDb.OleDbParameter("VERSIONNAME", VerString()));
                pCmdd.Parameters.Add(new System.Data.OleDb.OleDbParameter("DESCRIPTION", VerDesc()));

                pCmdd.CommandText = Utils.PrepareCommand((System.Data.OleDb.OleDbCommand)pCmdd);

                // The parameters are cleared before execution, so the command runs from the text
                // built by PrepareCommand, not from bound parameters.
                pCmdd.Parameters.Clear();
                pCmdd.ExecuteNonQuery();

                db.Connection.Close();
                return VerNumber();
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Unable to Update Application Version " + VerNumber().ToString() + ". Please try reopening the application and if the problem persists contact your administrator. Error[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Compares by VerNumber only, giving -1, 0 or 1 for List.Sort. The cast throws if the
        /// other object is not a CodeVersion.
        /// </summary>
        public int CompareTo(object o)
        {
            CodeVersion c = (CodeVersion)o;
            if (this.VerNumber() < c.VerNumber())
                return -1;
            if (this.VerNumber() == c.VerNumber())
                return 0;
            return 1;
        }

    }

    /// <summary>
    /// First step: creates the APPVERSION table that every later step records itself in.
    /// </summary>
    public class CodeVersion1 : CodeVersion
    {
        public CodeVersion1(WinPayDataContext theDB)
            : base(theDB)
        {
        }

        public override int VerNumber()
        {
            return 100;
        }

        public override string VerString()
        {
            return "v1.00";
        }

        public override string VerDesc()
        {
            return "Version 1.00 - CREATE TABLE APPVERSION";
        }

        /// <summary>
        /// Drops the constraint before the table and ignores errors from both, so it succeeds on a
        /// fresh database and on a rerun. Any existing version history is lost when the table is
        /// recreated.
        /// </summary>
        public override void UpgradeDb()
        {
            try
            {
                ExecuteCommand("ALTER TABLE APPVERSION DROP CONSTRAINT PK_APPVERSIONID;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            try
            {
                ExecuteCommand("DROP TABLE APPVERSION;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            ExecuteCommand("CREATE TABLE APPVERSION (ID COUNTER CONSTRAINT PK_APPVERSIONID PRIMARY KEY, VERSION INTEGER NOT NULL, VERSIONNAME TEXT (255) NOT NULL, DESCRIPTION TEXT (255) NOT NULL, INSERTEDDATE DATETIME DEFAULT Date() NOT NULL);");
        }
    }

    /// <summary>
    /// Second step: adds SERIALNO to both header tables and links SUPPLIER to a new SUPPLIERCAT
    /// table.
    /// </summary>
    public class CodeVersion2 : CodeVersion
    {
        public CodeVersion2(WinPayDataContext theDB)
            : base(theDB)
        {
        }

        public override string VerString()
        {
            return "v1.01";
        }

        public override string VerDesc()
        {
            return "Version 1.01 - " +
                "ALTER TABLE PAYROLLHEADER ADD COLUMN SERIALNO, " +
                "ALTER TABLE PAYMENTHEADER ADD COLUMN SERIALNO, " +
                "CREATE TABLE SUPPLIERCAT, " +
                "ALTER TABLE SUPPLIER ADD COLUMN SUPPLIERCATEGORYID";
        }

        public override int VerNumber()
        {
            return 101;
        }

        public override void UpgradeDb()
        {
            #region PAYROLLHEADER
            try
            {
                // The column is dropped first, ignoring failure when absent, so the ADD below
                // cannot fail because the column already exists after a partial earlier run.
                ExecuteCommand("ALTER TABLE PAYROLLHEADER DROP COLUMN SERIALNO;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            ExecuteCommand("ALTER TABLE PAYROLLHEADER ADD COLUMN SERIALNO INTEGER;");
            #endregion PAYROLLHEADER

            #region PAYMENTHEADER
            try
            {
                ExecuteCommand("ALTER TABLE PAYMENTHEADER DROP COLUMN SERIALNO;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            ExecuteCommand("ALTER TABLE PAYMENTHEADER ADD COLUMN SERIALNO INTEGER;");

            #endregion PAYMENTHEADER

            #region SUPPLIERCAT
            try
            {
                // The foreign key is dropped before its column and before SUPPLIERCAT itself,
                // because it ties the two together. It is added back only at the end, once both
                // exist again.
                ExecuteCommand("ALTER TABLE SUPPLIER DROP CONSTRAINT SUPPLIERCAT_SUPPLIER;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            try
            {
                ExecuteCommand("ALTER TABLE SUPPLIER DROP COLUMN SUPPLIERCATEGORYID;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            ExecuteCommand("ALTER TABLE SUPPLIER ADD COLUMN SUPPLIERCATEGORYID INTEGER;");

            try
            {
                ExecuteCommand("ALTER TABLE SUPPLIERCAT DROP CONSTRAINT PK_SUPCATID;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            try
            {
                ExecuteCommand("DROP TABLE SUPPLIERCAT;");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            ExecuteCommand("CREATE TABLE SUPPLIERCAT (ID COUNTER CONSTRAINT PK_SUPCATID PRIMARY KEY, CATNAME TEXT (250), ACTIVE INTEGER DEFAULT 1 NOT NULL, INSERTEDDATE DATETIME DEFAULT Date() NOT NULL);");
            // Must follow both the SUPPLIERCATEGORYID column and the SUPPLIERCAT table with its
            // primary key, which this key references.
            ExecuteCommand("ALTER TABLE SUPPLIER ADD CONSTRAINT SUPPLIERCAT_SUPPLIER FOREIGN KEY (SUPPLIERCATEGORYID) REFERENCES SUPPLIERCAT (ID);");

            #endregion
        }

    }

    /// <summary>
    /// Contract the upgrade loop uses: VerNumber decides order and whether a step is pending,
    /// UpgradeDb changes the schema, and UpdateAppVersion records it and returns the new version.
    /// </summary>
    public interface ICodeVersion : IComparable
    {
        string VerString();
        string VerDesc();
        int VerNumber();

        void UpgradeDb();
        int UpdateAppVersion();
    }

    /// <summary>
    /// Holds one payee or creditor entry and renders it as a fixed-width text record starting with
    /// "D".
    /// </summary>
    public class DetailLine
    {
        private static string prefix = "D";
        private string _ContractType;

        public string ContractType
        {
            get { return _ContractType; }
            set { _ContractType = value; }
        }
        private string _OrderAccount;

        public string OrderAccount
        {
            get { return _OrderAccount; }
            set { _OrderAccount = value; }
        }
        private double _OrderAmount;

        public double OrderAmount
        {
            get { return _OrderAmount; }
            set { _OrderAmount = value; }
        }
        private string _Narative1;

        public string Narative1
        {
            get { return _Narative1; }
            set { _Narative1 = value; }
        }
        private string _Narative2;

        public string Narative2
        {
            get { return _Narative2; }
            set { _Narative2 = value; }
        }
        private string _Narative3;

        public string Narative3
        {
            get { return _Narative3; }
            set { _Narative3 = value; }
        }
        private string _Narative4;

        public string Narative4
        {
            get { return _Narative4; }
            set { _Narative4 = value; }
        }
        private string _CreditorName;

        public string CreditorName
        {
            get { return _CreditorName; }
            set { _CreditorName = value; }
        }

        /// <summary>
        /// Payroll details set no narratives, so they stay null. sDetailLine only reads them when
        /// ContractType is "P".
        /// </summary>
        public DetailLine(PAYROLLDETAIL pDetail, string sContractType)
        {
            ContractType = sContractType;
            OrderAccount = pDetail.ACCOUNT;
            OrderAmount = Utils.GetDoubleAmount(pDetail.AMOUNT.ToString());
            CreditorName = pDetail.FULLNAME;
        }

        public DetailLine(PAYMENTDETAIL pDetail, string sContractType)
        {
            ContractType = sContractType;
            OrderAccount = pDetail.ACCOUNT;
            OrderAmount = Utils.GetDoubleAmount(pDetail.AMOUNT.ToString());
            Narative1 = pDetail.NAR1;
            Narative2 = pDetail.NAR2;
            Narative3 = pDetail.NAR3;
            Narative4 = pDetail.NAR4;
            CreditorName = pDetail.FULLNAME;
        }

        /// <summary>
        /// Builds the record as prefix, account, amount in hundredths left-padded with Utils.zeroCh
        /// to 15 characters, 140 characters of narrative or spaces, then the full account. For
        /// example, 12.5 becomes "1250" padded to 15. ContractType must not be null.
        /// </summary>
        public string sDetailLine()
        {

            string sDLine = "";

            // An account longer than 13 characters uses the 13 characters starting at index 14, or
            // its last 13 characters when it has fewer than 27. A
            // shorter one is zero-padded on the left to the configured digit count.
            if (OrderAccount.Length > 13)
            {
                sDLine = prefix + OrderAccount.Substring(Math.Min(14, OrderAccount.Length - 13), 13) + (OrderAmount * 100).ToString().PadLeft(15, Utils.zeroCh);
            }
            else
            {
                sDLine = prefix + OrderAccount.PadLeft(Utils.GetAccountDigits(), Utils.zeroCh) + (OrderAmount * 100).ToString().PadLeft(15, Utils.zeroCh);
            }

            if (ContractType.Equals("P"))
            {
                // Nulls become empty strings so PadRight can run. This also overwrites the
                // properties themselves.
                if (Narative1 == null) { Narative1 = ""; }
                if (Narative2 == null) { Narative2 = ""; }
                if (Narative3 == null) { Narative3 = ""; }
                if (Narative4 == null) { Narative4 = ""; }
                // Each narrative is padded to 35 characters with spaces, filling the same 140
                // characters as the blank branch. Text already longer than 35 is not cut, which
                // would make the record longer.
                sDLine = sDLine + Narative1.PadRight(35, Utils.Chr(32)) + Narative2.PadRight(35, Utils.Chr(32)) + Narative3.PadRight(35, Utils.Chr(32)) + Narative4.PadRight(35, Utils.Chr(32));
            }
            else
            {
                // 140 spaces keep the record the same width as four 35-character narratives.
                sDLine = sDLine + "".PadRight(140, Utils.Chr(32));
            }
            // The unmodified account is appended last, even when the earlier account field was cut
            // to 13 characters.
            sDLine = sDLine + OrderAccount;
            return sDLine;

        }
    }

    /// <summary>
    /// Reads application settings from the PARAMETER table.
    /// </summary>
    public class ManageParameter : ManageAbstract
    {
        public ManageParameter() { }

        public ManageParameter(WinPayDataContext theDb)
            : base(theDb)
        {
        }

        /// <summary>
        /// Looks up the row with ID 1 through Utils.SyntaxHelper and returns the first result, or
        /// null when there is none.
        /// </summary>
        public PARAMETER getParameter()
        {
            var param = from p in db.PARAMETERs
                        where p.ID == 1
                        select p;

            PARAMETER param1 = Utils.SyntaxHelper<PARAMETER>(db, param, 1).FirstOrDefault();


            return param1;
        }
    }

}
