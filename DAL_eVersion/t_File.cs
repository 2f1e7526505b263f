/*
 * Maps one row of the dbo.t_File table for LINQ to SQL. The row holds file name, content, size,
 * path, upload date and uploader columns, plus foreign keys to a t_Document, a t_Release and a
 * t_VersionInit. Each column setter first runs its partial Changing hook and raises
 * PropertyChanging with a shared empty-name argument. It then writes the field, raises
 * PropertyChanged with the property name and runs its Changed hook. The three association
 * properties keep their EntityRef, the related object's t_File collection and the matching key
 * field in step. The raw key setters throw once their reference has been loaded or assigned.
 */
namespace DAL_eVersion
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_File")]
    public partial class t_File : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// raise. Listeners learn that some property of this row is about to change but not which
        /// one, and no new argument object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Database identity key. On a newly constructed object it stays 0 until the row is
        /// inserted and the generated value is read back.
        /// </summary>
        private int _Id_File;
        
        /// <summary>
        /// Key to the parent document. It is normally written through the t_Document property,
        /// which keeps it equal to that document's Id_Document.
        /// </summary>
        private int _File_IdDocument;
        
        /// <summary>
        /// Nullable key: null means no release is linked, and setting t_Release to null puts it
        /// back to null.
        /// </summary>
        private System.Nullable<int> _File_IdRelease;
        
        /// <summary>
        /// Nullable key: null means no t_VersionInit is linked, and setting t_VersionInit to null
        /// puts it back to null.
        /// </summary>
        private System.Nullable<int> _File_IdVersionInit;

        private string _FileName_File;

        private string _FileContent_File;

        private System.Nullable<int> _FileSize_File;

        private string _FilePath_File;

        private System.Nullable<System.DateTime> _DateUpload_File;

        private string _UploadedBy_File;

        private System.Nullable<int> _UploaderId_File;
        
        /// <summary>
        /// Each of these holds one related row. HasLoadedOrAssignedValue turns true once the row
        /// has been loaded or assigned, and from then on the matching raw key setter refuses
        /// changes.
        /// </summary>
        private EntityRef<t_Document> _t_Document;
        
        private EntityRef<t_Release> _t_Release;

        private EntityRef<t_VersionInit> _t_VersionInit;

        #region Définitions d'extensibilité
        #pragma warning restore 1591
        /// <summary>
        /// Each Changing hook receives the new value before the field is written, and each Changed
        /// hook runs after PropertyChanged. The compiler removes calls to any hook that no other
        /// part of this partial class implements.
        /// </summary>
        partial void OnId_FileChanging(int value);
        partial void OnId_FileChanged();
        partial void On_File_IdDocumentChanging(int value);
        partial void On_File_IdDocumentChanged();
        partial void On_File_IdReleaseChanging(System.Nullable<int> value);
        partial void On_File_IdReleaseChanged();
        partial void On_File_IdVersionInitChanging(System.Nullable<int> value);
        partial void On_File_IdVersionInitChanged();
        partial void OnFileName_FileChanging(string value);
        partial void OnFileName_FileChanged();
        partial void OnFileContent_FileChanging(string value);
        partial void OnFileContent_FileChanged();
        partial void OnFileSize_FileChanging(System.Nullable<int> value);
        partial void OnFileSize_FileChanged();
        partial void OnFilePath_FileChanging(string value);
        partial void OnFilePath_FileChanged();
        partial void OnDateUpload_FileChanging(System.Nullable<System.DateTime> value);
        partial void OnDateUpload_FileChanged();
        partial void OnUploadedBy_FileChanging(string value);
        partial void OnUploadedBy_FileChanged();
        partial void OnUploaderId_FileChanging(System.Nullable<int> value);
        partial void OnUploaderId_FileChanged();
        #endregion
        
        /// <summary>
        /// All three references start empty, with nothing loaded or assigned, so the raw key
        /// setters may still change their ids freely.
        /// </summary>
        public t_File()
        {
            this._t_Document = default(EntityRef<t_Document>);
            this._t_Release = default(EntityRef<t_Release>);
            this._t_VersionInit = default(EntityRef<t_VersionInit>);
        }
        
        /// <summary>
        /// The database generates this primary key, and AutoSync.OnInsert makes LINQ to SQL copy
        /// the new identity back into the property after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_File", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id_File
        {
            get
            {
                return this._Id_File;
            }
            set
            {
                // Assigning the value already held does nothing: no hooks run and no events are
                // raised. Every column setter has the same guard.
                if ((this._Id_File != value))
                {
                    // Every setter follows the same order: Changing hook, PropertyChanging, write,
                    // PropertyChanged, Changed hook. Handlers of PropertyChanging and of the
                    // Changing hook therefore still see the old value.
                    this.OnId_FileChanging(value);
                    this.SendPropertyChanging();
                    this._Id_File = value;
                    this.SendPropertyChanged("Id_File");
                    this.OnId_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_IdDocument", DbType="Int NOT NULL")]
        public int File_IdDocument
        {
            get
            {
                return this._File_IdDocument;
            }
            set
            {
                if ((this._File_IdDocument != value))
                {
                    // Once the document reference is loaded or assigned, this id may only change
                    // by assigning t_Document. Changing it here would leave the id and the held
                    // object disagreeing, so the setter throws instead.
                    if (this._t_Document.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.On_File_IdDocumentChanging(value);
                    this.SendPropertyChanging();
                    this._File_IdDocument = value;
                    this.SendPropertyChanged("File_IdDocument");
                    this.On_File_IdDocumentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_IdRelease", DbType="Int")]
        public System.Nullable<int> File_IdRelease
        {
            get
            {
                return this._File_IdRelease;
            }
            set
            {
                if ((this._File_IdRelease != value))
                {
                    // The same rule applies here: while a t_Release is loaded or assigned, the key
                    // must be changed by assigning the t_Release property.
                    if (this._t_Release.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.On_File_IdReleaseChanging(value);
                    this.SendPropertyChanging();
                    this._File_IdRelease = value;
                    this.SendPropertyChanged("File_IdRelease");
                    this.On_File_IdReleaseChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_IdVersionInit", DbType="Int")]
        public System.Nullable<int> File_IdVersionInit
        {
            get
            {
                return this._File_IdVersionInit;
            }
            set
            {
                if ((this._File_IdVersionInit != value))
                {
                    // The same rule applies here: while a t_VersionInit is loaded or assigned, the
                    // key must be changed by assigning the t_VersionInit property.
                    if (this._t_VersionInit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.On_File_IdVersionInitChanging(value);
                    this.SendPropertyChanging();
                    this._File_IdVersionInit = value;
                    this.SendPropertyChanged("File_IdVersionInit");
                    this.On_File_IdVersionInitChanged();
                }
            }
        }
        
        /// <summary>
        /// The column is declared NOT NULL, so a row whose FileName_File is null cannot be saved to
        /// the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName_File", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string FileName_File
        {
            get
            {
                return this._FileName_File;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance raises nothing.
                if ((this._FileName_File != value))
                {
                    this.OnFileName_FileChanging(value);
                    this.SendPropertyChanging();
                    this._FileName_File = value;
                    this.SendPropertyChanged("FileName_File");
                    this.OnFileName_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileContent_File", DbType="NVarChar(250)")]
        public string FileContent_File
        {
            get
            {
                return this._FileContent_File;
            }
            set
            {
                if ((this._FileContent_File != value))
                {
                    this.OnFileContent_FileChanging(value);
                    this.SendPropertyChanging();
                    this._FileContent_File = value;
                    this.SendPropertyChanged("FileContent_File");
                    this.OnFileContent_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSize_File", DbType="Int")]
        public System.Nullable<int> FileSize_File
        {
            get
            {
                return this._FileSize_File;
            }
            set
            {
                // With nullable ints, null to null or 5 to 5 counts as no change, while null to 0
                // is a change and raises both events.
                if ((this._FileSize_File != value))
                {
                    this.OnFileSize_FileChanging(value);
                    this.SendPropertyChanging();
                    this._FileSize_File = value;
                    this.SendPropertyChanged("FileSize_File");
                    this.OnFileSize_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath_File", DbType="NVarChar(MAX)")]
        public string FilePath_File
        {
            get
            {
                return this._FilePath_File;
            }
            set
            {
                if ((this._FilePath_File != value))
                {
                    this.OnFilePath_FileChanging(value);
                    this.SendPropertyChanging();
                    this._FilePath_File = value;
                    this.SendPropertyChanged("FilePath_File");
                    this.OnFilePath_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpload_File", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateUpload_File
        {
            get
            {
                return this._DateUpload_File;
            }
            set
            {
                if ((this._DateUpload_File != value))
                {
                    this.OnDateUpload_FileChanging(value);
                    this.SendPropertyChanging();
                    this._DateUpload_File = value;
                    this.SendPropertyChanged("DateUpload_File");
                    this.OnDateUpload_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedBy_File", DbType="NVarChar(250)")]
        public string UploadedBy_File
        {
            get
            {
                return this._UploadedBy_File;
            }
            set
            {
                if ((this._UploadedBy_File != value))
                {
                    this.OnUploadedBy_FileChanging(value);
                    this.SendPropertyChanging();
                    this._UploadedBy_File = value;
                    this.SendPropertyChanged("UploadedBy_File");
                    this.OnUploadedBy_FileChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploaderId_File", DbType="Int")]
        public System.Nullable<int> UploaderId_File
        {
            get
            {
                return this._UploaderId_File;
            }
            set
            {
                if ((this._UploaderId_File != value))
                {
                    this.OnUploaderId_FileChanging(value);
                    this.SendPropertyChanging();
                    this._UploaderId_File = value;
                    this.SendPropertyChanged("UploaderId_File");
                    this.OnUploaderId_FileChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign-key association: File_IdDocument on this row matches Id_Document on the
        /// document.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Document_t_File", Storage="_t_Document", ThisKey="File_IdDocument", OtherKey="Id_Document", IsForeignKey=true)]
        public t_Document t_Document
        {
            get
            {
                // Reading Entity can load the related document on first access when this object is
                // tracked by a DataContext with deferred loading.
                return this._t_Document.Entity;
            }
            set
            {
                t_Document previousValue = this._t_Document.Entity;
                // The second test lets the first assignment run even when the old and new values
                // are both null. That marks the reference as assigned and resets the key. For
                // example, on a fresh object with File_IdDocument 5, setting t_Document to null
                // leaves File_IdDocument at 0.
                if (((previousValue != value) 
                            || (this._t_Document.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If the old document's collection
                        // sets this property back to null while removing, the test above then sees
                        // null against null on an assigned reference and does nothing.
                        this._t_Document.Entity = null;
                        previousValue.t_File.Remove(this);
                    }
                    // The reference is assigned before Add for the same reason: if the new
                    // document's collection sets this property to the same document, the test
                    // above finds nothing to change.
                    this._t_Document.Entity = value;
                    if ((value != null))
                    {
                        value.t_File.Add(this);
                        // The key is written straight into the field, because the File_IdDocument
                        // setter would now throw. This skips that setter's hooks and change
                        // events. With a document whose Id_Document is 12, File_IdDocument becomes
                        // 12.
                        this._File_IdDocument = value.Id_Document;
                    }
                    else
                    {
                        // The key is a non-null int, so clearing the document leaves 0 rather than
                        // null.
                        this._File_IdDocument = default(int);
                    }
                    this.SendPropertyChanged("t_Document");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Release_t_File", Storage="_t_Release", ThisKey="File_IdRelease", OtherKey="Id_Release", IsForeignKey=true)]
        public t_Release t_Release
        {
            get
            {
                return this._t_Release.Entity;
            }
            set
            {
                t_Release previousValue = this._t_Release.Entity;
                if (((previousValue != value) 
                            || (this._t_Release.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._t_Release.Entity = null;
                        previousValue.t_File.Remove(this);
                    }
                    this._t_Release.Entity = value;
                    if ((value != null))
                    {
                        value.t_File.Add(this);
                        // The key is copied into the field directly, because File_IdRelease would
                        // throw while a release is assigned.
                        this._File_IdRelease = value.Id_Release;
                    }
                    else
                    {
                        // This key is nullable, so clearing the release sets it to null rather
                        // than 0.
                        this._File_IdRelease = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("t_Release");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_VersionInit_t_File", Storage="_t_VersionInit", ThisKey="File_IdVersionInit", OtherKey="Id_VersionInit", IsForeignKey=true)]
        public t_VersionInit t_VersionInit
        {
            get
            {
                return this._t_VersionInit.Entity;
            }
            set
            {
                t_VersionInit previousValue = this._t_VersionInit.Entity;
                if (((previousValue != value) 
                            || (this._t_VersionInit.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._t_VersionInit.Entity = null;
                        previousValue.t_File.Remove(this);
                    }
                    this._t_VersionInit.Entity = value;
                    if ((value != null))
                    {
                        value.t_File.Add(this);
                        // The key is copied into the field directly, because File_IdVersionInit
                        // would throw while a t_VersionInit is assigned.
                        this._File_IdVersionInit = value.Id_VersionInit;
                    }
                    else
                    {
                        this._File_IdVersionInit = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("t_VersionInit");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called before every write, including the key writes made inside the association setters,
        /// always with the shared empty-name argument.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raised after the write with the changed property's name, such as "t_Release" for an
        /// association. A new argument object is built each time.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
