/*
 * Inserts a Students record through a data context that is disposed once the insert is submitted.
 */
using System;
using Business.Utils;
using System.Data.Linq;
using System.Windows.Forms;

namespace Business
{
    public class StudentManager

    {
        public String CreateStudent(Students std)
        {
            using (Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value))
            {
                essayGrader.Students.InsertOnSubmit(std);
                essayGrader.SubmitChanges();
            }
            // Returns an empty string on success; a failed insert surfaces as an exception from
            // SubmitChanges instead.
            return "";
        }
        

    }
}
