/*
 * Maps one row of the gradeDocumentNew table to an object that LINQ to SQL can track and write
 * back. Each column property raises PropertyChanging before a write and PropertyChanged after it,
 * and does so only when the new value differs. This lets a change tracker see the object before it
 * is modified. The four single references (assignment, grade, status and student) keep their
 * foreign-key fields in step with the referenced object, and add this object to or remove it from
 * that object's GradeDocumentNew collection. The two child collections run attach and detach
 * handlers that set or clear each child's GradeDocumentNew reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="gradeDocumentNew")]
	public class GradeDocumentNew : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event, so a change does not allocate. Listeners therefore cannot tell from these
		/// arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _StudentId;
		
		private System.Nullable<int> _AssignmentId;
		
		private System.Nullable<int> _StatusId;
		
		private System.Nullable<System.DateTime> _LastOpened;
		
		private System.Nullable<System.DateTime> _LastMailSent;
		
		private System.Nullable<System.DateTime> _DateCreated;
		
		private System.Nullable<System.DateTime> _DateLastUpdated;
		
		private System.Nullable<bool> _Active;
		
		private System.Nullable<int> _GradeId;
		
		private string _GradeValue;
		
		/// <summary>
		/// Child rows whose GradeDocumentId matches this Id, as mapped by the association
		/// attributes below.
		/// </summary>
		private EntitySet<GradeDocumentValues> _GradeDocumentValues;
		
		private EntitySet<WordDocuments> _WordDocuments;
		
		/// <summary>
		/// Parent references, each tied to one nullable key field above through ThisKey.
		/// </summary>
		private EntityRef<Assignments> _Assignments;
		
		private EntityRef<Grades> _Grades;
		
		private EntityRef<StatusTypeGradeDocument> _StatusTypeGradeDocument;
		
		private EntityRef<Students> _Students;
		
		public GradeDocumentNew()
		{
			// The callbacks run when an item is added to or removed from the set, so the child's
			// back-reference follows the collection.
			this._GradeDocumentValues = new EntitySet<GradeDocumentValues>(new Action<GradeDocumentValues>(this.attach_GradeDocumentValues), new Action<GradeDocumentValues>(this.detach_GradeDocumentValues));
			this._WordDocuments = new EntitySet<WordDocuments>(new Action<WordDocuments>(this.attach_WordDocuments), new Action<WordDocuments>(this.detach_WordDocuments));
			// A default EntityRef has no loaded or assigned value, which lets the first assignment
			// through the association setter even when it assigns null.
			this._Assignments = default(EntityRef<Assignments>);
			this._Grades = default(EntityRef<Grades>);
			this._StatusTypeGradeDocument = default(EntityRef<StatusTypeGradeDocument>);
			this._Students = default(EntityRef<Students>);
		}
		
		/// <summary>
		/// The identity column is generated by the database, and AutoSync.OnInsert reads the new
		/// value back into _Id after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value raises no events, so an unchanged property is not
				// reported as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="studentId", Storage="_StudentId", DbType="Int")]
		public System.Nullable<int> StudentId
		{
			get
			{
				return this._StudentId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, while null and 5 differ, so
				// clearing a set key does raise the events.
				if ((this._StudentId != value))
				{
					this.SendPropertyChanging();
					this._StudentId = value;
					this.SendPropertyChanged("StudentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="assignmentId", Storage="_AssignmentId", DbType="Int")]
		public System.Nullable<int> AssignmentId
		{
			get
			{
				return this._AssignmentId;
			}
			set
			{
				if ((this._AssignmentId != value))
				{
					this.SendPropertyChanging();
					this._AssignmentId = value;
					this.SendPropertyChanged("AssignmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="statusId", Storage="_StatusId", DbType="Int")]
		public System.Nullable<int> StatusId
		{
			get
			{
				return this._StatusId;
			}
			set
			{
				if ((this._StatusId != value))
				{
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged("StatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="lastOpened", Storage="_LastOpened", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastOpened
		{
			get
			{
				return this._LastOpened;
			}
			set
			{
				if ((this._LastOpened != value))
				{
					this.SendPropertyChanging();
					this._LastOpened = value;
					this.SendPropertyChanged("LastOpened");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="lastMailSent", Storage="_LastMailSent", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastMailSent
		{
			get
			{
				return this._LastMailSent;
			}
			set
			{
				if ((this._LastMailSent != value))
				{
					this.SendPropertyChanging();
					this._LastMailSent = value;
					this.SendPropertyChanged("LastMailSent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="dateCreated", Storage="_DateCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="dateLastUpdated", Storage="_DateLastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastUpdated
		{
			get
			{
				return this._DateLastUpdated;
			}
			set
			{
				if ((this._DateLastUpdated != value))
				{
					this.SendPropertyChanging();
					this._DateLastUpdated = value;
					this.SendPropertyChanged("DateLastUpdated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="active", Storage="_Active", DbType="Bit")]
		public System.Nullable<bool> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="gradeId", Storage="_GradeId", DbType="Int")]
		public System.Nullable<int> GradeId
		{
			get
			{
				return this._GradeId;
			}
			set
			{
				if ((this._GradeId != value))
				{
					this.SendPropertyChanging();
					this._GradeId = value;
					this.SendPropertyChanged("GradeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="gradeValue", Storage="_GradeValue", DbType="NVarChar(50)")]
		public string GradeValue
		{
			get
			{
				return this._GradeValue;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
				if ((this._GradeValue != value))
				{
					this.SendPropertyChanging();
					this._GradeValue = value;
					this.SendPropertyChanged("GradeValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GradeDocumentNew_GradeDocumentValues", Storage="_GradeDocumentValues", ThisKey="Id", OtherKey="GradeDocumentId")]
		public EntitySet<GradeDocumentValues> GradeDocumentValues
		{
			get
			{
				return this._GradeDocumentValues;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach handlers still run for each item.
				this._GradeDocumentValues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GradeDocumentNew_WordDocuments", Storage="_WordDocuments", ThisKey="Id", OtherKey="GradeDocumentId")]
		public EntitySet<WordDocuments> WordDocuments
		{
			get
			{
				return this._WordDocuments;
			}
			set
			{
				this._WordDocuments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Assignments_GradeDocumentNew", Storage="_Assignments", ThisKey="AssignmentId", OtherKey="Id", IsForeignKey=true)]
		public Assignments Assignments
		{
			get
			{
				return this._Assignments.Entity;
			}
			set
			{
				Assignments previousValue = this._Assignments.Entity;
				// The setter proceeds when the reference differs, or when nothing has been loaded
				// or assigned yet, even if both values are null.
				if (((previousValue != value) 
							|| (this._Assignments.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection changes, so
						// this object already holds no parent during that removal.
						this._Assignments.Entity = null;
						previousValue.GradeDocumentNew.Remove(this);
					}
					this._Assignments.Entity = value;
					if ((value != null))
					{
						// Adds this object to the new parent's collection so that both sides of
						// the link agree.
						value.GradeDocumentNew.Add(this);
						// The key field is written directly, so no AssignmentId events fire;
						// assigning an Assignments with Id 7 sets AssignmentId to 7.
						this._AssignmentId = value.Id;
					}
					else
					{
						// Assigning null also clears the foreign key to null.
						this._AssignmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Assignments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Grades_GradeDocumentNew", Storage="_Grades", ThisKey="GradeId", OtherKey="Id", IsForeignKey=true)]
		public Grades Grades
		{
			get
			{
				return this._Grades.Entity;
			}
			set
			{
				Grades previousValue = this._Grades.Entity;
				// This follows the same pattern as Assignments and keeps GradeId in step with the
				// referenced Grades.
				if (((previousValue != value) 
							|| (this._Grades.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Grades.Entity = null;
						previousValue.GradeDocumentNew.Remove(this);
					}
					this._Grades.Entity = value;
					if ((value != null))
					{
						value.GradeDocumentNew.Add(this);
						// For example, assigning a Grades with Id 3 leaves GradeId as 3 without
						// raising GradeId events.
						this._GradeId = value.Id;
					}
					else
					{
						this._GradeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Grades");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StatusTypeGradeDocument_GradeDocumentNew", Storage="_StatusTypeGradeDocument", ThisKey="StatusId", OtherKey="Id", IsForeignKey=true)]
		public StatusTypeGradeDocument StatusTypeGradeDocument
		{
			get
			{
				return this._StatusTypeGradeDocument.Entity;
			}
			set
			{
				StatusTypeGradeDocument previousValue = this._StatusTypeGradeDocument.Entity;
				// This follows the same pattern and keeps StatusId in step with the referenced
				// status row.
				if (((previousValue != value) 
							|| (this._StatusTypeGradeDocument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StatusTypeGradeDocument.Entity = null;
						previousValue.GradeDocumentNew.Remove(this);
					}
					this._StatusTypeGradeDocument.Entity = value;
					if ((value != null))
					{
						value.GradeDocumentNew.Add(this);
						this._StatusId = value.Id;
					}
					else
					{
						// With no status object assigned, StatusId becomes null.
						this._StatusId = default(Nullable<int>);
					}
					this.SendPropertyChanged("StatusTypeGradeDocument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Students_GradeDocumentNew", Storage="_Students", ThisKey="StudentId", OtherKey="Id", IsForeignKey=true)]
		public Students Students
		{
			get
			{
				return this._Students.Entity;
			}
			set
			{
				Students previousValue = this._Students.Entity;
				// This follows the same pattern and keeps StudentId in step with the referenced
				// Students object.
				if (((previousValue != value) 
							|| (this._Students.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Students.Entity = null;
						previousValue.GradeDocumentNew.Remove(this);
					}
					this._Students.Entity = value;
					if ((value != null))
					{
						value.GradeDocumentNew.Add(this);
						// StudentId mirrors the Id of the assigned student.
						this._StudentId = value.Id;
					}
					else
					{
						this._StudentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Students");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The event is raised only if there is at least one subscriber; with no subscribers
			// the call does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each call allocates new arguments that carry the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_GradeDocumentValues(GradeDocumentValues entity)
		{
			// Marks this parent as changing before the child's reference moves to it.
			this.SendPropertyChanging();
			// Sets the child's reference when the child is added to GradeDocumentValues, so the
			// child points back to this object.
			entity.GradeDocumentNew = this;
		}
		
		private void detach_GradeDocumentValues(GradeDocumentValues entity)
		{
			this.SendPropertyChanging();
			// On removal from the set, the child's reference to this object is cleared.
			entity.GradeDocumentNew = null;
		}
		
		private void attach_WordDocuments(WordDocuments entity)
		{
			this.SendPropertyChanging();
			// Works the same way for WordDocuments: adding a child makes it point to this object.
			entity.GradeDocumentNew = this;
		}
		
		private void detach_WordDocuments(WordDocuments entity)
		{
			this.SendPropertyChanging();
			// Removing a child from WordDocuments leaves it with no GradeDocumentNew reference.
			entity.GradeDocumentNew = null;
		}
	}
}
