/*
 * Fetches the application parameter record through the data context given to the base class.
 */
using System.Linq;

namespace AlteRix
{ 
    public class ManageApplicationParameter : ManageAbstract
    {
        public ManageApplicationParameter() { }
        //##################################################################################
        public ManageApplicationParameter(WinPayDataContext theDb)
            : base(theDb)
        { }
        //##################################################################################
        public APPLICATIONPARAMETER getAppParameter()
        {
            // The query over every APPLICATIONPARAMETERs row goes to Utils.SyntaxHelper along with
            // db and 1, and FirstOrDefault yields the first element returned, or the type's
            // default when nothing comes back.
            return Utils.SyntaxHelper<APPLICATIONPARAMETER>(db, from p in db.APPLICATIONPARAMETERs select p, 1).FirstOrDefault();
        }
        //##################################################################################
    } 
}
