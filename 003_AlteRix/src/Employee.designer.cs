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
	public class EMPLOYEE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _FULLNAME;
		
		private string _ACCOUNT;
		
		private double _AMOUNT;
		
		private System.Nullable<int> _CONTRACTID;
		
		private int _ACTIVE;
		
		private System.Nullable<int> _CUSTOMERID;
		
		private System.DateTime _INSERTEDDATE;
		
		private EntitySet<PAYROLLDETAIL> _PAYROLLDETAILs;
		
		private EntityRef<CONTRACT> _CONTRACT;

        public EMPLOYEE()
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EMPLOYEE_PAYROLLDETAIL", Storage="_PAYROLLDETAILs", ThisKey="ID", OtherKey="EMPLOYEEID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACT_EMPLOYEE", Storage="_CONTRACT", ThisKey="CONTRACTID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.EMPLOYEEs.Remove(this);
					}
					this._CONTRACT.Entity = value;
					if ((value != null))
					{
						value.EMPLOYEEs.Add(this);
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
			entity.EMPLOYEE = this;
		}
		
		private void detach_PAYROLLDETAILs(PAYROLLDETAIL entity)
		{
			this.SendPropertyChanging();
			entity.EMPLOYEE = null;
		}
	}
}
namespace AlteRix.DataLayer{
   public class EmployeeObject1 : EMPLOYEE{

public  EmployeeObject1():base(){

}
public string AmountFormatted{ get{ return AMOUNT.ToString(); } set { 
                try{
   AMOUNT=double.Parse(value);
                }catch(System.Exception){
     AMOUNT=0;
                }
                } }
   }
    
}//namespace
