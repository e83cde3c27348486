/*
 * Maps four database tables to LINQ to SQL entity classes that report their own changes. Every
 * scalar setter follows the same order: skip equal values, raise PropertyChanging, store the
 * field, then raise PropertyChanged with the property name. A DataContext that tracks these
 * objects can then record the old state before it is overwritten. One-to-many links are kept in
 * step from both ends. The parent holds an EntitySet whose attach and detach callbacks set the
 * child's reference, and the child holds an EntityRef whose setter updates both the parent's set
 * and the raw foreign-key column.
 */
namespace AlteRix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// With no Name given, the attribute maps the class to a table of the same name, CURRENCY.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class CURRENCY : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn that something on the entity is about to change but not which
		/// property; sharing it avoids an allocation per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CODE;
		
		private string _DESCRIPTION;
		
		/// <summary>
		/// Holds the CONTRACT rows whose CURRENCYID equals this ID; filled by the data context or
		/// by code adding contracts.
		/// </summary>
		private EntitySet<CONTRACT> _CONTRACTs;

		public CURRENCY()
		{
			// The two callbacks run whenever a contract enters or leaves the set, so the
			// contract's back-reference follows the collection.
			this._CONTRACTs = new EntitySet<CONTRACT>(new Action<CONTRACT>(this.attach_CONTRACTs), new Action<CONTRACT>(this.detach_CONTRACTs));
		}

		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert makes LINQ to SQL copy
		/// it back into _ID after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality test keeps no-op assignments from raising events or marking the
				// entity changed; raising Changing before the store lets a tracker capture the old
				// value.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The column allows null and up to 50 characters; the setter itself does not check the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE", DbType="NVarChar(50)")]
		public string CODE
		{
			get
			{
				return this._CODE;
			}
			set
			{
				// String != compares by ordinal value, so "usd" replacing "USD" counts as a change
				// and raises both events.
				if ((this._CODE != value))
				{
					this.SendPropertyChanging();
					this._CODE = value;
					this.SendPropertyChanged("CODE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPTION", DbType="NVarChar(100)")]
		public string DESCRIPTION
		{
			get
			{
				return this._DESCRIPTION;
			}
			set
			{
				if ((this._DESCRIPTION != value))
				{
					this.SendPropertyChanging();
					this._DESCRIPTION = value;
					this.SendPropertyChanged("DESCRIPTION");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: ThisKey ID on this side is matched against OtherKey CURRENCYID on each
		/// CONTRACT.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CURRENCY_CONTRACT", Storage="_CONTRACTs", ThisKey="ID", OtherKey="CURRENCYID")]
		public EntitySet<CONTRACT> CONTRACTs
		{
			get
			{
				return this._CONTRACTs;
			}
			set
			{
				// Assign refills the existing set rather than replacing the field, so the
				// callbacks wired in the constructor stay attached.
				this._CONTRACTs.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check covers an entity with no subscriber, for example one not yet attached to
		/// a context.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called when a contract is added to CONTRACTs; this currency announces a change and the
		/// contract is pointed back at it, so both ends agree.
		/// </summary>
		private void attach_CONTRACTs(CONTRACT entity)
		{
			this.SendPropertyChanging();
			entity.CURRENCY = this;
		}
		
		/// <summary>
		/// Called when a contract is removed; clearing the contract's CURRENCY detaches it from
		/// this side.
		/// </summary>
		private void detach_CONTRACTs(CONTRACT entity)
		{
			this.SendPropertyChanging();
			entity.CURRENCY = null;
		}
	}
	
	/// <summary>
	/// Maps to a table named FILESERIALNO; each row may belong to one CONTRACT through CONTRACTID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class FILESERIALNO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _SERIALNO;
		
		/// <summary>
		/// Raw foreign key that mirrors _CONTRACT; once the reference has been loaded or assigned,
		/// it may be changed only through the CONTRACT property.
		/// </summary>
		private System.Nullable<int> _CONTRACTID;
		
		private System.DateTime _INSERTEDDATE;
		
		/// <summary>
		/// A default EntityRef has no entity and reports HasLoadedOrAssignedValue as false until
		/// the first load or assignment.
		/// </summary>
		private EntityRef<CONTRACT> _CONTRACT;
		
		public FILESERIALNO()
		{
			this._CONTRACT = default(EntityRef<CONTRACT>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERIALNO", DbType="Int")]
		public System.Nullable<int> SERIALNO
		{
			get
			{
				return this._SERIALNO;
			}
			set
			{
				if ((this._SERIALNO != value))
				{
					this.SendPropertyChanging();
					this._SERIALNO = value;
					this.SendPropertyChanged("SERIALNO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTRACTID", DbType="Int")]
		public System.Nullable<int> CONTRACTID
		{
			get
			{
				return this._CONTRACTID;
			}
			set
			{
				if ((this._CONTRACTID != value))
				{
					// Example: on a new object, setting CONTRACTID = 5 succeeds; after CONTRACT
					// has been assigned, setting CONTRACTID = 6 throws here, so the key and the
					// reference cannot disagree.
					if (this._CONTRACT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CONTRACTID = value;
					this.SendPropertyChanged("CONTRACTID");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so an object that is never set carries DateTime.MinValue into the insert;
		/// callers must set it before submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSERTEDDATE", DbType="DateTime NOT NULL")]
		public System.DateTime INSERTEDDATE
		{
			get
			{
				return this._INSERTEDDATE;
			}
			set
			{
				if ((this._INSERTEDDATE != value))
				{
					this.SendPropertyChanging();
					this._INSERTEDDATE = value;
					this.SendPropertyChanged("INSERTEDDATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_FILESERIALNO", Storage="_CONTRACT", ThisKey="CONTRACTID", OtherKey="ID", IsForeignKey=true)]
		public CONTRACT CONTRACT
		{
			get
			{
				return this._CONTRACT.Entity;
			}
			set
			{
				CONTRACT previousValue = this._CONTRACT.Entity;
				// The second test makes the first assignment go through even when it is null,
				// because it is what marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CONTRACT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The entity is cleared before Remove because Remove runs the old contract's
					// detach callback, which sets this CONTRACT to null; with Entity already null
					// and the reference marked assigned, that nested call finds nothing to do and
					// returns.
					if ((previousValue != null))
					{
						this._CONTRACT.Entity = null;
						previousValue.FILESERIALNOs.Remove(this);
					}
					this._CONTRACT.Entity = value;
					if ((value != null))
					{
						// Add runs the new contract's attach callback, which assigns this CONTRACT
						// again; Entity already equals value by then, so the nested call skips its
						// body.
						value.FILESERIALNOs.Add(this);
						// The key is copied from the assigned contract, keeping CONTRACTID in step
						// with the reference.
						this._CONTRACTID = value.ID;
					}
					else
					{
						// Assigning null clears the key as well, so the row is saved with no
						// contract.
						this._CONTRACTID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CONTRACT");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps to the SUPPLIER table; a supplier may belong to one CONTRACT and one SUPPLIERCAT and
	/// owns many PAYMENTDETAIL rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SUPPLIER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _FULLNAME;
		
		private string _ACCOUNT;
		
		private string _NAR1;
		
		private string _NAR2;
		
		private string _NAR3;
		
		private string _NAR4;
		
		/// <summary>
		/// A double compared with !=, so any bit-level difference counts as a change and raises the
		/// events.
		/// </summary>
		private double _AMOUNT;
		
		private System.Nullable<int> _CONTRACTID;
		
		/// <summary>
		/// A TinyInt column held as int; the setter does not limit the range.
		/// </summary>
		private int _ACTIVE;
		
		/// <summary>
		/// A plain nullable key with no association in this class, so unlike CONTRACTID it has no
		/// reference guard.
		/// </summary>
		private System.Nullable<int> _CUSTOMERID;
		
		private System.DateTime _INSERTEDDATE;
		
		private System.Nullable<int> _SUPPLIERCATEGORYID;
		
		private EntitySet<PAYMENTDETAIL> _PAYMENTDETAILs;
		
		private EntityRef<CONTRACT> _CONTRACT;
		
		private EntityRef<SUPPLIERCAT> _SUPPLIERCAT;

		public SUPPLIER()
		{
			// The set gets attach and detach callbacks; the two references start empty and
			// unassigned.
			this._PAYMENTDETAILs = new EntitySet<PAYMENTDETAIL>(new Action<PAYMENTDETAIL>(this.attach_PAYMENTDETAILs), new Action<PAYMENTDETAIL>(this.detach_PAYMENTDETAILs));
			this._CONTRACT = default(EntityRef<CONTRACT>);
			this._SUPPLIERCAT = default(EntityRef<SUPPLIERCAT>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Mapped as non-null, but the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FULLNAME", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string FULLNAME
		{
			get
			{
				return this._FULLNAME;
			}
			set
			{
				if ((this._FULLNAME != value))
				{
					this.SendPropertyChanging();
					this._FULLNAME = value;
					this.SendPropertyChanged("FULLNAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACCOUNT", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string ACCOUNT
		{
			get
			{
				return this._ACCOUNT;
			}
			set
			{
				if ((this._ACCOUNT != value))
				{
					this.SendPropertyChanging();
					this._ACCOUNT = value;
					this.SendPropertyChanged("ACCOUNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAR1", DbType="NVarChar(250)")]
		public string NAR1
		{
			get
			{
				return this._NAR1;
			}
			set
			{
				if ((this._NAR1 != value))
				{
					this.SendPropertyChanging();
					this._NAR1 = value;
					this.SendPropertyChanged("NAR1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAR2", DbType="NVarChar(250)")]
		public string NAR2
		{
			get
			{
				return this._NAR2;
			}
			set
			{
				if ((this._NAR2 != value))
				{
					this.SendPropertyChanging();
					this._NAR2 = value;
					this.SendPropertyChanged("NAR2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAR3", DbType="NVarChar(250)")]
		public string NAR3
		{
			get
			{
				return this._NAR3;
			}
			set
			{
				if ((this._NAR3 != value))
				{
					this.SendPropertyChanging();
					this._NAR3 = value;
					this.SendPropertyChanged("NAR3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAR4", DbType="NVarChar(250)")]
		public string NAR4
		{
			get
			{
				return this._NAR4;
			}
			set
			{
				if ((this._NAR4 != value))
				{
					this.SendPropertyChanging();
					this._NAR4 = value;
					this.SendPropertyChanged("NAR4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AMOUNT", DbType="Float NOT NULL")]
		public double AMOUNT
		{
			get
			{
				return this._AMOUNT;
			}
			set
			{
				if ((this._AMOUNT != value))
				{
					this.SendPropertyChanging();
					this._AMOUNT = value;
					this.SendPropertyChanged("AMOUNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTRACTID", DbType="Int")]
		public System.Nullable<int> CONTRACTID
		{
			get
			{
				return this._CONTRACTID;
			}
			set
			{
				if ((this._CONTRACTID != value))
				{
					// Same guard as FILESERIALNO: after CONTRACT has been loaded or assigned, a
					// direct key change throws.
					if (this._CONTRACT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CONTRACTID = value;
					this.SendPropertyChanged("CONTRACTID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTIVE", DbType="TinyInt NOT NULL")]
		public int ACTIVE
		{
			get
			{
				return this._ACTIVE;
			}
			set
			{
				if ((this._ACTIVE != value))
				{
					this.SendPropertyChanging();
					this._ACTIVE = value;
					this.SendPropertyChanged("ACTIVE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUSTOMERID", DbType="Int")]
		public System.Nullable<int> CUSTOMERID
		{
			get
			{
				return this._CUSTOMERID;
			}
			set
			{
				if ((this._CUSTOMERID != value))
				{
					this.SendPropertyChanging();
					this._CUSTOMERID = value;
					this.SendPropertyChanged("CUSTOMERID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSERTEDDATE", DbType="DateTime NOT NULL")]
		public System.DateTime INSERTEDDATE
		{
			get
			{
				return this._INSERTEDDATE;
			}
			set
			{
				if ((this._INSERTEDDATE != value))
				{
					this.SendPropertyChanging();
					this._INSERTEDDATE = value;
					this.SendPropertyChanged("INSERTEDDATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUPPLIERCATEGORYID", DbType="Int")]
		public System.Nullable<int> SUPPLIERCATEGORYID
		{
			get
			{
				return this._SUPPLIERCATEGORYID;
			}
			set
			{
				if ((this._SUPPLIERCATEGORYID != value))
				{
					// Throws once SUPPLIERCAT has been loaded or assigned; after that, change the
					// category through the SUPPLIERCAT property.
					if (this._SUPPLIERCAT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SUPPLIERCATEGORYID = value;
					this.SendPropertyChanged("SUPPLIERCATEGORYID");
				}
			}
		}
		
		/// <summary>
		/// Holds the PAYMENTDETAIL rows whose SUPPLIERID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUPPLIER_PAYMENTDETAIL", Storage="_PAYMENTDETAILs", ThisKey="ID", OtherKey="SUPPLIERID")]
		public EntitySet<PAYMENTDETAIL> PAYMENTDETAILs
		{
			get
			{
				return this._PAYMENTDETAILs;
			}
			set
			{
				this._PAYMENTDETAILs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_SUPPLIER", Storage="_CONTRACT", ThisKey="CONTRACTID", OtherKey="ID", IsForeignKey=true)]
		public CONTRACT CONTRACT
		{
			get
			{
				return this._CONTRACT.Entity;
			}
			set
			{
				// Same pattern as FILESERIALNO.CONTRACT, but it maintains CONTRACT.SUPPLIERs and
				// CONTRACTID.
				CONTRACT previousValue = this._CONTRACT.Entity;
				if (((previousValue != value) 
							|| (this._CONTRACT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first lets the detach callback run during Remove without
						// changing this object again.
						this._CONTRACT.Entity = null;
						previousValue.SUPPLIERs.Remove(this);
					}
					this._CONTRACT.Entity = value;
					if ((value != null))
					{
						value.SUPPLIERs.Add(this);
						this._CONTRACTID = value.ID;
					}
					else
					{
						this._CONTRACTID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CONTRACT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUPPLIERCAT_SUPPLIER", Storage="_SUPPLIERCAT", ThisKey="SUPPLIERCATEGORYID", OtherKey="ID", IsForeignKey=true)]
		public SUPPLIERCAT SUPPLIERCAT
		{
			get
			{
				return this._SUPPLIERCAT.Entity;
			}
			set
			{
				// Keeps SUPPLIERCAT.SUPPLIERs and SUPPLIERCATEGORYID in step with the reference,
				// in the same order as the CONTRACT setter.
				SUPPLIERCAT previousValue = this._SUPPLIERCAT.Entity;
				if (((previousValue != value) 
							|| (this._SUPPLIERCAT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SUPPLIERCAT.Entity = null;
						previousValue.SUPPLIERs.Remove(this);
					}
					this._SUPPLIERCAT.Entity = value;
					if ((value != null))
					{
						value.SUPPLIERs.Add(this);
						// Example: assigning a category whose ID is 3 adds this supplier to its
						// SUPPLIERs and sets SUPPLIERCATEGORYID to 3.
						this._SUPPLIERCATEGORYID = value.ID;
					}
					else
					{
						// Assigning null leaves the supplier with no category key.
						this._SUPPLIERCATEGORYID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SUPPLIERCAT");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a payment detail is added to PAYMENTDETAILs and points it back at this
		/// supplier.
		/// </summary>
		private void attach_PAYMENTDETAILs(PAYMENTDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.SUPPLIER = this;
		}
		
		/// <summary>
		/// Runs when a payment detail is removed and clears its SUPPLIER.
		/// </summary>
		private void detach_PAYMENTDETAILs(PAYMENTDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.SUPPLIER = null;
		}
	}
	
	/// <summary>
	/// Name is set because the table is USERS while the class is USER.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="USERS")]
	public class USER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _USERNAME;
		
		private string _PASSWORD;
		
		private string _WUSER;
		
		/// <summary>
		/// ADMIN, RESET and ACTIVE are TinyInt columns held as int, and none of their setters limit
		/// the value.
		/// </summary>
		private int _ADMIN;
		
		private int _RESET;
		
		private int _ACTIVE;
		
		private System.DateTime _INSERTEDDATE;
		
		/// <summary>
		/// There are no associations, so the constructor has nothing to wire.
		/// </summary>
		public USER()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERNAME", DbType="NVarChar(100)")]
		public string USERNAME
		{
			get
			{
				return this._USERNAME;
			}
			set
			{
				if ((this._USERNAME != value))
				{
					this.SendPropertyChanging();
					this._USERNAME = value;
					this.SendPropertyChanged("USERNAME");
				}
			}
		}
		
		/// <summary>
		/// The setter stores the value exactly as given and only tests whether it differs from the
		/// current one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PASSWORD", DbType="NVarChar(100)")]
		public string PASSWORD
		{
			get
			{
				return this._PASSWORD;
			}
			set
			{
				if ((this._PASSWORD != value))
				{
					this.SendPropertyChanging();
					this._PASSWORD = value;
					this.SendPropertyChanged("PASSWORD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WUSER", DbType="NVarChar(100)")]
		public string WUSER
		{
			get
			{
				return this._WUSER;
			}
			set
			{
				if ((this._WUSER != value))
				{
					this.SendPropertyChanging();
					this._WUSER = value;
					this.SendPropertyChanged("WUSER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADMIN", DbType="TinyInt NOT NULL")]
		public int ADMIN
		{
			get
			{
				return this._ADMIN;
			}
			set
			{
				if ((this._ADMIN != value))
				{
					this.SendPropertyChanging();
					this._ADMIN = value;
					this.SendPropertyChanged("ADMIN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RESET", DbType="TinyInt NOT NULL")]
		public int RESET
		{
			get
			{
				return this._RESET;
			}
			set
			{
				if ((this._RESET != value))
				{
					this.SendPropertyChanging();
					this._RESET = value;
					this.SendPropertyChanged("RESET");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTIVE", DbType="TinyInt NOT NULL")]
		public int ACTIVE
		{
			get
			{
				return this._ACTIVE;
			}
			set
			{
				if ((this._ACTIVE != value))
				{
					this.SendPropertyChanging();
					this._ACTIVE = value;
					this.SendPropertyChanged("ACTIVE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSERTEDDATE", DbType="DateTime NOT NULL")]
		public System.DateTime INSERTEDDATE
		{
			get
			{
				return this._INSERTEDDATE;
			}
			set
			{
				if ((this._INSERTEDDATE != value))
				{
					this.SendPropertyChanging();
					this._INSERTEDDATE = value;
					this.SendPropertyChanged("INSERTEDDATE");
				}
			}
		}

		/// <summary>
		/// The same event pair as the other classes, raised by the setters through the two methods
		/// below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
