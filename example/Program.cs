/*
 * Runs the library's grading flow once from the command line. It inserts a student and an
 * assignment from the first two arguments, then creates and loads a drafted grade document that
 * links them. Next it shows a small window whose PRAISE control ticks its first value and closes
 * itself. After the window closes, the fourth argument becomes the open free-write text, and the
 * document is saved with the first grade offered. Its text is then printed, and an optional fifth
 * argument names a Word file to validate. Each step reads ids or collections filled by the step
 * before, so the order cannot change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Business;
using Business.Utils;

namespace Example
{
    /// <summary>
    /// Goes once through the library's jobs with the given inputs, on data/essaygrader.sdf in this
    /// program's folder, and prints what each returns.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that calls
        /// Application.Run.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // The fifth argument is optional, so four is the minimum; with fewer the program stops
            // before touching the database and returns 1.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: Example STUDENT EMAIL ASSIGNMENT OPENING [DOCX]");
                return 1;
            }

            Students student = new Students { Name = args[0], Email = args[1] };
            new StudentManager().CreateStudent(student);
            // Students.Id is database-generated and copied back only after an insert, so this
            // prints 0 unless CreateStudent has inserted the row.
            Console.WriteLine("Student created: id " + student.Id);
            Assignments assignment = new Assignments { Name = args[2] };
            new AssignmentManager().CreateAssignment(assignment);
            Console.WriteLine("Assignment created: id " + assignment.Id);

            GradeDocumentManager manager = new GradeDocumentManager();
            GradeDocumentNew doc = new GradeDocumentNew { StudentId = student.Id, AssignmentId = assignment.Id, StatusId = (int)EnumDocumentStatus.Drafted, Active = true };
            manager.CreateDocument(doc);
            Console.WriteLine("Grade document created: id " + doc.Id);
            manager.LoadDocument(doc.Id);
            Console.WriteLine("Loaded: " + GradeDocumentManager.SCVCollection.Count + " rubric values");

            Form form = new Form { Text = "PRAISE", Width = 300, Height = 120 };
            CategoryUserControl praise = new CategoryUserControl { CategoryId = (int)EnumCategories.PRAISE };
            praise.LoadComplete += delegate
            {
                // First throws InvalidOperationException if the control loaded no values for
                // PRAISE.
                SCV first = CategoryUserControl.SCVCollection.First();
                first.Checked = true;
                Console.WriteLine("PRAISE control loaded: ticked \"" + first.SubCategoryValueName + "\"");
                // Queued rather than called, so the form closes after this handler returns and
                // Application.Run then unblocks Main.
                form.BeginInvoke(new MethodInvoker(form.Close));
            };
            form.Controls.Add(praise);
            Application.Run(form);

            // First with a predicate throws if the loaded document has no open free-write value.
            GradeDocumentManager.SCVCollection.First(x => x.CategoryId == (int)EnumCategories.OPENFREEWRITE).Text = args[3];
            manager.Save();
            // First throws if FillGradesCollection returns no grades.
            Grades grade = manager.FillGradesCollection().First();
            manager.UpdateGradeInDB(grade.Id, grade.Name);
            Console.WriteLine("Saved, grade " + grade.Name);
            Console.WriteLine("Student: " + manager.StudentName + " <" + manager.StudentEmail + ">, assignment: " + manager.AssignmentName + ", status: " + manager.Status);
            Console.WriteLine();
            Console.WriteLine(new WordDocumentManager().GetDocumentText(doc.Id));

            if (args.Length > 4)
            {
                WordDocumentManager.ValidateWordDocument(args[4]);
                Console.WriteLine("Validation finished: " + args[4]);
            }
            return 0;
        }
    }
}
