using System;
using System.IO;
using Business;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Business.Tests
{
    public class WordDocumentManagerTests
    {
        private static string Validate(string path)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                WordDocumentManager.ValidateWordDocument(path);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void ValidDocumentReportsNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            using (WordprocessingDocument document = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                document.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text("Ann,")))));
            }
            try
            {
                Assert.Equal("", Validate(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingFileIsReportedOnTheConsole()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");

            Assert.Contains("Could not find", Validate(path));
        }
    }
}
