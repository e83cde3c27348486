using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using AlteRix.DataLayer;
using System.Collections;

namespace AlteRix
{
    /**
    * This class is used as "helper" when working with
    * SUPPLIER CATEGORIES, and it provides methods such
    * as getting all supplier categories (with or without additional
    * option), get category with a category id, inserting
    * and deleting supplier category
    * 
    * @category           AlteRix
    * @package            Data_Layer
    * @version            1.0
    */
    public class ManageSupplierCategory : ManageAbstract
    {
        public ManageSupplierCategory() { }

        public ManageSupplierCategory(WinPayDataContext theDb) : base(theDb) { }

        /**
        * Method getAllSupplierCategories() should return
        * entire list of categories with no condition
        * unlike the method that is used with normal filter (as active value)
        * 
        * @param         void
        * @return        IEnumerable
        */
        public IEnumerable<SUPPLIERCAT> getAllSupplierCategories()
        {
            // The query is not run here; it runs each time the caller enumerates the result.
            return from sc in db.SUPPLIERCATs select sc;

        }

        /**
        * Method getSupplierCategoriesConc() should return
        * active supplier category list with an additional value
        * which takes the first spot in the list and shows
        * the given label, usually used within everything
        * that is shown on users
        * 
        * @param         FirstCategoryLabel - text for first item in combo
        * @return        object
        */
        public object getSupplierCategoriesConc(string FirstCategoryLabel)
        {
            
            // Only rows with ACTIVE equal to 1 are listed; rows with any other value stay out of
            // the drop-down list.
            var query = from p in db.SUPPLIERCATs
                         where p.ACTIVE == 1
                         select new  SupplierCategoryObject
                        {
                            ID = p.ID,
                            CATNAME = p.CATNAME
                         };

            // The query must be materialized before the insert, because a query result cannot take
            // a new first item.
            var aList = query.ToList();
            // The label entry is added after the query runs, so it always takes index 0 even when
            // no category is active. Its ID of 0 lets the caller tell it apart from a real
            // category, as long as no stored category has ID 0.
            aList.Insert(0, new SupplierCategoryObject { ID = 0, CATNAMEDisplay = FirstCategoryLabel });

            return aList;
        }

        /**
        * Method getSupCategoryByID() should get a single instance
        * of supplier category by unique ID
        * 
        * @param         catID - category ID
        * @return        SUPPLIERCAT
        */
        public SUPPLIERCAT getSupCategoryByID(int catID)
        {
            var result = from c in db.SUPPLIERCATs
                         where c.ID == catID
                         select c;
            // Returns null when no category has the given id.
            return Utils.SyntaxHelper<SUPPLIERCAT>(db, result, new object[] { catID }).FirstOrDefault();
        }

        /**
        * Method InsertToDB
        * Insert supplier category in the table
        * 
        * @param         sc - SUPPLIERCAT (obj)
        * @return        void
        */
        public void InsertToDB(SUPPLIERCAT sc)
        {
            // The row is only queued; nothing reaches the table until SubmitChanges is called on
            // the shared context.
            db.SUPPLIERCATs.InsertOnSubmit(sc);
        }

        /**
        * Method DeleteSupplierCategory
        * Deletes a supplier category
        * 
        * @param         sc - supplier category entity
        * @return        void
        */
        public void DeleteSupplierCategory(SUPPLIERCAT sc)
        {
            // The delete is only queued until SubmitChanges runs, and sc must belong to this same
            // context.
            db.SUPPLIERCATs.DeleteOnSubmit(sc);
        }

    }
}
