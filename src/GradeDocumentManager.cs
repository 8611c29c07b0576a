/*
 * Keeps the grade document being edited and its SCV value list in static fields, so every manager
 * instance shares them. LoadDocument fills the SCV list from FillSCVCollection and overlays the
 * stored values, and SaveToDB writes them back by deleting and reinserting value rows. Other
 * methods update status, grade, comments and student email. Database methods each open their own
 * Essaygrader context and submit before returning. Every instance property reads through the
 * current document, so LoadDocument, CreateDocument or CreateGradeDocument must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Business.Utils;
using System.Windows.Forms;

namespace Business
{
    public partial class GradeDocumentManager
    {
        private string _studentName;
        /// <summary>
        /// Set by load, create and the save methods, so it holds the last row those methods
        /// submitted or read.
        /// </summary>
        private static GradeDocumentNew _gradeDocument;
        private string _assignmentName;
        private string _studentEmail;
        private EnumDocumentStatus _docStatus;
        private static List<SCV> _scvCollection;


        public static GradeDocumentNew CurrentGradeDocument
        {
            get { return _gradeDocument; }
        }

        /// <summary>
        /// Dereferences the current document and throws NullReferenceException while none is
        /// loaded.
        /// </summary>
        public string StudentName
        {
            get{ return _gradeDocument.Students.Name;}

        }
        public string AssignmentName
        {
            get { return  _gradeDocument.Assignments.Name;}
        }
        public string StudentEmail
        {
            get { return _gradeDocument.Students.Email; }
        }
        public EnumDocumentStatus Status
        {
            // Reads the nullable StatusId with .Value, so a null status throws
            // InvalidOperationException.
            get { return (EnumDocumentStatus)_gradeDocument.StatusId.Value; }

        }

        public static List<SCV> SCVCollection
        {
            // The first read creates and stores an empty list, so Add and Clear act on the shared
            // list. A null assigned through the setter becomes a new empty list on the next read.
            get
            {
                if (_scvCollection != null)
                {
                    return _scvCollection;
                }
                _scvCollection = new List<SCV>();
                return _scvCollection;
            }

            set { _scvCollection = value; }
        }

        public int StudentId
        {
            get { return _gradeDocument.StudentId.Value; }
        }

        public int AssignmentId
        {
            get { return _gradeDocument.AssignmentId.Value; }
        }
        public void AddToSCVCollection(SCV scv)
        {
            SCVCollection.Add(scv);
        }

        public void Save()
        {
            SaveToDB();
        }

        public void SaveAsDraft()
        {
            //update the status to 2 aka Draft and save the data then update the docmanager
            SaveToDB();
            // SaveToDB has already marked the document Saved and submitted. This second context
            // then overwrites the status with Drafted, so the row ends Drafted. An empty
            // SCVCollection throws before anything is written.
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var query = from x in essayGrader.GradeDocumentNew
                        where x.Id == CurrentGradeDocument.Id
                        select x;
            // Each row with the current Id gets the draft status and becomes current. With no
            // match, the row stays Saved.
            foreach (var gradeDoc in query)
            {
                gradeDoc.StatusId = (int)EnumDocumentStatus.Drafted;
                gradeDoc.DateLastUpdated = System.DateTime.Now;
                _gradeDocument = gradeDoc;

            }
            essayGrader.SubmitChanges();
        }

        /// <summary>
        /// Copies assignment, student and status from the current document, so one must already be
        /// current. Unlike CreateDocument, it sets neither date.
        /// </summary>
        public GradeDocumentNew CreateGradeDocument()
        {

            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            GradeDocumentNew gd = new GradeDocumentNew();
            gd.AssignmentId = AssignmentId;
            gd.StudentId = StudentId;
            gd.StatusId = (int)Status;
            // Submitted at once, as CreateDocument does, so the document gets its Id.
            essayGrader.GradeDocumentNew.InsertOnSubmit(gd);
            essayGrader.SubmitChanges();
            _gradeDocument = gd;
            return gd;
        }

        public void Clear()
        {
            // Empties the shared list in place; lists already copied by CategoryUserControl keep
            // their items.
            _gradeDocument = null;
            SCVCollection.Clear();
            
        } 
        /// <summary>
        /// Replaces all of the current document's value rows with one row per SCV that is checked
        /// or has non-blank text. It then marks the document Saved with a new DateLastUpdated and
        /// submits everything in one SubmitChanges.
        /// </summary>
        protected void SaveToDB()
        {

            //Update the values in the db
            if (SCVCollection.Count == 0)
            {
                // An empty list would delete every stored value and insert none, so it is rejected
                // first. Callers must catch NullReferenceException here.
                throw new NullReferenceException("SCVCollection has no elements");
            }

            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var delQuery =from x in essayGrader.GradeDocumentValues
                          where x.GradeDocumentId == CurrentGradeDocument.Id
                          select x;
            
            //delete all the old values
          
            var valuesToSave = from x in SCVCollection
                               where x.Checked == true || (x.Text != null && x.Text.Trim() != string.Empty)
                               select x;
            // Example: SCVs {Checked=true, Text=null} and {Checked=false, Text="  "} give one
            // insert, because the second's trimmed text is empty. The deletes queued here and the
            // inserts go into the same SubmitChanges.
            essayGrader.GradeDocumentValues.DeleteAllOnSubmit(delQuery);
            //add the the values
            foreach (var scv in valuesToSave)
            {
                GradeDocumentValues gdv = new GradeDocumentValues();
                gdv.SubCategoryValueId = scv.SubCategoryValueId;
                gdv.BoolValue = scv.Checked;
                gdv.TextValue = scv.Text;
                gdv.Active = true;
                // Zero means no comment was picked, so EnumComment.DefaultComment is stored
                // instead.
                if (scv.SelectedComment == 0)
                {
                    gdv.CommentId = (int)EnumComment.DefaultComment;
                }
                else
                {
                    gdv.CommentId = (int)scv.SelectedComment;
                }
                gdv.GradeDocumentId = CurrentGradeDocument.Id;
                
                essayGrader.GradeDocumentValues.InsertOnSubmit(gdv);
            }
            // Sets the in-memory document's status. The row fetched next in this context is the
            // one actually saved, and it replaces the in-memory document.
            CurrentGradeDocument.StatusId = (int)EnumDocumentStatus.Saved;
            //i need to make a call to the db and updated it. doing it explicitly because GradeDocument.DateLastUpdated is null from a load
            var gradeDoc = (from x in essayGrader.GradeDocumentNew
                           where x.Id == CurrentGradeDocument.Id
                           select x).Single();
            // Single above throws InvalidOperationException when zero or several rows have the
            // current Id; in that case nothing has been submitted.
            gradeDoc.StatusId =(int) EnumDocumentStatus.Saved;
            gradeDoc.DateLastUpdated = System.DateTime.Now;
            _gradeDocument = gradeDoc;
            essayGrader.SubmitChanges();

        }
        /// <summary>
        /// Stamps both dates from the clock, inserts the caller's object and makes that same object
        /// current.
        /// </summary>
        public void CreateDocument(GradeDocumentNew doc)
        {
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            doc.DateCreated = System.DateTime.Now;
            doc.DateLastUpdated = System.DateTime.Now;
            essayGrader.GradeDocumentNew.InsertOnSubmit(doc);
            essayGrader.SubmitChanges();
            _gradeDocument = doc;
        }

        /// <summary>
        /// Returns every row, whatever its Active flag or status.
        /// </summary>
        public List<GradeDocumentNew> GetAllDocuments()
        {
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var query = from x in essayGrader.GradeDocumentNew
                        select x;

            return query.ToList<GradeDocumentNew>();

        }
        /// <summary>
        /// Replaces SCVCollection first, then copies the active stored values for documentId onto
        /// it and makes that document current.
        /// </summary>
        public void LoadDocument(int documentId)
        {
            SCVCollection = FillSCVCollection();

            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var documentQuery = from x in essayGrader.GradeDocumentNew
                                where x.Id == documentId
                                select x;

            var documentValueQuery = from x in essayGrader.GradeDocumentValues
                                     where x.GradeDocumentId == documentId && x.Active == true
                                     select x;

            // SCVCollection is a local list, so this join runs in memory against the enumerated
            // database rows. The int? cast matches the nullable column. An SCV with no stored row
            // keeps the values FillSCVCollection gave it.
            var storedValues = from x in SCVCollection join y in documentValueQuery on (int?)x.SubCategoryValueId equals y.SubCategoryValueId
                               select new { scv = x, value = y };
            

            //now go and populate the indivdual values
            foreach (var pair in storedValues)
            {
                // BoolValue.Value throws if a stored row has a null BoolValue. CommentId is cast
                // straight to the comment type.
                pair.scv.Checked = pair.value.BoolValue.Value;
                pair.scv.Text = pair.value.TextValue;
                pair.scv.SelectedComment = (EnumCommentTypes)pair.value.CommentId;
            }
            // With no row for documentId, the previous current document stays unchanged.
            foreach (var gd in documentQuery)
            {
                _gradeDocument = gd;
            }
        }

        /// <summary>
        /// Writes the grade id and text to the current document's row and makes that row current; a
        /// null gradeId is stored as null.
        /// </summary>
        public void UpdateGradeInDB(int? gradeId, string value)
        {

            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            GradeDocumentNew gd = ( from x in essayGrader.GradeDocumentNew
                                 where x.Id == CurrentGradeDocument.Id
                                 select x).Single();
            gd.GradeId = gradeId;
            gd.GradeValue = value;
            essayGrader.SubmitChanges();
            _gradeDocument = gd;
        }
        /// <summary>
        /// Returns only rows with Active true; the query runs when ToList is called.
        /// </summary>
        public List<Grades> FillGradesCollection()
        {
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var query = from x in essayGrader.Grades
                        where x.Active == true
                         select x;
            return query.ToList<Grades>();
        }

        /// <summary>
        /// Writes the comment to the database row and to the matching in-memory SCV, so both agree
        /// without a reload. Single throws when either side has zero or several items with the id,
        /// and then nothing is saved. A ctype outside the six cases changes nothing.
        /// </summary>
        public void SaveComment(int SubCategoryValueId, EnumCommentTypes ctype, string value)
        {
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var query = from x in essayGrader.SubCategoryValues
                        where x.Id == SubCategoryValueId
                        select x;
            SubCategoryValues subCategoryValue=query.Single();

            var scv =(from x in SCVCollection
                      where x.SubCategoryValueId == SubCategoryValueId
                      select x).Single();
            switch (ctype)
            {
                case EnumCommentTypes.SystemComment1:
                    subCategoryValue.SystemComment1 = value;
                    scv.SystemComment1 = value;
                    break;
                                    
                case EnumCommentTypes.SystemComment2:
                    subCategoryValue.SystemComment2 = value;
                    scv.SystemComment2 = value;
                    break;
                case EnumCommentTypes.SystemComment3:
                    subCategoryValue.SystemComment3 = value;
                    scv.SystemComment3 = value;
                    break;
                case EnumCommentTypes.CustomComment1:
                    subCategoryValue.CustomComment1 = value;
                    scv.CustomComment1 = value;
                    break;
                case EnumCommentTypes.CustomComment2:
                    subCategoryValue.CustomComment2 = value;
                    scv.CustomComment2 = value;
                    break;
                case EnumCommentTypes.CustomComment3:
                    subCategoryValue.CustomComment3 = value;
                    scv.CustomComment3 = value;
                    break;
            }
            essayGrader.SubmitChanges();
        }

        /// <summary>
        /// The student is loaded in a new context, so StudentEmail on the current document returns
        /// the old value until it is reloaded.
        /// </summary>
        public void SaveEmail(string email)
        { 
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var student = (from x in essayGrader.Students
                          where x.Id == _gradeDocument.Students.Id
                          select x).Single();
            student.Email = email;
            essayGrader.SubmitChanges();
        }

        /// <summary>
        /// Changes every active Saved document, not only the current one.
        /// </summary>
        public void UpdateFromSavedToExported()
        {
            // Inactive rows are skipped. All status changes are sent in one SubmitChanges.
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var query = from x in essayGrader.GradeDocumentNew
                        where x.StatusId == (int)EnumDocumentStatus.Saved && x.Active == true
                        select x;
            foreach (var y in query)
            {
                y.StatusId = (int)EnumDocumentStatus.Exported;
            }
            essayGrader.SubmitChanges();
            
        }

    }

}
