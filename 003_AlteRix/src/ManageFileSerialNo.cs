using System;
using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
    #region Manage File Serial Numbers

    /// <summary>
    /// The last serial number of the bank files written for a contract on a value date: one
    /// FILESERIALNO row per contract and date, whose INSERTEDDATE is the value date.
    /// </summary>
    public class ManageFileSerialNo : ManageAbstract
    {
        public ManageFileSerialNo() { }
        public ManageFileSerialNo(WinPayDataContext theDb)
            : base(theDb)
        {
        }

        public FILESERIALNO getFileSerialNo(int? contractID, DateTime payDate)
        {
            // The whole day of the value date matches, whatever its time of day.
            DateTime dayStart = payDate.Date;
            DateTime dayEnd = dayStart.AddDays(1);
            IQueryable<FILESERIALNO> fs = from f in db.FILESERIALNOs
                                          where f.CONTRACTID == contractID && f.INSERTEDDATE >= dayStart && f.INSERTEDDATE < dayEnd
                                          orderby f.SERIALNO descending
                                          select f;
            // Null when no file was written yet for this contract and date.
            return Utils.SyntaxHelper(db, fs, contractID, dayStart, dayEnd).FirstOrDefault();
        }
        public IEnumerable<FILESERIALNO> getAllFileSerialNoByContract(int contractID)
        {
            var fs = from f in db.FILESERIALNOs
                     where f.CONTRACTID == contractID
                     select f;

            return fs;
        }
        public void InsertToDB(FILESERIALNO fileSerialNo)
        {
            // Only queued; nothing is written until SubmitChanges is called on db.
            db.FILESERIALNOs.InsertOnSubmit(fileSerialNo);
        }
        public void DeleteFileSerialNos(IEnumerable<FILESERIALNO> fileSerialNos)
        {
            db.FILESERIALNOs.DeleteAllOnSubmit(fileSerialNos);
        }
    }
    #endregion
}
