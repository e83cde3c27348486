/*
 * Maps a supplier category row for LINQ to SQL, with change notices raised around each real
 * property change. Its SUPPLIERs set uses attach and detach hooks that point each added supplier
 * at this category and clear that link on removal, so both sides stay in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace AlteRix
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SUPPLIERCAT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CATNAME;
		
		private int _ACTIVE;
		
		private System.DateTime _INSERTEDDATE;
		
		private EntitySet<SUPPLIER> _SUPPLIERs;
		
		public SUPPLIERCAT()
		{
			this._SUPPLIERs = new EntitySet<SUPPLIER>(new Action<SUPPLIER>(this.attach_SUPPLIERs), new Action<SUPPLIER>(this.detach_SUPPLIERs));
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
		/// There is no NOT NULL here, so CATNAME may be null. SupplierCategoryObject.CATNAMEDisplay
		/// then falls back on a resource lookup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATNAME", DbType="NVarChar(250)")]
		public string CATNAME
		{
			get
			{
				return this._CATNAME;
			}
			set
			{
				if ((this._CATNAME != value))
				{
					this.SendPropertyChanging();
					this._CATNAME = value;
					this.SendPropertyChanged("CATNAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTIVE", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Unlike CONTRACT.INSERTEDDATE, this column is not database-generated, so code must set it
		/// before insert. default(DateTime) lies below the range SQL Server's DateTime type
		/// accepts.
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
		
		/// <summary>
		/// Holds suppliers whose SUPPLIERCATEGORYID equals this category's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUPPLIERCAT_SUPPLIER", Storage="_SUPPLIERs", ThisKey="ID", OtherKey="SUPPLIERCATEGORYID")]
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
		/// Reports a change on the category, then sets the added supplier's SUPPLIERCAT to this
		/// category.
		/// </summary>
		private void attach_SUPPLIERs(SUPPLIER entity)
		{
			this.SendPropertyChanging();
			entity.SUPPLIERCAT = this;
		}
		
		private void detach_SUPPLIERs(SUPPLIER entity)
		{
			this.SendPropertyChanging();
			entity.SUPPLIERCAT = null;
		}
	}
}
