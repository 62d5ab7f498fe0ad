-- Schema of the Organizer database (SQLite, opened through the OleDb stand-in).
-- The build runs this script with sqlite3 to make the empty database NewOrganizer.mdb next to
-- the program; "New database" copies that file.
-- Every key is an AUTOINCREMENT integer, except the (DepartmentID, NoteID) key of Concerns.
-- Deleting a parent row deletes its children (DataSystem.Update sends the deletes of the children
-- it holds first); deleting an event category sets the category of its events to NULL, which
-- stands for the default category 1.

CREATE TABLE DbData (
    DatabaseVersion TEXT NOT NULL
);

INSERT INTO DbData (DatabaseVersion) VALUES ('1.0');

CREATE TABLE Departments (
    DepartmentID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Region TEXT,
    City TEXT
);

CREATE TABLE Employees (
    EmployeeID INTEGER PRIMARY KEY AUTOINCREMENT,
    DepartmentID INTEGER NOT NULL REFERENCES Departments (DepartmentID) ON DELETE CASCADE,
    HasCalendar BOOLEAN NOT NULL DEFAULT 0,
    FirstName TEXT,
    LastName TEXT,
    FatherName TEXT,
    Email TEXT,
    Category TEXT,
    EducationLevel TEXT,
    Studies TEXT,
    Contract TEXT,
    Speciality TEXT,
    FamilyState TEXT,
    Nationality TEXT,
    DOY TEXT,
    AFM TEXT,
    WorkPhone TEXT,
    WorkFax TEXT,
    HomeRegion TEXT,
    HomeCity TEXT,
    HomePhone TEXT,
    HomeAddress TEXT,
    HomePostalCode TEXT,
    Mobile TEXT,
    BirthPlace TEXT,
    IdentityNumber TEXT,
    IdentityReleaseOffice TEXT,
    Children TEXT,
    PreviousEmployment TEXT,
    Note TEXT,
    CreationDate DATETIME,
    LastModificationDate DATETIME,
    BirthDate DATETIME,
    HireDate DATETIME,
    FireDate DATETIME,
    IdentityReleaseDate DATETIME,
    Sex TINYINT NOT NULL DEFAULT 0,
    Salary CURRENCY,
    Photo BLOB
);

CREATE TABLE Contacts (
    ContactID INTEGER PRIMARY KEY AUTOINCREMENT,
    FirstName TEXT,
    MiddleName TEXT,
    LastName TEXT,
    Occupation TEXT,
    CompanyName TEXT,
    Department TEXT,
    Category TEXT,
    DOY TEXT,
    PersonalEmail TEXT,
    WorkEmail TEXT,
    HomeAddress TEXT,
    HomePostCode TEXT,
    HomeCity TEXT,
    HomePhone TEXT,
    WorkAddress TEXT,
    WorkPostCode TEXT,
    WorkCity TEXT,
    WorkPhone TEXT,
    WorkFax TEXT,
    Mobile TEXT,
    Photo BLOB
);

CREATE TABLE ContactFiles (
    ContactFileID INTEGER PRIMARY KEY AUTOINCREMENT,
    ContactID INTEGER NOT NULL REFERENCES Contacts (ContactID) ON DELETE CASCADE,
    FileName TEXT,
    File BLOB
);

CREATE TABLE Notes (
    NoteID INTEGER PRIMARY KEY AUTOINCREMENT,
    Note TEXT,
    CreationDate DATETIME,
    LastModificationDate DATETIME,
    Importance INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Concerns (
    DepartmentID INTEGER NOT NULL REFERENCES Departments (DepartmentID) ON DELETE CASCADE,
    NoteID INTEGER NOT NULL REFERENCES Notes (NoteID) ON DELETE CASCADE,
    PRIMARY KEY (DepartmentID, NoteID)
);

CREATE TABLE CalendarEventCategories (
    CalendarEventCategoryID INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryName TEXT,
    BackgroundColor TEXT NOT NULL DEFAULT '-1',
    TextColor TEXT NOT NULL DEFAULT '-16777216',
    BorderColor TEXT NOT NULL DEFAULT '-16777216',
    FontBold BOOLEAN NOT NULL DEFAULT 0,
    FontItalic BOOLEAN NOT NULL DEFAULT 0,
    FontStrikeout BOOLEAN NOT NULL DEFAULT 0,
    FontUnderline BOOLEAN NOT NULL DEFAULT 0,
    Icon BLOB
);

-- Category 1 is the default one: events with no category take its look.
INSERT INTO CalendarEventCategories (CalendarEventCategoryID, CategoryName) VALUES (1, 'Προεπιλογή');

CREATE TABLE CalendarEvents (
    CalendarEventID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalendarEventCategoryID INTEGER REFERENCES CalendarEventCategories (CalendarEventCategoryID) ON DELETE SET NULL,
    EmployeeID INTEGER NOT NULL REFERENCES Employees (EmployeeID) ON DELETE CASCADE,
    StartDate DATETIME NOT NULL,
    EndDate DATETIME NOT NULL,
    Subject TEXT,
    Description TEXT,
    RecurrencePatternGUID TEXT,
    RecurrencePattern TEXT,
    HasReminder BOOLEAN NOT NULL DEFAULT 0,
    ReminderInterval INTEGER
);

CREATE INDEX CalendarEventsStartDate ON CalendarEvents (StartDate);

CREATE TABLE Participations (
    ParticipationID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalendarEventID INTEGER NOT NULL REFERENCES CalendarEvents (CalendarEventID) ON DELETE CASCADE,
    ContactID INTEGER REFERENCES Contacts (ContactID) ON DELETE CASCADE,
    EmployeeID INTEGER REFERENCES Employees (EmployeeID) ON DELETE CASCADE
);
