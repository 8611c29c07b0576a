/*
 * Checks that a CategoryUserControl, once loaded on a shown form, keeps only the entries of the
 * static GradeDocumentManager.SCVCollection whose CategoryId matches its own, and that it raises
 * LoadComplete after that list is set. The assembly attribute stops xUnit from running these
 * classes in parallel, because they share static lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Business;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Business.Tests
{
    public class CategoryUserControlTests
    {
        [Fact]
        public void OnLoadTakesTheEntriesOfItsCategoryThenRaisesLoadComplete()
        {
            SCV praise = new SCV { CategoryId = 2 };
            SCV content = new SCV { CategoryId = 4 };
            GradeDocumentManager.SCVCollection = new List<SCV> { praise, content };
            CategoryUserControl control = new CategoryUserControl { CategoryId = 2 };
            List<SCV> seen = null;
            control.LoadComplete += (sender, e) => seen = CategoryUserControl.SCVCollection;

            using (Form form = new Form())
            {
                form.Controls.Add(control);
                // Showing the form raises the control's load. The form is disposed right after, so
                // the handler has already run by then.
                form.Show();
            }

            Assert.NotNull(seen);
            Assert.Same(praise, Assert.Single(seen));
        }
    }
}
