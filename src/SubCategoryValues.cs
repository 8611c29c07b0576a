/*
 * Maps one row of the subCategoryValues table for LINQ to SQL. Each row is a rubric value: a
 * required category, an optional subcategory, a name, a required value type, and six long comment
 * texts, three system and three custom. It also holds two sets of rows that point at it through
 * SubCategoryValueId: GradeDocument and GradeDocumentValues. Every setter raises PropertyChanging
 * before and PropertyChanged after a real change. The sets' add and remove callbacks set or clear
 * each member's SubCategoryValues reference, keeping both sides of the link consistent.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
	/// <summary>
	/// Row of subCategoryValues: one rubric value of a category, optionally under a subcategory, with its three system and three custom comment texts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="subCategoryValues")]
	public class SubCategoryValues : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument with an empty property name is reused for every PropertyChanging
		/// call, so none is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CategoryId;
		
		private System.Nullable<int> _SubCategoryId;
		
		private string _Name;
		
		private int _SubCategoryValueTypeId;
		
		private string _SystemComment1;
		
		private string _SystemComment2;
		
		private string _SystemComment3;
		
		private string _CustomComment1;
		
		private string _CustomComment2;
		
		private string _CustomComment3;
		
		private EntitySet<GradeDocument> _GradeDocument;
		
		private EntitySet<GradeDocumentValues> _GradeDocumentValues;
		
		public SubCategoryValues()
		{
			// Binds the callbacks so every add to or remove from either set goes through the
			// attach and detach methods at the end of the class.
			this._GradeDocument = new EntitySet<GradeDocument>(new Action<GradeDocument>(this.attach_GradeDocument), new Action<GradeDocument>(this.detach_GradeDocument));
			this._GradeDocumentValues = new EntitySet<GradeDocumentValues>(new Action<GradeDocumentValues>(this.attach_GradeDocumentValues), new Action<GradeDocumentValues>(this.detach_GradeDocumentValues));
		}
		
		/// <summary>
		/// Identity key: the database picks it and AutoSync.OnInsert writes it back after the
		/// insert, so a new value row holds 0 until saved.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Required column held in a plain int, so a new object starts at 0 and keeps that value
		/// unless a category is assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="categoryId", Storage="_CategoryId", DbType="Int NOT NULL")]
		public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
				}
			}
		}
		
		/// <summary>
		/// Nullable because a value may sit directly under its category with no subcategory. Two
		/// nulls compare equal, so setting null over null raises no events, while null to 3 raises
		/// both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="subCategoryId", Storage="_SubCategoryId", DbType="Int")]
		public System.Nullable<int> SubCategoryId
		{
			get
			{
				return this._SubCategoryId;
			}
			set
			{
				// The inequality here is the lifted Nullable comparison, true when exactly one
				// side is null or both hold different numbers.
				if ((this._SubCategoryId != value))
				{
					this.SendPropertyChanging();
					this._SubCategoryId = value;
					this.SendPropertyChanged("SubCategoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="name", Storage="_Name", DbType="NVarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Also required and held in a plain int, so it defaults to 0 on a new object just as
		/// CategoryId does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="subCategoryValueTypeId", Storage="_SubCategoryValueTypeId", DbType="Int NOT NULL")]
		public int SubCategoryValueTypeId
		{
			get
			{
				return this._SubCategoryValueTypeId;
			}
			set
			{
				if ((this._SubCategoryValueTypeId != value))
				{
					this.SendPropertyChanging();
					this._SubCategoryValueTypeId = value;
					this.SendPropertyChanged("SubCategoryValueTypeId");
				}
			}
		}
		
		/// <summary>
		/// NText columns carry UpdateCheck.Never, so LINQ to SQL leaves them out of the WHERE
		/// clause it builds to check that a row is unchanged before an update. Only the other
		/// columns take part in that check, and a concurrent edit to these texts alone does not
		/// make an update fail. SQL Server cannot compare ntext with the equality operator, so
		/// these columns could not take part in that check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="systemComment1", Storage="_SystemComment1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SystemComment1
		{
			get
			{
				return this._SystemComment1;
			}
			set
			{
				// A plain string comparison: null and the empty string count as different, so
				// switching between them raises both events.
				if ((this._SystemComment1 != value))
				{
					this.SendPropertyChanging();
					this._SystemComment1 = value;
					this.SendPropertyChanged("SystemComment1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="systemComment2", Storage="_SystemComment2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SystemComment2
		{
			get
			{
				return this._SystemComment2;
			}
			set
			{
				if ((this._SystemComment2 != value))
				{
					this.SendPropertyChanging();
					this._SystemComment2 = value;
					this.SendPropertyChanged("SystemComment2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="systemComment3", Storage="_SystemComment3", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SystemComment3
		{
			get
			{
				return this._SystemComment3;
			}
			set
			{
				if ((this._SystemComment3 != value))
				{
					this.SendPropertyChanging();
					this._SystemComment3 = value;
					this.SendPropertyChanged("SystemComment3");
				}
			}
		}
		
		/// <summary>
		/// The custom texts are mapped exactly like the system ones, NText with no update check, so
		/// the six comment properties differ only in the column they fill.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="customComment1", Storage="_CustomComment1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string CustomComment1
		{
			get
			{
				return this._CustomComment1;
			}
			set
			{
				if ((this._CustomComment1 != value))
				{
					this.SendPropertyChanging();
					this._CustomComment1 = value;
					this.SendPropertyChanged("CustomComment1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="customComment2", Storage="_CustomComment2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string CustomComment2
		{
			get
			{
				return this._CustomComment2;
			}
			set
			{
				if ((this._CustomComment2 != value))
				{
					this.SendPropertyChanging();
					this._CustomComment2 = value;
					this.SendPropertyChanged("CustomComment2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="customComment3", Storage="_CustomComment3", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string CustomComment3
		{
			get
			{
				return this._CustomComment3;
			}
			set
			{
				if ((this._CustomComment3 != value))
				{
					this.SendPropertyChanging();
					this._CustomComment3 = value;
					this.SendPropertyChanged("CustomComment3");
				}
			}
		}
		
		/// <summary>
		/// Holds the GradeDocument rows whose SubCategoryValueId equals this Id; assigning the
		/// property replaces contents, not the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubCategoryValues_GradeDocument", Storage="_GradeDocument", ThisKey="Id", OtherKey="SubCategoryValueId")]
		public EntitySet<GradeDocument> GradeDocument
		{
			get
			{
				return this._GradeDocument;
			}
			set
			{
				this._GradeDocument.Assign(value);
			}
		}
		
		/// <summary>
		/// Same link for GradeDocumentValues rows, also matched on SubCategoryValueId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubCategoryValues_GradeDocumentValues", Storage="_GradeDocumentValues", ThisKey="Id", OtherKey="SubCategoryValueId")]
		public EntitySet<GradeDocumentValues> GradeDocumentValues
		{
			get
			{
				return this._GradeDocumentValues;
			}
			set
			{
				this._GradeDocumentValues.Assign(value);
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
		/// Announces the change on this row first, then points the document's SubCategoryValues
		/// reference here so both ends agree.
		/// </summary>
		private void attach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.SubCategoryValues = this;
		}
		
		/// <summary>
		/// Clears the document's SubCategoryValues reference once it leaves the set.
		/// </summary>
		private void detach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.SubCategoryValues = null;
		}
		
		/// <summary>
		/// Value-row counterpart: a GradeDocumentValues row added to the set gets this value as its
		/// SubCategoryValues.
		/// </summary>
		private void attach_GradeDocumentValues(GradeDocumentValues entity)
		{
			this.SendPropertyChanging();
			entity.SubCategoryValues = this;
		}
		
		/// <summary>
		/// Unlinks a GradeDocumentValues row removed from the set, after the change is announced.
		/// </summary>
		private void detach_GradeDocumentValues(GradeDocumentValues entity)
		{
			this.SendPropertyChanging();
			entity.SubCategoryValues = null;
		}
	}
}
