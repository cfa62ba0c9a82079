-- Stand-in for the Access database SellaLor.mdb, which this machine cannot open (no Jet):
-- the SQLite schema from which OleDbConnection creates a missing database file.
-- Columns are in the order the data layer reads them by position. Dates are TEXT because the
-- data layer writes them as text in the current culture. Yes/No columns are BIT; the triggers
-- store the text 'True'/'False' that some statements write as 1/0, as Jet would.

CREATE TABLE Admin (ID INTEGER PRIMARY KEY AUTOINCREMENT, AdminName TEXT, AdminPwd TEXT);

CREATE TABLE ClassDetail (ID INTEGER PRIMARY KEY AUTOINCREMENT, ClassNO INTEGER, ClassID INTEGER,
    ClassName TEXT, IsContentInfo BIT DEFAULT 0, ShowPic BIT DEFAULT 0);

CREATE TRIGGER ClassDetail_Insert AFTER INSERT ON ClassDetail BEGIN
    UPDATE ClassDetail SET IsContentInfo = lower(IsContentInfo) IN ('1', 'true'),
        ShowPic = lower(ShowPic) IN ('1', 'true') WHERE ID = new.ID;
END;

CREATE TRIGGER ClassDetail_Update AFTER UPDATE OF IsContentInfo, ShowPic ON ClassDetail BEGIN
    UPDATE ClassDetail SET IsContentInfo = lower(IsContentInfo) IN ('1', 'true'),
        ShowPic = lower(ShowPic) IN ('1', 'true') WHERE ID = new.ID;
END;

CREATE TABLE ClassMaster (ClassNO INTEGER PRIMARY KEY, ClassName TEXT);

CREATE TABLE CompanyInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, InfoTitle TEXT, InfoContent TEXT);

CREATE TABLE ContentInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT, Content TEXT, Author TEXT,
    AddTime TEXT, ClassID INTEGER, ClassName TEXT, Hit INTEGER DEFAULT 0);

CREATE TABLE ContentInfoWithPic (ID INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT, Content TEXT,
    Author TEXT, AddTime TEXT, ClassID INTEGER, ClassName TEXT, Hit INTEGER DEFAULT 0, ImgUrl TEXT);

CREATE TABLE Employ (ID INTEGER PRIMARY KEY AUTOINCREMENT, JobName TEXT, JobAddress TEXT, Wages TEXT,
    NeedNum TEXT, DetailOrder TEXT, PublishedDate TEXT, Enddate TEXT);

CREATE TABLE Employees (ID INTEGER PRIMARY KEY AUTOINCREMENT, Job TEXT, Name TEXT, Sex TEXT,
    Marrary TEXT, Borth TEXT, College TEXT, Degree TEXT, profession TEXT, GraduateDate TEXT,
    Domicile TEXT, EducationExp TEXT, WorkExp TEXT, Phone TEXT, Mobile TEXT, Email TEXT, Addr TEXT,
    Zip TEXT, High TEXT, ISadmitted TEXT);

CREATE TABLE Feed (ID INTEGER PRIMARY KEY AUTOINCREMENT, FeedTitle TEXT, FeedContent TEXT,
    CompanyName TEXT, CompanyAddress TEXT, Zip TEXT, Contactor TEXT, Phone TEXT, Mobile TEXT,
    Email TEXT, AddTime TEXT, Reply TEXT);

CREATE TABLE Links (ID INTEGER PRIMARY KEY AUTOINCREMENT, LinkName TEXT, LinkUrl TEXT, LogoUrl TEXT);

CREATE TABLE Menu (ID INTEGER PRIMARY KEY AUTOINCREMENT, FuncID TEXT, FuncName TEXT, RefID TEXT);

CREATE TABLE News (ID INTEGER PRIMARY KEY AUTOINCREMENT, NewsTitle TEXT, NewsContent TEXT, Author TEXT,
    AddTime TEXT, NewsClassID INTEGER, NewsClassName TEXT, Hit INTEGER DEFAULT 0);

CREATE TABLE NewsClass (ID INTEGER PRIMARY KEY AUTOINCREMENT, ClassName TEXT);

CREATE TABLE OnlineRegistration (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Address TEXT,
    Sex TEXT, Phone TEXT, EMail TEXT, DetailOrder TEXT, PublishedDate TEXT, IsAdmitted BIT DEFAULT 0);

CREATE TRIGGER OnlineRegistration_Insert AFTER INSERT ON OnlineRegistration BEGIN
    UPDATE OnlineRegistration SET IsAdmitted = lower(IsAdmitted) IN ('1', 'true') WHERE ID = new.ID;
END;

CREATE TRIGGER OnlineRegistration_Update AFTER UPDATE OF IsAdmitted ON OnlineRegistration BEGIN
    UPDATE OnlineRegistration SET IsAdmitted = lower(IsAdmitted) IN ('1', 'true') WHERE ID = new.ID;
END;

CREATE TABLE ProductsClass (ID INTEGER PRIMARY KEY AUTOINCREMENT, ClassName TEXT, Description TEXT);

CREATE TABLE ProductsInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, ProductID TEXT, ProductName TEXT,
    ProductSpec TEXT, ProductClassID INTEGER, ProductClassName TEXT, ImgUrl TEXT, ProductSummary TEXT,
    ProductIntroduction TEXT, ProductPrice INTEGER);

CREATE TABLE VIP (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT, Password TEXT, PwdProblem TEXT,
    PwdKey TEXT, Sex TEXT, Email TEXT, CompanyWeb TEXT, CompanyName TEXT, ReceivAddress TEXT,
    Consignee TEXT, Zip TEXT, Phone TEXT, Mobile TEXT);

CREATE TABLE VoteConfig (ID INTEGER PRIMARY KEY AUTOINCREMENT, IP TEXT, LastTime TEXT);

CREATE TABLE VoteDetails (ID INTEGER PRIMARY KEY AUTOINCREMENT, VoteItem TEXT, VoteNum INTEGER DEFAULT 0,
    VoteTitle INTEGER);

CREATE TABLE VoteMaster (ID INTEGER PRIMARY KEY AUTOINCREMENT, VoteTitle TEXT, VoteSum INTEGER DEFAULT 0);
