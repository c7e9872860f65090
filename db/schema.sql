-- The FenroTra database, in SQL Server's dialect (T-SQL).
CREATE TABLE [dbo].[ToDoTable] (
    [IdKey] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SenderName] NVARCHAR(50) NULL,
    [DateTime] DATETIME NOT NULL,
    [Priority] NVARCHAR(50) NULL,
    [RecName] NVARCHAR(50) NULL,
    [TargetDate] DATETIME NOT NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CompletedDate] DATETIME NOT NULL,
    [CompletedNotes] NVARCHAR(MAX) NULL,
    [Type] NVARCHAR(50) NULL,
    [TransNumber] NVARCHAR(50) NULL,
    [Name] NVARCHAR(100) NULL,
    [CompleteFlag] BIT NOT NULL,
    [Closed] BIT NOT NULL,
    [New] BIT NOT NULL,
    [Subject] NVARCHAR(200) NULL,
    [Recipients] NVARCHAR(MAX) NULL,
    [Task] BIT NOT NULL,
    [Notice] BIT NOT NULL,
    [IsGroup] BIT NOT NULL,
    [Group] NVARCHAR(50) NULL,
    [Reminder] BIT NOT NULL,
    [ReminderInterval] INT NOT NULL,
    [LastReminded] DATETIME NOT NULL,
    [LinkIDKey] INT NOT NULL,
    [PersonalNotes] NVARCHAR(MAX) NULL,
    [ReminderStopped] BIT NOT NULL,
    [ReminderDateStart] DATETIME NULL,
    [ReminderDateEnd] DATETIME NULL,
    [Replied] BIT NOT NULL,
    [RepliedByRec] BIT NOT NULL,
    [RepliedBySender] BIT NOT NULL,
    [ReplyDate] DATETIME NOT NULL,
    [ClosedByRec] BIT NOT NULL,
    [ClosedBySender] BIT NOT NULL,
    [Status] INT NOT NULL,
    [ResponseRequired] BIT NOT NULL,
    [CustSupNum] NVARCHAR(50) NULL
);

CREATE TABLE [dbo].[ToDoNotes] (
    [IdKey] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LinkIdKey] INT NOT NULL,
    [Notes] NVARCHAR(MAX) NULL
);

-- The business system's users; a user can be picked as a recipient while active and not locked.
CREATE TABLE [dbo].[Users] (
    [Username] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [Active] BIT NOT NULL,
    [Locked] BIT NOT NULL
);

-- One row for each member of a group.
CREATE TABLE [dbo].[UserGroups] (
    [GroupName] NVARCHAR(50) NOT NULL,
    [Username] NVARCHAR(50) NOT NULL
);

CREATE TABLE [dbo].[TaskPriorities] (
    [Priority] NVARCHAR(50) NOT NULL PRIMARY KEY
);
