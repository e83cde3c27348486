/*
 * Shows CATNAME when it has text. Otherwise it returns the resource value for whatever key was
 * last assigned through the setter, so the setter stores a key, not display text.
 */
namespace AlteRix.DataLayer
{
    public class SupplierCategoryObject : SUPPLIERCAT
    {
        public SupplierCategoryObject()
        {}

        private string _CATNAMEDisplay;
        public string CATNAMEDisplay
        {
            get
            { 
                if (string.IsNullOrEmpty(CATNAME))
                    return Utils.GetResourceValue(_CATNAMEDisplay);
                else
                    return CATNAME;
            }
            set
            { _CATNAMEDisplay = value; }
        }
    }
}
