/*
 * WordDocuments is a LINQ to SQL entity for the wordDocuments table that stores a binary value
 * linked to a grade document. Its setters raise change notifications and partial hooks so a
 * DataContext can track edits. WordDocumentManager builds a plain-text feedback letter:
 * GetDocumentText loads one active grade document and appends, in order, a salutation, the opening
 * free write, one paragraph per category from GetParagraphText, the closing free write, the
 * assignment name and the grade. Other members build a formatted Open XML paragraph, write a
 * minimal document part and validate a saved file, showing each error in a message box.
 * AssignmentManager inserts an assignment and submits it at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data.Linq.Mapping;
using DocumentFormat.OpenXml.Packaging;
using System.IO.Packaging;
using System.IO;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Validation;
using System.Data.Linq;
using Business.Utils;

namespace Business
{
    [Table(Name = "wordDocuments")]
    public partial class WordDocuments : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging, so
        /// listeners are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The database fills this identity key, and AutoSync.OnInsert copies the generated value
        /// back into the field after an insert.
        /// </summary>
        private int _Id;

        /// <summary>
        /// UpdateCheck.Never keeps this Image column out of the optimistic concurrency comparison
        /// when the row is updated.
        /// </summary>
        private System.Data.Linq.Binary _Value;

        /// <summary>
        /// This foreign key to GradeDocumentNew.Id is also written directly by the GradeDocumentNew
        /// association setter, which keeps the two in step.
        /// </summary>
        private int? _GradeDocumentId;

        private bool? _Active;

        /// <summary>
        /// The EntityRef holds the parent grade document, which LINQ to SQL can load on first
        /// access.
        /// </summary>
        private EntityRef<GradeDocumentNew> _GradeDocumentNew;

        public WordDocuments()
        {
            // A default EntityRef has no loaded or assigned value, so the first assignment through
            // GradeDocumentNew passes its guard even when the new value is null.
            this._GradeDocumentNew = default(EntityRef<GradeDocumentNew>);
            // Runs any partial implementation of OnCreated; with none, this call does nothing.
            OnCreated();
        }

        [Column(Name = "id", Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Notifications fire only when the value really differs, so assigning the current
                // id raises no events and does not mark the entity as changed.
                if ((this._Id != value))
                {
                    // The order is the changing hook, then PropertyChanging before the field is
                    // written, so a tracker sees the old value first; PropertyChanged and the
                    // changed hook follow the write.
                    this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        [Column(Name = "value", Storage = "_Value", DbType = "Image", CanBeNull = true, UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.OnValueChanging(value);
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                    this.OnValueChanged();
                }
            }
        }

        [Column(Name = "gradeDocumentId", Storage = "_GradeDocumentId", DbType = "Int")]
        public int? GradeDocumentId
        {
            get
            {
                return this._GradeDocumentId;
            }
            set
            {
                // With nullable ints, null and 5 compare as different and null and null as equal,
                // so clearing an already empty key raises nothing.
                if ((this._GradeDocumentId != value))
                {
                    this.OnGradeDocumentIdChanging(value);
                    this.SendPropertyChanging();
                    this._GradeDocumentId = value;
                    this.SendPropertyChanged("GradeDocumentId");
                    this.OnGradeDocumentIdChanged();
                }
            }
        }

        [Column(Name = "active", Storage = "_Active", DbType = "Bit")]
        public bool? Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                if ((this._Active != value))
                {
                    this.OnActiveChanging(value);
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                    this.OnActiveChanged();
                }
            }
        }

        [Association(Name = "GradeDocumentNew_WordDocuments", Storage = "_GradeDocumentNew", ThisKey = "GradeDocumentId", OtherKey = "Id", IsForeignKey = true)]
        public GradeDocumentNew GradeDocumentNew
        {
            get
            {
                return this._GradeDocumentNew.Entity;
            }
            set
            {
                // If the entity stays the same and a value is already loaded or assigned, nothing
                // happens.
                GradeDocumentNew previousValue = this._GradeDocumentNew.Entity;
                if (((previousValue != value)
                            || (this._GradeDocumentNew.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The entity is detached from the old parent and its WordDocuments collection
                    // before being linked to the new one, so it is never listed under two parents.
                    if ((previousValue != null))
                    {
                        this._GradeDocumentNew.Entity = null;
                        previousValue.WordDocuments.Remove(this);
                    }
                    this._GradeDocumentNew.Entity = value;
                    if ((value != null))
                    {
                        value.WordDocuments.Add(this);
                        // The key field is written directly, so the GradeDocumentId hooks and its
                        // own notifications do not fire. For example, moving from grade document 4
                        // to 7 removes this row from 4's collection, adds it to 7's and sets the
                        // key to 7.
                        this._GradeDocumentId = value.Id;
                    }
                    else
                    {
                        // Assigning null both clears the reference and sets the foreign key to
                        // null.
                        this._GradeDocumentId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("GradeDocumentNew");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before a field is written; it does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this one carries the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Extensibility Method Declarations

        /// <summary>
        /// These partial hooks let another part of the class react around each change; any hook
        /// without an implementation does nothing.
        /// </summary>
        partial void OnCreated();

        partial void OnIdChanging(int value);

        partial void OnIdChanged();

        partial void OnValueChanging(System.Data.Linq.Binary value);

        partial void OnValueChanged();

        partial void OnGradeDocumentIdChanging(int? value);

        partial void OnGradeDocumentIdChanged();

        partial void OnActiveChanging(bool? value);

        partial void OnActiveChanged();

        #endregion
    }

    #region class : WordDocumentManager

    public class WordDocumentManager
    {
        #region DocumentHelperMethods

        /// <summary>
        /// Joins the chosen comment of every value in one category into a single paragraph, one
        /// space between comments. Any failure, such as a null SubCategoryValues,
        /// yields an empty string, so the caller just drops the paragraph.
        /// </summary>
        protected string GetParagraphText(GradeDocumentNew gradeDoc, EnumCategories catid)
        {
            string retStr;

            try
            {
                StringBuilder sb = new StringBuilder();
                // Only values whose linked SubCategoryValues belong to the requested category are
                // kept, and each kept value adds one comment.
                var result = from x in gradeDoc.GradeDocumentValues
                             where x.SubCategoryValues.CategoryId == (int)catid
                             select new
                             {
                                 CommentId = x.CommentId,
                                 SystemComment1 = x.SubCategoryValues.SystemComment1,
                                 SystemComment2 = x.SubCategoryValues.SystemComment2,
                                 SystemComment3 = x.SubCategoryValues.SystemComment3,
                                 CustomComment1 = x.SubCategoryValues.CustomComment1,
                                 CustomComment2 = x.SubCategoryValues.CustomComment2,
                                 CustomComment3 = x.SubCategoryValues.CustomComment3,
                             };

                foreach (var x in result)
                {
                    // The stored CommentId picks which of the six texts is used. For example, 6
                    // maps to CustomComment1, and any id outside 3 to 8 falls to the default
                    // branch.
                    switch ((EnumCommentTypes)x.CommentId)
                    {
                        case EnumCommentTypes.SystemComment1:
                            sb.Append(Convert.ToString(x.SystemComment1).Trim());
                            break;
                        case EnumCommentTypes.SystemComment2:
                            sb.Append(Convert.ToString(x.SystemComment2).Trim());
                            break;
                        case EnumCommentTypes.SystemComment3:
                            sb.Append(Convert.ToString(x.SystemComment3).Trim());
                            break;
                        case EnumCommentTypes.CustomComment1:
                            sb.Append(Convert.ToString(x.CustomComment1).Trim());
                            break;
                        case EnumCommentTypes.CustomComment2:
                            sb.Append(Convert.ToString(x.CustomComment2).Trim());
                            break;
                        case EnumCommentTypes.CustomComment3:
                            sb.Append(Convert.ToString(x.CustomComment3).Trim());
                            break;
                        default:
                            // Unknown comment ids use SystemComment1.
                            sb.Append(Convert.ToString(x.SystemComment1).Trim());
                            break;

                    }
                    sb.Append(" ");
                }
                // The final Trim removes the space after the last comment, and any left by an empty
                // first comment.
                retStr = sb.ToString().Trim();
            }
            catch
            {
                retStr = string.Empty;
            }
            return retStr;
        }

        /// <summary>
        /// Builds the letter text for one grade document. Single throws when no active document, or
        /// more than one, has this id, and the catch then returns the exception message as the
        /// letter text.
        /// </summary>
        public string GetDocumentText(int gradeDocumentId)
        {
            try
            {
                GradeDocumentManager gdm = new GradeDocumentManager();
                gdm.FillSCVCollection();
                // Each call opens its own context, so the entities read here are not shared with
                // other managers.
                var context = new Essaygrader(Utils.ConnectionStringEssayGrader.Value);
                var gradeDoc = context.GradeDocumentNew.Where(x => x.Id == gradeDocumentId && x.Active == true).Single();
                if (gradeDoc != null)
                {
                    StringBuilder sb = new StringBuilder();

                    // A blank opening is not stored, so none gives null and is left out; several
                    // throw and the whole letter becomes the exception message.
                    string firstFreeWrite = gradeDoc.GradeDocumentValues.Where(x => x.SubCategoryValues.CategoryId == (int)EnumCategories.OPENFREEWRITE && x.Active == true).Select(x => x.TextValue).SingleOrDefault();
                    // Unlike the opening, this lookup ignores Active; it too tolerates absence, and
                    // two closing rows throw.
                    string lastFreeWrite = gradeDoc.GradeDocumentValues.Where(x => x.SubCategoryValues.CategoryId == (int)EnumCategories.CLOSEFREEWRITE).Select(x => x.TextValue).SingleOrDefault();

                    // The salutation is the student's name plus a comma, followed by a blank line,
                    // for example "Name,\n\n".
                    sb.Append(string.Format("{0},", gradeDoc.Students.Name) + "\n" + "\n");
                    // An opening that is null or only whitespace is skipped, so the letter goes
                    // straight to the praise paragraph.
                    if (firstFreeWrite != null && firstFreeWrite.Trim().Length > 0)
                        sb.Append(firstFreeWrite + "\n" + "\n");

                    // Categories are written in a fixed order: praise, organization, content,
                    // mechanics, style and documentation. A category that yields an empty string
                    // adds no text and no blank line.
                    string sbStr = GetParagraphText(gradeDoc, EnumCategories.PRAISE);
                    if (sbStr.Length > 0)
                        sb.Append(sbStr + "\n" + "\n");
                    sbStr = GetParagraphText(gradeDoc, EnumCategories.ORGANIZATION);
                    if (sbStr.Length > 0)
                        sb.Append(sbStr + "\n" + "\n");
                    sbStr = GetParagraphText(gradeDoc, EnumCategories.CONTENT);
                    if (sbStr.Length > 0)
                        sb.Append(sbStr + "\n" + "\n");
                    sbStr = GetParagraphText(gradeDoc, EnumCategories.MECHANICS);
                    if (sbStr.Length > 0)
                        sb.Append(sbStr + "\n" + "\n");
                    sbStr = GetParagraphText(gradeDoc, EnumCategories.STYLE);
                    if (sbStr.Length > 0)
                        sb.Append(sbStr + "\n" + "\n");
                    sbStr = GetParagraphText(gradeDoc, EnumCategories.DOCUMENTATION);
                    if (sbStr.Length > 0)
                        sb.Append(sbStr + "\n" + "\n");

                    if (lastFreeWrite != null && lastFreeWrite.Trim().Length > 0)
                        sb.Append(lastFreeWrite + "\n" + "\n");

                    // AppendLine adds Environment.NewLine after the explicit "\n", so the
                    // assignment name is followed by a blank line with mixed line endings.
                    sb.AppendLine(gradeDoc.Assignments.Name + "\n");

                    // The grade line is written only when a grade row is linked, and it uses that
                    // row's name or, if the name is null, the raw GradeValue.
                    if (gradeDoc.Grades != null)
                    {
                        sb.AppendLine(gradeDoc.Grades.Name != null ? gradeDoc.Grades.Name : gradeDoc.GradeValue);
                    }

                    return sb.ToString();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, is returned as the message text instead
                // of being thrown.
                return ex.Message;
            }
        }
        #endregion

        #region PrepareWordDocument
        /// <summary>
        /// Builds a one-run paragraph. FontSize is in half-points, so "24" means 12 pt. spaceAfter
        /// is in twentieths of a point, so "240" would leave 12 pt after the paragraph.
        /// </summary>
        private Paragraph GetWordParagraph(string paraContent, string spaceAfter)
        {
            Text text1 = new Text(paraContent);

            Run run1 = new Run(text1);
            RunProperties run1Properties = new RunProperties();
            // Only the Ascii font slot is set, so text in other script ranges keeps the document's
            // default font.
            RunFonts runFonts = new RunFonts() { Ascii = "Times New Roman" };

            run1Properties.Append(runFonts);
            run1Properties.Append(new FontSize() { Val = "24" });

            run1.RunProperties = run1Properties;

            Paragraph para1 = new Paragraph(run1);

            ParagraphProperties paragraphProperties1 = new ParagraphProperties();
            SpacingBetweenLines spacingBetweenLines = new SpacingBetweenLines();

            paragraphProperties1.SpacingBetweenLines = spacingBetweenLines;
            paragraphProperties1.SpacingBetweenLines.After = spaceAfter;

            para1.ParagraphProperties = paragraphProperties1;
            return para1;
        }

        /// <summary>
        /// An empty paragraph renders as a blank line in the document.
        /// </summary>
        private Paragraph Break()
        {
            Paragraph break1 = new Paragraph();
            return break1;
        }

        /// <summary>
        /// Writes a main document part holding one paragraph with fixed text; FileMode.Create
        /// replaces whatever the part held before.
        /// </summary>
        private void WriteContentToPackage(PackagePart part)
        {
            // Write the document content
            string WORD_OPENXML_NAMESPACE = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

            XmlDocument xmlDocument = new XmlDocument();

            // Every element is created in the WordprocessingML namespace with the w prefix, which
            // is how Word expects document.xml to be written.
            XmlElement documentNode = xmlDocument.CreateElement("w:document", WORD_OPENXML_NAMESPACE);
            xmlDocument.AppendChild(documentNode);

            XmlElement bodyNode = xmlDocument.CreateElement("w:body", WORD_OPENXML_NAMESPACE);
            documentNode.AppendChild(bodyNode);

            XmlElement paraNode = xmlDocument.CreateElement("w:p", WORD_OPENXML_NAMESPACE);
            bodyNode.AppendChild(paraNode);
            XmlElement runNode = xmlDocument.CreateElement("w:r", WORD_OPENXML_NAMESPACE);
            paraNode.AppendChild(runNode);
            XmlElement textNode = xmlDocument.CreateElement("w:t", WORD_OPENXML_NAMESPACE);
            runNode.AppendChild(textNode);
            XmlNode textValNode = xmlDocument.CreateNode(XmlNodeType.Text, "w:t", WORD_OPENXML_NAMESPACE);
            textValNode.Value = "Hello Word 2007";
            textNode.AppendChild(textValNode);

            // Closing the writer also closes the part stream, so the XML is fully written before
            // the package is saved.
            StreamWriter streamWriter = new StreamWriter(part.GetStream(FileMode.Create, FileAccess.Write));
            xmlDocument.Save(streamWriter);
            streamWriter.Flush();
            streamWriter.Close();
        }
        #endregion

        #region Validate Office Document
        /// <summary>
        /// Validate OpenXML document. Must be called after all changes have been saved
        /// and documents are closed.
        /// </summary>
        /// <param name="filepath">Full path to document to validate</param>
        /// 
        public static void ValidateWordDocument(string filepath)
        {
            // Any failure, such as a missing or locked file, is shown in a single message box
            // instead of being thrown.
            try
            {
                var validator = new OpenXmlValidator();
                int count = 0;

                // The file is opened for writing as well as reading, so it must be closed
                // elsewhere and writable; the using block releases it after validation.
                using (WordprocessingDocument document = WordprocessingDocument.Open(filepath, true))
                {
                    foreach (ValidationErrorInfo error in
                        validator.Validate(document))
                    {
                        // Errors are numbered from 1 and each one gets its own message box, so a
                        // file with many errors opens many boxes in turn.
                        count++;
                        string desc = "Error " + count;
                        desc += "Description: " + error.Description + "   ";
                        desc += "ErrorType: " + error.ErrorType + "   ";
                        desc += "Node: " + error.Node + "   ";
                        desc += "Path: " + error.Path.XPath + "   ";
                        desc += "Part: " + error.Part.Uri + "   ";
                        MessageBox.Show(desc);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
    #endregion

    #region class : Assignment Manager
    public class AssignmentManager
    {
        /// <summary>
        /// Inserts the assignment through a new context and submits it right away; any database
        /// exception from SubmitChanges reaches the caller, because nothing here catches it.
        /// </summary>
        public void CreateAssignment(Assignments assign)
        {
            Essaygrader context = new Essaygrader(Utils.ConnectionStringEssayGrader.Value);
            context.Assignments.InsertOnSubmit(assign);
            context.SubmitChanges();
        }

    }
    #endregion
}
