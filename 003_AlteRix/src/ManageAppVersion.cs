/*
 * Reads application version records through the data context inherited from ManageAbstract.
 */
using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
    public class ManageAppVersion : ManageAbstract
    {
        #region Constructors
        public ManageAppVersion()
        { }


        public ManageAppVersion(WinPayDataContext theDb) : base(theDb)
        { }

        #endregion

        /// <summary>
        /// Sorts by ID descending and returns the highest-ID row. First throws
        /// InvalidOperationException when the table is empty.
        /// </summary>
        public APPVERSION getManageAppVersion()
        {
            IEnumerable<APPVERSION> results =
            from ap in db.APPVERSIONs
            orderby ap.ID
            descending
            select ap;

            return results.First();
        }
    }
}
