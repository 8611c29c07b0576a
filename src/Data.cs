/*
 * Maps rows of the database table "data" onto plain objects for LINQ to SQL, with seven text
 * columns each exposed as a string property over a private field. The mapping attributes tell the
 * data context which column fills which field, so queried rows arrive as these objects.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Business
{
    [Table(Name = "data")]
    public class Data
    {
        /// <summary>
        /// Each field is named in a Storage setting below, so LINQ to SQL fills it directly when
        /// loading a row rather than going through the property setter.
        /// </summary>
        private string _SubcategoryValue;
        private string _Column1;
        private string _CommentType;
        private string _Category;
        private string _Subcategory;
        private string _Column5;
        private string _Column6;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create instances while
        /// reading query results.
        /// </summary>
        public Data()
        {
        }
        /// <summary>
        /// UpdateCheck.Never keeps this column, like every other one here, out of the optimistic
        /// concurrency comparison when changes are submitted.
        /// </summary>
        [Column(Name = "subcategoryValue", Storage = "_SubcategoryValue", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string SubcategoryValue
        {
            get
            {
                return this._SubcategoryValue;
            }
            set
            {
                // No change notification is raised, so the data context detects edits by comparing
                // against its original copy of the row.
                if ((this._SubcategoryValue != value))
                {
                    this._SubcategoryValue = value;
                }
            }
        }

        /// <summary>
        /// The Name setting matches the column exactly, space included, and is what ties "Column 1"
        /// to Column1.
        /// </summary>
        [Column(Name = "Column 1", Storage = "_Column1", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Column1
        {
            get
            {
                return this._Column1;
            }
            set
            {
                if ((this._Column1 != value))
                {
                    this._Column1 = value;
                }
            }
        }

        [Column(Name = "commentType", Storage = "_CommentType", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string CommentType
        {
            get
            {
                return this._CommentType;
            }
            set
            {
                if ((this._CommentType != value))
                {
                    this._CommentType = value;
                }
            }
        }

        [Column(Name = "category", Storage = "_Category", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                if ((this._Category != value))
                {
                    this._Category = value;
                }
            }
        }

        [Column(Name = "subcategory", Storage = "_Subcategory", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Subcategory
        {
            get
            {
                return this._Subcategory;
            }
            set
            {
                if ((this._Subcategory != value))
                {
                    this._Subcategory = value;
                }
            }
        }

        [Column(Name = "Column 5", Storage = "_Column5", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Column5
        {
            get
            {
                return this._Column5;
            }
            set
            {
                if ((this._Column5 != value))
                {
                    this._Column5 = value;
                }
            }
        }

        [Column(Name = "Column 6", Storage = "_Column6", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Column6
        {
            get
            {
                return this._Column6;
            }
            set
            {
                // String inequality treats null as an ordinary value, so assigning null clears a
                // filled field and leaves a null one untouched.
                if ((this._Column6 != value))
                {
                    this._Column6 = value;
                }
            }
        }
    }
}
