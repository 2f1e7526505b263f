/*
 * Maps one row of the dbo.t_Document table to an object for LINQ to SQL, with one property per
 * column and further properties for the related rows. Every column setter follows the same steps,
 * and DataContext change tracking depends on them. If the value is unchanged it returns at once.
 * Otherwise it calls the partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with the property name, and calls the Changed hook. Scalar foreign-key setters
 * throw once the matching EntityRef holds an entity, so a reference has to be changed through its
 * association property. The association setters and the attach/detach callbacks update both ends
 * of each relationship and copy the related key into the local field.
 */
namespace DAL_eVersion {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Document")]
	public partial class t_Document : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One args instance is shared by every PropertyChanging notification, so a set allocates
		/// nothing here; because its name is empty, handlers cannot tell which property is about to
		/// change, and only the later PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key: the database generates it (IsDbGenerated),
		/// and AutoSync.OnInsert copies the new value back after the insert is submitted; it also
		/// serves as the key on both sides of the self-association.
		/// </summary>
		private int _Id_Document;
		
		private string _VersionSystem_Document;
		
		private string _Version_Document;
		
		private string _Titre_Document;
		
		/// <summary>
		/// A non-nullable DateTime, so a new instance holds default(DateTime) until it is set; the
		/// NOT NULL column always receives whatever value is here.
		/// </summary>
		private System.DateTime _CreeLe_Document;
		
		/// <summary>
		/// Holds 0 until assigned, and that 0 is what is sent for the NOT NULL column.
		/// </summary>
		private int _User_IdCreatorDoc;
		
		private System.Nullable<System.DateTime> _ModifieLe_Document;
		
		private System.Nullable<int> _User_IdUpdatorDoc;
		
		/// <summary>
		/// Foreign-key value mirrored by _t_StatutDoc; the association setter writes it directly
		/// when a status entity is assigned.
		/// </summary>
		private System.Nullable<int> _StatutDoc_IdStatut;
		
		/// <summary>
		/// Foreign-key value mirrored by _t_TypeTest, kept in step the same way.
		/// </summary>
		private System.Nullable<int> _Document_IdTypeTest;
		
		/// <summary>
		/// Foreign-key value mirrored by _t_TypeLogiciel, kept in step the same way.
		/// </summary>
		private System.Nullable<int> _Document_IdTypeLogiciel;
		
		private string _TypeCarte_Document;
		
		private string _Alpha_Document;
		
		private string _SoftHard_Document;
		
		private string _Comment_SpecFonct;
		
		private string _ResolBug_SpecFonct;
		
		private string _Compatib_SpecFonct;
		
		private System.Nullable<System.DateTime> _DateLivrPrevue_SpecFonct;
		
		/// <summary>
		/// No association is mapped on this column, so setting it neither checks nor updates any
		/// related entity.
		/// </summary>
		private System.Nullable<int> _IDVersionInit_Document;
		
		/// <summary>
		/// A nullable bool on a nullable Bit column, so it has three states: true, false, and null
		/// when no value is stored.
		/// </summary>
		private System.Nullable<bool> _IsVisible_Document;
		
		/// <summary>
		/// Non-foreign-key end of the one-to-one self-association on Id_Document; its setter and
		/// the setter of _t_Document1 keep each other in step.
		/// </summary>
		private EntityRef<t_Document> _t_Document2;
		
		/// <summary>
		/// Child files linked through File_IdDocument; the constructor creates the set with
		/// callbacks that maintain each child's back reference.
		/// </summary>
		private EntitySet<t_File> _t_File;
		
		private EntitySet<t_LogInDoc> _t_LogInDoc;
		
		/// <summary>
		/// Foreign-key end of the self-association; assigning through it overwrites _Id_Document
		/// with the partner's key.
		/// </summary>
		private EntityRef<t_Document> _t_Document1;
		
		private EntityRef<t_StatutDoc> _t_StatutDoc;
		
		private EntityRef<t_TypeLogiciel> _t_TypeLogiciel;
		
		private EntityRef<t_TypeTest> _t_TypeTest;

    #region Extensibility Method Definitions
    /// <summary>
    /// These partial hooks have no body here; if no other part of the class implements one, the
    /// compiler removes the declaration and every call to it. LINQ to SQL calls OnLoaded after it
    /// materializes an instance from a query.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// LINQ to SQL calls OnValidate during SubmitChanges with the pending insert, update or delete
    /// action.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value before the field is written, and the matching
    /// Changed hook runs after the write and both notifications.
    /// </summary>
    partial void OnId_DocumentChanging(int value);
    partial void OnId_DocumentChanged();
    partial void OnVersionSystem_DocumentChanging(string value);
    partial void OnVersionSystem_DocumentChanged();
    partial void OnVersion_DocumentChanging(string value);
    partial void OnVersion_DocumentChanged();
    partial void OnTitre_DocumentChanging(string value);
    partial void OnTitre_DocumentChanged();
    partial void OnCreeLe_DocumentChanging(System.DateTime value);
    partial void OnCreeLe_DocumentChanged();
    partial void OnUser_IdCreatorDocChanging(int value);
    partial void OnUser_IdCreatorDocChanged();
    partial void OnModifieLe_DocumentChanging(System.Nullable<System.DateTime> value);
    partial void OnModifieLe_DocumentChanged();
    partial void OnUser_IdUpdatorDocChanging(System.Nullable<int> value);
    partial void OnUser_IdUpdatorDocChanged();
    partial void OnStatutDoc_IdStatutChanging(System.Nullable<int> value);
    partial void OnStatutDoc_IdStatutChanged();
    partial void OnDocument_IdTypeTestChanging(System.Nullable<int> value);
    partial void OnDocument_IdTypeTestChanged();
    partial void OnDocument_IdTypeLogicielChanging(System.Nullable<int> value);
    partial void OnDocument_IdTypeLogicielChanged();
    partial void OnTypeCarte_DocumentChanging(string value);
    partial void OnTypeCarte_DocumentChanged();
    partial void OnAlpha_DocumentChanging(string value);
    partial void OnAlpha_DocumentChanged();
    partial void OnSoftHard_DocumentChanging(string value);
    partial void OnSoftHard_DocumentChanged();
    partial void OnComment_SpecFonctChanging(string value);
    partial void OnComment_SpecFonctChanged();
    partial void OnResolBug_SpecFonctChanging(string value);
    partial void OnResolBug_SpecFonctChanged();
    partial void OnCompatib_SpecFonctChanging(string value);
    partial void OnCompatib_SpecFonctChanged();
    partial void OnDateLivrPrevue_SpecFonctChanging(System.Nullable<System.DateTime> value);
    partial void OnDateLivrPrevue_SpecFonctChanged();
    partial void OnIDVersionInit_DocumentChanging(System.Nullable<int> value);
    partial void OnIDVersionInit_DocumentChanged();
    partial void OnIsVisible_DocumentChanging(System.Nullable<bool> value);
    partial void OnIsVisible_DocumentChanged();
    #endregion
		
		/// <summary>
		/// Leaves the EntityRefs at their default, with nothing loaded or assigned, so the
		/// foreign-key setters accept values until a related entity is attached.
		/// </summary>
		public t_Document() {
			this._t_Document2 = default(EntityRef<t_Document>);
			// Add and Remove on these sets run the attach and detach callbacks, which set or clear
			// each child's t_Document reference.
			this._t_File = new EntitySet<t_File>(new Action<t_File>(this.attach_t_File), new Action<t_File>(this.detach_t_File));
			this._t_LogInDoc = new EntitySet<t_LogInDoc>(new Action<t_LogInDoc>(this.attach_t_LogInDoc), new Action<t_LogInDoc>(this.detach_t_LogInDoc));
			this._t_Document1 = default(EntityRef<t_Document>);
			this._t_StatutDoc = default(EntityRef<t_StatutDoc>);
			this._t_TypeLogiciel = default(EntityRef<t_TypeLogiciel>);
			this._t_TypeTest = default(EntityRef<t_TypeTest>);
			// OnCreated runs last, so an implementation can already use the initialised sets.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Document", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Document {
			get {
				return this._Id_Document;
			}
			set {
				// An equal value returns early: no hooks, no events, and the entity is not marked
				// as changed.
				if ((this._Id_Document != value)) {
					// Id_Document is also the foreign key of the t_Document1 association, so once
					// that reference is loaded or assigned a direct write would disagree with it
					// and is refused. The key follows the association setter instead.
					if (this._t_Document1.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging fires before the field is written, which lets the change
					// tracker record the original values first; raising it after the write would
					// lose the old state.
					this.OnId_DocumentChanging(value);
					this.SendPropertyChanging();
					this._Id_Document = value;
					this.SendPropertyChanged("Id_Document");
					this.OnId_DocumentChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping declares NOT NULL and a length of 50, but this setter checks neither; the
		/// database enforces both when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionSystem_Document", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string VersionSystem_Document {
			get {
				return this._VersionSystem_Document;
			}
			set {
				// String != compares content, so assigning an equal string, for example "1.0" over
				// "1.0", raises nothing, while null over "1.0" counts as a change.
				if ((this._VersionSystem_Document != value)) {
					this.OnVersionSystem_DocumentChanging(value);
					this.SendPropertyChanging();
					this._VersionSystem_Document = value;
					this.SendPropertyChanged("VersionSystem_Document");
					this.OnVersionSystem_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version_Document", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Version_Document {
			get {
				return this._Version_Document;
			}
			set {
				if ((this._Version_Document != value)) {
					this.OnVersion_DocumentChanging(value);
					this.SendPropertyChanging();
					this._Version_Document = value;
					this.SendPropertyChanged("Version_Document");
					this.OnVersion_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titre_Document", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Titre_Document {
			get {
				return this._Titre_Document;
			}
			set {
				if ((this._Titre_Document != value)) {
					this.OnTitre_DocumentChanging(value);
					this.SendPropertyChanging();
					this._Titre_Document = value;
					this.SendPropertyChanged("Titre_Document");
					this.OnTitre_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreeLe_Document", DbType="DateTime NOT NULL")]
		public System.DateTime CreeLe_Document {
			get {
				return this._CreeLe_Document;
			}
			set {
				if ((this._CreeLe_Document != value)) {
					this.OnCreeLe_DocumentChanging(value);
					this.SendPropertyChanging();
					this._CreeLe_Document = value;
					this.SendPropertyChanged("CreeLe_Document");
					this.OnCreeLe_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_IdCreatorDoc", DbType="Int NOT NULL")]
		public int User_IdCreatorDoc {
			get {
				return this._User_IdCreatorDoc;
			}
			set {
				if ((this._User_IdCreatorDoc != value)) {
					this.OnUser_IdCreatorDocChanging(value);
					this.SendPropertyChanging();
					this._User_IdCreatorDoc = value;
					this.SendPropertyChanged("User_IdCreatorDoc");
					this.OnUser_IdCreatorDocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifieLe_Document", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifieLe_Document {
			get {
				return this._ModifieLe_Document;
			}
			set {
				// Lifted Nullable comparison: null against null is equal and raises nothing, while
				// null against any date counts as a change.
				if ((this._ModifieLe_Document != value)) {
					this.OnModifieLe_DocumentChanging(value);
					this.SendPropertyChanging();
					this._ModifieLe_Document = value;
					this.SendPropertyChanged("ModifieLe_Document");
					this.OnModifieLe_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_IdUpdatorDoc", DbType="Int")]
		public System.Nullable<int> User_IdUpdatorDoc {
			get {
				return this._User_IdUpdatorDoc;
			}
			set {
				if ((this._User_IdUpdatorDoc != value)) {
					this.OnUser_IdUpdatorDocChanging(value);
					this.SendPropertyChanging();
					this._User_IdUpdatorDoc = value;
					this.SendPropertyChanged("User_IdUpdatorDoc");
					this.OnUser_IdUpdatorDocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatutDoc_IdStatut", DbType="Int")]
		public System.Nullable<int> StatutDoc_IdStatut {
			get {
				return this._StatutDoc_IdStatut;
			}
			set {
				if ((this._StatutDoc_IdStatut != value)) {
					// Same guard as Id_Document. Once t_StatutDoc has been loaded or assigned,
					// setting this to a new value such as 5 throws, so the status must be replaced
					// through the t_StatutDoc property.
					if (this._t_StatutDoc.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStatutDoc_IdStatutChanging(value);
					this.SendPropertyChanging();
					this._StatutDoc_IdStatut = value;
					this.SendPropertyChanged("StatutDoc_IdStatut");
					this.OnStatutDoc_IdStatutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_IdTypeTest", DbType="Int")]
		public System.Nullable<int> Document_IdTypeTest {
			get {
				return this._Document_IdTypeTest;
			}
			set {
				if ((this._Document_IdTypeTest != value)) {
					// Refused once t_TypeTest is loaded or assigned; change the reference through
					// t_TypeTest instead.
					if (this._t_TypeTest.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocument_IdTypeTestChanging(value);
					this.SendPropertyChanging();
					this._Document_IdTypeTest = value;
					this.SendPropertyChanged("Document_IdTypeTest");
					this.OnDocument_IdTypeTestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_IdTypeLogiciel", DbType="Int")]
		public System.Nullable<int> Document_IdTypeLogiciel {
			get {
				return this._Document_IdTypeLogiciel;
			}
			set {
				if ((this._Document_IdTypeLogiciel != value)) {
					// Refused once t_TypeLogiciel is loaded or assigned; change the reference
					// through t_TypeLogiciel instead.
					if (this._t_TypeLogiciel.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocument_IdTypeLogicielChanging(value);
					this.SendPropertyChanging();
					this._Document_IdTypeLogiciel = value;
					this.SendPropertyChanged("Document_IdTypeLogiciel");
					this.OnDocument_IdTypeLogicielChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeCarte_Document", DbType="NVarChar(50)")]
		public string TypeCarte_Document {
			get {
				return this._TypeCarte_Document;
			}
			set {
				if ((this._TypeCarte_Document != value)) {
					this.OnTypeCarte_DocumentChanging(value);
					this.SendPropertyChanging();
					this._TypeCarte_Document = value;
					this.SendPropertyChanged("TypeCarte_Document");
					this.OnTypeCarte_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alpha_Document", DbType="NVarChar(50)")]
		public string Alpha_Document {
			get {
				return this._Alpha_Document;
			}
			set {
				if ((this._Alpha_Document != value)) {
					this.OnAlpha_DocumentChanging(value);
					this.SendPropertyChanging();
					this._Alpha_Document = value;
					this.SendPropertyChanged("Alpha_Document");
					this.OnAlpha_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftHard_Document", DbType="NVarChar(50)")]
		public string SoftHard_Document {
			get {
				return this._SoftHard_Document;
			}
			set {
				if ((this._SoftHard_Document != value)) {
					this.OnSoftHard_DocumentChanging(value);
					this.SendPropertyChanging();
					this._SoftHard_Document = value;
					this.SendPropertyChanged("SoftHard_Document");
					this.OnSoftHard_DocumentChanged();
				}
			}
		}
		
		/// <summary>
		/// An NVarChar(MAX) column, so the mapping sets no length on this text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment_SpecFonct", DbType="NVarChar(MAX)")]
		public string Comment_SpecFonct {
			get {
				return this._Comment_SpecFonct;
			}
			set {
				if ((this._Comment_SpecFonct != value)) {
					this.OnComment_SpecFonctChanging(value);
					this.SendPropertyChanging();
					this._Comment_SpecFonct = value;
					this.SendPropertyChanged("Comment_SpecFonct");
					this.OnComment_SpecFonctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResolBug_SpecFonct", DbType="NVarChar(MAX)")]
		public string ResolBug_SpecFonct {
			get {
				return this._ResolBug_SpecFonct;
			}
			set {
				if ((this._ResolBug_SpecFonct != value)) {
					this.OnResolBug_SpecFonctChanging(value);
					this.SendPropertyChanging();
					this._ResolBug_SpecFonct = value;
					this.SendPropertyChanged("ResolBug_SpecFonct");
					this.OnResolBug_SpecFonctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compatib_SpecFonct", DbType="NVarChar(MAX)")]
		public string Compatib_SpecFonct {
			get {
				return this._Compatib_SpecFonct;
			}
			set {
				if ((this._Compatib_SpecFonct != value)) {
					this.OnCompatib_SpecFonctChanging(value);
					this.SendPropertyChanging();
					this._Compatib_SpecFonct = value;
					this.SendPropertyChanged("Compatib_SpecFonct");
					this.OnCompatib_SpecFonctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLivrPrevue_SpecFonct", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLivrPrevue_SpecFonct {
			get {
				return this._DateLivrPrevue_SpecFonct;
			}
			set {
				if ((this._DateLivrPrevue_SpecFonct != value)) {
					this.OnDateLivrPrevue_SpecFonctChanging(value);
					this.SendPropertyChanging();
					this._DateLivrPrevue_SpecFonct = value;
					this.SendPropertyChanged("DateLivrPrevue_SpecFonct");
					this.OnDateLivrPrevue_SpecFonctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVersionInit_Document", DbType="Int")]
		public System.Nullable<int> IDVersionInit_Document {
			get {
				return this._IDVersionInit_Document;
			}
			set {
				if ((this._IDVersionInit_Document != value)) {
					this.OnIDVersionInit_DocumentChanging(value);
					this.SendPropertyChanging();
					this._IDVersionInit_Document = value;
					this.SendPropertyChanged("IDVersionInit_Document");
					this.OnIDVersionInit_DocumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible_Document", DbType="Bit")]
		public System.Nullable<bool> IsVisible_Document {
			get {
				return this._IsVisible_Document;
			}
			set {
				if ((this._IsVisible_Document != value)) {
					this.OnIsVisible_DocumentChanging(value);
					this.SendPropertyChanging();
					this._IsVisible_Document = value;
					this.SendPropertyChanged("IsVisible_Document");
					this.OnIsVisible_DocumentChanged();
				}
			}
		}
		
		/// <summary>
		/// Unique, non-foreign-key end of the self-association on Id_Document; assigning here also
		/// sets the partner's t_Document1, which rewrites the partner's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Document_t_Document", Storage="_t_Document2", ThisKey="Id_Document", OtherKey="Id_Document", IsUnique=true, IsForeignKey=false)]
		public t_Document t_Document2 {
			get {
				return this._t_Document2.Entity;
			}
			set {
				t_Document previousValue = this._t_Document2.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current value, for example null on a fresh instance, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._t_Document2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The field is cleared before previousValue.t_Document1 = null runs. That
					// call's setter then calls back into this setter with null, finds null already
					// stored and the reference assigned, and stops instead of looping. The same
					// call also sets the old partner's Id_Document to 0.
					if ((previousValue != null)) {
						this._t_Document2.Entity = null;
						previousValue.t_Document1 = null;
					}
					this._t_Document2.Entity = value;
					if ((value != null)) {
						// Points the new partner back at this document; its t_Document1 setter
						// copies this document's Id_Document into the partner's key field.
						value.t_Document1 = this;
					}
					this.SendPropertyChanged("t_Document2");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from Id_Document to t_File.File_IdDocument.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Document_t_File", Storage="_t_File", ThisKey="Id_Document", OtherKey="File_IdDocument")]
		public EntitySet<t_File> t_File {
			get {
				return this._t_File;
			}
			set {
				// Assign replaces the set's contents with the given items, so removed files go
				// through detach_t_File and added ones through attach_t_File.
				this._t_File.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link from Id_Document to t_LogInDoc.LogInDoc_IdDocument; as with t_File, the
		/// setter replaces the contents through the attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Document_t_LogInDoc", Storage="_t_LogInDoc", ThisKey="Id_Document", OtherKey="LogInDoc_IdDocument")]
		public EntitySet<t_LogInDoc> t_LogInDoc {
			get {
				return this._t_LogInDoc;
			}
			set {
				this._t_LogInDoc.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key end of the self-association; it owns the Id_Document value, which is why the
		/// Id_Document setter refuses writes once this reference has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Document_t_Document", Storage="_t_Document1", ThisKey="Id_Document", OtherKey="Id_Document", IsForeignKey=true)]
		public t_Document t_Document1 {
			get {
				return this._t_Document1.Entity;
			}
			set {
				t_Document previousValue = this._t_Document1.Entity;
				if (((previousValue != value) 
							|| (this._t_Document1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._t_Document1.Entity = null;
						// The old partner is unlinked only after this side's field is cleared, so
						// its t_Document2 setter calls back here with null, finds nothing to
						// change, and the recursion ends.
						previousValue.t_Document2 = null;
					}
					this._t_Document1.Entity = value;
					if ((value != null)) {
						value.t_Document2 = this;
						// The key is written to the field, not through Id_Document, whose guard
						// would throw now that the reference holds a value. Example: a partner
						// whose Id_Document is 42 leaves this document's Id_Document at 42, and no
						// PropertyChanged is raised for Id_Document.
						this._Id_Document = value.Id_Document;
					}
					else {
						// Clearing the reference resets the key to 0.
						this._Id_Document = default(int);
					}
					this.SendPropertyChanged("t_Document1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_StatutDoc_t_Document", Storage="_t_StatutDoc", ThisKey="StatutDoc_IdStatut", OtherKey="Id_StatutDoc", IsForeignKey=true)]
		public t_StatutDoc t_StatutDoc {
			get {
				return this._t_StatutDoc.Entity;
			}
			set {
				t_StatutDoc previousValue = this._t_StatutDoc.Entity;
				if (((previousValue != value) 
							|| (this._t_StatutDoc.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._t_StatutDoc.Entity = null;
						// Removes this document from the old status's t_Document collection, so
						// the old parent no longer lists it.
						previousValue.t_Document.Remove(this);
					}
					this._t_StatutDoc.Entity = value;
					if ((value != null)) {
						value.t_Document.Add(this);
						// The key is copied straight into the field, so only "t_StatutDoc" is
						// announced. Example: a status with Id_StatutDoc 3 leaves
						// StatutDoc_IdStatut at 3 without running its setter or guard.
						this._StatutDoc_IdStatut = value.Id_StatutDoc;
					}
					else {
						// Assigning null empties the foreign key, so the column is saved as NULL.
						this._StatutDoc_IdStatut = default(Nullable<int>);
					}
					this.SendPropertyChanged("t_StatutDoc");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to the software type through Document_IdTypeLogiciel; its setter
		/// follows the same steps as t_StatutDoc: leave the old parent's collection, join the new
		/// one, copy or clear the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_TypeLogiciel_t_Document", Storage="_t_TypeLogiciel", ThisKey="Document_IdTypeLogiciel", OtherKey="Id_TypeLogiciel", IsForeignKey=true)]
		public t_TypeLogiciel t_TypeLogiciel {
			get {
				return this._t_TypeLogiciel.Entity;
			}
			set {
				t_TypeLogiciel previousValue = this._t_TypeLogiciel.Entity;
				if (((previousValue != value) 
							|| (this._t_TypeLogiciel.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._t_TypeLogiciel.Entity = null;
						previousValue.t_Document.Remove(this);
					}
					this._t_TypeLogiciel.Entity = value;
					if ((value != null)) {
						value.t_Document.Add(this);
						this._Document_IdTypeLogiciel = value.Id_TypeLogiciel;
					}
					else {
						this._Document_IdTypeLogiciel = default(Nullable<int>);
					}
					this.SendPropertyChanged("t_TypeLogiciel");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to the test type through Document_IdTypeTest; its setter uses the same
		/// collection and key steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_TypeTest_t_Document", Storage="_t_TypeTest", ThisKey="Document_IdTypeTest", OtherKey="Id_TypeTest", IsForeignKey=true)]
		public t_TypeTest t_TypeTest {
			get {
				return this._t_TypeTest.Entity;
			}
			set {
				t_TypeTest previousValue = this._t_TypeTest.Entity;
				if (((previousValue != value) 
							|| (this._t_TypeTest.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._t_TypeTest.Entity = null;
						previousValue.t_Document.Remove(this);
					}
					this._t_TypeTest.Entity = value;
					if ((value != null)) {
						value.t_Document.Add(this);
						this._Document_IdTypeTest = value.Id_TypeTest;
					}
					else {
						this._Document_IdTypeTest = default(Nullable<int>);
					}
					this.SendPropertyChanged("t_TypeTest");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter and callback before state changes; when no handler is subscribed
		/// it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call so the property name reaches handlers; it is raised
		/// after the field has been written.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a file is added to t_File. It raises PropertyChanging on this document, then
		/// points the file's t_Document back at this instance.
		/// </summary>
		private void attach_t_File(t_File entity) {
			this.SendPropertyChanging();
			entity.t_Document = this;
		}
		
		/// <summary>
		/// Called when a file is removed from t_File; it clears the file's back reference after the
		/// change notification.
		/// </summary>
		private void detach_t_File(t_File entity) {
			this.SendPropertyChanging();
			entity.t_Document = null;
		}
		
		/// <summary>
		/// Called when a log entry is added to t_LogInDoc; it raises PropertyChanging and sets the
		/// entry's t_Document to this document.
		/// </summary>
		private void attach_t_LogInDoc(t_LogInDoc entity) {
			this.SendPropertyChanging();
			entity.t_Document = this;
		}
		
		/// <summary>
		/// Called when a log entry is removed from t_LogInDoc; it clears the entry's back reference
		/// after the change notification.
		/// </summary>
		private void detach_t_LogInDoc(t_LogInDoc entity) {
			this.SendPropertyChanging();
			entity.t_Document = null;
		}
	}
}
