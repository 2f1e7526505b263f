#pragma warning disable 1591

namespace DAL_eVersion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Release")]
	public partial class t_Release : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_Release;
		
		private string _Titre_Release;
		
		private System.Nullable<System.DateTime> _CreeLe_Release;
		
		private System.Nullable<int> _User_IdCreatorRelease;
		
		private System.Nullable<System.DateTime> _ModifieLe_Release;
		
		private System.Nullable<int> _User_IdUpdatorRelease;
		
		private string _APropos_Release;
		
		private string _ResolBug_Release;
		
		private string _VersionCorresp_Release;
		
		private string _RapportTest_Release;
		
		private string _CommentConclu_Release;
		
		private System.Nullable<int> _Conclusion_IdConclusionRelease;
		
		private System.Nullable<bool> _IsVisible_Release;
		
		private EntitySet<t_File> _t_File;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnId_ReleaseChanging(int value);
		partial void OnId_ReleaseChanged();
		partial void OnTitre_ReleaseChanging(string value);
		partial void OnTitre_ReleaseChanged();
		partial void OnCreeLe_ReleaseChanging(System.Nullable<System.DateTime> value);
		partial void OnCreeLe_ReleaseChanged();
		partial void OnUser_IdCreatorReleaseChanging(System.Nullable<int> value);
		partial void OnUser_IdCreatorReleaseChanged();
		partial void OnModifieLe_ReleaseChanging(System.Nullable<System.DateTime> value);
		partial void OnModifieLe_ReleaseChanged();
		partial void OnUser_IdUpdatorReleaseChanging(System.Nullable<int> value);
		partial void OnUser_IdUpdatorReleaseChanged();
		partial void OnAPropos_ReleaseChanging(string value);
		partial void OnAPropos_ReleaseChanged();
		partial void OnResolBug_ReleaseChanging(string value);
		partial void OnResolBug_ReleaseChanged();
		partial void OnVersionCorresp_ReleaseChanging(string value);
		partial void OnVersionCorresp_ReleaseChanged();
		partial void OnRapportTest_ReleaseChanging(string value);
		partial void OnRapportTest_ReleaseChanged();
		partial void OnCommentConclu_ReleaseChanging(string value);
		partial void OnCommentConclu_ReleaseChanged();
		partial void OnConclusion_IdConclusionReleaseChanging(System.Nullable<int> value);
		partial void OnConclusion_IdConclusionReleaseChanged();
		partial void OnIsVisible_ReleaseChanging(System.Nullable<bool> value);
		partial void OnIsVisible_ReleaseChanged();
		#endregion

		public t_Release()
		{
			this._t_File = new EntitySet<t_File>(new Action<t_File>(this.attach_t_File), new Action<t_File>(this.detach_t_File));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Release", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Release
		{
			get
			{
				return this._Id_Release;
			}
			set
			{
				if ((this._Id_Release != value))
				{
					this.OnId_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._Id_Release = value;
					this.SendPropertyChanged("Id_Release");
					this.OnId_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titre_Release", DbType="NVarChar(250)")]
		public string Titre_Release
		{
			get
			{
				return this._Titre_Release;
			}
			set
			{
				if ((this._Titre_Release != value))
				{
					this.OnTitre_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._Titre_Release = value;
					this.SendPropertyChanged("Titre_Release");
					this.OnTitre_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreeLe_Release", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreeLe_Release
		{
			get
			{
				return this._CreeLe_Release;
			}
			set
			{
				if ((this._CreeLe_Release != value))
				{
					this.OnCreeLe_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._CreeLe_Release = value;
					this.SendPropertyChanged("CreeLe_Release");
					this.OnCreeLe_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_IdCreatorRelease", DbType="Int")]
		public System.Nullable<int> User_IdCreatorRelease
		{
			get
			{
				return this._User_IdCreatorRelease;
			}
			set
			{
				if ((this._User_IdCreatorRelease != value))
				{
					this.OnUser_IdCreatorReleaseChanging(value);
					this.SendPropertyChanging();
					this._User_IdCreatorRelease = value;
					this.SendPropertyChanged("User_IdCreatorRelease");
					this.OnUser_IdCreatorReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifieLe_Release", DbType="Date")]
		public System.Nullable<System.DateTime> ModifieLe_Release
		{
			get
			{
				return this._ModifieLe_Release;
			}
			set
			{
				if ((this._ModifieLe_Release != value))
				{
					this.OnModifieLe_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._ModifieLe_Release = value;
					this.SendPropertyChanged("ModifieLe_Release");
					this.OnModifieLe_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_IdUpdatorRelease", DbType="Int")]
		public System.Nullable<int> User_IdUpdatorRelease
		{
			get
			{
				return this._User_IdUpdatorRelease;
			}
			set
			{
				if ((this._User_IdUpdatorRelease != value))
				{
					this.OnUser_IdUpdatorReleaseChanging(value);
					this.SendPropertyChanging();
					this._User_IdUpdatorRelease = value;
					this.SendPropertyChanged("User_IdUpdatorRelease");
					this.OnUser_IdUpdatorReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APropos_Release", DbType="NVarChar(MAX)")]
		public string APropos_Release
		{
			get
			{
				return this._APropos_Release;
			}
			set
			{
				if ((this._APropos_Release != value))
				{
					this.OnAPropos_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._APropos_Release = value;
					this.SendPropertyChanged("APropos_Release");
					this.OnAPropos_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResolBug_Release", DbType="NVarChar(MAX)")]
		public string ResolBug_Release
		{
			get
			{
				return this._ResolBug_Release;
			}
			set
			{
				if ((this._ResolBug_Release != value))
				{
					this.OnResolBug_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._ResolBug_Release = value;
					this.SendPropertyChanged("ResolBug_Release");
					this.OnResolBug_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionCorresp_Release", DbType="NVarChar(MAX)")]
		public string VersionCorresp_Release
		{
			get
			{
				return this._VersionCorresp_Release;
			}
			set
			{
				if ((this._VersionCorresp_Release != value))
				{
					this.OnVersionCorresp_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._VersionCorresp_Release = value;
					this.SendPropertyChanged("VersionCorresp_Release");
					this.OnVersionCorresp_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RapportTest_Release", DbType="NVarChar(MAX)")]
		public string RapportTest_Release
		{
			get
			{
				return this._RapportTest_Release;
			}
			set
			{
				if ((this._RapportTest_Release != value))
				{
					this.OnRapportTest_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._RapportTest_Release = value;
					this.SendPropertyChanged("RapportTest_Release");
					this.OnRapportTest_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentConclu_Release", DbType="NVarChar(MAX)")]
		public string CommentConclu_Release
		{
			get
			{
				return this._CommentConclu_Release;
			}
			set
			{
				if ((this._CommentConclu_Release != value))
				{
					this.OnCommentConclu_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._CommentConclu_Release = value;
					this.SendPropertyChanged("CommentConclu_Release");
					this.OnCommentConclu_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conclusion_IdConclusionRelease", DbType="Int")]
		public System.Nullable<int> Conclusion_IdConclusionRelease
		{
			get
			{
				return this._Conclusion_IdConclusionRelease;
			}
			set
			{
				if ((this._Conclusion_IdConclusionRelease != value))
				{
					this.OnConclusion_IdConclusionReleaseChanging(value);
					this.SendPropertyChanging();
					this._Conclusion_IdConclusionRelease = value;
					this.SendPropertyChanged("Conclusion_IdConclusionRelease");
					this.OnConclusion_IdConclusionReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible_Release", DbType="Bit")]
		public System.Nullable<bool> IsVisible_Release
		{
			get
			{
				return this._IsVisible_Release;
			}
			set
			{
				if ((this._IsVisible_Release != value))
				{
					this.OnIsVisible_ReleaseChanging(value);
					this.SendPropertyChanging();
					this._IsVisible_Release = value;
					this.SendPropertyChanged("IsVisible_Release");
					this.OnIsVisible_ReleaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Release_t_File", Storage="_t_File", ThisKey="Id_Release", OtherKey="File_IdRelease")]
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
			entity.t_Release = this;
		}
		
		private void detach_t_File(t_File entity)
		{
			this.SendPropertyChanging();
			entity.t_Release = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_StatutDoc")]
	public partial class t_StatutDoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_StatutDoc;
		
		private string _Nom_StatutDoc;
		
		private EntitySet<t_Document> _t_Document;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnId_StatutDocChanging(int value);
		partial void OnId_StatutDocChanged();
		partial void OnNom_StatutDocChanging(string value);
		partial void OnNom_StatutDocChanged();
		#endregion

		public t_StatutDoc()
		{
			this._t_Document = new EntitySet<t_Document>(new Action<t_Document>(this.attach_t_Document), new Action<t_Document>(this.detach_t_Document));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_StatutDoc", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_StatutDoc
		{
			get
			{
				return this._Id_StatutDoc;
			}
			set
			{
				if ((this._Id_StatutDoc != value))
				{
					this.OnId_StatutDocChanging(value);
					this.SendPropertyChanging();
					this._Id_StatutDoc = value;
					this.SendPropertyChanged("Id_StatutDoc");
					this.OnId_StatutDocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom_StatutDoc", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nom_StatutDoc
		{
			get
			{
				return this._Nom_StatutDoc;
			}
			set
			{
				if ((this._Nom_StatutDoc != value))
				{
					this.OnNom_StatutDocChanging(value);
					this.SendPropertyChanging();
					this._Nom_StatutDoc = value;
					this.SendPropertyChanged("Nom_StatutDoc");
					this.OnNom_StatutDocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_StatutDoc_t_Document", Storage="_t_Document", ThisKey="Id_StatutDoc", OtherKey="StatutDoc_IdStatut")]
		public EntitySet<t_Document> t_Document
		{
			get
			{
				return this._t_Document;
			}
			set
			{
				this._t_Document.Assign(value);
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
		
		private void attach_t_Document(t_Document entity)
		{
			this.SendPropertyChanging();
			entity.t_StatutDoc = this;
		}
		
		private void detach_t_Document(t_Document entity)
		{
			this.SendPropertyChanging();
			entity.t_StatutDoc = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_TypeLogiciel")]
	public partial class t_TypeLogiciel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_TypeLogiciel;
		
		private string _Nom_TypeLogiciel;
		
		private System.Nullable<bool> _IsVisible_TypeLogiciel;
		
		private EntitySet<t_Document> _t_Document;
		
		private EntitySet<t_Logiciels> _t_Logiciels;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnId_TypeLogicielChanging(int value);
		partial void OnId_TypeLogicielChanged();
		partial void OnNom_TypeLogicielChanging(string value);
		partial void OnNom_TypeLogicielChanged();
		partial void OnIsVisible_TypeLogicielChanging(System.Nullable<bool> value);
		partial void OnIsVisible_TypeLogicielChanged();
		#endregion

		public t_TypeLogiciel()
		{
			this._t_Document = new EntitySet<t_Document>(new Action<t_Document>(this.attach_t_Document), new Action<t_Document>(this.detach_t_Document));
			this._t_Logiciels = new EntitySet<t_Logiciels>(new Action<t_Logiciels>(this.attach_t_Logiciels), new Action<t_Logiciels>(this.detach_t_Logiciels));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_TypeLogiciel", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_TypeLogiciel
		{
			get
			{
				return this._Id_TypeLogiciel;
			}
			set
			{
				if ((this._Id_TypeLogiciel != value))
				{
					this.OnId_TypeLogicielChanging(value);
					this.SendPropertyChanging();
					this._Id_TypeLogiciel = value;
					this.SendPropertyChanged("Id_TypeLogiciel");
					this.OnId_TypeLogicielChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom_TypeLogiciel", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Nom_TypeLogiciel
		{
			get
			{
				return this._Nom_TypeLogiciel;
			}
			set
			{
				if ((this._Nom_TypeLogiciel != value))
				{
					this.OnNom_TypeLogicielChanging(value);
					this.SendPropertyChanging();
					this._Nom_TypeLogiciel = value;
					this.SendPropertyChanged("Nom_TypeLogiciel");
					this.OnNom_TypeLogicielChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible_TypeLogiciel", DbType="Bit")]
		public System.Nullable<bool> IsVisible_TypeLogiciel
		{
			get
			{
				return this._IsVisible_TypeLogiciel;
			}
			set
			{
				if ((this._IsVisible_TypeLogiciel != value))
				{
					this.OnIsVisible_TypeLogicielChanging(value);
					this.SendPropertyChanging();
					this._IsVisible_TypeLogiciel = value;
					this.SendPropertyChanged("IsVisible_TypeLogiciel");
					this.OnIsVisible_TypeLogicielChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_TypeLogiciel_t_Document", Storage="_t_Document", ThisKey="Id_TypeLogiciel", OtherKey="Document_IdTypeLogiciel")]
		public EntitySet<t_Document> t_Document
		{
			get
			{
				return this._t_Document;
			}
			set
			{
				this._t_Document.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_TypeLogiciel_t_Logiciels", Storage="_t_Logiciels", ThisKey="Id_TypeLogiciel", OtherKey="Logiciel_IdTypeLogiciel")]
		public EntitySet<t_Logiciels> t_Logiciels
		{
			get
			{
				return this._t_Logiciels;
			}
			set
			{
				this._t_Logiciels.Assign(value);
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
		
		private void attach_t_Document(t_Document entity)
		{
			this.SendPropertyChanging();
			entity.t_TypeLogiciel = this;
		}
		
		private void detach_t_Document(t_Document entity)
		{
			this.SendPropertyChanging();
			entity.t_TypeLogiciel = null;
		}
		
		private void attach_t_Logiciels(t_Logiciels entity)
		{
			this.SendPropertyChanging();
			entity.t_TypeLogiciel = this;
		}
		
		private void detach_t_Logiciels(t_Logiciels entity)
		{
			this.SendPropertyChanging();
			entity.t_TypeLogiciel = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_TypeTest")]
	public partial class t_TypeTest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_TypeTest;
		
		private string _Nom_TypeTest;
		
		private EntitySet<t_Document> _t_Document;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnId_TypeTestChanging(int value);
		partial void OnId_TypeTestChanged();
		partial void OnNom_TypeTestChanging(string value);
		partial void OnNom_TypeTestChanged();
		#endregion

		public t_TypeTest()
		{
			this._t_Document = new EntitySet<t_Document>(new Action<t_Document>(this.attach_t_Document), new Action<t_Document>(this.detach_t_Document));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_TypeTest", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_TypeTest
		{
			get
			{
				return this._Id_TypeTest;
			}
			set
			{
				if ((this._Id_TypeTest != value))
				{
					this.OnId_TypeTestChanging(value);
					this.SendPropertyChanging();
					this._Id_TypeTest = value;
					this.SendPropertyChanged("Id_TypeTest");
					this.OnId_TypeTestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom_TypeTest", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Nom_TypeTest
		{
			get
			{
				return this._Nom_TypeTest;
			}
			set
			{
				if ((this._Nom_TypeTest != value))
				{
					this.OnNom_TypeTestChanging(value);
					this.SendPropertyChanging();
					this._Nom_TypeTest = value;
					this.SendPropertyChanged("Nom_TypeTest");
					this.OnNom_TypeTestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_TypeTest_t_Document", Storage="_t_Document", ThisKey="Id_TypeTest", OtherKey="Document_IdTypeTest")]
		public EntitySet<t_Document> t_Document
		{
			get
			{
				return this._t_Document;
			}
			set
			{
				this._t_Document.Assign(value);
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
		
		private void attach_t_Document(t_Document entity)
		{
			this.SendPropertyChanging();
			entity.t_TypeTest = this;
		}
		
		private void detach_t_Document(t_Document entity)
		{
			this.SendPropertyChanging();
			entity.t_TypeTest = null;
		}
	}
}
#pragma warning restore 1591
