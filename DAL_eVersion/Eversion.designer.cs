#pragma warning disable 1591

namespace DAL_eVersion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="eVersionDB")]
	public class EversionDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public EversionDataContext() : 
				base(global::DAL_eVersion.Properties.Settings.Default.eVersionDBConnectionString, mappingSource)
		{
		}
		
		public EversionDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public EversionDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public EversionDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public EversionDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<aspnet_Applications> aspnet_Applications
		{
			get
			{
				return this.GetTable<aspnet_Applications>();
			}
		}
		
		public System.Data.Linq.Table<Usertable> Usertable
		{
			get
			{
				return this.GetTable<Usertable>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_Membership> aspnet_Membership
		{
			get
			{
				return this.GetTable<aspnet_Membership>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_Paths> aspnet_Paths
		{
			get
			{
				return this.GetTable<aspnet_Paths>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
		{
			get
			{
				return this.GetTable<aspnet_PersonalizationAllUsers>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
		{
			get
			{
				return this.GetTable<aspnet_PersonalizationPerUser>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_Profile> aspnet_Profile
		{
			get
			{
				return this.GetTable<aspnet_Profile>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_Roles> aspnet_Roles
		{
			get
			{
				return this.GetTable<aspnet_Roles>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_SchemaVersions> aspnet_SchemaVersions
		{
			get
			{
				return this.GetTable<aspnet_SchemaVersions>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_Users> aspnet_Users
		{
			get
			{
				return this.GetTable<aspnet_Users>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_UsersInRoles> aspnet_UsersInRoles
		{
			get
			{
				return this.GetTable<aspnet_UsersInRoles>();
			}
		}
		
		public System.Data.Linq.Table<aspnet_WebEvent_Events> aspnet_WebEvent_Events
		{
			get
			{
				return this.GetTable<aspnet_WebEvent_Events>();
			}
		}
		
		public System.Data.Linq.Table<t_Company> t_Company
		{
			get
			{
				return this.GetTable<t_Company>();
			}
		}
		
		public System.Data.Linq.Table<t_Conclusion> t_Conclusion
		{
			get
			{
				return this.GetTable<t_Conclusion>();
			}
		}
		
		public System.Data.Linq.Table<t_Country> t_Country
		{
			get
			{
				return this.GetTable<t_Country>();
			}
		}
		
		public System.Data.Linq.Table<t_Document> t_Document
		{
			get
			{
				return this.GetTable<t_Document>();
			}
		}
		
		public System.Data.Linq.Table<t_File> t_File
		{
			get
			{
				return this.GetTable<t_File>();
			}
		}
		
		public System.Data.Linq.Table<t_Logiciels> t_Logiciels
		{
			get
			{
				return this.GetTable<t_Logiciels>();
			}
		}
		
		public System.Data.Linq.Table<t_LogInDoc> t_LogInDoc
		{
			get
			{
				return this.GetTable<t_LogInDoc>();
			}
		}
		
		public System.Data.Linq.Table<t_Release> t_Release
		{
			get
			{
				return this.GetTable<t_Release>();
			}
		}
		
		public System.Data.Linq.Table<t_StatutDoc> t_StatutDoc
		{
			get
			{
				return this.GetTable<t_StatutDoc>();
			}
		}
		
		public System.Data.Linq.Table<t_TypeLogiciel> t_TypeLogiciel
		{
			get
			{
				return this.GetTable<t_TypeLogiciel>();
			}
		}
		
		public System.Data.Linq.Table<t_TypeTest> t_TypeTest
		{
			get
			{
				return this.GetTable<t_TypeTest>();
			}
		}
		
		public System.Data.Linq.Table<t_VersionInit> t_VersionInit
		{
			get
			{
				return this.GetTable<t_VersionInit>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aspnet_Applications")]
	public class aspnet_Applications : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ApplicationName;
		
		private string _LoweredApplicationName;
		
		private System.Guid _ApplicationId;
		
		private string _Description;
		
		private EntitySet<aspnet_Membership> _aspnet_Membership;
		
		private EntitySet<aspnet_Paths> _aspnet_Paths;
		
		private EntitySet<aspnet_Roles> _aspnet_Roles;
		
		private EntitySet<aspnet_Users> _aspnet_Users;
		
		public aspnet_Applications()
		{
			this._aspnet_Membership = new EntitySet<aspnet_Membership>(new Action<aspnet_Membership>(this.attach_aspnet_Membership), new Action<aspnet_Membership>(this.detach_aspnet_Membership));
			this._aspnet_Paths = new EntitySet<aspnet_Paths>(new Action<aspnet_Paths>(this.attach_aspnet_Paths), new Action<aspnet_Paths>(this.detach_aspnet_Paths));
			this._aspnet_Roles = new EntitySet<aspnet_Roles>(new Action<aspnet_Roles>(this.attach_aspnet_Roles), new Action<aspnet_Roles>(this.detach_aspnet_Roles));
			this._aspnet_Users = new EntitySet<aspnet_Users>(new Action<aspnet_Users>(this.attach_aspnet_Users), new Action<aspnet_Users>(this.detach_aspnet_Users));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ApplicationName
		{
			get
			{
				return this._ApplicationName;
			}
			set
			{
				if ((this._ApplicationName != value))
				{
					this.SendPropertyChanging();
					this._ApplicationName = value;
					this.SendPropertyChanged("ApplicationName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoweredApplicationName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string LoweredApplicationName
		{
			get
			{
				return this._LoweredApplicationName;
			}
			set
			{
				if ((this._LoweredApplicationName != value))
				{
					this.SendPropertyChanging();
					this._LoweredApplicationName = value;
					this.SendPropertyChanged("LoweredApplicationName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ApplicationId
		{
			get
			{
				return this._ApplicationId;
			}
			set
			{
				if ((this._ApplicationId != value))
				{
					this.SendPropertyChanging();
					this._ApplicationId = value;
					this.SendPropertyChanged("ApplicationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(256)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="aspnet_Applications_aspnet_Membership", Storage="_aspnet_Membership", ThisKey="ApplicationId", OtherKey="ApplicationId")]
		public EntitySet<aspnet_Membership> aspnet_Membership
		{
			get
			{
				return this._aspnet_Membership;
			}
			set
			{
				this._aspnet_Membership.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="aspnet_Applications_aspnet_Paths", Storage="_aspnet_Paths", ThisKey="ApplicationId", OtherKey="ApplicationId")]
		public EntitySet<aspnet_Paths> aspnet_Paths
		{
			get
			{
				return this._aspnet_Paths;
			}
			set
			{
				this._aspnet_Paths.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="aspnet_Applications_aspnet_Roles", Storage="_aspnet_Roles", ThisKey="ApplicationId", OtherKey="ApplicationId")]
		public EntitySet<aspnet_Roles> aspnet_Roles
		{
			get
			{
				return this._aspnet_Roles;
			}
			set
			{
				this._aspnet_Roles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="aspnet_Applications_aspnet_Users", Storage="_aspnet_Users", ThisKey="ApplicationId", OtherKey="ApplicationId")]
		public EntitySet<aspnet_Users> aspnet_Users
		{
			get
			{
				return this._aspnet_Users;
			}
			set
			{
				this._aspnet_Users.Assign(value);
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
		
		private void attach_aspnet_Membership(aspnet_Membership entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = this;
		}
		
		private void detach_aspnet_Membership(aspnet_Membership entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = null;
		}
		
		private void attach_aspnet_Paths(aspnet_Paths entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = this;
		}
		
		private void detach_aspnet_Paths(aspnet_Paths entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = null;
		}
		
		private void attach_aspnet_Roles(aspnet_Roles entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = this;
		}
		
		private void detach_aspnet_Roles(aspnet_Roles entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = null;
		}
		
		private void attach_aspnet_Users(aspnet_Users entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = this;
		}
		
		private void detach_aspnet_Users(aspnet_Users entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_Applications = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usertable")]
	public class Usertable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Shortname;
		
		private string _Username;
		
		private string _ADGroup;
		
		private string _LdapPath;
		
		private string _Email;
		
		private System.Nullable<System.Guid> _UserId;
		
		private string _Role;
		
		public Usertable()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shortname", DbType="NVarChar(50)")]
		public string Shortname
		{
			get
			{
				return this._Shortname;
			}
			set
			{
				if ((this._Shortname != value))
				{
					this.SendPropertyChanging();
					this._Shortname = value;
					this.SendPropertyChanged("Shortname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(250)")]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADGroup", DbType="NVarChar(250)")]
		public string ADGroup
		{
			get
			{
				return this._ADGroup;
			}
			set
			{
				if ((this._ADGroup != value))
				{
					this.SendPropertyChanging();
					this._ADGroup = value;
					this.SendPropertyChanged("ADGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LdapPath", DbType="NVarChar(250)")]
		public string LdapPath
		{
			get
			{
				return this._LdapPath;
			}
			set
			{
				if ((this._LdapPath != value))
				{
					this.SendPropertyChanging();
					this._LdapPath = value;
					this.SendPropertyChanged("LdapPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(250)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role", DbType="NVarChar(250)")]
		public string Role
		{
			get
			{
				return this._Role;
			}
			set
			{
				if ((this._Role != value))
				{
					this.SendPropertyChanging();
					this._Role = value;
					this.SendPropertyChanged("Role");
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
#pragma warning restore 1591
