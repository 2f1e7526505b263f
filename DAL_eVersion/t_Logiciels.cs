/*
 * Maps one row of dbo.t_Logiciels for LINQ to SQL. The row holds a required Nom_Logiciel, an
 * optional type key and a nullable IS_Visible_Logiciel flag, and owns a collection of t_LogInDoc
 * rows. The collection is built with attach and detach callbacks. Adding a t_LogInDoc sets that
 * row's t_Logiciels reference and key to this row, and removing it clears them. The t_TypeLogiciel
 * association keeps its EntityRef, the type's t_Logiciels collection and Logiciel_IdTypeLogiciel
 * in step, and the raw key setter throws once that reference is loaded or assigned.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Logiciels")]
    public partial class t_Logiciels : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single empty-name argument is reused for every PropertyChanging raise, so listeners
        /// are not told which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id_Logiciel;
        
        private string _Nom_Logiciel;
        
        private System.Nullable<int> _Logiciel_IdTypeLogiciel;

        /// <summary>
        /// Nullable bit: null, true and false are distinct values, so moving from null to false
        /// counts as a change.
        /// </summary>
        private System.Nullable<bool> _IS_Visible_Logiciel;

        private EntitySet<t_LogInDoc> _t_LogInDoc;
        
        private EntityRef<t_TypeLogiciel> _t_TypeLogiciel;
        
        #region Définitions d'extensibilité
        #pragma warning restore 1591
        partial void OnId_LogicielChanging(int value);
        partial void OnId_LogicielChanged();
        partial void OnNom_LogicielChanging(string value);
        partial void OnNom_LogicielChanged();
        partial void OnLogiciel_IdTypeLogicielChanging(System.Nullable<int> value);
        partial void OnLogiciel_IdTypeLogicielChanged();
        partial void On_IS_Visible_LogicielChanging(System.Nullable<bool> value);
        partial void On_IS_Visible_LogicielChanged();
        #endregion
        
        public t_Logiciels()
        {
            // The EntitySet receives this row's attach and detach callbacks, so every add to or
            // removal from t_LogInDoc updates the child's back-reference.
            this._t_LogInDoc = new EntitySet<t_LogInDoc>(new Action<t_LogInDoc>(this.attach_t_LogInDoc), new Action<t_LogInDoc>(this.detach_t_LogInDoc));
            this._t_TypeLogiciel = default(EntityRef<t_TypeLogiciel>);
        }
        
        /// <summary>
        /// The database generates this identity key, and it is copied back after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Logiciel", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id_Logiciel
        {
            get
            {
                return this._Id_Logiciel;
            }
            set
            {
                if ((this._Id_Logiciel != value))
                {
                    this.OnId_LogicielChanging(value);
                    this.SendPropertyChanging();
                    this._Id_Logiciel = value;
                    this.SendPropertyChanged("Id_Logiciel");
                    this.OnId_LogicielChanged();
                }
            }
        }
        
        /// <summary>
        /// The column is NOT NULL, so a row with a null Nom_Logiciel cannot be saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom_Logiciel", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string Nom_Logiciel
        {
            get
            {
                return this._Nom_Logiciel;
            }
            set
            {
                if ((this._Nom_Logiciel != value))
                {
                    this.OnNom_LogicielChanging(value);
                    this.SendPropertyChanging();
                    this._Nom_Logiciel = value;
                    this.SendPropertyChanged("Nom_Logiciel");
                    this.OnNom_LogicielChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logiciel_IdTypeLogiciel", DbType="Int")]
        public System.Nullable<int> Logiciel_IdTypeLogiciel
        {
            get
            {
                return this._Logiciel_IdTypeLogiciel;
            }
            set
            {
                if ((this._Logiciel_IdTypeLogiciel != value))
                {
                    // While a type row is loaded or assigned, this key may only change by
                    // assigning t_TypeLogiciel, so a direct write throws.
                    if (this._t_TypeLogiciel.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnLogiciel_IdTypeLogicielChanging(value);
                    this.SendPropertyChanging();
                    this._Logiciel_IdTypeLogiciel = value;
                    this.SendPropertyChanged("Logiciel_IdTypeLogiciel");
                    this.OnLogiciel_IdTypeLogicielChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_Visible_Logiciel", DbType="Bit")]
        public System.Nullable<bool> IS_Visible_Logiciel
        {
            get
            {
                return this._IS_Visible_Logiciel;
            }
            set
            {
                if ((this._IS_Visible_Logiciel != value))
                {
                    this.On_IS_Visible_LogicielChanging(value);
                    this.SendPropertyChanging();
                    this._IS_Visible_Logiciel = value;
                    this.SendPropertyChanged("IS_Visible_Logiciel");
                    this.On_IS_Visible_LogicielChanged();
                }
            }
        }
        
        /// <summary>
        /// One-to-many association: rows whose LogInDoc_IdLogiciel equals this row's Id_Logiciel.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Logiciels_t_LogInDoc", Storage="_t_LogInDoc", ThisKey="Id_Logiciel", OtherKey="LogInDoc_IdLogiciel")]
        public EntitySet<t_LogInDoc> t_LogInDoc
        {
            get
            {
                return this._t_LogInDoc;
            }
            set
            {
                // Assign replaces the contents while keeping the same EntitySet instance, along
                // with its attach and detach callbacks.
                this._t_LogInDoc.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_TypeLogiciel_t_Logiciels", Storage="_t_TypeLogiciel", ThisKey="Logiciel_IdTypeLogiciel", OtherKey="Id_TypeLogiciel", IsForeignKey=true)]
        public t_TypeLogiciel t_TypeLogiciel
        {
            get
            {
                return this._t_TypeLogiciel.Entity;
            }
            set
            {
                t_TypeLogiciel previousValue = this._t_TypeLogiciel.Entity;
                // The second test lets a first assignment of null on a fresh object run, marking
                // the reference as assigned and setting the key to null.
                if (((previousValue != value) 
                            || (this._t_TypeLogiciel.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove so that any call back into this
                        // setter with null during removal finds nothing to change.
                        this._t_TypeLogiciel.Entity = null;
                        previousValue.t_Logiciels.Remove(this);
                    }
                    this._t_TypeLogiciel.Entity = value;
                    if ((value != null))
                    {
                        value.t_Logiciels.Add(this);
                        // The key is written to the field directly because Logiciel_IdTypeLogiciel
                        // would now throw. With Id_TypeLogiciel 3, the key becomes 3.
                        this._Logiciel_IdTypeLogiciel = value.Id_TypeLogiciel;
                    }
                    else
                    {
                        // This key is nullable, so clearing the type sets it to null.
                        this._Logiciel_IdTypeLogiciel = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("t_TypeLogiciel");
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
        
        /// <summary>
        /// The EntitySet calls this when a row is added to t_LogInDoc.
        /// </summary>
        private void attach_t_LogInDoc(t_LogInDoc entity)
        {
            // PropertyChanging is raised on this parent before the child's reference changes, so
            // this row's listeners learn that its set of link rows is changing.
            this.SendPropertyChanging();
            // This goes through the child's t_Logiciels setter, which stores this row and copies
            // Id_Logiciel into LogInDoc_IdLogiciel. With Id_Logiciel 7 the child's key becomes 7;
            // on a new, unsaved parent it becomes 0.
            entity.t_Logiciels = this;
        }
        
        /// <summary>
        /// The EntitySet calls this when a row is removed from t_LogInDoc.
        /// </summary>
        private void detach_t_LogInDoc(t_LogInDoc entity)
        {
            this.SendPropertyChanging();
            // The child's setter clears its reference. Because LogInDoc_IdLogiciel is a non-null
            // int, that key becomes 0.
            entity.t_Logiciels = null;
        }
    }
}
