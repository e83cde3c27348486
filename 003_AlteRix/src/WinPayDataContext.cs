/*
 * Maps a set of database tables to entity classes through LINQ to SQL and replaces the generated
 * SQL for inserts, updates and deletes with hand-written OleDb statements. Reads go through the
 * Table properties. Each write goes through a private Insert/Update/Delete method named after the
 * entity type, which LINQ to SQL calls during SubmitChanges in place of its own SQL. Every write
 * method builds a command on the context's Connection and current Transaction, and fills
 * positional "?" parameters in column order. It runs the command through ExecuteOleDbCommand,
 * which turns null values into DBNull and types DateTime values as OleDb dates. Inserts then read
 * SELECT @@IDENTITY on the same connection to copy the new key back into the entity.
 */
namespace AlteRix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AlteRixGR")]
	public partial class WinPayDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static AttributeMappingSource is shared by every context made with the first three
		/// constructors, so the mapping read from the entity attributes is built once and reused
		/// rather than per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook with no body here; if no other part of the class implements it, the compiler
    /// removes every call to it, so the constructors stay valid either way.
    /// </summary>
    partial void OnCreated();
    #endregion

		/// <summary>
		/// Uses the connection string stored in the application settings; the other constructors
		/// let a caller supply a connection string or an already-built IDbConnection instead.
		/// </summary>
		public WinPayDataContext() : 
				base(global::AlteRix.Properties.Settings.Default.AlteRixDBMLSQLServerConnectionString, mappingSource)
		{
			OnCreated();
		}

		public WinPayDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WinPayDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// The mappingSource parameter hides the static field, so a context built through this
		/// overload or the next one uses the caller's mapping instead of the shared attribute
		/// mapping.
		/// </summary>
		public WinPayDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WinPayDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Each table property calls GetTable&lt;T&gt; on every access; queries written against it
		/// are turned into SQL only when enumerated, and new or removed entities are tracked until
		/// SubmitChanges routes them to the matching private method below.
		/// </summary>
		public System.Data.Linq.Table<CONTRACT> CONTRACTs
		{
			get
			{
				return this.GetTable<CONTRACT>();
			}
		}

		public System.Data.Linq.Table<CONTRACTTYPE> CONTRACTTYPEs
		{
			get
			{
				return this.GetTable<CONTRACTTYPE>();
			}
		}

		public System.Data.Linq.Table<CURRENCY> CURRENCies
		{
			get
			{
				return this.GetTable<CURRENCY>();
			}
		}

		public System.Data.Linq.Table<FILESERIALNO> FILESERIALNOs
		{
			get
			{
				return this.GetTable<FILESERIALNO>();
			}
		}

		public System.Data.Linq.Table<PAYMENTDETAIL> PAYMENTDETAILs
		{
			get
			{
				return this.GetTable<PAYMENTDETAIL>();
			}
		}

		public System.Data.Linq.Table<PAYROLLDETAIL> PAYROLLDETAILs
		{
			get
			{
				return this.GetTable<PAYROLLDETAIL>();
			}
		}

		public System.Data.Linq.Table<SUPPLIER> SUPPLIERs
		{
			get
			{
				return this.GetTable<SUPPLIER>();
			}
		}

		public System.Data.Linq.Table<USER> USERs
		{
			get
			{
				return this.GetTable<USER>();
			}
		}

		public System.Data.Linq.Table<EMPLOYEE> EMPLOYEEs
		{
			get
			{
				return this.GetTable<EMPLOYEE>();
			}
		}

		public System.Data.Linq.Table<PAYMENTHEADER> PAYMENTHEADERs
		{
			get
			{
				return this.GetTable<PAYMENTHEADER>();
			}
		}

		public System.Data.Linq.Table<PAYROLLHEADER> PAYROLLHEADERs
		{
			get
			{
				return this.GetTable<PAYROLLHEADER>();
			}
		}

		public System.Data.Linq.Table<APPVERSION> APPVERSIONs
		{
			get
			{
				return this.GetTable<APPVERSION>();
			}
		}

		public System.Data.Linq.Table<SUPPLIERCAT> SUPPLIERCATs
		{
			get
			{
				return this.GetTable<SUPPLIERCAT>();
			}
		}

		/// <summary>
		/// Writes to PARAMETER rows go through UpdatePARAMETER, which always targets the row with
		/// ID 1 whatever entity is passed.
		/// </summary>
		public System.Data.Linq.Table<PARAMETER> PARAMETERs
		{
			get
			{
				return this.GetTable<PARAMETER>();
			}
		}

		public System.Data.Linq.Table<APPLICATIONPARAMETER> APPLICATIONPARAMETERs
		{
			get
			{
				return this.GetTable<APPLICATIONPARAMETER>();
			}
		}


        /// <summary>
        /// LINQ to SQL finds this private method by its InsertCONTRACT name and CONTRACT argument
        /// and calls it during SubmitChanges instead of generating its own INSERT, so the signature
        /// must stay exactly as it is.
        /// </summary>
        private void InsertCONTRACT(CONTRACT c)
        {
            try
            {
                // The command is created on the context's own Connection and given its current
                // Transaction, so the insert and the identity read below run in the same session
                // and in the same transaction as the rest of the submit.
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                // OleDb binds "?" placeholders by position, not by the parameter names, so the Add
                // calls below must stay in the same order as the column list; swapping two lines
                // would put values into the wrong columns.
                cmd.CommandText = "INSERT INTO `CONTRACT` (`CODE`, `DESCRIPTION`, `ACCOUNT`, `CONTRACTTYPEID`, `CURRENCYID`, `CUSTOMERID`) VALUES (?, ?, ?, ?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CODE", c.CODE));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("DESCRIPTION", c.DESCRIPTION));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACCOUNT", c.ACCOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CONTRACTTYPEID", c.CONTRACTTYPEID));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CURRENCYID", c.CURRENCYID));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CUSTOMERID", c.CUSTOMERID));
                // Goes through the helper so any null property becomes DBNull before execution;
                // the helper returns the affected row count, which is not used here.
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                // @@IDENTITY returns the last identity value produced on this connection, so it
                // has to run right after the INSERT and on the same Connection to read the key
                // just generated.
                cmd.CommandText = "SELECT @@IDENTITY";
                // The new key is written back into the entity so later code, such as detail rows
                // that store this ID as a foreign key, sees the database value.
                c.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and its inner exception are not passed on, so a catch
                // for OleDbException further up will not match.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Seven values fill seven placeholders in order: the six SET columns, then c.ID for the
        /// WHERE clause, which must stay last.
        /// </summary>
        private void UpdateCONTRACT(CONTRACT c)
        {
            try
            {
                ExecuteOleDbCommand("UPDATE `CONTRACT` SET `CODE` = ?, `DESCRIPTION` = ?, `ACCOUNT` = ?, `CONTRACTTYPEID` = ?, `CURRENCYID` = ?, `CUSTOMERID` = ? WHERE (`ID` = ?)",c.CODE, c.DESCRIPTION, c.ACCOUNT, c.CONTRACTTYPEID, c.CURRENCYID, c.CUSTOMERID, c.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeleteCONTRACT(CONTRACT c)
        {
            try
            {
                // Goes through the base DataContext.ExecuteCommand rather than the OleDb helper,
                // so the null-to-DBNull and date typing done by ExecuteOleDbCommand are not
                // applied to this statement.
                ExecuteCommand("DELETE FROM `CONTRACT` WHERE (`ID` = ?)",c.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void InsertEMPLOYEE(EMPLOYEE e)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `EMPLOYEE` (`FULLNAME`, `ACCOUNT`, `AMOUNT`, `CONTRACTID`, `ACTIVE`, `CUSTOMERID`) VALUES (?, ?, ?, ?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("FULLNAME", e.FULLNAME));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACCOUNT", e.ACCOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("AMOUNT", e.AMOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CONTRACTID", e.CONTRACTID));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACTIVE", e.ACTIVE));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CUSTOMERID", e.CUSTOMERID));
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                e.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdateEMPLOYEE(EMPLOYEE e)
        {
            try
            {
                ExecuteOleDbCommand("UPDATE `EMPLOYEE` SET `FULLNAME` = ?, `ACCOUNT` = ?, `AMOUNT` = ?, `CONTRACTID` = ?, `ACTIVE` = ?, `CUSTOMERID` = ? WHERE (`ID` = ?)",e.FULLNAME, e.ACCOUNT, e.AMOUNT, e.CONTRACTID, e.ACTIVE, e.CUSTOMERID, e.ID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void DeleteEMPLOYEE(EMPLOYEE e)
        {
            try
            {
                ExecuteCommand("DELETE FROM `EMPLOYEE` WHERE (`ID` = ?)",e.ID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the serial number, its contract and its insertion date, then reads the generated
        /// key into fs.ID.
        /// </summary>
        private void InsertFILESERIALNO(FILESERIALNO fs)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `FILESERIALNO` (`SERIALNO`, `CONTRACTID`, `INSERTEDDATE`) VALUES (?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("SERIALNO", fs.SERIALNO));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CONTRACTID", fs.CONTRACTID));
                // The parameter is first added with an explicit OleDbType.Date and then looked up
                // by name to set its value, so the date is sent as a date type instead of a type
                // inferred from the value.
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("INSERTEDDATE",System.Data.OleDb.OleDbType.Date));((System.Data.OleDb.OleDbParameter)(cmd.Parameters["INSERTEDDATE"])).Value = fs.INSERTEDDATE;
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                fs.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdateFILESERIALNO(FILESERIALNO fs)
        {
            try
            {
                // Only SERIALNO and CONTRACTID are written back; INSERTEDDATE keeps whatever was
                // stored at insert time, even if the entity's value changed.
                ExecuteOleDbCommand("UPDATE `FILESERIALNO` SET `SERIALNO` = ?, `CONTRACTID` = ? WHERE (`ID` = ?)",fs.SERIALNO, fs.CONTRACTID,fs.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeleteFILESERIALNO(FILESERIALNO fs)
        {
            try
            {
                ExecuteCommand("DELETE FROM `FILESERIALNO` WHERE (`ID` = ?)",fs.ID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Eleven columns and eleven placeholders; the category column is added last, so its
        /// parameter must be added last as well.
        /// </summary>
        private void InsertSUPPLIER(SUPPLIER s)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `SUPPLIER` (`FULLNAME`, `ACCOUNT`, `NAR1`, `NAR2`, `NAR3`, `NAR4`, `AMOUNT`, `CONTRACTID`, `ACTIVE`, `CUSTOMERID`, `SUPPLIERCATEGORYID`) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?,?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("FULLNAME", s.FULLNAME));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACCOUNT", s.ACCOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR1", s.NAR1));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR2", s.NAR2));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR3", s.NAR3));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR4", s.NAR4));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("AMOUNT", s.AMOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CONTRACTID", s.CONTRACTID));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACTIVE", s.ACTIVE));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CUSTOMERID", s.CUSTOMERID));
                // A category ID is sent only when it is present and positive; for example 5 is
                // sent as 5, while 0, a negative number or no value takes the else branch and the
                // column is stored as NULL.
                if (s.SUPPLIERCATEGORYID > 0 && s.SUPPLIERCATEGORYID != null)
                {
                    cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("SUPPLIERCATEGORYID", s.SUPPLIERCATEGORYID));
                }
                else
                {
                    // The null value set here is turned into DBNull.Value by ExecuteOleDbCommand,
                    // so the column receives SQL NULL.
                    cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("SUPPLIERCATEGORYID", null));
                }
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                s.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdateSUPPLIER(SUPPLIER s)
        {
            try
            {
                // Applies the same category rule inline: a positive ID is passed through, anything
                // else becomes null and then DBNull in the helper, with s.ID last for the WHERE
                // clause.
                ExecuteOleDbCommand("UPDATE `SUPPLIER` SET `FULLNAME` = ?, `ACCOUNT` = ?, `NAR1` = ?, `NAR2` = ?, `NAR3` = ?, `NAR4` = ?, `AMOUNT` = ?, `CONTRACTID` = ?, `ACTIVE` = ?, `CUSTOMERID` = ?, `SUPPLIERCATEGORYID` = ? WHERE (`ID` = ?)", s.FULLNAME, s.ACCOUNT, s.NAR1, s.NAR2, s.NAR3, s.NAR4, s.AMOUNT, s.CONTRACTID, s.ACTIVE,s.CUSTOMERID, s.SUPPLIERCATEGORYID>0 && s.SUPPLIERCATEGORYID != null?  s.SUPPLIERCATEGORYID : null, s.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeleteSUPPLIER(SUPPLIER s)
        {
            try
            {
                ExecuteCommand("DELETE FROM `SUPPLIER` WHERE (`ID` = ?)",s.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts a supplier category with its name and active flag and copies the generated key
        /// into s.ID, which supplier rows can then use as SUPPLIERCATEGORYID.
        /// </summary>
        private void InsertSUPPLIERCAT(SUPPLIERCAT s)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `SUPPLIERCAT` (`CATNAME`, `ACTIVE`) VALUES (?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CATNAME", s.CATNAME));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACTIVE", s.ACTIVE));
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                s.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdateSUPPLIERCAT(SUPPLIERCAT s)
        {
            try
            {
                ExecuteOleDbCommand("UPDATE `SUPPLIERCAT` SET `CATNAME` = ?, `ACTIVE` = ? WHERE (`ID` = ?)",s.CATNAME, s.ACTIVE, s.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeleteSUPPLIERCAT(SUPPLIERCAT s)
        {
            try
            {
                ExecuteCommand("DELETE FROM `SUPPLIERCAT` WHERE (`ID` = ?)",s.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes the seven header columns in the order of the column list and reads the generated
        /// key into ph.ID; detail rows reference that key through HEADERID.
        /// </summary>
        private void InsertPAYMENTHEADER(PAYMENTHEADER ph)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `PAYMENTHEADER` (`CONTRACTID`, `PAYDATE`, `DESCRIPTION`, `STATUS`, `ACTIVE`, `WUSER`, `SERIALNO`) VALUES (?, ?, ?, ?, ?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CONTRACTID", ph.CONTRACTID));
                // PAYDATE is typed explicitly as an OleDb date before its value is set, just like
                // INSERTEDDATE in InsertFILESERIALNO.
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("PAYDATE",System.Data.OleDb.OleDbType.Date));((System.Data.OleDb.OleDbParameter)(cmd.Parameters["PAYDATE"])).Value = ph.PAYDATE;
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("DESCRIPTION", ph.DESCRIPTION));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("STATUS", ph.STATUS));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACTIVE", ph.ACTIVE));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("WUSER", ph.WUSER));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("SERIALNO", ph.SERIALNO));
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                ph.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdatePAYMENTHEADER(PAYMENTHEADER ph)
        {
            try
            {
                // Here PAYDATE gets its date type from the helper's DateTime check instead of an
                // explicit parameter type; ph.ID comes last for the WHERE clause.
                ExecuteOleDbCommand("UPDATE `PAYMENTHEADER` SET `CONTRACTID` = ?, `PAYDATE` = ?, `DESCRIPTION` = ?, `STATUS` = ?, `ACTIVE` = ?, `WUSER` = ?, `SERIALNO` = ? WHERE (`ID` = ?)",ph.CONTRACTID, ph.PAYDATE, ph.DESCRIPTION, ph.STATUS, ph.ACTIVE, ph.WUSER, ph.SERIALNO, ph.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeletePAYMENTHEADER(PAYMENTHEADER ph)
        {
              try
            {
                    ExecuteCommand("DELETE FROM `PAYMENTHEADER` WHERE (`ID` = ?)",ph.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts a payment line tied to its header through HEADERID and to a supplier through
        /// SUPPLIERID; the nine Add calls follow the nine columns in order.
        /// </summary>
        private void InsertPAYMENTDETAIL(PAYMENTDETAIL pd)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `PAYMENTDETAIL` (`HEADERID`, `FULLNAME`, `ACCOUNT`, `AMOUNT`, `NAR1`, `NAR2`, `NAR3`, `NAR4`, `SUPPLIERID`) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("HEADERID", pd.HEADERID));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("FULLNAME", pd.FULLNAME));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACCOUNT", pd.ACCOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("AMOUNT", pd.AMOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR1", pd.NAR1));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR2", pd.NAR2));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR3", pd.NAR3));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAR4", pd.NAR4));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("SUPPLIERID", pd.SUPPLIERID));
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                pd.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdatePAYMENTDETAIL(PAYMENTDETAIL pd)
        {
            try
            {
                // Ten values: the nine SET columns in order, then pd.ID for the WHERE clause.
                ExecuteOleDbCommand("UPDATE `PAYMENTDETAIL` SET `HEADERID` = ?, `FULLNAME` = ?, `ACCOUNT` = ?, `AMOUNT` = ?, `NAR1` = ?, `NAR2` = ?, `NAR3` = ?, `NAR4` = ?, `SUPPLIERID` = ? WHERE (`ID` = ?)",pd.HEADERID, pd.FULLNAME, pd.ACCOUNT, pd.AMOUNT, pd.NAR1, pd.NAR2, pd.NAR3, pd.NAR4, pd.SUPPLIERID, pd.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeletePAYMENTDETAIL(PAYMENTDETAIL pd)
        {
            try
            {
                ExecuteCommand("DELETE FROM `PAYMENTDETAIL` WHERE (`ID` = ?)",pd.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same seven columns and the same parameter order as InsertPAYMENTHEADER, against
        /// the PAYROLLHEADER table.
        /// </summary>
        private void InsertPAYROLLHEADER(PAYROLLHEADER ph)
        {
            try { 
            System.Data.IDbCommand cmd = Connection.CreateCommand();
            cmd.Transaction = Transaction;
            cmd.CommandText = "INSERT INTO `PAYROLLHEADER` (`CONTRACTID`, `PAYDATE`, `DESCRIPTION`, `STATUS`, `ACTIVE`, `WUSER`, `SERIALNO`) VALUES (?, ?, ?, ?, ?, ?, ?)";
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("CONTRACTID", ph.CONTRACTID));
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("PAYDATE",System.Data.OleDb.OleDbType.Date));((System.Data.OleDb.OleDbParameter)(cmd.Parameters["PAYDATE"])).Value = ph.PAYDATE;
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("DESCRIPTION", ph.DESCRIPTION));
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("STATUS", ph.STATUS));
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACTIVE", ph.ACTIVE));
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("WUSER", ph.WUSER));
            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("SERIALNO", ph.SERIALNO));
            ExecuteOleDbCommand(cmd);
            cmd = Connection.CreateCommand();
            cmd.Transaction = Transaction;
            cmd.CommandText = "SELECT @@IDENTITY";
            ph.ID = Convert.ToInt32(cmd.ExecuteScalar());
        }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdatePAYROLLHEADER(PAYROLLHEADER ph)
        {
            try
            {
                ExecuteOleDbCommand("UPDATE `PAYROLLHEADER` SET `CONTRACTID` = ?, `PAYDATE` = ?, `DESCRIPTION` = ?, `STATUS` = ?, `ACTIVE` = ?, `WUSER` = ?, `SERIALNO` = ? WHERE (`ID` = ?)", ph.CONTRACTID, ph.PAYDATE, ph.DESCRIPTION, ph.STATUS, ph.ACTIVE, ph.WUSER, ph.SERIALNO, ph.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeletePAYROLLHEADER(PAYROLLHEADER ph)
        {
            try
            {
                ExecuteCommand("DELETE FROM `PAYROLLHEADER` WHERE (`ID` = ?)",ph.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

      /// <summary>
      /// Inserts a payroll line tied to its header through HEADERID and to an employee through
      /// EMPLOYEEID, then reads the new key into pd.ID.
      /// </summary>
      private void InsertPAYROLLDETAIL(PAYROLLDETAIL pd)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `PAYROLLDETAIL` (`HEADERID`, `FULLNAME`, `ACCOUNT`, `AMOUNT`, `EMPLOYEEID`) VALUES (?, ?, ?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("HEADERID", pd.HEADERID));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("FULLNAME", pd.FULLNAME));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACCOUNT", pd.ACCOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("AMOUNT", pd.AMOUNT));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("EMPLOYEEID", pd.EMPLOYEEID));
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                pd.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdatePAYROLLDETAIL(PAYROLLDETAIL pd)
        {
            try
            {
                ExecuteOleDbCommand("UPDATE `PAYROLLDETAIL` SET `HEADERID` = ?, `FULLNAME` = ?, `ACCOUNT` = ?, `AMOUNT` = ?, `EMPLOYEEID` = ? WHERE (`ID` = ?)",pd.HEADERID, pd.FULLNAME, pd.ACCOUNT, pd.AMOUNT, pd.EMPLOYEEID, pd.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeletePAYROLLDETAIL(PAYROLLDETAIL pd)
        {
            try
            {
                ExecuteCommand("DELETE FROM `PAYROLLDETAIL` WHERE (`ID` = ?)",pd.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The entity type is USER but the statements target the table named USERS, both here and
        /// in UpdateUSER and DeleteUSER.
        /// </summary>
        private void InsertUSER(USER u)
        {
            try
            {
                System.Data.IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "INSERT INTO `USERS` (`USERNAME`, `PASSWORD`, `WUSER`, `ADMIN`, `RESET`, `ACTIVE`) VALUES (?, ?, ?, ?, ?, ?)";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("USERNAME", u.USERNAME));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("PASSWORD", u.PASSWORD));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("WUSER", u.WUSER));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ADMIN", u.ADMIN));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("RESET", u.RESET));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("ACTIVE", u.ACTIVE));
                ExecuteOleDbCommand(cmd);
                cmd = Connection.CreateCommand();
                cmd.Transaction = Transaction;
                cmd.CommandText = "SELECT @@IDENTITY";
                u.ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void UpdateUSER(USER u)
        {
            try
            {
                ExecuteOleDbCommand("UPDATE `USERS` SET `USERNAME` = ?, `PASSWORD` = ?, `WUSER` = ?, `ADMIN` = ?, `RESET` = ?, `ACTIVE` = ? WHERE (`ID` = ?)",u.USERNAME, u.PASSWORD, u.WUSER, u.ADMIN, u.RESET, u.ACTIVE, u.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void DeleteUSER(USER u)
        {
            try
            {
                ExecuteCommand("DELETE FROM `USERS` WHERE (`ID` = ?)",u.ID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only the NEWUSERACCESS column is written, and only for the row with ID 1; the ID of p is
        /// not used.
        /// </summary>
        private void UpdatePARAMETER(PARAMETER p)
        {
            try
            {
                // The literal 1 fills the WHERE placeholder, so this update affects at most that
                // one row.
                ExecuteOleDbCommand("UPDATE `PARAMETER` SET `NEWUSERACCESS` = ? WHERE (`ID` = ?)", p.NEWUSERACCESS, 1);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Shared execution step for every hand-written insert and update: it patches the
        /// parameters, then runs the command and returns the number of affected rows.
        /// </summary>
        private int ExecuteOleDbCommand(System.Data.IDbCommand cmd)
        {
            foreach (System.Data.IDataParameter p in cmd.Parameters)
            {
                // OleDb treats a parameter whose Value is null as not supplied, while DBNull.Value
                // sends SQL NULL, so every null is swapped in place before execution.
                if (p.Value == null)
                {
                    p.Value = DBNull.Value;
                }
            }
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds a command on the context's Connection and Transaction from a SQL string and its
        /// values, adding one unnamed parameter per value in the order given, so the values must
        /// match the order of the "?" placeholders.
        /// </summary>
        private int ExecuteOleDbCommand(string commandText, params object[] values)
        {
            System.Data.IDbCommand cmd = Connection.CreateCommand();
            cmd.Transaction = Transaction;
            cmd.CommandText = commandText;
            foreach (object value in values)
            {
                // The parameter comes from the connection's own command, so it is an
                // OleDbParameter whenever the context runs on an OleDb connection, which the cast
                // below relies on.
                System.Data.IDbDataParameter p = cmd.CreateParameter();
                // Only boxed DateTime values are typed as OleDb dates; a nullable date with no
                // value arrives as null, skips this branch and becomes DBNull in the overload
                // called at the end.
                if (value is DateTime)
                {
                    ((System.Data.OleDb.OleDbParameter)p).OleDbType = System.Data.OleDb.OleDbType.Date;
                }
                // Null values are stored as null here and turned into DBNull by the overload this
                // method delegates to.
                p.Value = value;
                cmd.Parameters.Add(p);
            }
            // Hands the finished command to the other overload so the null-to-DBNull step runs
            // once, in one place, for both ways of building a command.
            return ExecuteOleDbCommand(cmd);
        }

	}
}
#pragma warning restore 1591
