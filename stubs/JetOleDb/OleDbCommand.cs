// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the command. It takes
// Jet SQL as the program sends it and hands SQLite its equivalent: "?" markers bound in the
// order of the parameters, SELECT @@IDENTITY, SELECT TOP n, Jet's DDL (COUNTER, DEFAULT Date(), ALTER TABLE
// ... ADD/DROP CONSTRAINT), dates as Jet keeps them, integers read back as Jet's 32-bit ones, and
// Jet's wording of a missing table.
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private static readonly Regex AlterConstraint = new Regex(@"^ALTER\s+TABLE\s+(\w+)\s+(ADD|DROP)\s+CONSTRAINT\s+(\w+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex NoSuchTable = new Regex(@"no such table: (?:\w+\.)?(\w+)");

        private OleDbConnection connection;
        private OleDbTransaction transaction;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        private CommandType commandType = CommandType.Text;
        private SqliteCommand inner;

        /// <summary>
        /// CommandText starts as null in this stub, whereas OleDbCommand starts with an empty
        /// string and throws InvalidOperationException when asked to run without text; here
        /// ExecuteNonQuery fails on the Trim call instead.
        /// </summary>
        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is only stored and never applied, and it starts at 0, whereas OleDbCommand
        /// defaults to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public override CommandType CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        /// <summary>
        /// Cancel does nothing in this stub, whereas OleDbCommand asks the provider to stop a
        /// running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing in this stub, so no command is ever prepared on the provider as
        /// OleDbCommand.Prepare does.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            Match alter = AlterConstraint.Match(CommandText.Trim().TrimEnd(';'));
            if (alter.Success)
            {
                RebuildTable(alter.Groups[1].Value, alter.Groups[2].Value.ToUpper() == "ADD", alter.Groups[3].Value, alter.Groups[4].Value);
                return 0;
            }
            try
            {
                return ToSqlite().ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw JetError(e);
            }
        }

        public override object ExecuteScalar()
        {
            try
            {
                return ToSqlite().ExecuteScalar();
            }
            catch (SqliteException e)
            {
                throw JetError(e);
            }
        }

        /// <summary>
        /// OleDbCommand returns a reader that streams rows over the open connection, but this stub
        /// reads every row into a DataTable and closes the SQLite reader before returning, so the
        /// returned reader no longer depends on the connection.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            try
            {
                // Jet's integers (Long, COUNTER) read back as Int32, SQLite's as Int64; LINQ to SQL
                // buffers an open reader in a DataSet and then reads it back by the entity's type.
                using (SqliteDataReader reader = ToSqlite().ExecuteReader(behavior))
                {
                    DataTable rows = new DataTable();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        rows.Columns.Add(reader.GetName(i), reader.GetFieldType(i) == typeof(long) ? typeof(int) : reader.GetFieldType(i));
                    }
                    object[] values = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(values);
                        rows.Rows.Add(values);
                    }
                    return rows.CreateDataReader();
                }
            }
            catch (SqliteException e)
            {
                throw JetError(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SQLite command for the Jet text: "?" markers outside quotes become @jet0, @jet1 ...
        /// bound to the parameters by position; text with no markers binds them by name.
        /// </summary>
        private SqliteCommand ToSqlite()
        {
            CheckConnection();
            if (inner != null)
            {
                inner.Dispose();
            }
            inner = connection.Inner.CreateCommand();
            inner.Transaction = transaction == null ? null : transaction.Inner;

            StringBuilder sql = new StringBuilder();
            int markers = 0;
            char quote = '\0';
            foreach (char c in CommandText)
            {
                if (quote != '\0')
                {
                    quote = c == quote ? '\0' : quote;
                }
                else if (c == '\'' || c == '"' || c == '`' || c == '[')
                {
                    quote = c == '[' ? ']' : c;
                }
                else if (c == '?')
                {
                    sql.Append("@jet" + markers++);
                    continue;
                }
                sql.Append(c);
            }
            string text = sql.ToString();
            text = Regex.Replace(text, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bCOUNTER(\s+CONSTRAINT\s+\w+)?\s+PRIMARY\s+KEY", "INTEGER$1 PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bDEFAULT\s+Date\(\)", "DEFAULT (datetime('now', 'localtime', 'start of day'))", RegexOptions.IgnoreCase);
            // Jet takes a query's TOP n (First, Take); SQLite takes LIMIT n at the end.
            Match top = Regex.Match(text, @"^\s*SELECT\s+TOP\s*\(?(\d+)\)?", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                text = "SELECT" + text.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            inner.CommandText = text;

            for (int i = 0; i < parameters.Count; i++)
            {
                OleDbParameter p = (OleDbParameter)parameters[i];
                if (p.Value == null)
                {
                    throw new OleDbException("No value given for one or more required parameters.");
                }
                object value = p.Value;
                if (value != DBNull.Value && (value is DateTime || p.OleDbType == OleDbType.Date))
                {
                    // Jet keeps a date to the second, with no time zone.
                    value = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
                string name = markers > 0 ? "@jet" + i : p.ParameterName;
                inner.Parameters.Add(new SqliteParameter(name.StartsWith("@") ? name : "@" + name, value));
            }
            return inner;
        }

        /// <summary>
        /// SQLite has no ALTER TABLE ... ADD/DROP CONSTRAINT: the table is made anew from its
        /// definition with the constraint added or taken out, and its rows are copied over.
        /// </summary>
        private void RebuildTable(string table, bool add, string name, string definition)
        {
            CheckConnection();
            string sql = (string)Run("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @table COLLATE NOCASE", true, table);
            if (sql == null)
            {
                throw new OleDbException(TableNotFound(table));
            }
            Regex constraint = new Regex(@",?\s*CONSTRAINT\s+" + name + @"\s+(PRIMARY\s+KEY(\s+AUTOINCREMENT)?|FOREIGN\s+KEY\s*\([^)]*\)\s*REFERENCES\s+\S+\s*\([^)]*\))", RegexOptions.IgnoreCase);
            if (constraint.IsMatch(sql) == add)
            {
                throw new OleDbException(add ? "Constraint '" + name + "' already exists." : "Constraint '" + name + "' does not exist.");
            }
            sql = add ? sql.Substring(0, sql.LastIndexOf(')')) + ", CONSTRAINT " + name + " " + definition.Trim() + ")" : constraint.Replace(sql, "", 1);
            sql = Regex.Replace(sql, @"^CREATE\s+TABLE\s+(""[^""]+""|\[[^\]]+\]|`[^`]+`|\w+)", "CREATE TABLE JetRebuild");
            Run("PRAGMA foreign_keys = OFF", false);
            try
            {
                using (SqliteTransaction tx = connection.Inner.BeginTransaction())
                {
                    Run(sql, false);
                    Run("INSERT INTO JetRebuild SELECT * FROM " + table, false);
                    Run("DROP TABLE " + table, false);
                    Run("ALTER TABLE JetRebuild RENAME TO " + table, false);
                    tx.Commit();
                }
            }
            catch (SqliteException e)
            {
                throw JetError(e);
            }
            finally
            {
                Run("PRAGMA foreign_keys = ON", false);
            }
        }

        private void CheckConnection()
        {
            if (connection == null || connection.State != ConnectionState.Open)
            {
                // This message names ExecuteReader whichever Execute method was called, whereas
                // OleDbCommand names the method in use.
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            }
            if (transaction != connection.OpenTransaction)
            {
                throw new InvalidOperationException("Execute requires the command to have a transaction object when the connection assigned to the command is in a pending local transaction. The Transaction property of the command has not been initialized.");
            }
        }

        private object Run(string sql, bool scalar, string table = null)
        {
            using (SqliteCommand cmd = connection.Inner.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.Add(new SqliteParameter("@table", table));
                return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }

        private static OleDbException JetError(SqliteException e)
        {
            Match table = NoSuchTable.Match(e.Message);
            string message = table.Success ? TableNotFound(table.Groups[1].Value) : Regex.Replace(e.Message, @"^SQLite error\s+", "");
            return new OleDbException(message, e);
        }

        private static string TableNotFound(string table)
        {
            return "The Microsoft Office Access database engine cannot find the input table or query '" + table + "'.  Make sure it exists and that its name is spelled correctly.";
        }
    }
}
