CREATE TABLE User (UserId INTEGER PRIMARY KEY, FullName TEXT);
CREATE TABLE Project (ProjectId INTEGER PRIMARY KEY, Name TEXT, Description TEXT, CreatedById INTEGER, CreatedDate TEXT, ProjectName TEXT);
CREATE TABLE Bug (Id INTEGER PRIMARY KEY, Name TEXT, Description TEXT, TestCase TEXT, CreatedById INTEGER, ProjectId INTEGER, Code TEXT, Status INTEGER, Severity INTEGER, CreatedDate TEXT, CompletedDate TEXT, LineStart TEXT, LineEnd TEXT, FileName TEXT);
CREATE TABLE GitDetail (Id INTEGER PRIMARY KEY, UserName TEXT, Password TEXT, SourceUrl TEXT, ProjectId INTEGER);
