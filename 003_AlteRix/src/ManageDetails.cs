/*
 * Reads payroll and payment detail rows by header ID and stages their deletion or insertion
 * through the db context inherited from ManageAbstract. DeleteAllOnSubmit and InsertOnSubmit only
 * queue changes, so nothing reaches the database until SubmitChanges runs on that same context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms; 

namespace AlteRix
{
    public class ManageDetails:ManageAbstract
    {
        public ManageDetails()
        {
        }

        public ManageDetails(WinPayDataContext theDb)
            : base(theDb)
        { 
            
        }
        
       /// <summary>
       /// The returned query is deferred and runs again on each enumeration. Passing it straight to
       /// DeletePayrollDetails queues every detail of that header for deletion.
       /// </summary>
       public IEnumerable<PAYROLLDETAIL> getPayrollDetails(int HeaderID)
        {
            var xPDet = from p in db.PAYROLLDETAILs 
                           where p.HEADERID == HeaderID
                           select p;
            return xPDet;
        }
        
        public void DeletePayrollDetails(IEnumerable<PAYROLLDETAIL> details)
        {
            db.PAYROLLDETAILs.DeleteAllOnSubmit(details); 
        }
        
         /// <summary>
         /// This overload and the PAYMENTDETAIL one share a name, so the argument's type decides
         /// which table receives the row.
         /// </summary>
         public void InsertToDB(PAYROLLDETAIL pDetail)
         {
             db.PAYROLLDETAILs.InsertOnSubmit(pDetail);
         }

        public IEnumerable<PAYMENTDETAIL> getPaymentDetails(int HeaderID)
        {
            var xPDet = from p in db.PAYMENTDETAILs
                        where p.HEADERID == HeaderID
                        select p;
            return xPDet;
        }
        /// <summary>
        /// Deletes a collection of PAYMENTDETAILS from Seldelix Payroll Database
        /// </summary>
        /// <param name="details"></param>
        public void DeletePaymentDetails(IEnumerable<PAYMENTDETAIL> details)
        {
            db.PAYMENTDETAILs.DeleteAllOnSubmit(details); 
        }

         /// <summary>
         /// Inserts a PAYMENTDETAIL to Seldelix Payroll Database
         /// </summary>
         /// <param name="pDetail"></param>
         public void InsertToDB(PAYMENTDETAIL pDetail)
         {
             db.PAYMENTDETAILs.InsertOnSubmit(pDetail);
         }
    }
}
