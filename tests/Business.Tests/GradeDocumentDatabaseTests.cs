/*
 * Runs GradeDocumentManager against a database supplied by the class-wide Database fixture. Each
 * test starts a document with NewDocument, which makes it
 * GradeDocumentManager.CurrentGradeDocument, then drives the manager and reads rows back through
 * Context. Entries are reached with Database.Value by category, with an optional index. Ticking an
 * entry or setting its text is what Save later stores. Since the fixture and the manager's state
 * outlive a single test, assertions count only rows tied to the document id the test made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.Utils;
using Xunit;

namespace Business.Tests
{
    public class GradeDocumentDatabaseTests : IClassFixture<Database>
    {
        private readonly Database _database;
        /// <summary>
        /// A new manager per test does not isolate anything, because CurrentGradeDocument and
        /// SCVCollection are static and shared by every instance.
        /// </summary>
        private readonly GradeDocumentManager _manager = new GradeDocumentManager();

        public GradeDocumentDatabaseTests(Database database)
        {
            _database = database;
        }

        /// <summary>
        /// Filters by document id so that values left by other tests on the shared fixture don't
        /// count.
        /// </summary>
        private List<GradeDocumentValues> StoredValues(int documentId)
        {
            return _database.Context().GradeDocumentValues.Where(x => x.GradeDocumentId == documentId).ToList();
        }

        [Fact]
        public void CreateDocumentSetsItsDatesAndMakesItCurrent()
        {
            int id = _database.NewDocument();

            GradeDocumentNew current = GradeDocumentManager.CurrentGradeDocument;
            Assert.Equal(id, current.Id);
            Assert.NotNull(current.DateCreated);
            Assert.NotNull(current.DateLastUpdated);
            // These are the student and assignment that NewDocument attaches to each document it
            // makes.
            Assert.Equal("Ann Lee", _manager.StudentName);
            Assert.Equal("ann@example.org", _manager.StudentEmail);
            Assert.Equal("Essay 1", _manager.AssignmentName);
            Assert.Equal(EnumDocumentStatus.Saved, _manager.Status);
            Assert.Contains(_manager.GetAllDocuments(), x => x.Id == id);
        }

        [Fact]
        public void FillSCVCollectionListsEveryValueInRubricOrderWithOrWithoutASubcategory()
        {
            Essaygrader context = _database.Context();
            // A value with no subcategory, so FillSCVCollection must keep entries that have
            // nothing to join to; loose.SubCategoryName is null.
            context.SubCategoryValues.InsertOnSubmit(new SubCategoryValues { CategoryId = (int)EnumCategories.GRADE, Name = "Loose value", SubCategoryValueTypeId = 1 });
            context.SubmitChanges();

            List<SCV> values = _manager.FillSCVCollection();

            // Equal counts show that no row was dropped by the join and none was repeated by it.
            Assert.Equal(context.SubCategoryValues.Count(), values.Count);
            // OrderBy is stable, so this holds only when the category ids already come out
            // non-decreasing.
            Assert.Equal(values.OrderBy(x => x.CategoryId).Select(x => x.CategoryId), values.Select(x => x.CategoryId));
            SCV loose = Assert.Single(values, x => x.SubCategoryValueName == "Loose value");
            Assert.Null(loose.SubCategoryName);
            SCV thesis = Assert.Single(values, x => x.SubCategoryValueName == "Clear thesis");
            Assert.Equal("Strengths", thesis.SubCategoryName);
            Assert.Equal("Your thesis is clear and well placed.", thesis.SystemComment1);
        }

        [Fact]
        public void SaveReplacesTheStoredValuesWithTheTickedOrNonBlankOnesAndLoadCopiesThemBack()
        {
            int id = _database.NewDocument();
            Database.Value(EnumCategories.PRAISE).Checked = true;
            Database.Value(EnumCategories.PRAISE).SelectedComment = EnumCommentTypes.SystemComment2;
            // Whitespace-only text counts as blank and is not stored. After the second Save,
            // PRAISE is unticked and CLOSEFREEWRITE is blank, so OPENFREEWRITE is the single row
            // left; each Save replaces the document's earlier rows.
            Database.Value(EnumCategories.CLOSEFREEWRITE).Text = "   ";
            _manager.Save();
            Database.Value(EnumCategories.PRAISE).Checked = false;
            Database.Value(EnumCategories.OPENFREEWRITE).Text = "A clear start.";
            _manager.Save();

            GradeDocumentValues stored = Assert.Single(StoredValues(id));
            Assert.Equal("A clear start.", stored.TextValue);
            // A text entry is stored with the default comment, not a chosen one.
            Assert.Equal((int)EnumComment.DefaultComment, stored.CommentId);
            Assert.Equal(EnumDocumentStatus.Saved, _manager.Status);

            // Clear wipes the in-memory entries, and LoadDocument must restore both the tick and
            // the chosen comment. The second PRAISE entry, at index 1, was never ticked and stays
            // unticked.
            Database.Value(EnumCategories.PRAISE).Checked = true;
            _manager.Save();
            _manager.Clear();
            _manager.LoadDocument(id);

            Assert.Equal(id, GradeDocumentManager.CurrentGradeDocument.Id);
            Assert.Equal("A clear start.", Database.Value(EnumCategories.OPENFREEWRITE).Text);
            Assert.True(Database.Value(EnumCategories.PRAISE).Checked);
            Assert.Equal(EnumCommentTypes.SystemComment2, Database.Value(EnumCategories.PRAISE).SelectedComment);
            Assert.False(Database.Value(EnumCategories.PRAISE, 1).Checked);
        }

        [Fact]
        public void CreateGradeDocumentStoresANewDocumentThatSaveCanSave()
        {
            _database.NewDocument();
            // The document created here replaces the one NewDocument made as current, so Save
            // writes its value under created.Id.
            GradeDocumentNew created = _manager.CreateGradeDocument();
            Database.Value(EnumCategories.PRAISE).Checked = true;

            _manager.Save();

            Assert.Contains(_manager.GetAllDocuments(), x => x.Id == created.Id);
            Assert.Single(StoredValues(created.Id));
        }

        [Fact]
        public void SaveWithAnEmptyValueListThrowsBeforeDeletingAnything()
        {
            int id = _database.NewDocument();
            Database.Value(EnumCategories.PRAISE).Checked = true;
            _manager.Save();
            GradeDocumentManager.SCVCollection = new List<SCV>();

            // Save on an empty list throws NullReferenceException. The row saved earlier is still
            // there, which shows the throw comes before the old values are deleted.
            Assert.Throws<NullReferenceException>(() => _manager.Save());

            Assert.Single(StoredValues(id));
        }

        [Fact]
        public void SaveAsDraftMarksTheDocumentDrafted()
        {
            int id = _database.NewDocument();

            _manager.SaveAsDraft();

            Assert.Equal(EnumDocumentStatus.Drafted, _manager.Status);
            Assert.Equal((int)EnumDocumentStatus.Drafted, _database.Context().GradeDocumentNew.Single(x => x.Id == id).StatusId);
        }

        [Fact]
        public void FillGradesCollectionOffersActiveGradesAndUpdateGradeInDBStoresTheChoice()
        {
            int id = _database.NewDocument();
            Essaygrader context = _database.Context();
            // An inactive grade; FillGradesCollection must leave it out and give A to F in that
            // order.
            context.Grades.InsertOnSubmit(new Grades { Name = "E", Active = false });
            context.SubmitChanges();

            List<Grades> grades = _manager.FillGradesCollection();
            Assert.Equal(new[] { "A", "B", "C", "D", "F" }, grades.Select(x => x.Name));
            // grades[1] is B; both its id and its name are stored on the current document.
            _manager.UpdateGradeInDB(grades[1].Id, "B");

            GradeDocumentNew stored = _database.Context().GradeDocumentNew.Single(x => x.Id == id);
            Assert.Equal(grades[1].Id, stored.GradeId);
            Assert.Equal("B", stored.GradeValue);
        }

        [Fact]
        public void SaveCommentChangesTheDatabaseRowAndTheInMemoryEntry()
        {
            _database.NewDocument();
            SCV thesis = Database.Value(EnumCategories.PRAISE);

            // One call must change both the shared in-memory entry and its SubCategoryValues row.
            _manager.SaveComment(thesis.SubCategoryValueId, EnumCommentTypes.CustomComment2, "Strong opening claim.");

            Assert.Equal("Strong opening claim.", thesis.CustomComment2);
            Assert.Equal("Strong opening claim.", _database.Context().SubCategoryValues.Single(x => x.Id == thesis.SubCategoryValueId).CustomComment2);
        }

        [Fact]
        public void SaveEmailChangesTheStudentOfTheCurrentDocument()
        {
            _database.NewDocument();

            _manager.SaveEmail("lee@example.org");

            Assert.Equal("lee@example.org", _database.Context().Students.Single(x => x.Id == _manager.StudentId).Email);
        }

        [Fact]
        public void UpdateFromSavedToExportedExportsEveryActiveSavedDocumentOnly()
        {
            int saved = _database.NewDocument();
            int drafted = _database.NewDocument();
            // SaveAsDraft acts on the current document, which is the second one made.
            _manager.SaveAsDraft();
            int inactive = _database.NewDocument(false);

            _manager.UpdateFromSavedToExported();

            Essaygrader context = _database.Context();
            Assert.Equal((int)EnumDocumentStatus.Exported, context.GradeDocumentNew.Single(x => x.Id == saved).StatusId);
            Assert.Equal((int)EnumDocumentStatus.Drafted, context.GradeDocumentNew.Single(x => x.Id == drafted).StatusId);
            Assert.Equal((int)EnumDocumentStatus.Saved, context.GradeDocumentNew.Single(x => x.Id == inactive).StatusId);
            // Checks the whole table: after export, no active Saved document is left anywhere, not
            // just among these three.
            Assert.DoesNotContain(context.GradeDocumentNew.ToList(), x => x.Active == true && x.StatusId == (int)EnumDocumentStatus.Saved);
        }
    }
}
