/*
 * Maps one row of the gradeDocumentValues table for LINQ to SQL: an optional integer, boolean or
 * text value that belongs to a grade document, is tied to a comment and can point at a subcategory
 * value. Each scalar setter compares the new value, raises PropertyChanging, writes the field and
 * then raises PropertyChanged with the property name, which is how a DataContext tracks edits. The
 * three association properties wrap EntityRef holders and keep both sides in step. They move this
 * row between the parents' GradeDocumentValues collections and copy the new parent's Id into the
 * matching foreign-key field.
 */
namespace Business
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="gradeDocumentValues")]
    public class GradeDocumentValues : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _Id;
        private int? _SubCategoryValueId;
        private int _CommentId;
        private int? _IntValue;
        private bool? _BoolValue;
        private string _TextValue;
        private bool _Active;
        private int _GradeDocumentId;
        /// <summary>
        /// Each EntityRef holds the loaded or assigned parent object, together with a flag saying
        /// whether anything has been loaded or assigned yet.
        /// </summary>
        private EntityRef<Comments> _Comments;
        private EntityRef<GradeDocumentNew> _GradeDocumentNew;
        private EntityRef<SubCategoryValues> _SubCategoryValues;

        /// <summary>
        /// The constructor resets each holder to an empty value with nothing loaded or assigned,
        /// which the association setters later test through HasLoadedOrAssignedValue.
        /// </summary>
        public GradeDocumentValues()
        {
            this._Comments = new EntityRef<Comments>();
            this._GradeDocumentNew = new EntityRef<GradeDocumentNew>();
            this._SubCategoryValues = new EntityRef<SubCategoryValues>();
        }

        /// <summary>
        /// The column is an identity, so the database supplies the key, and AutoSync.OnInsert
        /// copies the generated value back into this property after an insert.
        /// </summary>
        [Column(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The equality check stops a repeated assignment of the same value from raising
                // either event.
                if (this._Id != value)
                {
                    // PropertyChanging must fire before the field is written, because LINQ to SQL
                    // change tracking uses it to capture original values before they are
                    // overwritten.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Name="subCategoryValueId", Storage="_SubCategoryValueId", DbType="Int")]
        public int? SubCategoryValueId
        {
            get
            {
                return this._SubCategoryValueId;
            }
            set
            {
                if (this._SubCategoryValueId != value)
                {
                    this.SendPropertyChanging();
                    this._SubCategoryValueId = value;
                    this.SendPropertyChanged("SubCategoryValueId");
                }
            }
        }

        [Column(Name="commentId", Storage="_CommentId", DbType="Int NOT NULL")]
        public int CommentId
        {
            get
            {
                return this._CommentId;
            }
            set
            {
                if (this._CommentId != value)
                {
                    this.SendPropertyChanging();
                    this._CommentId = value;
                    this.SendPropertyChanged("CommentId");
                }
            }
        }

        [Column(Name="intValue", Storage="_IntValue", DbType="Int")]
        public int? IntValue
        {
            get
            {
                return this._IntValue;
            }
            set
            {
                if (this._IntValue != value)
                {
                    this.SendPropertyChanging();
                    this._IntValue = value;
                    this.SendPropertyChanged("IntValue");
                }
            }
        }

        [Column(Name="boolValue", Storage="_BoolValue", DbType="Bit")]
        public bool? BoolValue
        {
            get
            {
                return this._BoolValue;
            }
            set
            {
                if (this._BoolValue != value)
                {
                    this.SendPropertyChanging();
                    this._BoolValue = value;
                    this.SendPropertyChanged("BoolValue");
                }
            }
        }

        [Column(Name="textValue", Storage="_TextValue", DbType="NVarChar(50)")]
        public string TextValue
        {
            get
            {
                return this._TextValue;
            }
            set
            {
                // Strings compare by content here, so assigning an equal string held in a
                // different instance raises no events.
                if (this._TextValue != value)
                {
                    this.SendPropertyChanging();
                    this._TextValue = value;
                    this.SendPropertyChanged("TextValue");
                }
            }
        }

        [Column(Name="active", Storage="_Active", DbType="Bit NOT NULL")]
        public bool Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                if (this._Active != value)
                {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                }
            }
        }

        [Column(Name="gradeDocumentId", Storage="_GradeDocumentId", DbType="Int NOT NULL")]
        public int GradeDocumentId
        {
            get
            {
                return this._GradeDocumentId;
            }
            set
            {
                if (this._GradeDocumentId != value)
                {
                    this.SendPropertyChanging();
                    this._GradeDocumentId = value;
                    this.SendPropertyChanged("GradeDocumentId");
                }
            }
        }

        [Association(Storage="_Comments", ThisKey="CommentId", OtherKey="Id", IsForeignKey=true, Name="Comments_GradeDocumentValues")]
        public Comments Comments
        {
            get
            {
                return this._Comments.Entity;
            }
            set
            {
                Comments entity = this._Comments.Entity;
                // When nothing has been loaded or assigned yet, the body runs even if both sides
                // are null, so a first assignment of null is still recorded and resets the key.
                if ((entity != value) || !this._Comments.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before the old parent's collection is touched, so
                    // during that call this row no longer points at the old parent.
                    if (entity != null)
                    {
                        this._Comments.Entity = null;
                        entity.GradeDocumentValues.Remove(this);
                    }
                    this._Comments.Entity = value;
                    if (value != null)
                    {
                        // Example: moving from comment 3 to comment 7 removes this row from
                        // comment 3's collection, adds it to comment 7's, and sets CommentId to 7.
                        // The field is written directly, so only the "Comments" notification is
                        // raised and no separate "CommentId" one.
                        value.GradeDocumentValues.Add(this);
                        this._CommentId = value.Id;
                    }
                    else
                    {
                        // CommentId is a non-nullable int, so detaching from the comment leaves it
                        // at 0 rather than null.
                        this._CommentId = 0;
                    }
                    this.SendPropertyChanged("Comments");
                }
            }
        }

        /// <summary>
        /// This follows the same detach, attach and key-sync sequence as Comments, but for
        /// GradeDocumentId.
        /// </summary>
        [Association(Storage="_GradeDocumentNew", ThisKey="GradeDocumentId", OtherKey="Id", IsForeignKey=true, Name="GradeDocumentNew_GradeDocumentValues")]
        public GradeDocumentNew GradeDocumentNew
        {
            get
            {
                return this._GradeDocumentNew.Entity;
            }
            set
            {
                GradeDocumentNew entity = this._GradeDocumentNew.Entity;
                if ((entity != value) || !this._GradeDocumentNew.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (entity != null)
                    {
                        this._GradeDocumentNew.Entity = null;
                        entity.GradeDocumentValues.Remove(this);
                    }
                    this._GradeDocumentNew.Entity = value;
                    if (value != null)
                    {
                        value.GradeDocumentValues.Add(this);
                        this._GradeDocumentId = value.Id;
                    }
                    else
                    {
                        // GradeDocumentId is non-nullable, so clearing the document resets it to
                        // 0.
                        this._GradeDocumentId = 0;
                    }
                    this.SendPropertyChanged("GradeDocumentNew");
                }
            }
        }

        /// <summary>
        /// This follows the same sequence for the optional subcategory value.
        /// </summary>
        [Association(Storage="_SubCategoryValues", ThisKey="SubCategoryValueId", OtherKey="Id", IsForeignKey=true, Name="SubCategoryValues_GradeDocumentValues")]
        public SubCategoryValues SubCategoryValues
        {
            get
            {
                return this._SubCategoryValues.Entity;
            }
            set
            {
                SubCategoryValues entity = this._SubCategoryValues.Entity;
                if ((entity != value) || !this._SubCategoryValues.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (entity != null)
                    {
                        this._SubCategoryValues.Entity = null;
                        entity.GradeDocumentValues.Remove(this);
                    }
                    this._SubCategoryValues.Entity = value;
                    if (value != null)
                    {
                        value.GradeDocumentValues.Add(this);
                        this._SubCategoryValueId = value.Id;
                    }
                    else
                    {
                        // Because SubCategoryValueId is nullable, clearing the association stores
                        // null here instead of 0.
                        this._SubCategoryValueId = null;
                    }
                    this.SendPropertyChanged("SubCategoryValues");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every call passes the same shared args object, so a listener learns that this row is
        /// about to change but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A fresh args object is built on each call because it carries the property name. For
        /// associations the name passed is the association property, such as "SubCategoryValues",
        /// not the key it synced.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The object is allocated once for the type and reused by every SendPropertyChanging call
        /// on every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
