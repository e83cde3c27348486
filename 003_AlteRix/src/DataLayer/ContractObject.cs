/*
 * Adds two read-only display strings to a contract, each built from CODE and DESCRIPTION or taken
 * from a resource when CODE is empty.
 */
namespace AlteRix.DataLayer
{
    public class ContractObject : CONTRACT
    {
        public ContractObject()
        { }

        public string CodeDisplayDD
        {
            get
            {
                // Null and "" both count as empty. Otherwise CODE "C01" with DESCRIPTION "Main"
                // yields "[C01] Main".
                if ((CODE == "") || (CODE == null))
                    return Utils.GetResourceValue("SelectContractDD");
                else
                    return "[" + CODE + "] " + DESCRIPTION;
            }
            set
            { }
        }
        public string CodeDisplay
        {
            get
            {
                if ((CODE == "") || (CODE == null))
                    return Utils.GetResourceValue("All");
                else
                    return "[" + CODE + "] " + DESCRIPTION;
            }
            set
            { }
        }
    }
}
