/*
 * Maps a contract type row for LINQ to SQL, with an ID, a NAME and the set of contracts that
 * reference it. Adding or removing a contract in that set goes through hooks that assign or clear
 * the contract's own CONTRACTTYPE. Through the contract's setter, that also updates its key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace AlteRix
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class CONTRACTTYPE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _NAME;
		
		private EntitySet<CONTRACT> _CONTRACTs;
		
		public CONTRACTTYPE()
		{
			this._CONTRACTs = new EntitySet<CONTRACT>(new Action<CONTRACT>(this.attach_CONTRACTs), new Action<CONTRACT>(this.detach_CONTRACTs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}
		
		/// <summary>
		/// This is the other side of CONTRACT.CONTRACTTYPE and holds contracts whose CONTRACTTYPEID
		/// equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONTRACTTYPE_CONTRACT", Storage="_CONTRACTs", ThisKey="ID", OtherKey="CONTRACTTYPEID")]
		public EntitySet<CONTRACT> CONTRACTs
		{
			get
			{
				return this._CONTRACTs;
			}
			set
			{
				this._CONTRACTs.Assign(value);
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
		/// Sets the contract's CONTRACTTYPE to this type, and the contract's setter then writes
		/// this type's ID into its CONTRACTTYPEID.
		/// </summary>
		private void attach_CONTRACTs(CONTRACT entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACTTYPE = this;
		}
		
		/// <summary>
		/// Clears the contract's CONTRACTTYPE, which also sets its CONTRACTTYPEID to null.
		/// </summary>
		private void detach_CONTRACTs(CONTRACT entity)
		{
			this.SendPropertyChanging();
			entity.CONTRACTTYPE = null;
		}
	}
}
