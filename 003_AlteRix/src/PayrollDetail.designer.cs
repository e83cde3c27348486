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
	public class PAYROLLDETAIL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _HEADERID;
		
		private string _FULLNAME;
		
		private string _ACCOUNT;
		
		private double _AMOUNT;
		
		private System.Nullable<int> _EMPLOYEEID;
		
		private System.DateTime _INSERTEDDATE;
		
		private EntityRef<EMPLOYEE> _EMPLOYEE;
		
		private EntityRef<PAYROLLHEADER> _PAYROLLHEADER;

        public PAYROLLDETAIL()
        {
			this._EMPLOYEE = default(EntityRef<EMPLOYEE>);
			this._PAYROLLHEADER = default(EntityRef<PAYROLLHEADER>);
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
					if (this._PAYROLLHEADER.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMPLOYEEID", DbType="Int")]
		public System.Nullable<int> EMPLOYEEID
		{
			get
			{
				return this._EMPLOYEEID;
			}
			set
			{
				if ((this._EMPLOYEEID != value))
				{
					if (this._EMPLOYEE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EMPLOYEEID = value;
					this.SendPropertyChanged("EMPLOYEEID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EMPLOYEE_PAYROLLDETAIL", Storage="_EMPLOYEE", ThisKey="EMPLOYEEID", OtherKey="ID", IsForeignKey=true)]
		public EMPLOYEE EMPLOYEE
		{
			get
			{
				return this._EMPLOYEE.Entity;
			}
			set
			{
				EMPLOYEE previousValue = this._EMPLOYEE.Entity;
				if (((previousValue != value) 
							|| (this._EMPLOYEE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EMPLOYEE.Entity = null;
						previousValue.PAYROLLDETAILs.Remove(this);
					}
					this._EMPLOYEE.Entity = value;
					if ((value != null))
					{
						value.PAYROLLDETAILs.Add(this);
						this._EMPLOYEEID = value.ID;
					}
					else
					{
						this._EMPLOYEEID = default(Nullable<int>);
					}
					this.SendPropertyChanged("EMPLOYEE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAYROLLHEADER_PAYROLLDETAIL", Storage="_PAYROLLHEADER", ThisKey="HEADERID", OtherKey="ID", IsForeignKey=true)]
		public PAYROLLHEADER PAYROLLHEADER
		{
			get
			{
				return this._PAYROLLHEADER.Entity;
			}
			set
			{
				PAYROLLHEADER previousValue = this._PAYROLLHEADER.Entity;
				if (((previousValue != value) 
							|| (this._PAYROLLHEADER.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAYROLLHEADER.Entity = null;
						previousValue.PAYROLLDETAILs.Remove(this);
					}
					this._PAYROLLHEADER.Entity = value;
					if ((value != null))
					{
						value.PAYROLLDETAILs.Add(this);
						this._HEADERID = value.ID;
					}
					else
					{
						this._HEADERID = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAYROLLHEADER");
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
