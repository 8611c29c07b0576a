/*
 * Checks that CreateStudent returns an empty string on success. It also checks that both managers
 * write the generated Id back into the object they were given, which is how the rows are found
 * afterwards.
 */
using System.Linq;
using Xunit;

namespace Business.Tests
{
    public class StudentAndAssignmentTests : IClassFixture<Database>
    {
        private readonly Database _database;

        public StudentAndAssignmentTests(Database database)
        {
            _database = database;
        }

        [Fact]
        public void CreateStudentAndCreateAssignmentInsertRowsAndGetTheirIds()
        {
            Students student = new Students { Name = "Ann Lee", Email = "ann@example.org" };
            Assignments assignment = new Assignments { Name = "Essay 1" };

            Assert.Equal("", new StudentManager().CreateStudent(student));
            new AssignmentManager().CreateAssignment(assignment);

            Essaygrader context = _database.Context();
            // Looks up a fresh context by those ids, so the rows are read from the database.
            Assert.Equal("Ann Lee", context.Students.Single(x => x.Id == student.Id).Name);
            Assert.Equal("Essay 1", context.Assignments.Single(x => x.Id == assignment.Id).Name);
        }
    }
}
