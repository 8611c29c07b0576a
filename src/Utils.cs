/*
 * Integer-backed enumerations for grade types, feedback categories, comment slots and document
 * status.
 */
using Microsoft.Win32;
using System.Data.Linq;

namespace Business
{
    #region EnumValues
    namespace Utils
    {
        /// <summary>
        /// LETTER is fixed at 1, so NUMBER is 2 and AP is 3.
        /// </summary>
        public enum EnumGradeTypes : int
        {
            LETTER = 1, NUMBER, AP
        }

        /// <summary>
        /// The values run from 1 to 9 in declared order, so GRADE is 9.
        /// </summary>
        public enum EnumCategories : int
        {
            /// <summary>
            /// These values match CategoryId in the database.
            /// </summary>
            OPENFREEWRITE = 1,
            PRAISE,
            ORGANIZATION,
            CONTENT,
            MECHANICS,
            STYLE,
            DOCUMENTATION,
            CLOSEFREEWRITE,
            GRADE            
        }

        /// <summary>
        /// Numbering starts at 3, so the six slots take 3 to 8, and GetParagraphText casts a stored
        /// CommentId to this type.
        /// </summary>
        public enum EnumCommentTypes : int
        {
            SystemComment1 = 3, 
            SystemComment2,
            SystemComment3,
            CustomComment1,
            CustomComment2,
            CustomComment3
        }
        public enum EnumDocumentStatus : int
        {
            Saved = 1,
            Drafted,
            Exported
        }
    }
    #endregion
}
