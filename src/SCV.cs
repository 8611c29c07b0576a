/*
 * Holds one subcategory value in memory: its ids, names and rank, the checkbox and text entered,
 * six comment strings and the selected comment type. GradeDocumentManager fills, saves and edits
 * these objects, and CategoryUserControl filters them by CategoryId. Checked and Text share fields
 * with the bool and string GetValue/SetValue overloads. The int value can be reached only through
 * its overloads.
 */
using Business.Utils;

namespace Business
{
    //SCV means SubCategoryValue
    public class SCV
    {
        private int _categoryId;
        private int? _subCategoryId;
        private int _subCategoryValueId;
        private string _subCategoryName;
        private string _subCategoryValueName;
        private int _subCategoryValueTypeId;
        private int? _subCategoryRank;
        private string _txtValue;
        private bool _boolValue;
        private int _intValue;
        private string _systemComment1;
        private string _systemComment2;
        private string _systemComment3;
        private string _customComment1;
        private string _customComment2;
        private string _customComment3;
        /// <summary>
        /// Zero is read by SaveToDB as no selection and replaced with the default comment.
        /// LoadDocument sets this by casting the stored CommentId.
        /// </summary>
        private EnumCommentTypes _selectedComment;


        public EnumCommentTypes SelectedComment
        {
            get { return _selectedComment; }
            set { _selectedComment = value; }
        }
        public int CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
        public int? SubCategoryId
        {
            get { return _subCategoryId; }
            set { _subCategoryId = value; }
        }

        public string SubCategoryName
        {
            get { return _subCategoryName; }
            set { _subCategoryName = value; }
        }
        public string SubCategoryValueName
        {
            // Returns an empty string instead of null, whereas Text returns a stored null as is.
            get 
            {
                if (_subCategoryValueName == null)
                    return "";
                else
                    return _subCategoryValueName;
            }
            set { _subCategoryValueName = value; }
        }
        public int? SubCategoryRank
        {
            get { return _subCategoryRank; }
            set { _subCategoryRank = value; }
        }
        public int SubCategoryValueId
        {
            get { return _subCategoryValueId; }
            set { _subCategoryValueId = value; }

        }
        public int SubCategoryValueTypeId
        {
            get { return _subCategoryValueTypeId; }
            set { _subCategoryValueTypeId = value; }
        }
        public string SystemComment1
        {
            get { return _systemComment1; }
            set { _systemComment1 = value; }
        }
        public string SystemComment2
        {
            get { return _systemComment2; }
            set { _systemComment2 = value; }
        }
        public string SystemComment3
        {
            get { return _systemComment3; }
            set { _systemComment3 = value; }
        }
        public string CustomComment1
        {
            get { return _customComment1; }
            set { _customComment1 = value; }
        }
        public string CustomComment2
        {
            get { return _customComment2; }
            set { _customComment2 = value; }
        }
        public string CustomComment3
        {
            get { return _customComment3; }
            set { _customComment3 = value; }
        }
        /// <summary>
        /// Shares its field with GetValue(out bool) and SetValue(bool). SaveToDB stores the value
        /// when this is true or when Text has non-blank content.
        /// </summary>
        public bool Checked
        {
            get { return _boolValue; }
            set { _boolValue = value; }
        }
        public string Text
        {
            get { return _txtValue; }
            set { _txtValue = value; }
        }

        /// <summary>
        /// _intValue is set only by SetValue(int). No property exposes it, and SaveToDB does not
        /// store it.
        /// </summary>
        public void GetValue(out int result)
        {
            result = _intValue;
        }
        public void GetValue(out bool result)
        {

            result = _boolValue;
        }
        /// <summary>
        /// Turns a null text into an empty string, unlike the Text property.
        /// </summary>
        public void GetValue(out string result)
        {
            if (_txtValue == null)
                result = "";
            else
                result = _txtValue;
        }
        public void SetValue(bool val)
        {
            _boolValue = val;
        }
        public void SetValue(string val)
        {
            _txtValue = val;
        }
        public void SetValue(int val)
        {
            _intValue = val;
        }
    } //class SCV
}
