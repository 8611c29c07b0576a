/*
 * Checks in-memory behavior with no database: the static SCVCollection shared by every
 * GradeDocumentManager, and SCV's GetValue and SetValue overloads, which feed the same Checked and
 * Text that Save reads.
 */
using System.Collections.Generic;
using Business;
using Xunit;

namespace Business.Tests
{
    public class GradeDocumentManagerTests
    {
        [Fact]
        public void AddToSCVCollectionAddsToTheSharedListAndClearEmptiesItInPlace()
        {
            // Starting from null means AddToSCVCollection must create the list itself.
            GradeDocumentManager.SCVCollection = null;
            GradeDocumentManager manager = new GradeDocumentManager();
            SCV scv = new SCV();
            manager.AddToSCVCollection(scv);
            List<SCV> held = GradeDocumentManager.SCVCollection;
            Assert.Same(scv, Assert.Single(held));

            // Clear on a different instance empties the same list object instead of replacing it,
            // and resets CurrentGradeDocument to null.
            new GradeDocumentManager().Clear();

            Assert.Empty(held);
            Assert.Same(held, GradeDocumentManager.SCVCollection);
            Assert.Null(GradeDocumentManager.CurrentGradeDocument);
        }

        [Fact]
        public void SCVValueOverloadsShareTheTickAndTextThatSaveReads()
        {
            SCV scv = new SCV();
            string text;
            // Unset text reads back as "" through GetValue, while the Text property itself stays
            // null.
            scv.GetValue(out text);
            Assert.Equal("", text);
            Assert.Null(scv.Text);

            scv.SetValue(true);
            scv.SetValue("Well argued.");
            bool tick;
            scv.GetValue(out tick);

            Assert.True(tick);
            Assert.True(scv.Checked);
            Assert.Equal("Well argued.", scv.Text);
        }
    }
}
