-- The timetabling database (UTSDB): one table for each table that the LINQ to SQL model maps,
-- with the keys and column types of its mapping attributes, and the reference rows that the
-- code looks up by name. TimetableEvent and Building keep the column order that the raw INSERTs
-- of TimetableEventDAO.insert and SQLConsoleProgram.genericsql give.

CREATE TABLE [dbo].[CourseDay] (
    [CourseDayId] uniqueidentifier NOT NULL,
    [CourseDayName] varchar(50) NOT NULL,
    [Enabled] bit NOT NULL,
    [DisplayOrder] smallint NOT NULL,
    [StartTime] time NOT NULL,
    [EndTime] time NOT NULL,
    CONSTRAINT [PK_CourseDay] PRIMARY KEY ([CourseDayId])
);

CREATE TABLE [dbo].[Department] (
    [DepartmentId] uniqueidentifier NOT NULL,
    [DepartmentName] nvarchar(max) NOT NULL,
    [Location] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_Department] PRIMARY KEY ([DepartmentId])
);

CREATE TABLE [dbo].[Building] (
    [BuilidingId] uniqueidentifier NOT NULL,
    [BuidlingName] varchar(50) NOT NULL,
    [DepartmentId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Building] PRIMARY KEY ([BuilidingId])
);

CREATE TABLE [dbo].[RoomType] (
    [RoomTypeId] uniqueidentifier NOT NULL,
    [RoomTypeName] varchar(max) NOT NULL,
    CONSTRAINT [PK_RoomType] PRIMARY KEY ([RoomTypeId])
);

CREATE TABLE [dbo].[Room] (
    [RoomId] uniqueidentifier NOT NULL,
    [RoomName] nvarchar(max) NOT NULL,
    [Capacity] smallint NOT NULL,
    [BuildingId] uniqueidentifier NOT NULL,
    [RoomTypeId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Room] PRIMARY KEY ([RoomId])
);

CREATE TABLE [dbo].[DepartmentRoom] (
    [DepartmentId] uniqueidentifier NOT NULL,
    [RoomId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DepartmentRoom] PRIMARY KEY ([DepartmentId], [RoomId])
);

CREATE TABLE [dbo].[Facility] (
    [FacilityId] uniqueidentifier NOT NULL,
    [FacilityName] varchar(50) NOT NULL,
    CONSTRAINT [PK_Facility] PRIMARY KEY ([FacilityId])
);

CREATE TABLE [dbo].[RoomFacility] (
    [RoomId] uniqueidentifier NOT NULL,
    [FacilityId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_RoomFacility] PRIMARY KEY ([RoomId], [FacilityId])
);

CREATE TABLE [dbo].[Lecturer] (
    [LecturerId] uniqueidentifier NOT NULL,
    [LecturerName] varchar(50) NOT NULL,
    CONSTRAINT [PK_Lecturer] PRIMARY KEY ([LecturerId])
);

CREATE TABLE [dbo].[Module] (
    [ModuleId] uniqueidentifier NOT NULL,
    [ModuleName] varchar(50) NOT NULL,
    [ModuleDescription] text NOT NULL,
    CONSTRAINT [PK_Module] PRIMARY KEY ([ModuleId])
);

CREATE TABLE [dbo].[ModuleEventType] (
    [ModuleEventTypeId] uniqueidentifier NOT NULL,
    [ModuleEventTypeName] varchar(50) NOT NULL,
    [ModuleEventTypeDescription] text NULL,
    [TimeRequired] smallint NULL,
    CONSTRAINT [PK_ModuleEventType] PRIMARY KEY ([ModuleEventTypeId])
);

CREATE TABLE [dbo].[ModuleEvent] (
    [ModuleEventId] uniqueidentifier NOT NULL,
    [ModuleId] uniqueidentifier NOT NULL,
    [ModuleEventTypeId] uniqueidentifier NOT NULL,
    [CohortId] uniqueidentifier NOT NULL,
    [TimeRequired] float NOT NULL,
    CONSTRAINT [PK_ModuleEvent] PRIMARY KEY ([ModuleEventId])
);

CREATE TABLE [dbo].[ModuleEventFacility] (
    [ModuleEventId] uniqueidentifier NOT NULL,
    [FacilityId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ModuleEventFacility] PRIMARY KEY ([ModuleEventId], [FacilityId])
);

CREATE TABLE [dbo].[Semester] (
    [SemesterId] uniqueidentifier NOT NULL,
    [SemesterName] varchar(50) NOT NULL,
    [StartDate] date NOT NULL,
    [EndDate] date NOT NULL,
    CONSTRAINT [PK_Semester] PRIMARY KEY ([SemesterId])
);

CREATE TABLE [dbo].[SemesterModule] (
    [SemesterId] uniqueidentifier NOT NULL,
    [ModuleId] uniqueidentifier NOT NULL,
    [LecturerId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_SemesterModule] PRIMARY KEY ([SemesterId], [ModuleId], [LecturerId])
);

CREATE TABLE [dbo].[CohortType] (
    [CohortTypeId] uniqueidentifier NOT NULL,
    [CohortTypeName] varchar(50) NOT NULL,
    [StartTime] time NOT NULL,
    [EndTime] time NOT NULL,
    CONSTRAINT [PK_CohortType] PRIMARY KEY ([CohortTypeId])
);

CREATE TABLE [dbo].[Cohort] (
    [CohortId] uniqueidentifier NOT NULL,
    [CohortName] varchar(50) NOT NULL,
    [Capacity] smallint NOT NULL,
    [DepartmentId] uniqueidentifier NOT NULL,
    [CohortTypeId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Cohort] PRIMARY KEY ([CohortId])
);

CREATE TABLE [dbo].[CohortModule] (
    [CohortId] uniqueidentifier NOT NULL,
    [ModuleId] uniqueidentifier NOT NULL,
    [SemesterId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_CohortModule] PRIMARY KEY ([CohortId], [ModuleId], [SemesterId])
);

CREATE TABLE [dbo].[TimetableEventType] (
    [TimetableEventTypeId] uniqueidentifier NOT NULL,
    [TimetableEventTypeName] varchar(50) NOT NULL,
    CONSTRAINT [PK_TimetableEventType] PRIMARY KEY ([TimetableEventTypeId])
);

CREATE TABLE [dbo].[TimetableEvent] (
    [TimetableEventId] uniqueidentifier NOT NULL,
    [CohortId] uniqueidentifier NOT NULL,
    [SemesterId] uniqueidentifier NOT NULL,
    [ModuleId] uniqueidentifier NOT NULL,
    [RoomId] uniqueidentifier NOT NULL,
    [ModuleEventId] uniqueidentifier NOT NULL,
    [StartTime] time NOT NULL,
    [EndTime] time NOT NULL,
    [CourseDayId] uniqueidentifier NOT NULL,
    [TimetableEventTypeId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_TimetableEvent] PRIMARY KEY ([TimetableEventId])
);

CREATE TABLE [dbo].[Parameter] (
    [ParameterId] uniqueidentifier NOT NULL,
    [ParameterName] varchar(255) NOT NULL,
    [ParameterValue] text NOT NULL,
    CONSTRAINT [PK_Parameter] PRIMARY KEY ([ParameterId])
);

INSERT INTO [dbo].[TimetableEventType] ([TimetableEventTypeId], [TimetableEventTypeName]) VALUES
    ('a659dc0d-fbb1-47cd-8e68-288eb5d69ecd', 'Reservation'),
    ('4c42777f-0257-4aeb-affb-0a76dd281d5c', 'Generated'),
    ('ae0169dc-cc75-4c93-aa95-68455a3c2b8a', 'Scheduled');

-- The week in display order; Monday to Friday are enabled, with the calendar's hours.
INSERT INTO [dbo].[CourseDay] ([CourseDayId], [CourseDayName], [Enabled], [DisplayOrder], [StartTime], [EndTime]) VALUES
    ('b08ae1e6-90e4-4244-8a01-7bf315fdbc15', 'Monday', 1, 1, '08:30:00.0000000', '20:30:00.0000000'),
    ('da007af6-568f-4114-833d-88cb1eafdc40', 'Tuesday', 1, 2, '08:30:00.0000000', '20:30:00.0000000'),
    ('a5cee8de-9f06-4823-a7d8-61a6bd0883e9', 'Wednesday', 1, 3, '08:30:00.0000000', '20:30:00.0000000'),
    ('7c3511ff-b8b9-4dac-afe2-79582437e371', 'Thursday', 1, 4, '08:30:00.0000000', '20:30:00.0000000'),
    ('c73908aa-9d01-4df9-b25e-d3b5ba774d7a', 'Friday', 1, 5, '08:30:00.0000000', '20:30:00.0000000'),
    ('0b62cb8e-10c3-496f-8c38-4b32ca3f5e17', 'Saturday', 0, 6, '08:30:00.0000000', '20:30:00.0000000'),
    ('9b41694c-f70d-4244-838b-64f7450accb5', 'Sunday', 0, 7, '08:30:00.0000000', '20:30:00.0000000');
