/*
 * Maps one row of dbo.t_LogInDoc for LINQ to SQL. Each row pairs one t_Logiciels row with one
 * t_Document row through two non-null keys, under a database-generated key. The two association
 * properties keep their EntityRef, the parent's t_LogInDoc collection and the key field in step.
 * The raw key setters throw once their reference is loaded or assigned. Each column write raises
 * PropertyChanging before and PropertyChanged after, with optional partial hooks around them.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_LogInDoc")]
    public partial class t_LogInDoc : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single empty-name argument is reused for every PropertyChanging raise, so listeners
        /// are not told which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Database identity key. It is 0 on a new object until the insert reads the generated
        /// value back.
        /// </summary>
        private int _IdCouple_LogInDoc;
        
        private int _LogInDoc_IdLogiciel;
        
        private int _LogInDoc_IdDocument;
        
        private EntityRef<t_Document> _t_Document;
        
        private EntityRef<t_Logiciels> _t_Logiciels;
        
        #region Définitions d'extensibilité
        #pragma warning restore 1591
        partial void OnIdCouple_LogInDocChanging(int value);
        partial void OnIdCouple_LogInDocChanged();
        partial void OnLogInDoc_IdLogicielChanging(int value);
        partial void OnLogInDoc_IdLogicielChanged();
        partial void OnLogInDoc_IdDocumentChanging(int value);
        partial void OnLogInDoc_IdDocumentChanged();
        #endregion
        
        /// <summary>
        /// Both references start neither loaded nor assigned, so the raw key setters may still
        /// change their ids.
        /// </summary>
        public t_LogInDoc()
        {
            this._t_Document = default(EntityRef<t_Document>);
            this._t_Logiciels = default(EntityRef<t_Logiciels>);
        }
        
        /// <summary>
        /// AutoSync.OnInsert copies the identity the database generated back into this property
        /// after insertion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCouple_LogInDoc", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int IdCouple_LogInDoc
        {
            get
            {
                return this._IdCouple_LogInDoc;
            }
            set
            {
                if ((this._IdCouple_LogInDoc != value))
                {
                    this.OnIdCouple_LogInDocChanging(value);
                    this.SendPropertyChanging();
                    this._IdCouple_LogInDoc = value;
                    this.SendPropertyChanged("IdCouple_LogInDoc");
                    this.OnIdCouple_LogInDocChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogInDoc_IdLogiciel", DbType="Int NOT NULL")]
        public int LogInDoc_IdLogiciel
        {
            get
            {
                return this._LogInDoc_IdLogiciel;
            }
            set
            {
                if ((this._LogInDoc_IdLogiciel != value))
                {
                    // While a program row is loaded or assigned, this key may only change by
                    // assigning t_Logiciels, so a direct write throws.
                    if (this._t_Logiciels.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnLogInDoc_IdLogicielChanging(value);
                    this.SendPropertyChanging();
                    this._LogInDoc_IdLogiciel = value;
                    this.SendPropertyChanged("LogInDoc_IdLogiciel");
                    this.OnLogInDoc_IdLogicielChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogInDoc_IdDocument", DbType="Int NOT NULL")]
        public int LogInDoc_IdDocument
        {
            get
            {
                return this._LogInDoc_IdDocument;
            }
            set
            {
                if ((this._LogInDoc_IdDocument != value))
                {
                    // While a document row is loaded or assigned, this key may only change by
                    // assigning t_Document, so a direct write throws.
                    if (this._t_Document.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnLogInDoc_IdDocumentChanging(value);
                    this.SendPropertyChanging();
                    this._LogInDoc_IdDocument = value;
                    this.SendPropertyChanged("LogInDoc_IdDocument");
                    this.OnLogInDoc_IdDocumentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Document_t_LogInDoc", Storage="_t_Document", ThisKey="LogInDoc_IdDocument", OtherKey="Id_Document", IsForeignKey=true)]
        public t_Document t_Document
        {
            get
            {
                return this._t_Document.Entity;
            }
            set
            {
                t_Document previousValue = this._t_Document.Entity;
                // The second test lets a first assignment of null run on a fresh object, so the
                // reference becomes assigned and the key resets to 0.
                if (((previousValue != value) 
                            || (this._t_Document.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove so that any call back into this
                        // setter with null during removal finds nothing to change.
                        this._t_Document.Entity = null;
                        previousValue.t_LogInDoc.Remove(this);
                    }
                    this._t_Document.Entity = value;
                    if ((value != null))
                    {
                        value.t_LogInDoc.Add(this);
                        // The key is written to the field directly, bypassing the throwing setter.
                        // With Id_Document 4, LogInDoc_IdDocument becomes 4.
                        this._LogInDoc_IdDocument = value.Id_Document;
                    }
                    else
                    {
                        // Both keys are non-null ints, so clearing either association leaves 0
                        // rather than null.
                        this._LogInDoc_IdDocument = default(int);
                    }
                    this.SendPropertyChanged("t_Document");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Logiciels_t_LogInDoc", Storage="_t_Logiciels", ThisKey="LogInDoc_IdLogiciel", OtherKey="Id_Logiciel", IsForeignKey=true)]
        public t_Logiciels t_Logiciels
        {
            get
            {
                return this._t_Logiciels.Entity;
            }
            set
            {
                t_Logiciels previousValue = this._t_Logiciels.Entity;
                if (((previousValue != value) 
                            || (this._t_Logiciels.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // During Remove, t_Logiciels.detach_t_LogInDoc sets this property to null.
                        // Since Entity is already null, that inner call sees null against null on
                        // an assigned reference and returns.
                        this._t_Logiciels.Entity = null;
                        previousValue.t_LogInDoc.Remove(this);
                    }
                    this._t_Logiciels.Entity = value;
                    if ((value != null))
                    {
                        // When Add invokes the parent's attach_t_LogInDoc, that callback sets this
                        // property to the same parent. Because Entity was assigned first, the
                        // inner call finds nothing to change.
                        value.t_LogInDoc.Add(this);
                        // With a parent whose Id_Logiciel is 7, LogInDoc_IdLogiciel becomes 7. The
                        // field is written directly because its setter would now throw.
                        this._LogInDoc_IdLogiciel = value.Id_Logiciel;
                    }
                    else
                    {
                        this._LogInDoc_IdLogiciel = default(int);
                    }
                    this.SendPropertyChanged("t_Logiciels");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called before every write, including key writes made by the association setters.
        /// </summary>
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
