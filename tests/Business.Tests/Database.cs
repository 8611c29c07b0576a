using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using Business.Utils;

namespace Business.Tests
{
    /// <summary>
    /// A fresh database made from the library's data/essaygrader.sql, with the library's connection
    /// string pointed at it for the test class that uses it.
    /// </summary>
    public sealed class Database : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");

        public Database()
        {
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "essaygrader.sql"));
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + _path;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = script;
                command.ExecuteNonQuery();
            }
            ConnectionStringEssayGrader.Value = "Data Source=" + _path + ";Password='secret';Persist Security Info=True";
        }

        public Essaygrader Context()
        {
            return new Essaygrader(ConnectionStringEssayGrader.Value);
        }

        /// <summary>
        /// Creates Ann Lee, "Essay 1" and an active or inactive Saved document for them through the
        /// managers, and loads it.
        /// </summary>
        public int NewDocument(bool active = true)
        {
            Students student = new Students { Name = "Ann Lee", Email = "ann@example.org" };
            new StudentManager().CreateStudent(student);
            Assignments assignment = new Assignments { Name = "Essay 1" };
            new AssignmentManager().CreateAssignment(assignment);
            GradeDocumentNew doc = new GradeDocumentNew { StudentId = student.Id, AssignmentId = assignment.Id, StatusId = (int)EnumDocumentStatus.Saved, Active = active };
            GradeDocumentManager manager = new GradeDocumentManager();
            manager.CreateDocument(doc);
            manager.LoadDocument(doc.Id);
            return doc.Id;
        }

        /// <summary>
        /// The index-th rubric value of a category in the loaded value list.
        /// </summary>
        public static SCV Value(EnumCategories category, int index = 0)
        {
            return GradeDocumentManager.SCVCollection.Where(x => x.CategoryId == (int)category).ElementAt(index);
        }

        public void Dispose()
        {
            File.Delete(_path);
        }
    }
}
