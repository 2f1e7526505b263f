#pragma warning disable 1591

namespace DAL_eVersion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_VersionInit")]
	public partial class t_VersionInit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_VersionInit;
		
		private string _Titre_VersionInit;
		
		private System.Nullable<System.DateTime> _CreeLe_VersionInit;
		
		private System.Nullable<int> _IDCreator_VersionInit;
		
		private System.Nullable<System.DateTime> _ModifieLe_VersionInit;
		
		private System.Nullable<int> _IDUpdator_VersionInit;
		
		private string _APropos_VersionInit;
		
		private System.Nullable<System.DateTime> _DateLivraison_VersionInit;
		
		private string _RapportTest_VersionInit;
		
		private System.Nullable<int> _VersionInit_IdConclusion;
		
		private string _CommentConclusion_VersionInit;
		
		private System.Nullable<bool> _IsVisible_VersionInit;
		
		private EntitySet<t_File> _t_File;
		
		private EntityRef<t_Conclusion> _t_Conclusion;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnId_VersionInitChanging(int value);
		partial void OnId_VersionInitChanged();
		partial void OnTitre_VersionInitChanging(string value);
		partial void OnTitre_VersionInitChanged();
		partial void OnCreeLe_VersionInitChanging(System.Nullable<System.DateTime> value);
		partial void OnCreeLe_VersionInitChanged();
		partial void OnIDCreator_VersionInitChanging(System.Nullable<int> value);
		partial void OnIDCreator_VersionInitChanged();
		partial void OnModifieLe_VersionInitChanging(System.Nullable<System.DateTime> value);
		partial void OnModifieLe_VersionInitChanged();
		partial void OnIDUpdator_VersionInitChanging(System.Nullable<int> value);
		partial void OnIDUpdator_VersionInitChanged();
		partial void OnAPropos_VersionInitChanging(string value);
		partial void OnAPropos_VersionInitChanged();
		partial void OnDateLivraison_VersionInitChanging(System.Nullable<System.DateTime> value);
		partial void OnDateLivraison_VersionInitChanged();
		partial void OnRapportTest_VersionInitChanging(string value);
		partial void OnRapportTest_VersionInitChanged();
		partial void OnVersionInit_IdConclusionChanging(System.Nullable<int> value);
		partial void OnVersionInit_IdConclusionChanged();
		partial void OnCommentConclusion_VersionInitChanging(string value);
		partial void OnCommentConclusion_VersionInitChanged();
		partial void OnIsVisible_VersionInitChanging(System.Nullable<bool> value);
		partial void OnIsVisible_VersionInitChanged();
		#endregion

		public t_VersionInit()
		{
			this._t_File = new EntitySet<t_File>(new Action<t_File>(this.attach_t_File), new Action<t_File>(this.detach_t_File));
			this._t_Conclusion = default(EntityRef<t_Conclusion>);
			this.OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_VersionInit", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_VersionInit
		{
			get
			{
				return this._Id_VersionInit;
			}
			set
			{
				if ((this._Id_VersionInit != value))
				{
					this.OnId_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._Id_VersionInit = value;
					this.SendPropertyChanged("Id_VersionInit");
					this.OnId_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titre_VersionInit", DbType="NVarChar(250)")]
		public string Titre_VersionInit
		{
			get
			{
				return this._Titre_VersionInit;
			}
			set
			{
				if ((this._Titre_VersionInit != value))
				{
					this.OnTitre_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._Titre_VersionInit = value;
					this.SendPropertyChanged("Titre_VersionInit");
					this.OnTitre_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreeLe_VersionInit", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreeLe_VersionInit
		{
			get
			{
				return this._CreeLe_VersionInit;
			}
			set
			{
				if ((this._CreeLe_VersionInit != value))
				{
					this.OnCreeLe_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._CreeLe_VersionInit = value;
					this.SendPropertyChanged("CreeLe_VersionInit");
					this.OnCreeLe_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCreator_VersionInit", DbType="Int")]
		public System.Nullable<int> IDCreator_VersionInit
		{
			get
			{
				return this._IDCreator_VersionInit;
			}
			set
			{
				if ((this._IDCreator_VersionInit != value))
				{
					this.OnIDCreator_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._IDCreator_VersionInit = value;
					this.SendPropertyChanged("IDCreator_VersionInit");
					this.OnIDCreator_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifieLe_VersionInit", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifieLe_VersionInit
		{
			get
			{
				return this._ModifieLe_VersionInit;
			}
			set
			{
				if ((this._ModifieLe_VersionInit != value))
				{
					this.OnModifieLe_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._ModifieLe_VersionInit = value;
					this.SendPropertyChanged("ModifieLe_VersionInit");
					this.OnModifieLe_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUpdator_VersionInit", DbType="Int")]
		public System.Nullable<int> IDUpdator_VersionInit
		{
			get
			{
				return this._IDUpdator_VersionInit;
			}
			set
			{
				if ((this._IDUpdator_VersionInit != value))
				{
					this.OnIDUpdator_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._IDUpdator_VersionInit = value;
					this.SendPropertyChanged("IDUpdator_VersionInit");
					this.OnIDUpdator_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APropos_VersionInit", DbType="NVarChar(MAX)")]
		public string APropos_VersionInit
		{
			get
			{
				return this._APropos_VersionInit;
			}
			set
			{
				if ((this._APropos_VersionInit != value))
				{
					this.OnAPropos_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._APropos_VersionInit = value;
					this.SendPropertyChanged("APropos_VersionInit");
					this.OnAPropos_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLivraison_VersionInit", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLivraison_VersionInit
		{
			get
			{
				return this._DateLivraison_VersionInit;
			}
			set
			{
				if ((this._DateLivraison_VersionInit != value))
				{
					this.OnDateLivraison_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._DateLivraison_VersionInit = value;
					this.SendPropertyChanged("DateLivraison_VersionInit");
					this.OnDateLivraison_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RapportTest_VersionInit", DbType="NVarChar(MAX)")]
		public string RapportTest_VersionInit
		{
			get
			{
				return this._RapportTest_VersionInit;
			}
			set
			{
				if ((this._RapportTest_VersionInit != value))
				{
					this.OnRapportTest_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._RapportTest_VersionInit = value;
					this.SendPropertyChanged("RapportTest_VersionInit");
					this.OnRapportTest_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionInit_IdConclusion", DbType="Int")]
		public System.Nullable<int> VersionInit_IdConclusion
		{
			get
			{
				return this._VersionInit_IdConclusion;
			}
			set
			{
				if ((this._VersionInit_IdConclusion != value))
				{
					if (this._t_Conclusion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVersionInit_IdConclusionChanging(value);
					this.SendPropertyChanging();
					this._VersionInit_IdConclusion = value;
					this.SendPropertyChanged("VersionInit_IdConclusion");
					this.OnVersionInit_IdConclusionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentConclusion_VersionInit", DbType="NVarChar(MAX)")]
		public string CommentConclusion_VersionInit
		{
			get
			{
				return this._CommentConclusion_VersionInit;
			}
			set
			{
				if ((this._CommentConclusion_VersionInit != value))
				{
					this.OnCommentConclusion_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._CommentConclusion_VersionInit = value;
					this.SendPropertyChanged("CommentConclusion_VersionInit");
					this.OnCommentConclusion_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible_VersionInit", DbType="Bit")]
		public System.Nullable<bool> IsVisible_VersionInit
		{
			get
			{
				return this._IsVisible_VersionInit;
			}
			set
			{
				if ((this._IsVisible_VersionInit != value))
				{
					this.OnIsVisible_VersionInitChanging(value);
					this.SendPropertyChanging();
					this._IsVisible_VersionInit = value;
					this.SendPropertyChanged("IsVisible_VersionInit");
					this.OnIsVisible_VersionInitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_VersionInit_t_File", Storage="_t_File", ThisKey="Id_VersionInit", OtherKey="File_IdVersionInit")]
		public EntitySet<t_File> t_File
		{
			get
			{
				return this._t_File;
			}
			set
			{
				this._t_File.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Conclusion_t_VersionInit", Storage="_t_Conclusion", ThisKey="VersionInit_IdConclusion", OtherKey="Id_Conclusion", IsForeignKey=true)]
		public t_Conclusion t_Conclusion
		{
			get
			{
				return this._t_Conclusion.Entity;
			}
			set
			{
				t_Conclusion previousValue = this._t_Conclusion.Entity;
				if (((previousValue != value) 
							|| (this._t_Conclusion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._t_Conclusion.Entity = null;
						previousValue.t_VersionInit.Remove(this);
					}
					this._t_Conclusion.Entity = value;
					if ((value != null))
					{
						value.t_VersionInit.Add(this);
						this._VersionInit_IdConclusion = value.Id_Conclusion;
					}
					else
					{
						this._VersionInit_IdConclusion = default(Nullable<int>);
					}
					this.SendPropertyChanged("t_Conclusion");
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
		
		private void attach_t_File(t_File entity)
		{
			this.SendPropertyChanging();
			entity.t_VersionInit = this;
		}
		
		private void detach_t_File(t_File entity)
		{
			this.SendPropertyChanging();
			entity.t_VersionInit = null;
		}
	}
}
#pragma warning restore 1591
