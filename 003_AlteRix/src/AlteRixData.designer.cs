#pragma warning disable 1591

namespace AlteRix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class PAYMENTHEADER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _CONTRACTID;
		
		private System.DateTime _PAYDATE;
		
		private string _DESCRIPTION;
		
		private string _STATUS;
		
		private int _ACTIVE;
		
		private string _WUSER;
		
		private System.DateTime _INSERTEDDATE;
		
		private System.Nullable<int> _SERIALNO;
		
		private EntitySet<PAYMENTDETAIL> _PAYMENTDETAILs;
		
		private EntityRef<CONTRACT> _CONTRACT;
		
		public PAYMENTHEADER()
		{
			this._PAYMENTDETAILs = new EntitySet<PAYMENTDETAIL>(new Action<PAYMENTDETAIL>(this.attach_PAYMENTDETAILs), new Action<PAYMENTDETAIL>(this.detach_PAYMENTDETAILs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYDATE", DbType="DateTime NOT NULL")]
		public System.DateTime PAYDATE
		{
			get
			{
				return this._PAYDATE;
			}
			set
			{
				if ((this._PAYDATE != value))
				{
					this.SendPropertyChanging();
					this._PAYDATE = value;
					this.SendPropertyChanged("PAYDATE");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="NVarChar(50)")]
		public string STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAYMENTHEADER_PAYMENTDETAIL", Storage="_PAYMENTDETAILs", ThisKey="ID", OtherKey="HEADERID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_PAYMENTHEADER", Storage="_CONTRACT", ThisKey="CONTRACTID", OtherKey="ID", IsForeignKey=true)]
		public CONTRACT CONTRACT
		{
			get
			{
				return this._CONTRACT.Entity;
			}
			set
			{
				CONTRACT previousValue = this._CONTRACT.Entity;
				if (((previousValue != value) 
							|| (this._CONTRACT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CONTRACT.Entity = null;
						previousValue.PAYMENTHEADERs.Remove(this);
					}
					this._CONTRACT.Entity = value;
					if ((value != null))
					{
						value.PAYMENTHEADERs.Add(this);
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
		
		private void attach_PAYMENTDETAILs(PAYMENTDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.PAYMENTHEADER = this;
		}
		
		private void detach_PAYMENTDETAILs(PAYMENTDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.PAYMENTHEADER = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class PAYROLLHEADER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _CONTRACTID;
		
		private System.DateTime _PAYDATE;
		
		private string _DESCRIPTION;
		
		private string _STATUS;
		
		private int _ACTIVE;
		
		private string _WUSER;
		
		private System.DateTime _INSERTEDDATE;

		private System.Nullable<int> _SERIALNO;

		private EntitySet<PAYROLLDETAIL> _PAYROLLDETAILs;

		private EntityRef<CONTRACT> _CONTRACT;
		
		public PAYROLLHEADER()
		{
			this._PAYROLLDETAILs = new EntitySet<PAYROLLDETAIL>(new Action<PAYROLLDETAIL>(this.attach_PAYROLLDETAILs), new Action<PAYROLLDETAIL>(this.detach_PAYROLLDETAILs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYDATE", DbType="DateTime NOT NULL")]
		public System.DateTime PAYDATE
		{
			get
			{
				return this._PAYDATE;
			}
			set
			{
				if ((this._PAYDATE != value))
				{
					this.SendPropertyChanging();
					this._PAYDATE = value;
					this.SendPropertyChanged("PAYDATE");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="NVarChar(50)")]
		public string STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAYROLLHEADER_PAYROLLDETAIL", Storage="_PAYROLLDETAILs", ThisKey="ID", OtherKey="HEADERID")]
		public EntitySet<PAYROLLDETAIL> PAYROLLDETAILs
		{
			get
			{
				return this._PAYROLLDETAILs;
			}
			set
			{
				this._PAYROLLDETAILs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_PAYROLLHEADER", Storage="_CONTRACT", ThisKey="CONTRACTID", OtherKey="ID", IsForeignKey=true)]
		public CONTRACT CONTRACT
		{
			get
			{
				return this._CONTRACT.Entity;
			}
			set
			{
				CONTRACT previousValue = this._CONTRACT.Entity;
				if (((previousValue != value) 
							|| (this._CONTRACT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CONTRACT.Entity = null;
						previousValue.PAYROLLHEADERs.Remove(this);
					}
					this._CONTRACT.Entity = value;
					if ((value != null))
					{
						value.PAYROLLHEADERs.Add(this);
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
		
		private void attach_PAYROLLDETAILs(PAYROLLDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.PAYROLLHEADER = this;
		}
		
		private void detach_PAYROLLDETAILs(PAYROLLDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.PAYROLLHEADER = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class APPVERSION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _VERSION;
		
		private string _VERSIONNAME;
		
		private string _DESCRIPTION;
		
		private System.DateTime _INSERTEDDATE;
		
		public APPVERSION()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERSION", DbType="Int NOT NULL")]
		public int VERSION
		{
			get
			{
				return this._VERSION;
			}
			set
			{
				if ((this._VERSION != value))
				{
					this.SendPropertyChanging();
					this._VERSION = value;
					this.SendPropertyChanged("VERSION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERSIONNAME", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string VERSIONNAME
		{
			get
			{
				return this._VERSIONNAME;
			}
			set
			{
				if ((this._VERSIONNAME != value))
				{
					this.SendPropertyChanging();
					this._VERSIONNAME = value;
					this.SendPropertyChanged("VERSIONNAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPTION", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class PARAMETER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _NEWUSERACCESS;
		
		public PARAMETER()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEWUSERACCESS", DbType="TinyInt NOT NULL")]
		public int NEWUSERACCESS
		{
			get
			{
				return this._NEWUSERACCESS;
			}
			set
			{
				if ((this._NEWUSERACCESS != value))
				{
					this.SendPropertyChanging();
					this._NEWUSERACCESS = value;
					this.SendPropertyChanged("NEWUSERACCESS");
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

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class APPLICATIONPARAMETER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _PARAMNAME;

		private string _PARAMVALUE;

		private string _DESCRIPTION;

		private System.DateTime _INSERTEDDATE;

		public APPLICATIONPARAMETER()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARAMNAME", DbType="NVarChar(200)")]
		public string PARAMNAME
		{
			get
			{
				return this._PARAMNAME;
			}
			set
			{
				if ((this._PARAMNAME != value))
				{
					this.SendPropertyChanging();
					this._PARAMNAME = value;
					this.SendPropertyChanged("PARAMNAME");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARAMVALUE", DbType="NVarChar(200)")]
		public string PARAMVALUE
		{
			get
			{
				return this._PARAMVALUE;
			}
			set
			{
				if ((this._PARAMVALUE != value))
				{
					this.SendPropertyChanging();
					this._PARAMVALUE = value;
					this.SendPropertyChanged("PARAMVALUE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPTION", DbType="NVarChar(255)")]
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

	#pragma warning restore 1591
}
