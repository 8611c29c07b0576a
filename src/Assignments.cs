/*
 * Maps one row of the assignments table for LINQ to SQL: a database-generated id, a name of up to
 * 100 characters, and two sets of grade documents whose AssignmentId points at it. Every setter
 * announces a change before and after it is made, so a listening change tracker can record the old
 * state. The sets' add and remove callbacks keep each document's back reference in step with the
 * set it sits in.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
	/// <summary>
	/// Row of assignments. GradeDocument and GradeDocumentNew rows link to an assignment through AssignmentId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="assignments")]
	public class Assignments : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging call, since the event here always
		/// carries an empty property name rather than the changed one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private EntitySet<GradeDocument> _GradeDocument;
		
		private EntitySet<GradeDocumentNew> _GradeDocumentNew;
		
		public Assignments()
		{
			// The callbacks run whenever a document is added to or removed from a set, so both
			// sides of the link stay in step from the moment the object exists.
			this._GradeDocument = new EntitySet<GradeDocument>(new Action<GradeDocument>(this.attach_GradeDocument), new Action<GradeDocument>(this.detach_GradeDocument));
			this._GradeDocumentNew = new EntitySet<GradeDocumentNew>(new Action<GradeDocumentNew>(this.attach_GradeDocumentNew), new Action<GradeDocumentNew>(this.detach_GradeDocumentNew));
		}
		
		/// <summary>
		/// The database assigns the id, and AutoSync.OnInsert reads it back into this object after
		/// the insert; until then a new row holds 0.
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
				// Assigning the value already held raises neither event, so nothing is recorded as
				// changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Assignments_GradeDocument", Storage="_GradeDocument", ThisKey="Id", OtherKey="AssignmentId")]
		public EntitySet<GradeDocument> GradeDocument
		{
			get
			{
				return this._GradeDocument;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object itself, so the
				// callbacks wired in the constructor stay in place.
				this._GradeDocument.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Assignments_GradeDocumentNew", Storage="_GradeDocumentNew", ThisKey="Id", OtherKey="AssignmentId")]
		public EntitySet<GradeDocumentNew> GradeDocumentNew
		{
			get
			{
				return this._GradeDocumentNew;
			}
			set
			{
				this._GradeDocumentNew.Assign(value);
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
		/// Runs for a document entering the set: the change is announced first, then the document's
		/// reference is pointed back at this assignment.
		/// </summary>
		private void attach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.Assignments = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback; the document's reference is cleared once it leaves the
		/// set.
		/// </summary>
		private void detach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.Assignments = null;
		}
		
		private void attach_GradeDocumentNew(GradeDocumentNew entity)
		{
			this.SendPropertyChanging();
			entity.Assignments = this;
		}
		
		private void detach_GradeDocumentNew(GradeDocumentNew entity)
		{
			this.SendPropertyChanging();
			entity.Assignments = null;
		}
	}
}
