/*
 * Builds the database connection string from the application's startup folder and a data
 * subfolder.
 */
using System.Windows.Forms;

namespace Business.Utils  
{
    public static class ConnectionStringEssayGrader
    {
        public static string Value = "Data Source=" + Application.StartupPath + "\\data\\essaygrader.sdf;Password='<DB_PASSWORD>';Persist Security Info=True";
    
        
    }
}
