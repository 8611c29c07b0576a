/*
 * Static helpers: the default comment type and the docx folder path under the application's
 * startup directory.
 */
using System.Windows.Forms;

namespace Business.Utils
{
    public class EnumComment
    {
        public EnumComment() {}
        /// <summary>
        /// SaveToDB stores this when an SCV's SelectedComment is zero.
        /// </summary>
        public static EnumCommentTypes DefaultComment = EnumCommentTypes.SystemComment1;

    }
    public class DocxDirectory
    {
        public static string Path()
        {
            return Application.StartupPath + "\\docx\\";
        }
    }
    public class ImportData
    {
        public static void ImportDataFromSql()
        {
 
        }
    }
    
}
