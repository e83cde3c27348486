// Stand-in for the Jet OLE DB provider (System.Data.OleDb, Access database engine) over SQLite,
// through Mono.Data.Sqlite. The connection: "Data Source" names the database file, which must
// exist, as in Jet; UCASE is registered; the relationships (foreign keys) are enforced.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        internal SqliteConnection Inner;
        internal OleDbTransaction OpenTransaction;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(UCase));
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            // Setting the string while the connection is open is accepted here; the real
            // OleDbConnection throws InvalidOperationException then.
            set { connectionString = value; }
        }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object file;
                return builder.TryGetValue("Data Source", out file) ? file.ToString() : "";
            }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string ServerVersion
        {
            // On a closed connection Inner is null, so this throws NullReferenceException where
            // the real provider throws InvalidOperationException.
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public override void Open()
        {
            if (Inner != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            // The program joins paths with backslashes; SQLite opens the file by the system's own.
            string file = DataSource.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(file))
            {
                throw new OleDbException("Could not find file '" + Path.GetFullPath(file) + "'.");
            }
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = file;
            SqliteConnection inner = new SqliteConnection(sqlite.ConnectionString);
            inner.Open();
            using (SqliteCommand cmd = inner.CreateCommand())
            {
                cmd.CommandText = "PRAGMA foreign_keys = ON";
                cmd.ExecuteNonQuery();
            }
            Inner = inner;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
                OpenTransaction = null;
                OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Beginning a transaction on a closed connection likewise fails here with
        /// NullReferenceException rather than the real provider's InvalidOperationException.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            OpenTransaction = new OleDbTransaction(this, Inner.BeginTransaction(isolationLevel));
            return OpenTransaction;
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = this;
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>Jet's UCASE: the text in capitals, Null stays Null.</summary>
        [SqliteFunction(Name = "UCASE", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class UCase : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string text = args[0] as string;
                return text == null ? args[0] : text.ToUpper();
            }
        }
    }
}
