/*
 * Checks WordDocumentManager.ValidateWordDocument, which reports through a modal message box.
 * Validate starts a WinForms timer before the call. Its ticks run only while a message loop pumps,
 * which the modal box provides, so each tick finds any open box, reads its text and closes it,
 * letting the call return. When no box appears, the call returns with no ticks and Validate gives
 * null. One test builds a minimal valid .docx and the other passes a path that doesn't exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Business.Tests
{
    public class WordDocumentManagerTests
    {
        /// <summary>
        /// Validates the file and returns the text of the message box it shows, closing the box;
        /// null when none is shown.
        /// </summary>
        private static string Validate(string path)
        {
            string shown = null;
            // Polls every 50 ms for a box to close.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a copy first, because closing a form removes it from
                // Application.OpenForms while the loop runs.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono's message box is a form that keeps its text in this field.
                    shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                WordDocumentManager.ValidateWordDocument(path);
            }
            finally
            {
                // Disposing stops the timer, so it can't close windows after this call.
                timer.Dispose();
            }
            return shown;
        }

        [Fact]
        public void ValidDocumentReportsNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            using (WordprocessingDocument document = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                // One paragraph holding one run of text is enough for a well-formed main document
                // part.
                document.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text("Ann,")))));
            }
            try
            {
                Assert.Null(Validate(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingFileIsReportedInAMessageBox()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");

            // The box shows the open error's message, which for a missing file begins "Could not
            // find".
            Assert.Contains("Could not find", Validate(path));
        }
    }
}
