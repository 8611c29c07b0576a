/*
 * Maps one row of the comments table for LINQ to SQL. The row stores only its database-generated
 * id, and its use lies in two sets of rows that point to it through CommentId: GradeDocument and
 * GradeDocumentValues. The sets' add and remove callbacks point each member's Comments reference
 * at this row or clear it. The id setter announces changes so a listening tracker can record them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
	/// <summary>
	/// Row of comments. The ids match EnumCommentTypes, and stored values name the chosen comment through CommentId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="comments")]
	public class Comments : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument with an empty property name serves every PropertyChanging call, so
		/// no new object is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<GradeDocument> _GradeDocument;
		
		private EntitySet<GradeDocumentValues> _GradeDocumentValues;
		
		public Comments()
		{
			// Wires both sets so that adding or removing a row always runs the matching attach or
			// detach callback below.
			this._GradeDocument = new EntitySet<GradeDocument>(new Action<GradeDocument>(this.attach_GradeDocument), new Action<GradeDocument>(this.detach_GradeDocument));
			this._GradeDocumentValues = new EntitySet<GradeDocumentValues>(new Action<GradeDocumentValues>(this.attach_GradeDocumentValues), new Action<GradeDocumentValues>(this.detach_GradeDocumentValues));
		}
		
		/// <summary>
		/// Identity column: the database picks the value and AutoSync.OnInsert writes it back after
		/// the insert, so a new object holds 0 until saved.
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
		/// Holds the GradeDocument rows whose CommentId equals this Id; assigning the property
		/// replaces the set's contents but keeps the set and its callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comments_GradeDocument", Storage="_GradeDocument", ThisKey="Id", OtherKey="CommentId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comments_GradeDocumentValues", Storage="_GradeDocumentValues", ThisKey="Id", OtherKey="CommentId")]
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
		/// Announces the change on this row first, then points the new member's Comments reference
		/// here so both sides agree.
		/// </summary>
		private void attach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.Comments = this;
		}
		
		/// <summary>
		/// Clears the member's Comments reference when it leaves the set, after announcing the
		/// change.
		/// </summary>
		private void detach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.Comments = null;
		}
		
		/// <summary>
		/// Same pattern for value rows: adding one to GradeDocumentValues makes its Comments
		/// reference this row.
		/// </summary>
		private void attach_GradeDocumentValues(GradeDocumentValues entity)
		{
			this.SendPropertyChanging();
			entity.Comments = this;
		}
		
		private void detach_GradeDocumentValues(GradeDocumentValues entity)
		{
			this.SendPropertyChanging();
			entity.Comments = null;
		}
	}
}
