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
	public class PAYMENTDETAIL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _HEADERID;
		
		private string _FULLNAME;
		
		private string _ACCOUNT;
		
		private double _AMOUNT;
		
		private string _NAR1;
		
		private string _NAR2;
		
		private string _NAR3;
		
		private string _NAR4;
		
		private System.Nullable<int> _SUPPLIERID;
		
		private System.DateTime _INSERTEDDATE;
		
		private EntityRef<SUPPLIER> _SUPPLIER;
		
		private EntityRef<PAYMENTHEADER> _PAYMENTHEADER;

        public PAYMENTDETAIL()
        {
			this._SUPPLIER = default(EntityRef<SUPPLIER>);
			this._PAYMENTHEADER = default(EntityRef<PAYMENTHEADER>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HEADERID", DbType="Int")]
		public System.Nullable<int> HEADERID
		{
			get
			{
				return this._HEADERID;
			}
			set
			{
				if ((this._HEADERID != value))
				{
					if (this._PAYMENTHEADER.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HEADERID = value;
					this.SendPropertyChanged("HEADERID");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUPPLIERID", DbType="Int")]
		public System.Nullable<int> SUPPLIERID
		{
			get
			{
				return this._SUPPLIERID;
			}
			set
			{
				if ((this._SUPPLIERID != value))
				{
					if (this._SUPPLIER.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SUPPLIERID = value;
					this.SendPropertyChanged("SUPPLIERID");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUPPLIER_PAYMENTDETAIL", Storage="_SUPPLIER", ThisKey="SUPPLIERID", OtherKey="ID", IsForeignKey=true)]
		public SUPPLIER SUPPLIER
		{
			get
			{
				return this._SUPPLIER.Entity;
			}
			set
			{
				SUPPLIER previousValue = this._SUPPLIER.Entity;
				if (((previousValue != value) 
							|| (this._SUPPLIER.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SUPPLIER.Entity = null;
						previousValue.PAYMENTDETAILs.Remove(this);
					}
					this._SUPPLIER.Entity = value;
					if ((value != null))
					{
						value.PAYMENTDETAILs.Add(this);
						this._SUPPLIERID = value.ID;
					}
					else
					{
						this._SUPPLIERID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SUPPLIER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAYMENTHEADER_PAYMENTDETAIL", Storage="_PAYMENTHEADER", ThisKey="HEADERID", OtherKey="ID", IsForeignKey=true)]
		public PAYMENTHEADER PAYMENTHEADER
		{
			get
			{
				return this._PAYMENTHEADER.Entity;
			}
			set
			{
				PAYMENTHEADER previousValue = this._PAYMENTHEADER.Entity;
				if (((previousValue != value) 
							|| (this._PAYMENTHEADER.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAYMENTHEADER.Entity = null;
						previousValue.PAYMENTDETAILs.Remove(this);
					}
					this._PAYMENTHEADER.Entity = value;
					if ((value != null))
					{
						value.PAYMENTDETAILs.Add(this);
						this._HEADERID = value.ID;
					}
					else
					{
						this._HEADERID = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAYMENTHEADER");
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
}
