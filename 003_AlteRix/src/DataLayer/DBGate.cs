/*
 * Declares an empty class whose constructor does nothing.
 */
using System.Windows.Forms;

namespace AlteRix.DataLayer
{
    class DBGate
    {
        public DBGate()
        {
        }
    }
}
