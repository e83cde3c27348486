// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the error it raises,
// worded as Jet words it where the program looks at the text.
using System.Data.Common;

namespace System.Data.OleDb
{
    [Serializable]
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner = null)
            : base(message, inner)
        {
        }
    }
}
