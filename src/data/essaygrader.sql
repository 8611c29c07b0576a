-- Schema and rubric data of data/essaygrader.sdf: one table per table that Essaygrader maps, with
-- the columns its entity classes map, and the rows the code counts on. Run it with sqlite3 to make
-- the file that the SQL Server Compact stand-in opens.
CREATE TABLE categories (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100));
CREATE TABLE comments (id INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE commentTypes (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100));
CREATE TABLE gradeTypes (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100));
CREATE TABLE grades (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(50), active bit);
CREATE TABLE statusTypeGradeDocument (id INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE students (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100), email nvarchar(100));
CREATE TABLE assignments (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100));
CREATE TABLE subcategories (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100), rank int);
CREATE TABLE subCategoryValueTypes (id INTEGER PRIMARY KEY AUTOINCREMENT, name nvarchar(100));
CREATE TABLE subCategoryValues (id INTEGER PRIMARY KEY AUTOINCREMENT, categoryId int NOT NULL,
    subCategoryId int, name nvarchar(100), subCategoryValueTypeId int NOT NULL,
    systemComment1 ntext, systemComment2 ntext, systemComment3 ntext,
    customComment1 ntext, customComment2 ntext, customComment3 ntext);
CREATE TABLE gradeDocumentNew (id INTEGER PRIMARY KEY AUTOINCREMENT, studentId int, assignmentId int,
    statusId int, lastOpened datetime, lastMailSent datetime, dateCreated datetime,
    dateLastUpdated datetime, active bit, gradeId int, gradeValue nvarchar(50));
CREATE TABLE gradeDocumentValues (id INTEGER PRIMARY KEY AUTOINCREMENT, subCategoryValueId int,
    commentId int NOT NULL, intValue int, boolValue bit, textValue nvarchar(50), active bit NOT NULL,
    gradeDocumentId int NOT NULL);
CREATE TABLE gradeDocument (id INTEGER PRIMARY KEY AUTOINCREMENT, studentId int NOT NULL,
    assignmentId int NOT NULL, commentId int, subCategoryValueId int, txtValue nvarchar(1000),
    intValue int, boolValue bit, statusId int NOT NULL, active bit NOT NULL);
CREATE TABLE wordDocuments (id INTEGER PRIMARY KEY AUTOINCREMENT, value image, gradeDocumentId int,
    active bit);
CREATE TABLE data (subcategoryValue ntext, [Column 1] ntext, commentType ntext, category ntext,
    subcategory ntext, [Column 5] ntext, [Column 6] ntext);

-- Ids as EnumCategories, EnumCommentTypes, EnumDocumentStatus (1 Saved, 2 Drafted, 3 Exported)
-- and EnumGradeTypes name them.
INSERT INTO categories (id, name) VALUES (1, 'OPENFREEWRITE'), (2, 'PRAISE'), (3, 'ORGANIZATION'),
    (4, 'CONTENT'), (5, 'MECHANICS'), (6, 'STYLE'), (7, 'DOCUMENTATION'), (8, 'CLOSEFREEWRITE'), (9, 'GRADE');
INSERT INTO comments (id) VALUES (3), (4), (5), (6), (7), (8);
INSERT INTO statusTypeGradeDocument (id) VALUES (1), (2), (3);
INSERT INTO gradeTypes (id, name) VALUES (1, 'LETTER'), (2, 'NUMBER'), (3, 'AP');
INSERT INTO grades (name, active) VALUES ('A', 1), ('B', 1), ('C', 1), ('D', 1), ('F', 1);
INSERT INTO subCategoryValueTypes (id, name) VALUES (1, 'Check'), (2, 'Text');

INSERT INTO subcategories (id, name, rank) VALUES (1, 'Opening', 1), (2, 'Strengths', 1),
    (3, 'Structure', 1), (4, 'Argument', 1), (5, 'Grammar', 1), (6, 'Voice', 1), (7, 'Sources', 1),
    (8, 'Closing', 1), (9, 'Grade', 1);
INSERT INTO subCategoryValues (categoryId, subCategoryId, name, subCategoryValueTypeId,
    systemComment1, systemComment2, systemComment3) VALUES
    (1, 1, 'Opening text', 2, NULL, NULL, NULL),
    (2, 2, 'Clear thesis', 1, 'Your thesis is clear and well placed.', 'Your thesis states your position plainly.', 'A clear thesis guides the whole essay.'),
    (2, 2, 'Vivid examples', 1, 'Your examples are vivid and well chosen.', 'Your examples bring the argument to life.', NULL),
    (3, 3, 'Paragraph order', 1, 'Some paragraphs would read better in another order.', 'Each paragraph should lead to the next.', NULL),
    (3, 3, 'Transitions', 1, 'Add transitions between your paragraphs.', NULL, NULL),
    (4, 4, 'Evidence', 1, 'Support each claim with evidence.', 'Explain how your evidence supports the claim.', NULL),
    (5, 5, 'Sentence errors', 1, 'Proofread for run-on sentences and fragments.', NULL, NULL),
    (5, 5, 'Spelling', 1, 'Check your spelling.', NULL, NULL),
    (6, 6, 'Word choice', 1, 'Choose more precise words.', 'Vary your sentence openings.', NULL),
    (7, 7, 'Citations', 1, 'Cite every source you quote.', 'Follow the citation format for your works cited.', NULL),
    (8, 8, 'Closing text', 2, NULL, NULL, NULL),
    (9, 9, 'Grade', 2, NULL, NULL, NULL);
