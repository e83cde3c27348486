// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: a transaction of the
// connection. Connection returns the OleDbConnection itself, which LINQ to SQL checks.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
            connection.OpenTransaction = null;
        }

        public override void Rollback()
        {
            Inner.Rollback();
            connection.OpenTransaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection.OpenTransaction == this)
            {
                Rollback();
            }
            base.Dispose(disposing);
        }
    }
}
