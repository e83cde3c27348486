/*
 * Data access for contracts and users sits on a LINQ to SQL WinPayDataContext over an OLE DB
 * connection, alongside a logger that writes to the Windows event log. ManageAbstract builds or
 * receives the context, and ManageContracts and ManageUser query through it. Inserts and deletes
 * are only queued on the context and reach the database when SubmitChanges is called. Connection
 * failures are shown to the user and logged through Logger rather than thrown.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Linq;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Security.Cryptography;
using AlteRix;
using System.Data.SqlClient;

namespace AlteRix
{
    #region Manager classes
    public class ManageAbstract
    {
        /// <summary>
        /// Shared by every query in a manager; it stays null if the parameterless constructor
        /// fails.
        /// </summary>
        protected WinPayDataContext db;

        public ManageAbstract()
        {
            try
            {
                // The settings template is filled with the database file path from Utils as its
                // first argument and a password as its second.
                string connString = string.Format(Properties.Settings.Default.AlteRixAccessConnectionString, Utils.GetDBFilePath(), "DB_PASSWORD_PLACEHOLDER");
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);
                db = new WinPayDataContext(conn);
            }
            catch (Exception ex)
            {
                // The exception is shown and logged but not rethrown, so the object is still built
                // with db left null.
                Utils.MessageBoxShow("Problem with Database connection! - Error::[" + ex.Message + "]", Utils.GetResourceValue("CaptionSystemError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError(ex);
            }
        }

        /// <summary>
        /// Passing one context to several managers lets their queued changes go through a single
        /// SubmitChanges call on any of them.
        /// </summary>
        public ManageAbstract(WinPayDataContext theDb)
        {
            db = theDb;
        }

        public WinPayDataContext getDB()
        {
            return db;
        }

        /// <summary>
        /// This method will call the LINQ db.SubmitChanges() method for persisting the changes in the database.
        /// </summary>
        public void SubmitChanges()
        {
            // Applies every InsertOnSubmit and DeleteOnSubmit queued on this context since the
            // last submit.
            db.SubmitChanges();
        }
    }

    public class ManageContracts : ManageAbstract
    {
        public ManageContracts() : base()
        {
            //Constructor
        }

        public ManageContracts(WinPayDataContext theDb) : base(theDb)
        {
            //Constructor
        }

        /// <summary>
        /// This method will return all existing contracts.
        /// </summary>
        public IEnumerable<CONTRACT> getContracts()
        {
            // The query is deferred and runs against db only when enumerated, so the context must
            // still be open at that point.
            IEnumerable<CONTRACT> query = from c in db.CONTRACTs
                                          select c;
            return query;
        }

        /// <summary>
        /// Returns an untyped sequence of anonymous ID, CODE, DESCRIPTION rows for contracts of the
        /// supplier type, also deferred.
        /// </summary>
        public object getContractsForSuppliersConc()
        {
            //Select T-Contracts from DB
            var query = from p in db.CONTRACTs
                        where p.CONTRACTTYPEID == Utils.CONTRACTTYPEFORSUPPLIERS
                        select new
                        {
                            ID = p.ID,
                            CODE = p.CODE,
                            DESCRIPTION = p.DESCRIPTION
                        };
            return query;
        }

        public object getContractsForSuppliersConc1()
        {
            //Select T-Contracts from DB
            var query = from p in db.CONTRACTs
                        where p.CONTRACTTYPEID == Utils.CONTRACTTYPEFORSUPPLIERS
                        select new DataLayer.ContractObject()
                        {
                            ID = p.ID,
                            CODE = p.CODE,
                            DESCRIPTION = p.DESCRIPTION
                        };
            // Materialises the list here so that an extra item can be inserted in front.
            List<DataLayer.ContractObject> lstQuery = query.ToList();
            // The placeholder row has ID 0 and an empty CodeDisplay, and sits at index 0 ahead of
            // all real contracts.
            DataLayer.ContractObject cObj = new DataLayer.ContractObject() { ID = 0, CodeDisplay = "" };
            lstQuery.Insert(0, cObj);
            return lstQuery;
        }


        /// <summary>
        /// Same shape as the supplier query, filtered on the employee contract type instead.
        /// </summary>
        public object getContractsForEmployeesConc()
        {
            //Select T-Contracts from DB
            var query = from p in db.CONTRACTs
                        where p.CONTRACTTYPEID == Utils.CONTRACTTYPEFOREMPLOYEES
                        select new
                        {
                            ID = p.ID,
                            CODE = p.CODE,
                            DESCRIPTION = p.DESCRIPTION
                        };
            return query;
        }

        public object getContractsForEmployeesConc1()
        {
            //Select T-Contracts from DB
            var query = from p in db.CONTRACTs
                        where p.CONTRACTTYPEID == Utils.CONTRACTTYPEFOREMPLOYEES
                        select new DataLayer.ContractObject()
                        {
                            ID = p.ID,
                            CODE = p.CODE,
                            DESCRIPTION = p.DESCRIPTION
                        };
            // As with suppliers, the query runs now and a blank ID 0 item is put first.
            List<DataLayer.ContractObject> lstQuery = query.ToList();
            DataLayer.ContractObject cObj = new DataLayer.ContractObject() { ID = 0, CodeDisplay = "" };
            lstQuery.Insert(0, cObj);
            return lstQuery;
        }

        /// <summary>
        /// This method will return the contract with code selected.
        /// </summary>
        public CONTRACT getContractByCode(string code)
        {
            IQueryable<CONTRACT> query = from c in db.CONTRACTs
                                         where c.CODE == code
                                         select c;
            // The code is also passed to Utils.SyntaxHelper as a parameter; FirstOrDefault gives
            // null when no contract has this code.
            CONTRACT contract = Utils.SyntaxHelper<CONTRACT>(db, query, new object[] { code }).FirstOrDefault();
            return contract;
        }

        /// <summary>
        /// This method will return the contract with ID selected.
        /// </summary>
        public CONTRACT getContractByID(int contractID)
        {
            IQueryable<CONTRACT> query = from c in db.CONTRACTs
                                         where c.ID == contractID
                                         select c;
            // Returns null when no contract has this ID.
            CONTRACT contract = Utils.SyntaxHelper<CONTRACT>(db, query, new object[] { contractID }).FirstOrDefault();
            return contract;
        }

        /// <summary>
        /// This method will check if a contract code already exists or not, when editing a contract.
        /// </summary>
        public bool checkContractCodeExists(string contractCode, int contractID)
        {
            // A contractID of 0 matches any row with the code, as for a new contract, while a
            // non-zero ID skips the contract's own row. For example, editing ID 5 with code "A"
            // gives false if only ID 5 holds "A", and true if ID 7 also holds it.
            var query = from e in db.CONTRACTs
                        where (e.ID != contractID || contractID == 0)
                              && e.CODE == contractCode
                        select e;
            return query.Count() == 0 ? false : true;
        }

        /// <summary>
        /// This method inserts a new contract in the database.
        /// </summary>
        public void InsertToDB(CONTRACT contract)
        {
            // Only queued; the row is written when SubmitChanges runs on this context.
            db.CONTRACTs.InsertOnSubmit(contract);
        }

        /// <summary>
        /// This method is used to delete a contract.
        /// </summary>
        public void DeleteContract(CONTRACT c)
        {
            // Only queued for deletion until SubmitChanges.
            db.CONTRACTs.DeleteOnSubmit(c);
        }
    }

    /// <summary>
    /// This class manages all queries about users.
    /// </summary>
    public class ManageUser : ManageAbstract
    {
        public ManageUser() : base()
        {
            //Constructor
        }

        public ManageUser(WinPayDataContext theDb) : base(theDb)
        {
            //Constructor
        }

        /// <summary>
        /// Finds the row for the current Windows user name held in Utils.wUser and returns null if
        /// there is none.
        /// </summary>
        public USER getUser()
        {
            // Both sides are upper-cased so the name match ignores case.
            IQueryable<USER> query = from u in db.USERs
                                     where u.WUSER.ToUpper() == Utils.wUser.ToUpper()
                                     select u;
            USER user = Utils.SyntaxHelper<USER>(db, query, new object[] { Utils.wUser.ToUpper() }).FirstOrDefault();

            return user;
        }

        public bool existUsers()
        {
            IQueryable<USER> query = from u in db.USERs
                                     select u;
            // True as soon as the USERS table holds any row, active or not.
            return query.Count() == 0 ? false : true;
        }

        public bool isAdmin()
        {
            // Uses the same case-insensitive lookup as getUser.
            IQueryable<USER> query = from u in db.USERs
                                     where u.WUSER.ToUpper() == Utils.wUser.ToUpper()
                                     select u;
            USER user = Utils.SyntaxHelper<USER>(db, query, new object[] { Utils.wUser.ToUpper() }).FirstOrDefault();

            // FirstOrDefault gives null when the current Windows user has no row, which counts
            // as not admin.
            if (user != null && user.ADMIN == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public IEnumerable<USER> getAllUsers()
        {
            IEnumerable<USER> query = from u in db.USERs select u;

            return query;
        }

        public IEnumerable<USER> getActiveUsers()
        {
            // ACTIVE is compared to 1, so any other value counts as inactive.
            IEnumerable<USER> query = from u in db.USERs
                                      where u.ACTIVE == 1
                                      select u;
            return query;
        }

        public void InsertToDB(USER usr)
        {
            // Queued until SubmitChanges, like the contract insert.
            db.USERs.InsertOnSubmit(usr);
        }
    }
    #endregion

    /// <summary>
    /// Passed to WriteToEventLog as an int and mapped back to an event log entry type there.
    /// </summary>
    public enum LogType { ERROR, WARNING, INFO }

    /// <summary>
    /// This class is used for logging errors, warnings and information messages to the event log.
    /// </summary>
    public class Logger
    {
        public static void LogError(Exception exc)
        {
            // ToString keeps the exception type and stack trace along with the message.
            string errorMsg = exc.ToString();

            WriteToEventLog(errorMsg, (int)LogType.ERROR);
        }

        public static void LogError(string msg)
        {
            WriteToEventLog(msg, (int)LogType.ERROR);
        }

        public static void LogWarning(string msg)
        {
            WriteToEventLog(msg, (int)LogType.WARNING);
        }

        public static void LogInfo(string msg)
        {
            WriteToEventLog(msg, (int)LogType.INFO);
        }

        /// <summary>
        /// Every public logging method ends here, each with its own LogType value.
        /// </summary>
        private static void WriteToEventLog(string msg, int logType)
        {
            try
            {
                // Entries go to the Application log under the source name AlteRix.
                System.Diagnostics.EventLog logWriter = new System.Diagnostics.EventLog();
                logWriter.Log = "Application";
                logWriter.Source = "AlteRix";
                if (logType == (int)LogType.ERROR)
                {
                    logWriter.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Error);
                }
                else if (logType == (int)LogType.WARNING)
                {
                    logWriter.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Warning);
                }
                else
                {
                    // INFO, and any int other than ERROR or WARNING, is written as Information.
                    logWriter.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Information);
                }
                logWriter.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
