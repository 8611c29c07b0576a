#pragma warning disable 1591

namespace Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="essaygrader")]
	public class Essaygrader : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
				
		public Essaygrader(string connection) : 
				base(connection, mappingSource)
		{
		}

		public Essaygrader(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public Essaygrader(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public Essaygrader(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Assignments> Assignments
		{
			get
			{
				return this.GetTable<Assignments>();
			}
		}
		
		public System.Data.Linq.Table<Categories> Categories
		{
			get
			{
				return this.GetTable<Categories>();
			}
		}
		
		public System.Data.Linq.Table<Comments> Comments
		{
			get
			{
				return this.GetTable<Comments>();
			}
		}
		
		public System.Data.Linq.Table<CommentTypes> CommentTypes
		{
			get
			{
				return this.GetTable<CommentTypes>();
			}
		}
		
		public System.Data.Linq.Table<Data> Data
		{
			get
			{
				return this.GetTable<Data>();
			}
		}
		
		public System.Data.Linq.Table<GradeDocument> GradeDocument
		{
			get
			{
				return this.GetTable<GradeDocument>();
			}
		}

        public System.Data.Linq.Table<GradeDocumentNew> GradeDocumentNew
        {
            get
            {
                return this.GetTable<GradeDocumentNew>();
            }
        }

		public System.Data.Linq.Table<GradeDocumentValues> GradeDocumentValues
		{
			get
			{
				return this.GetTable<GradeDocumentValues>();
			}
		}
		
		public System.Data.Linq.Table<Grades> Grades
		{
			get
			{
				return this.GetTable<Grades>();
			}
		}
		
		public System.Data.Linq.Table<GradeTypes> GradeTypes
		{
			get
			{
				return this.GetTable<GradeTypes>();
			}
		}
		
		public System.Data.Linq.Table<StatusTypeGradeDocument> StatusTypeGradeDocument
		{
			get
			{
				return this.GetTable<StatusTypeGradeDocument>();
			}
		}
		
		public System.Data.Linq.Table<Students> Students
		{
			get
			{
				return this.GetTable<Students>();
			}
		}
		
		public System.Data.Linq.Table<Subcategories> Subcategories
		{
			get
			{
				return this.GetTable<Subcategories>();
			}
		}
		
		public System.Data.Linq.Table<SubCategoryValues> SubCategoryValues
		{
			get
			{
				return this.GetTable<SubCategoryValues>();
			}
		}
		
		public System.Data.Linq.Table<SubCategoryValueTypes> SubCategoryValueTypes
		{
			get
			{
				return this.GetTable<SubCategoryValueTypes>();
			}
		}
		
		public System.Data.Linq.Table<WordDocuments> WordDocuments
		{
			get
			{
				return this.GetTable<WordDocuments>();
			}
		}
	}
}
#pragma warning restore 1591
