/*
 * Reads, queues inserts of, and queues deletes of payroll and payment header rows through the LINQ
 * to SQL context `db` inherited from ManageAbstract. The payroll and payment halves are built the
 * same way. List readers filter by contract, either by ID or through the CONTRACT navigation's
 * CODE, and keep pay dates within a window that ends at today's midnight. They refresh the matched
 * entities and return the query. Inserts and deletes are only queued on the context and reach the
 * database when its pending changes are submitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;


namespace AlteRix
{
    public class ManageHeaders: ManageAbstract
    {

        /// <summary>
        /// The parameterless form leaves setting up `db` to the base constructor, while the second
        /// form hands an existing context to the base so it is shared with other callers.
        /// </summary>
        public ManageHeaders() : base() { }
        public ManageHeaders(WinPayDataContext theDb) : base(theDb) { }

        /// <summary>
        /// Without history, only rows with ACTIVE == 1 are returned, newest pay date first. With
        /// history, inactive rows are included too, and the higher ACTIVE value sorts first, so 1
        /// comes before 0, with pay dates descending within each group. The cutoff comparison is
        /// &gt;=, so a header dated exactly two years before today's midnight still qualifies.
        /// </summary>
        public IEnumerable<PAYROLLHEADER> getHeaderPayrolls(int ContractID, bool getHistory)
        {
            IEnumerable<PAYROLLHEADER> headers = null;
            if (getHistory)
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACTID == ContractID && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACTID == ContractID && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.PAYDATE);
                     
            // Refresh runs the query and overwrites cached entities with database values except
            // for members changed locally. The value returned is still the deferred query, so a
            // caller enumerating it runs the query again.
            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// Same window and ordering as getHeaderPayrolls, but the contract is matched on
        /// CONTRACT.CODE through a join rather than on the CONTRACTID column.
        /// </summary>
        public IEnumerable<PAYROLLHEADER> getHeaderPayrollsByCode(string ContractCode, bool getHistory)
        {
            IEnumerable<PAYROLLHEADER> headers = null;
            if (getHistory)
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// Same rules as getHeaderPayrolls with a one-month window: a header paid on today's date
        /// one month back, at midnight, is included.
        /// </summary>
        public IEnumerable<PAYROLLHEADER> getHeaderPayrollsLastMonth(int ContractID, bool getHistory)
        {
            IEnumerable<PAYROLLHEADER> headers = null;
            if (getHistory)
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACTID == ContractID && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACTID == ContractID && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// One-month window with the contract matched on CONTRACT.CODE.
        /// </summary>
        public IEnumerable<PAYROLLHEADER> getHeaderPayrollsLastMonthByCode(string ContractCode, bool getHistory)
        {
            IEnumerable<PAYROLLHEADER> headers = null;
            if (getHistory)
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYROLLHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// Only an active header is found; an inactive or missing ID yields null from
        /// FirstOrDefault.
        /// </summary>
        public PAYROLLHEADER getHeaderPayrollByID(int HeaderID)
        {
            var headers = db.PAYROLLHEADERs.Where(h => h.ID == HeaderID && h.ACTIVE == 1);
            PAYROLLHEADER theItem = Utils.SyntaxHelper(db, headers, new object[] { HeaderID, 1 }).FirstOrDefault();
            return theItem;
        }
        /// <summary>
        /// Unlike getHeaderPayrollByID, the query itself has no ACTIVE filter, so an inactive
        /// header with this ID can be returned.
        /// </summary>
        public PAYROLLHEADER getAllHeaderPayrollByID(int HeaderID)
        {
            var headers = db.PAYROLLHEADERs.Where(h => h.ID == HeaderID);
            PAYROLLHEADER theItem = Utils.SyntaxHelper(db, headers, new object[] { HeaderID, 1 }).FirstOrDefault();
            return theItem;
        }
        /// <summary>
        /// No activity or date filter, so every header of the contract is returned, newest pay date
        /// first.
        /// </summary>
        public IEnumerable<PAYROLLHEADER> getAllHeaderPayrolls(int ContractID)
        {
            IEnumerable<PAYROLLHEADER> headers = db.PAYROLLHEADERs.Where(c => c.CONTRACTID == ContractID).OrderByDescending(c => c.PAYDATE);
            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// Count() sends a count query rather than loading rows. Any header of the contract counts,
        /// whatever its ACTIVE value or pay date, and the result is false only when there are none.
        /// </summary>
        public bool getAllHeaderPayrollsExists(int ContractID)
        {
            var headers = db.PAYROLLHEADERs.Where(c => c.CONTRACTID == ContractID);
            if (headers.Count() == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// The header is only queued for insertion on the context; nothing is written until the
        /// context submits its changes.
        /// </summary>
        public void InsertToDB(PAYROLLHEADER pHeader)
        {
            db.PAYROLLHEADERs.InsertOnSubmit(pHeader);
        }
        /// <summary>
        /// Each header's PAYROLLDETAILs are queued for deletion before the headers themselves, so
        /// detail rows are not left behind pointing at a removed header. `headers` is enumerated
        /// twice, once in the loop and once by DeleteAllOnSubmit, so a deferred query passed here
        /// runs twice.
        /// </summary>
        public void DeletePayrollHeaders(IEnumerable<PAYROLLHEADER> headers)
        {
            foreach (PAYROLLHEADER header in headers)
            {
                DeletePayrollDetails(header.PAYROLLDETAILs.AsEnumerable());
            }
            db.PAYROLLHEADERs.DeleteAllOnSubmit(headers);
        }
        /// <summary>
        /// Queues the rows for deletion only; it does not touch their header.
        /// </summary>
        public void DeletePayrollDetails(IEnumerable<PAYROLLDETAIL> details)
        {
            db.PAYROLLDETAILs.DeleteAllOnSubmit(details);
        }


         
        /* Payment Methods*/
        public IEnumerable<PAYMENTHEADER> getHeaderPayments(int ContractID, bool getHistory)
        {
            // Payment counterpart of getHeaderPayrolls: two-year window, with active rows first
            // when history is requested.
            IEnumerable<PAYMENTHEADER> headers = null;
            if (getHistory)
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACTID == ContractID && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACTID == ContractID && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        public IEnumerable<PAYMENTHEADER> getHeaderPaymentsByCode(string ContractCode, bool getHistory)
        {
            // Contract matched on CONTRACT.CODE, two-year window.
            IEnumerable<PAYMENTHEADER> headers = null;
            if (getHistory)
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddYears(-2))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        public IEnumerable<PAYMENTHEADER> getHeaderPaymentsLastMonth(int ContractID, bool getHistory)
        {
            // One-month window by contract ID.
            IEnumerable<PAYMENTHEADER> headers = null;
            if (getHistory)
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACTID == ContractID && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACTID == ContractID && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        public IEnumerable<PAYMENTHEADER> getHeaderPaymentsLastMonthByCode(string ContractCode, bool getHistory)
        {
            // One-month window by contract code.
            IEnumerable<PAYMENTHEADER> headers = null;
            if (getHistory)
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.ACTIVE).ThenByDescending(c => c.PAYDATE);
            else
                headers = db.PAYMENTHEADERs.Where(c => c.CONTRACT.CODE == ContractCode && c.ACTIVE == 1 && c.PAYDATE >= Convert.ToDateTime(DateTime.Today.AddMonths(-1))).OrderByDescending(c => c.PAYDATE);

            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// Active payment header only; null when no active row has this ID.
        /// </summary>
        public PAYMENTHEADER getHeaderPaymentByID(int HeaderID)
        {
            var headers = db.PAYMENTHEADERs.Where(h => h.ID == HeaderID && h.ACTIVE == 1);
            PAYMENTHEADER theItem = Utils.SyntaxHelper(db, headers, new object[] { HeaderID, 1 }).FirstOrDefault();
            return theItem;
        }
        /// <summary>
        /// Returns the payment header regardless of its ACTIVE value.
        /// </summary>
        public PAYMENTHEADER getAllHeaderPaymentByID(int HeaderID)
        {
            var headers = db.PAYMENTHEADERs.Where(h => h.ID == HeaderID);
            PAYMENTHEADER theItem = Utils.SyntaxHelper(db, headers, new object[] { HeaderID, 1 }).FirstOrDefault();
            return theItem;
        }
        /// <summary>
        /// All payment headers of the contract, newest pay date first, refreshed like the other
        /// list readers.
        /// </summary>
        public IEnumerable<PAYMENTHEADER> getAllHeaderPayments(int ContractID)
        {
            IEnumerable<PAYMENTHEADER> headers = db.PAYMENTHEADERs.Where(c => c.CONTRACTID == ContractID).OrderByDescending(c => c.PAYDATE);
            db.Refresh(RefreshMode.KeepChanges, headers);
            return headers;
        }
        /// <summary>
        /// True when the contract has at least one payment header of any status or date.
        /// </summary>
        public bool getAllHeaderPaymentsExists(int ContractID)
        {
            var headers = db.PAYMENTHEADERs.Where(c => c.CONTRACTID == ContractID);
            if (headers.Count() == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Overload chosen by argument type; it queues a payment header just as the payroll
        /// overload queues a payroll header.
        /// </summary>
        public void InsertToDB(PAYMENTHEADER pHeader)
        {
            db.PAYMENTHEADERs.InsertOnSubmit(pHeader);
        }
        /// <summary>
        /// Queues each header's PAYMENTDETAILs and then the headers for deletion; as with payroll
        /// headers, the sequence is enumerated twice.
        /// </summary>
        public void DeletePaymentHeaders(IEnumerable<PAYMENTHEADER> headers)
        {
            foreach (PAYMENTHEADER header in headers)
            {
                DeletePaymentDetails(header.PAYMENTDETAILs.AsEnumerable());
            }
            db.PAYMENTHEADERs.DeleteAllOnSubmit(headers);
        }
        /// <summary>
        /// Queues payment detail rows for deletion without touching their headers.
        /// </summary>
        public void DeletePaymentDetails(IEnumerable<PAYMENTDETAIL> details)
        {
            db.PAYMENTDETAILs.DeleteAllOnSubmit(details);
        }
    }
}
