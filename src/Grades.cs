/*
 * Maps one row of the grades table for LINQ to SQL: a database-generated id, a name of up to 50
 * characters, and a nullable active flag. It also holds the set of GradeDocumentNew rows whose
 * GradeId points at it. Setters announce real changes before and after they happen. The set's
 * callbacks keep each document's Grades reference pointing at the grade whose set holds it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
	/// <summary>
	/// Row of grades. Only active grades are offered, and documents name theirs through GradeId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="grades")]
	public class Grades : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all PropertyChanging calls, since the property name passed is always empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private System.Nullable<bool> _Active;
		
		private EntitySet<GradeDocumentNew> _GradeDocumentNew;
		
		public Grades()
		{
			// Adding a document to the set runs the attach callback and removing one runs detach,
			// so the link is kept on both sides.
			this._GradeDocumentNew = new EntitySet<GradeDocumentNew>(new Action<GradeDocumentNew>(this.attach_GradeDocumentNew), new Action<GradeDocumentNew>(this.detach_GradeDocumentNew));
		}
		
		/// <summary>
		/// Identity column read back after the insert; a new, unsaved grade holds 0.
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
		/// Limited to 50 characters in the database, half the length of the other name columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="name", Storage="_Name", DbType="NVarChar(50)")]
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
		/// Nullable, so a row may hold true, false or no value. The setter treats null as a value
		/// of its own, so going from null to false raises both events, while null to null raises
		/// none.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Grades_GradeDocumentNew", Storage="_GradeDocumentNew", ThisKey="Id", OtherKey="GradeId")]
		public EntitySet<GradeDocumentNew> GradeDocumentNew
		{
			get
			{
				return this._GradeDocumentNew;
			}
			set
			{
				// Assign swaps the contents, not the set itself, so the callbacks set in the
				// constructor remain attached.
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
		/// Announces the change, then sets the document's Grades reference to this grade.
		/// </summary>
		private void attach_GradeDocumentNew(GradeDocumentNew entity)
		{
			this.SendPropertyChanging();
			entity.Grades = this;
		}
		
		/// <summary>
		/// Clears the document's Grades reference once it is removed from the set.
		/// </summary>
		private void detach_GradeDocumentNew(GradeDocumentNew entity)
		{
			this.SendPropertyChanging();
			entity.Grades = null;
		}
	}
}
