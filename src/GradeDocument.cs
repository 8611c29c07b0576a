/*
 * Maps one row of the gradeDocument table to an object that LINQ to SQL can track, with one
 * property per column and one navigation property per related row. Each column setter calls a
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * then calls a partial Changed hook, so a tracker is warned before the old value is overwritten.
 * Navigation setters keep both sides of a link in step: they add this row to, or remove it from,
 * the related entity's GradeDocument collection and copy that entity's Id into the matching key
 * field. Two navigation properties link a row to another row of the same table by Id, one from
 * each side.
 */
namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="gradeDocument")]
	public partial class GradeDocument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so no object is allocated per
		/// change. Because its property name is empty, listeners learn only that something is about
		/// to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database identity column; AutoSync.OnInsert copies the
		/// generated value back into this field after an insert.
		/// </summary>
		private int _Id;
		
		private int _StudentId;
		
		private int _AssignmentId;
		
		/// <summary>
		/// Optional foreign key: null means no comment is linked, and the Comments setter writes
		/// null here when given null.
		/// </summary>
		private System.Nullable<int> _CommentId;
		
		private System.Nullable<int> _SubCategoryValueId;
		
		/// <summary>
		/// Mapped to NVarChar(1000); the setter does not check the length.
		/// </summary>
		private string _TxtValue;
		
		private System.Nullable<int> _IntValue;
		
		private System.Nullable<bool> _BoolValue;
		
		private int _StatusId;
		
		private bool _Active;
		
		/// <summary>
		/// Holds the row reached through the non-foreign-key side of the self-association; it pairs
		/// with _GradeDocument_gradeDocument, and the two setters update each other.
		/// </summary>
		private EntityRef<GradeDocument> _GradeDocument_gradeDocument1;
		
		private EntityRef<Assignments> _Assignments;
		
		private EntityRef<Comments> _Comments;
		
		private EntityRef<GradeDocument> _GradeDocument_gradeDocument;
		
		private EntityRef<StatusTypeGradeDocument> _StatusTypeGradeDocument;
		
		private EntityRef<Students> _Students;
		
		private EntityRef<SubCategoryValues> _SubCategoryValues;


		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no body elsewhere are removed by the compiler together with their
		/// calls; a Changing hook receives the proposed value before the field is written.
		/// </summary>
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnStudentIdChanging(int value);
		partial void OnStudentIdChanged();
		partial void OnAssignmentIdChanging(int value);
		partial void OnAssignmentIdChanged();
		partial void OnCommentIdChanging(System.Nullable<int> value);
		partial void OnCommentIdChanged();
		partial void OnSubCategoryValueIdChanging(System.Nullable<int> value);
		partial void OnSubCategoryValueIdChanged();
		partial void OnTxtValueChanging(string value);
		partial void OnTxtValueChanged();
		partial void OnIntValueChanging(System.Nullable<int> value);
		partial void OnIntValueChanged();
		partial void OnBoolValueChanging(System.Nullable<bool> value);
		partial void OnBoolValueChanged();
		partial void OnStatusIdChanging(int value);
		partial void OnStatusIdChanged();
		partial void OnActiveChanging(bool value);
		partial void OnActiveChanged();
		#endregion

		/// <summary>
		/// Each EntityRef starts empty with HasLoadedOrAssignedValue false, which lets the first
		/// assignment to a navigation property run even when it assigns null.
		/// </summary>
		public GradeDocument()
		{
			this._GradeDocument_gradeDocument1 = default(EntityRef<GradeDocument>);
			this._Assignments = default(EntityRef<Assignments>);
			this._Comments = default(EntityRef<Comments>);
			this._GradeDocument_gradeDocument = default(EntityRef<GradeDocument>);
			this._StatusTypeGradeDocument = default(EntityRef<StatusTypeGradeDocument>);
			this._Students = default(EntityRef<Students>);
			this._SubCategoryValues = default(EntityRef<SubCategoryValues>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Raises no events and calls no hooks when the value is unchanged. Setting a key
				// here does not update the matching navigation property; for example, changing
				// StudentId leaves _Students pointing at the old student.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="studentId", Storage="_StudentId", DbType="Int NOT NULL")]
		public int StudentId
		{
			get
			{
				return this._StudentId;
			}
			set
			{
				if ((this._StudentId != value))
				{
					this.OnStudentIdChanging(value);
					this.SendPropertyChanging();
					this._StudentId = value;
					this.SendPropertyChanged("StudentId");
					this.OnStudentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="assignmentId", Storage="_AssignmentId", DbType="Int NOT NULL")]
		public int AssignmentId
		{
			get
			{
				return this._AssignmentId;
			}
			set
			{
				if ((this._AssignmentId != value))
				{
					this.OnAssignmentIdChanging(value);
					this.SendPropertyChanging();
					this._AssignmentId = value;
					this.SendPropertyChanged("AssignmentId");
					this.OnAssignmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="commentId", Storage="_CommentId", DbType="Int")]
		public System.Nullable<int> CommentId
		{
			get
			{
				return this._CommentId;
			}
			set
			{
				// Nullable comparison treats null and 5 as different but null and null as equal,
				// so clearing an already-null key does nothing.
				if ((this._CommentId != value))
				{
					this.OnCommentIdChanging(value);
					this.SendPropertyChanging();
					this._CommentId = value;
					this.SendPropertyChanged("CommentId");
					this.OnCommentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="subCategoryValueId", Storage="_SubCategoryValueId", DbType="Int")]
		public System.Nullable<int> SubCategoryValueId
		{
			get
			{
				return this._SubCategoryValueId;
			}
			set
			{
				if ((this._SubCategoryValueId != value))
				{
					this.OnSubCategoryValueIdChanging(value);
					this.SendPropertyChanging();
					this._SubCategoryValueId = value;
					this.SendPropertyChanged("SubCategoryValueId");
					this.OnSubCategoryValueIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="txtValue", Storage="_TxtValue", DbType="NVarChar(1000)")]
		public string TxtValue
		{
			get
			{
				return this._TxtValue;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
				if ((this._TxtValue != value))
				{
					this.OnTxtValueChanging(value);
					this.SendPropertyChanging();
					this._TxtValue = value;
					this.SendPropertyChanged("TxtValue");
					this.OnTxtValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="intValue", Storage="_IntValue", DbType="Int")]
		public System.Nullable<int> IntValue
		{
			get
			{
				return this._IntValue;
			}
			set
			{
				if ((this._IntValue != value))
				{
					this.OnIntValueChanging(value);
					this.SendPropertyChanging();
					this._IntValue = value;
					this.SendPropertyChanged("IntValue");
					this.OnIntValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="boolValue", Storage="_BoolValue", DbType="Bit")]
		public System.Nullable<bool> BoolValue
		{
			get
			{
				return this._BoolValue;
			}
			set
			{
				if ((this._BoolValue != value))
				{
					this.OnBoolValueChanging(value);
					this.SendPropertyChanging();
					this._BoolValue = value;
					this.SendPropertyChanged("BoolValue");
					this.OnBoolValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="statusId", Storage="_StatusId", DbType="Int NOT NULL")]
		public int StatusId
		{
			get
			{
				return this._StatusId;
			}
			set
			{
				if ((this._StatusId != value))
				{
					this.OnStatusIdChanging(value);
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged("StatusId");
					this.OnStatusIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="active", Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to another GradeDocument with the same Id, seen from the side that does
		/// not hold the key. Its setter and the GradeDocument_gradeDocument setter call each other,
		/// and the order of steps is what ends the recursion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GradeDocument_GradeDocument", Storage="_GradeDocument_gradeDocument1", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public GradeDocument GradeDocument_gradeDocument1
		{
			get
			{
				return this._GradeDocument_gradeDocument1.Entity;
			}
			set
			{
				GradeDocument previousValue = this._GradeDocument_gradeDocument1.Entity;
				if (((previousValue != value) 
							|| (this._GradeDocument_gradeDocument1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side first means that when previousValue's setter calls
						// back with null, it finds this reference already null and stops.
						this._GradeDocument_gradeDocument1.Entity = null;
						previousValue.GradeDocument_gradeDocument = null;
					}
					this._GradeDocument_gradeDocument1.Entity = value;
					if ((value != null))
					{
						value.GradeDocument_gradeDocument = this;
					}
					this.SendPropertyChanged("GradeDocument_gradeDocument1");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to an assignment. The setter moves this row between the old and new
		/// assignments' GradeDocument collections and copies the key into _AssignmentId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Assignments_GradeDocument", Storage="_Assignments", ThisKey="AssignmentId", OtherKey="Id", IsForeignKey=true)]
		public Assignments Assignments
		{
			get
			{
				return this._Assignments.Entity;
			}
			set
			{
				Assignments previousValue = this._Assignments.Entity;
				if (((previousValue != value) 
							|| (this._Assignments.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Assignments.Entity = null;
						previousValue.GradeDocument.Remove(this);
					}
					this._Assignments.Entity = value;
					if ((value != null))
					{
						value.GradeDocument.Add(this);
						// The key field is written directly, so no AssignmentId notification or
						// OnAssignmentIdChanging hook fires; listeners see only "Assignments".
						this._AssignmentId = value.Id;
					}
					else
					{
						// Because HasLoadedOrAssignedValue starts false, assigning null to a fresh
						// object still reaches this branch: a new row with AssignmentId 7 given
						// Assignments = null ends up with AssignmentId 0.
						this._AssignmentId = default(int);
					}
					this.SendPropertyChanged("Assignments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comments_GradeDocument", Storage="_Comments", ThisKey="CommentId", OtherKey="Id", IsForeignKey=true)]
		public Comments Comments
		{
			get
			{
				return this._Comments.Entity;
			}
			set
			{
				Comments previousValue = this._Comments.Entity;
				if (((previousValue != value) 
							|| (this._Comments.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Comments.Entity = null;
						previousValue.GradeDocument.Remove(this);
					}
					this._Comments.Entity = value;
					if ((value != null))
					{
						value.GradeDocument.Add(this);
						this._CommentId = value.Id;
					}
					else
					{
						// The nullable key is reset to null rather than 0, unlike the non-nullable
						// keys of the other links.
						this._CommentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the self-association: the key copied is this row's own Id, not a
		/// separate column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GradeDocument_GradeDocument", Storage="_GradeDocument_gradeDocument", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public GradeDocument GradeDocument_gradeDocument
		{
			get
			{
				return this._GradeDocument_gradeDocument.Entity;
			}
			set
			{
				GradeDocument previousValue = this._GradeDocument_gradeDocument.Entity;
				if (((previousValue != value) 
							|| (this._GradeDocument_gradeDocument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GradeDocument_gradeDocument.Entity = null;
						previousValue.GradeDocument_gradeDocument1 = null;
					}
					this._GradeDocument_gradeDocument.Entity = value;
					if ((value != null))
					{
						value.GradeDocument_gradeDocument1 = this;
						// Here this row's _Id takes the other row's Id with no Id notification. So
						// calling a.GradeDocument_gradeDocument1 = b runs b's setter and gives b
						// the Id of a; assigning null sets _Id to 0.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("GradeDocument_gradeDocument");
				}
			}
		}
		
		/// <summary>
		/// Links the row to its status type and keeps StatusId equal to that entity's Id; for
		/// example, a status whose Id is 3 sets StatusId to 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StatusTypeGradeDocument_GradeDocument", Storage="_StatusTypeGradeDocument", ThisKey="StatusId", OtherKey="Id", IsForeignKey=true)]
		public StatusTypeGradeDocument StatusTypeGradeDocument
		{
			get
			{
				return this._StatusTypeGradeDocument.Entity;
			}
			set
			{
				StatusTypeGradeDocument previousValue = this._StatusTypeGradeDocument.Entity;
				if (((previousValue != value) 
							|| (this._StatusTypeGradeDocument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StatusTypeGradeDocument.Entity = null;
						previousValue.GradeDocument.Remove(this);
					}
					this._StatusTypeGradeDocument.Entity = value;
					if ((value != null))
					{
						value.GradeDocument.Add(this);
						this._StatusId = value.Id;
					}
					else
					{
						this._StatusId = default(int);
					}
					this.SendPropertyChanged("StatusTypeGradeDocument");
				}
			}
		}
		
		/// <summary>
		/// Links the row to a student: assigning a student whose Id is 42 sets _StudentId to 42 and
		/// adds this row to that student's GradeDocument collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Students_GradeDocument", Storage="_Students", ThisKey="StudentId", OtherKey="Id", IsForeignKey=true)]
		public Students Students
		{
			get
			{
				return this._Students.Entity;
			}
			set
			{
				Students previousValue = this._Students.Entity;
				if (((previousValue != value) 
							|| (this._Students.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Students.Entity = null;
						previousValue.GradeDocument.Remove(this);
					}
					this._Students.Entity = value;
					if ((value != null))
					{
						value.GradeDocument.Add(this);
						this._StudentId = value.Id;
					}
					else
					{
						this._StudentId = default(int);
					}
					this.SendPropertyChanged("Students");
				}
			}
		}
		
		/// <summary>
		/// Optional link to a subcategory value; like Comments, it resets its nullable key to null
		/// when given null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubCategoryValues_GradeDocument", Storage="_SubCategoryValues", ThisKey="SubCategoryValueId", OtherKey="Id", IsForeignKey=true)]
		public SubCategoryValues SubCategoryValues
		{
			get
			{
				return this._SubCategoryValues.Entity;
			}
			set
			{
				SubCategoryValues previousValue = this._SubCategoryValues.Entity;
				if (((previousValue != value) 
							|| (this._SubCategoryValues.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubCategoryValues.Entity = null;
						previousValue.GradeDocument.Remove(this);
					}
					this._SubCategoryValues.Entity = value;
					if ((value != null))
					{
						value.GradeDocument.Add(this);
						this._SubCategoryValueId = value.Id;
					}
					else
					{
						this._SubCategoryValueId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SubCategoryValues");
				}
			}
		}
		
		/// <summary>
		/// Raised before any column or navigation property changes, always with an empty property
		/// name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the property's name; navigation setters report the navigation
		/// property's name, not the key they also update.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Column setters call this after their Changing hook and before writing the field, so a
		/// handler can still read the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event arguments for each call because each one carries a different
		/// property name.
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
