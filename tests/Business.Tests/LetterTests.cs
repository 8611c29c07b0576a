/*
 * Checks the plain letter that WordDocumentManager.GetDocumentText builds from a saved document.
 * The letter is the student's name with a comma, then the opening text, the chosen comments of
 * each category, the closing text, the assignment name and the grade. Each part ends in a blank
 * line except the grade, which ends in one newline.
 */
using System.Linq;
using Business.Utils;
using Xunit;

namespace Business.Tests
{
    public class LetterTests : IClassFixture<Database>
    {
        private readonly Database _database;
        private readonly GradeDocumentManager _manager = new GradeDocumentManager();

        public LetterTests(Database database)
        {
            _database = database;
        }

        [Fact]
        public void GetDocumentTextWritesTheLetterOfASavedDocument()
        {
            int id = _database.NewDocument();
            Database.Value(EnumCategories.OPENFREEWRITE).Text = "A clear start.";
            Database.Value(EnumCategories.PRAISE).Checked = true;
            Database.Value(EnumCategories.PRAISE).SelectedComment = EnumCommentTypes.SystemComment3;
            Database.Value(EnumCategories.PRAISE, 1).Checked = true;
            Database.Value(EnumCategories.DOCUMENTATION).Checked = true;
            Database.Value(EnumCategories.CLOSEFREEWRITE).Text = "Well done.";
            _manager.Save();
            Grades grade = _manager.FillGradesCollection().Single(x => x.Name == "B");
            _manager.UpdateGradeInDB(grade.Id, "B");

            string letter = new WordDocumentManager().GetDocumentText(id);

            // The two ticked PRAISE entries share one paragraph, joined by a space. The first uses
            // its chosen SystemComment3 and the second its default comment; DOCUMENTATION follows
            // as its own paragraph.
            Assert.Equal("Ann Lee,\n\nA clear start.\n\nA clear thesis guides the whole essay. Your examples are vivid and well chosen.\n\nCite every source you quote.\n\nWell done.\n\nEssay 1\n\nB\n", letter);
        }

        [Fact]
        public void GetDocumentTextLeavesOutABlankOpening()
        {
            int id = _database.NewDocument();
            Database.Value(EnumCategories.PRAISE).Checked = true;
            _manager.Save();

            string letter = new WordDocumentManager().GetDocumentText(id);

            // An opening that was never set is left out, so the default comment of PRAISE follows
            // the greeting directly.
            Assert.StartsWith("Ann Lee,\n\nYour thesis is clear and well placed.\n\n", letter);
        }

        [Fact]
        public void GetDocumentTextOfAnUnknownDocumentIsTheErrorMessage()
        {
            // An unknown id makes GetDocumentText return the message of LINQ's empty-sequence
            // error instead of throwing it.
            Assert.Equal("Sequence contains no elements", new WordDocumentManager().GetDocumentText(-1));
        }
    }
}
