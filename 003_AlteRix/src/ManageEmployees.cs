/*
 * Reads EMPLOYEE rows through the base class's db context and queues inserts and deletes on it.
 * List methods return deferred queries filtered by contract ID, contract code or the ACTIVE flag.
 * Single-row lookups pass their query and keys to Utils.SyntaxHelper and take the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
    #region Manage Employees

    public class ManageEmployees : ManageAbstract
    {
        public ManageEmployees() { }
        /// <summary>
        /// The context goes to the base constructor, and every query below runs through db.
        /// </summary>
        public ManageEmployees(WinPayDataContext theDb)
            : base(theDb)
        {
        }

        public IEnumerable<EMPLOYEE> getEmployees()
        {
            // The query itself is returned, so no rows are read until the caller enumerates it,
            // and each enumeration runs it again.
            var se = from e in db.EMPLOYEEs
                     select e;

            return se;
        }
        public EMPLOYEE getEmployeeByID(int employeeID)
        {
            IQueryable<EMPLOYEE> se = from e in db.EMPLOYEEs
                                      where e.ID == employeeID
                                      select e;
             var se1 =Utils.SyntaxHelper(db, se, employeeID);
            // FirstOrDefault yields null when no row matches.
            return se1.FirstOrDefault();
        }
        public EMPLOYEE getEmployeeByContractAccount(int contractID, string emplAccount)
        {
            // Only active rows (ACTIVE == 1) with this account under this contract match; if
            // several do, the first one returned is used.
            var se = from e in db.EMPLOYEEs
                             where e.CONTRACTID == contractID  && e.ACTIVE == 1 && e.ACCOUNT == emplAccount
                     select e;
            return Utils.SyntaxHelper(db,se,contractID,emplAccount).FirstOrDefault();
        }
        public IEnumerable<EMPLOYEE> getEmployeesByContract(int contractID)
        {
            var se = from e in db.EMPLOYEEs
                     where e.CONTRACTID == contractID && e.ACTIVE == 1
                     select e;

            return se;
        }
        /// <summary>
        /// Unlike getEmployeesByContract, inactive employees are included.
        /// </summary>
        public IEnumerable<EMPLOYEE> getAllEmployeesByContract(int contractID)
        {
            var se = from e in db.EMPLOYEEs
                     where e.CONTRACTID == contractID
                     select e;

            return se;
        }
        public IEnumerable<EMPLOYEE> getAllEmployeesByContractCode(String contractCode)
        {
            // Filters through the CONTRACT association, so it matches on the contract's CODE, not
            // its ID.
            var se = from e in db.EMPLOYEEs
                     where e.CONTRACT.CODE == contractCode
                     select e;

            return se;
        }

        public bool getEmployeesByContractExists(int contractID)
        {
            var se = from e in db.EMPLOYEEs
                     where e.CONTRACTID == contractID && e.ACTIVE == 1
                     select e;

            // True when the contract has at least one active employee.
            return !(se.Count() == 0);
        }
        public void InsertToDB(EMPLOYEE empls)
        {
            // The row is only queued on the context; nothing is written until its changes are
            // submitted.
            db.EMPLOYEEs.InsertOnSubmit(empls);
        }
        public void DeleteEmployees(IEnumerable<EMPLOYEE> empls)
        {
            // Passing getAllEmployeesByContract(5) would queue every employee of contract 5 for
            // removal once changes are submitted.
            db.EMPLOYEEs.DeleteAllOnSubmit(empls);
        }
    }
    #endregion
}
