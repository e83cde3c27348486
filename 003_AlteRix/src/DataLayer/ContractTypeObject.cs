/*
 * Translates a contract type by resource key: NAME "Fixed" looks up "ContractTypeFixed", and a
 * null NAME looks up "ContractType".
 */
namespace AlteRix.DataLayer
{
    public class ContractTypeObject : CONTRACTTYPE
    {
        public ContractTypeObject()
        { }
        
        public string DescriptionTrans
        {
            get
            {
                return Utils.GetResourceValue("ContractType" + NAME);
            }
            set
            {
            }
        }
        
    }
}
