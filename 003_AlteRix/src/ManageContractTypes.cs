using System.Collections.Generic;
using System.Linq;

namespace AlteRix
{
    public class ManageContractTypes : ManageAbstract
    {
        public ManageContractTypes(WinPayDataContext theDb) : base(theDb) { }

        /// <summary>
        /// The contract types as DataLayer.ContractTypeObject, whose DescriptionTrans shows the
        /// translated name in the contracts grid.
        /// </summary>
        public object getContractTypesCustom()
        {
            var query = from t in db.CONTRACTTYPEs
                        orderby t.ID
                        select new DataLayer.ContractTypeObject()
                        {
                            ID = t.ID,
                            NAME = t.NAME
                        };
            List<DataLayer.ContractTypeObject> lstQuery = query.ToList();
            return lstQuery;
        }
    }
}
