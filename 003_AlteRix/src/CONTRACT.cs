/*
 * Maps a contract row for LINQ to SQL and keeps its links to other rows consistent in memory. Each
 * scalar setter raises PropertyChanging before and PropertyChanged after a real change, so a
 * change tracker can record the old state first. Five child collections are EntitySets whose
 * attach and detach hooks point each added or removed child at this contract. The CONTRACTTYPE and
 * CURRENCY references update both the key field and the parent's CONTRACTs set when assigned.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace AlteRix
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class CONTRACT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every changing notice, and its empty property name tells
		/// listeners only that something on the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CODE;
		
		private string _DESCRIPTION;
		
		private string _ACCOUNT;
		
		private System.Nullable<int> _CONTRACTTYPEID;
		
		private System.Nullable<int> _CURRENCYID;

        private System.Nullable<int> _CUSTOMERID;
		
		private System.DateTime _INSERTEDDATE;
		
		private EntitySet<FILESERIALNO> _FILESERIALNOs;
		
		private EntitySet<SUPPLIER> _SUPPLIERs;
		
		private EntitySet<EMPLOYEE> _EMPLOYEEs;
		
		private EntitySet<PAYMENTHEADER> _PAYMENTHEADERs;

        private EntitySet<PAYROLLHEADER> _PAYROLLHEADERs;
		
		private EntityRef<CONTRACTTYPE> _CONTRACTTYPE;
		
		private EntityRef<CURRENCY> _CURRENCY;
		
		public CONTRACT() 
		{
			// Each set gets the hooks EntitySet calls when an item is added or removed. The
			// getters return these fields unchecked, so they must be created here.
			this._FILESERIALNOs = new EntitySet<FILESERIALNO>(new Action<FILESERIALNO>(this.attach_FILESERIALNOs), new Action<FILESERIALNO>(this.detach_FILESERIALNOs));
			this._SUPPLIERs = new EntitySet<SUPPLIER>(new Action<SUPPLIER>(this.attach_SUPPLIERs), new Action<SUPPLIER>(this.detach_SUPPLIERs));
			this._EMPLOYEEs = new EntitySet<EMPLOYEE>(new Action<EMPLOYEE>(this.attach_EMPLOYEEs), new Action<EMPLOYEE>(this.detach_EMPLOYEEs));
			this._PAYMENTHEADERs = new EntitySet<PAYMENTHEADER>(new Action<PAYMENTHEADER>(this.attach_PAYMENTHEADERs), new Action<PAYMENTHEADER>(this.detach_PAYMENTHEADERs));
            this._PAYROLLHEADERs = new EntitySet<PAYROLLHEADER>(new Action<PAYROLLHEADER>(this.attach_PAYROLLHEADERs), new Action<PAYROLLHEADER>(this.detach_PAYROLLHEADERs));
			// An empty reference has no loaded or assigned value, so the id setters accept direct
			// writes until a parent object is loaded or assigned.
			this._CONTRACTTYPE = default(EntityRef<CONTRACTTYPE>);
			this._CURRENCY = default(EntityRef<CURRENCY>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity the database generates back into _ID after insert,
		/// so a new contract reads 0 here until it is saved.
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
				// Assigning an equal value raises no events, so nothing is reported as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches NOT NULL in the mapping, but the setter itself still accepts
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CODE
		{
			get
			{
				return this._CODE;
			}
			set
			{
				if ((this._CODE != value))
				{
					this.SendPropertyChanging();
					this._CODE = value;
					this.SendPropertyChanged("CODE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPTION", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTRACTTYPEID", DbType="Int")]
		public System.Nullable<int> CONTRACTTYPEID
		{
			get
			{
				return this._CONTRACTTYPEID;
			}
			set
			{
				if ((this._CONTRACTTYPEID != value))
				{
					// Once a CONTRACTTYPE object is loaded or assigned, the reference owns this
					// key and a direct write throws. Change the CONTRACTTYPE property instead,
					// which sets the field itself.
					if (this._CONTRACTTYPE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CONTRACTTYPEID = value;
					this.SendPropertyChanged("CONTRACTTYPEID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CURRENCYID", DbType="Int")]
		public System.Nullable<int> CURRENCYID
		{
			get
			{
				return this._CURRENCYID;
			}
			set
			{
				if ((this._CURRENCYID != value))
				{
					if (this._CURRENCY.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CURRENCYID = value;
					this.SendPropertyChanged("CURRENCYID");
				}
			}
		}

        /// <summary>
        /// This is a plain nullable column with no parent reference behind it, so unlike the other
        /// two ids it has no guard and can be written at any time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CUSTOMERID", DbType = "Int")]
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
		
		/// <summary>
		/// IsDbGenerated leaves this column to the database on insert, so a value set here before
		/// the first save is not the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSERTEDDATE", DbType="DateTime NOT NULL", IsDbGenerated=true)]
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
		/// Holds the children whose CONTRACTID equals this contract's ID. The four sets below use
		/// the same key pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_FILESERIALNO", Storage="_FILESERIALNOs", ThisKey="ID", OtherKey="CONTRACTID")]
		public EntitySet<FILESERIALNO> FILESERIALNOs
		{
			get
			{
				return this._FILESERIALNOs;
			}
			set
			{
				// Assign replaces the items of the existing set rather than the set object, so the
				// hooks from the constructor stay wired.
				this._FILESERIALNOs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_SUPPLIER", Storage="_SUPPLIERs", ThisKey="ID", OtherKey="CONTRACTID")]
		public EntitySet<SUPPLIER> SUPPLIERs
		{
			get
			{
				return this._SUPPLIERs;
			}
			set
			{
				this._SUPPLIERs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_EMPLOYEE", Storage="_EMPLOYEEs", ThisKey="ID", OtherKey="CONTRACTID")]
		public EntitySet<EMPLOYEE> EMPLOYEEs
		{
			get
			{
				return this._EMPLOYEEs;
			}
			set
			{
				this._EMPLOYEEs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_PAYMENTHEADER", Storage="_PAYMENTHEADERs", ThisKey="ID", OtherKey="CONTRACTID")]
		public EntitySet<PAYMENTHEADER> PAYMENTHEADERs
		{
			get
			{
				return this._PAYMENTHEADERs;
			}
			set
			{
				this._PAYMENTHEADERs.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CONTRACT_PAYROLLHEADER", Storage = "_PAYROLLHEADERs", ThisKey = "ID", OtherKey = "CONTRACTID")]
		public EntitySet<PAYROLLHEADER> PAYROLLHEADERs
		{
			get
			{
                return this._PAYROLLHEADERs;
			}
			set
			{
                this._PAYROLLHEADERs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACTTYPE_CONTRACT", Storage="_CONTRACTTYPE", ThisKey="CONTRACTTYPEID", OtherKey="ID", IsForeignKey=true)]
		public CONTRACTTYPE CONTRACTTYPE
		{
			get
			{
				return this._CONTRACTTYPE.Entity;
			}
			set
			{
				CONTRACTTYPE previousValue = this._CONTRACTTYPE.Entity;
				// The block also runs when old and new are equal but nothing was ever loaded or
				// assigned. Assigning null to an untouched reference therefore still marks it
				// assigned and clears the id.
				if (((previousValue != value) 
							|| (this._CONTRACTTYPE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before Remove, because Remove fires
						// CONTRACTTYPE.detach_CONTRACTs, which sets this property to null again.
						// With Entity already null and marked assigned, the test above fails and
						// that call returns at once.
						this._CONTRACTTYPE.Entity = null;
						previousValue.CONTRACTs.Remove(this);
					}
					// Likewise the new parent is stored before Add, so the attach_CONTRACTs hook
					// that Add fires finds the same value already set and does nothing.
					this._CONTRACTTYPE.Entity = value;
					if ((value != null))
					{
						value.CONTRACTs.Add(this);
						// The field is written instead of the CONTRACTTYPEID property, whose guard
						// would throw now that the reference holds a value. For example, assigning
						// a type whose ID is 5 puts this contract in that type's CONTRACTs and
						// sets CONTRACTTYPEID to 5.
						this._CONTRACTTYPEID = value.ID;
					}
					else
					{
						// Clearing the parent clears the key too.
						this._CONTRACTTYPEID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CONTRACTTYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CURRENCY_CONTRACT", Storage="_CURRENCY", ThisKey="CURRENCYID", OtherKey="ID", IsForeignKey=true)]
		public CURRENCY CURRENCY
		{
			get
			{
				return this._CURRENCY.Entity;
			}
			set
			{
				// Follows the same steps as the CONTRACTTYPE setter, keeping CURRENCYID and
				// CURRENCY.CONTRACTs in step.
				CURRENCY previousValue = this._CURRENCY.Entity;
				if (((previousValue != value) 
							|| (this._CURRENCY.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CURRENCY.Entity = null;
						previousValue.CONTRACTs.Remove(this);
					}
					this._CURRENCY.Entity = value;
					if ((value != null))
					{
						value.CONTRACTs.Add(this);
						this._CURRENCYID = value.ID;
					}
					else
					{
						this._CURRENCYID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CURRENCY");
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
		
		/// <summary>
		/// Fresh arguments are built each time because, unlike the changing notice, this one names
		/// the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet runs this when a FILESERIALNO is added. The contract reports a change first,
		/// then points the child's CONTRACT here so both sides of the link agree.
		/// </summary>
		private void attach_FILESERIALNOs(FILESERIALNO entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the child's CONTRACT. The hooks below do the same for the
		/// other four sets.
		/// </summary>
		private void detach_FILESERIALNOs(FILESERIALNO entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = null;
		}
		
		private void attach_SUPPLIERs(SUPPLIER entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = this;
		}
		
		private void detach_SUPPLIERs(SUPPLIER entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = null;
		}
		
		private void attach_EMPLOYEEs(EMPLOYEE entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = this;
		}
		
		private void detach_EMPLOYEEs(EMPLOYEE entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = null;
		}
		
		private void attach_PAYMENTHEADERs(PAYMENTHEADER entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = this;
		}
		
		private void detach_PAYMENTHEADERs(PAYMENTHEADER entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = null;
		}

        private void attach_PAYROLLHEADERs(PAYROLLHEADER entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = this;
		}
		
		private void detach_PAYROLLHEADERs(PAYROLLHEADER entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACT = null;
		}
	}
}
