/*
 * Reads and queues changes to the SUPPLIER table through the data context inherited from
 * ManageAbstract. The getters return LINQ queries that have not run yet, so each enumeration
 * queries the database again. InsertToDB and DeleteSuppliers only queue rows, and nothing is
 * written until the context's SubmitChanges runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
    #region Manage Suppliers

    public class ManageSuppliers : ManageAbstract
    {
        public ManageSuppliers() { }
        public ManageSuppliers(WinPayDataContext theDb)
            : base(theDb)
        {
        }

        /// <summary>
        /// Every supplier, active or not.
        /// </summary>
        public IEnumerable<SUPPLIER> getSuppliers()
        {
            var ss = from s in db.SUPPLIERs
                     select s;

            return ss;
        }
        public SUPPLIER getSupplierByID(int supplierID)
        {
            IQueryable<SUPPLIER> ss = from s in db.SUPPLIERs
                                      where s.ID == supplierID
                                      select s;
            // FirstOrDefault returns null when no supplier has this ID.
            return Utils.SyntaxHelper(db, ss, supplierID).FirstOrDefault();
        }
        public IEnumerable<SUPPLIER> getSuppliersByContract(int contractID)
        {
            var ss = from s in db.SUPPLIERs
                     where s.CONTRACTID == contractID && s.ACTIVE == 1
                     select s;

            // Only active suppliers; the query runs each time the result is enumerated.
            return ss;
        }
        /// <summary>
        /// Unlike getSuppliersByContract, this also returns inactive suppliers.
        /// </summary>
        public IEnumerable<SUPPLIER> getAllSuppliersByContract(int contractID)
        {
            var ss = from s in db.SUPPLIERs
                     where s.CONTRACTID == contractID
                     select s;

            return ss;
        }
        /// <summary>
        /// Any ACTIVE value other than 1 is excluded, as are suppliers in other categories.
        /// </summary>
        public IEnumerable<SUPPLIER> getSuppliersByContractAndCategory(int contractID, int categoryID)
        {
            var ss = from s in db.SUPPLIERs
                     where s.CONTRACTID == contractID && s.ACTIVE == 1 && s.SUPPLIERCATEGORYID == categoryID
                     select s;

            return ss;
        }
        /// <summary>
        /// The row is pending until the context submits changes.
        /// </summary>
        public void InsertToDB(SUPPLIER supplier)
        {
            db.SUPPLIERs.InsertOnSubmit(supplier);
        }
        public void DeleteSuppliers(IEnumerable<SUPPLIER> suppliers)
        {
            db.SUPPLIERs.DeleteAllOnSubmit(suppliers);
        }
    }
    #endregion
}
