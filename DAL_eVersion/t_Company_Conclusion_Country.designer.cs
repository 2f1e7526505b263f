namespace DAL_eVersion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Company")]
	public class t_Company : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompanyId;
		
		private string _Comp_Name;
		
		private string _Comp_City;
		
		private System.Nullable<int> _Company_CountryID;
		
		private System.Nullable<bool> _Company_IsVisible;
		
		private EntityRef<t_Country> _t_Country;

		public t_Company()
		{
			this._t_Country = default(EntityRef<t_Country>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comp_Name", DbType="NVarChar(250)")]
		public string Comp_Name
		{
			get
			{
				return this._Comp_Name;
			}
			set
			{
				if ((this._Comp_Name != value))
				{
					this.SendPropertyChanging();
					this._Comp_Name = value;
					this.SendPropertyChanged("Comp_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comp_City", DbType="NVarChar(250)")]
		public string Comp_City
		{
			get
			{
				return this._Comp_City;
			}
			set
			{
				if ((this._Comp_City != value))
				{
					this.SendPropertyChanging();
					this._Comp_City = value;
					this.SendPropertyChanged("Comp_City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_CountryID", DbType="Int")]
		public System.Nullable<int> Company_CountryID
		{
			get
			{
				return this._Company_CountryID;
			}
			set
			{
				if ((this._Company_CountryID != value))
				{
					if (this._t_Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Company_CountryID = value;
					this.SendPropertyChanged("Company_CountryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_IsVisible", DbType="Bit")]
		public System.Nullable<bool> Company_IsVisible
		{
			get
			{
				return this._Company_IsVisible;
			}
			set
			{
				if ((this._Company_IsVisible != value))
				{
					this.SendPropertyChanging();
					this._Company_IsVisible = value;
					this.SendPropertyChanged("Company_IsVisible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Country_t_Company", Storage="_t_Country", ThisKey="Company_CountryID", OtherKey="Id_Country", IsForeignKey=true)]
		public t_Country t_Country
		{
			get
			{
				return this._t_Country.Entity;
			}
			set
			{
				t_Country previousValue = this._t_Country.Entity;
				if (((previousValue != value) 
							|| (this._t_Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._t_Country.Entity = null;
						previousValue.t_Company.Remove(this);
					}
					this._t_Country.Entity = value;
					if ((value != null))
					{
						value.t_Company.Add(this);
						this._Company_CountryID = value.Id_Country;
					}
					else
					{
						this._Company_CountryID = default(Nullable<int>);
					}
					this.SendPropertyChanged("t_Country");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Conclusion")]
	public class t_Conclusion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_Conclusion;
		
		private string _Nom_Conclusion;
		
		private System.Nullable<bool> _IsVisible_Conclusion;

		private EntitySet<t_VersionInit> _t_VersionInit;

		public t_Conclusion()
		{
			this._t_VersionInit = new EntitySet<t_VersionInit>(new Action<t_VersionInit>(this.attach_t_VersionInit), new Action<t_VersionInit>(this.detach_t_VersionInit));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Conclusion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Conclusion
		{
			get
			{
				return this._Id_Conclusion;
			}
			set
			{
				if ((this._Id_Conclusion != value))
				{
					this.SendPropertyChanging();
					this._Id_Conclusion = value;
					this.SendPropertyChanged("Id_Conclusion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom_Conclusion", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nom_Conclusion
		{
			get
			{
				return this._Nom_Conclusion;
			}
			set
			{
				if ((this._Nom_Conclusion != value))
				{
					this.SendPropertyChanging();
					this._Nom_Conclusion = value;
					this.SendPropertyChanged("Nom_Conclusion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible_Conclusion", DbType="Bit")]
		public System.Nullable<bool> IsVisible_Conclusion
		{
			get
			{
				return this._IsVisible_Conclusion;
			}
			set
			{
				if ((this._IsVisible_Conclusion != value))
				{
					this.SendPropertyChanging();
					this._IsVisible_Conclusion = value;
					this.SendPropertyChanged("IsVisible_Conclusion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Conclusion_t_VersionInit", Storage="_t_VersionInit", ThisKey="Id_Conclusion", OtherKey="VersionInit_IdConclusion")]
		public EntitySet<t_VersionInit> t_VersionInit
		{
			get
			{
				return this._t_VersionInit;
			}
			set
			{
				this._t_VersionInit.Assign(value);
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
		
		private void attach_t_VersionInit(t_VersionInit entity)
		{
			this.SendPropertyChanging();
			entity.t_Conclusion = this;
		}
		
		private void detach_t_VersionInit(t_VersionInit entity)
		{
			this.SendPropertyChanging();
			entity.t_Conclusion = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Country")]
	public class t_Country : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_Country;
		
		private string _Code_Country;
		
		private string _fr_Country;
		
		private string _en_Country;

		private EntitySet<t_Company> _t_Company;

		public t_Country()
		{
			this._t_Company = new EntitySet<t_Company>(new Action<t_Company>(this.attach_t_Company), new Action<t_Company>(this.detach_t_Company));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Country", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id_Country
		{
			get
			{
				return this._Id_Country;
			}
			set
			{
				if ((this._Id_Country != value))
				{
					this.SendPropertyChanging();
					this._Id_Country = value;
					this.SendPropertyChanged("Id_Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Country", DbType="NVarChar(2)")]
		public string Code_Country
		{
			get
			{
				return this._Code_Country;
			}
			set
			{
				if ((this._Code_Country != value))
				{
					this.SendPropertyChanging();
					this._Code_Country = value;
					this.SendPropertyChanged("Code_Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fr_Country", DbType="NVarChar(255)")]
		public string fr_Country
		{
			get
			{
				return this._fr_Country;
			}
			set
			{
				if ((this._fr_Country != value))
				{
					this.SendPropertyChanging();
					this._fr_Country = value;
					this.SendPropertyChanged("fr_Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_en_Country", DbType="NVarChar(255)")]
		public string en_Country
		{
			get
			{
				return this._en_Country;
			}
			set
			{
				if ((this._en_Country != value))
				{
					this.SendPropertyChanging();
					this._en_Country = value;
					this.SendPropertyChanged("en_Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Country_t_Company", Storage="_t_Company", ThisKey="Id_Country", OtherKey="Company_CountryID")]
		public EntitySet<t_Company> t_Company
		{
			get
			{
				return this._t_Company;
			}
			set
			{
				this._t_Company.Assign(value);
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
		
		private void attach_t_Company(t_Company entity)
		{
			this.SendPropertyChanging();
			entity.t_Country = this;
		}
		
		private void detach_t_Company(t_Company entity)
		{
			this.SendPropertyChanging();
			entity.t_Country = null;
		}
	}
}
#pragma warning restore 1591
