/*
 * Maps one row of the statusTypeGradeDocument table for LINQ to SQL. The row stores only its
 * database-generated id, and it carries two sets of documents, GradeDocument and GradeDocumentNew,
 * linked through their StatusId. The sets' add and remove callbacks set or clear each document's
 * StatusTypeGradeDocument reference, so moving a document between status rows updates both sides.
 * The id setter raises change events around a real change so a listening tracker can record it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
	/// <summary>
	/// Row of statusTypeGradeDocument. The ids match EnumDocumentStatus, and documents name theirs through StatusId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="statusTypeGradeDocument")]
	public class StatusTypeGradeDocument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named argument is shared by every PropertyChanging call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<GradeDocument> _GradeDocument;
		
		private EntitySet<GradeDocumentNew> _GradeDocumentNew;
		
		public StatusTypeGradeDocument()
		{
			// The callbacks are bound here, so every later add or remove on either set passes
			// through the attach and detach methods below.
			this._GradeDocument = new EntitySet<GradeDocument>(new Action<GradeDocument>(this.attach_GradeDocument), new Action<GradeDocument>(this.detach_GradeDocument));
			this._GradeDocumentNew = new EntitySet<GradeDocumentNew>(new Action<GradeDocumentNew>(this.attach_GradeDocumentNew), new Action<GradeDocumentNew>(this.detach_GradeDocumentNew));
		}
		
		/// <summary>
		/// Database-generated key copied back after insert; a new status object holds 0 until
		/// saved.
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
				// An unchanged value raises no events.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Holds the GradeDocument rows whose StatusId equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StatusTypeGradeDocument_GradeDocument", Storage="_GradeDocument", ThisKey="Id", OtherKey="StatusId")]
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
		/// Same link for GradeDocumentNew rows, also matched on StatusId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StatusTypeGradeDocument_GradeDocumentNew", Storage="_GradeDocumentNew", ThisKey="Id", OtherKey="StatusId")]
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
		/// Announces the change, then points the document's StatusTypeGradeDocument reference at
		/// this row.
		/// </summary>
		private void attach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.StatusTypeGradeDocument = this;
		}
		
		/// <summary>
		/// Clears the document's reference after it leaves the set.
		/// </summary>
		private void detach_GradeDocument(GradeDocument entity)
		{
			this.SendPropertyChanging();
			entity.StatusTypeGradeDocument = null;
		}
		
		/// <summary>
		/// GradeDocumentNew counterpart: a document added here gets this row as its
		/// StatusTypeGradeDocument.
		/// </summary>
		private void attach_GradeDocumentNew(GradeDocumentNew entity)
		{
			this.SendPropertyChanging();
			entity.StatusTypeGradeDocument = this;
		}
		
		/// <summary>
		/// Clears that reference when the document is removed.
		/// </summary>
		private void detach_GradeDocumentNew(GradeDocumentNew entity)
		{
			this.SendPropertyChanging();
			entity.StatusTypeGradeDocument = null;
		}
	}
}
