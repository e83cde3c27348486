/*
 * Reads currency rows through the db context inherited from ManageAbstract and returns them
 * ordered by ID.
 */
using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
   public class ManageCurrency:ManageAbstract
    {
       public ManageCurrency() { 
       }

       public ManageCurrency(WinPayDataContext theDb):base(theDb){

       }

      
        public IEnumerable<CURRENCY> getCurrencies()
        {
            // The query is deferred, so it runs against db each time the result is enumerated.
            var xCurr = from ct in db.CURRENCies
                        orderby ct.ID
                        select ct;
            return xCurr;
        }
    }
  
}
