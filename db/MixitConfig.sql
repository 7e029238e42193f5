CREATE DATABASE [MixitConfig]
GO
USE [MixitConfig]
GO
-- Configuration database: regions and brands, and the sync log that ColorData writes by its full name. The customers and
-- their licences are read on the master connection, which in the application server is the market database (db20Market.sql).
CREATE TABLE [dbo].[Region] (
    [RegionId] [int] NOT NULL PRIMARY KEY,
    [RegionCode] [nvarchar](50) NOT NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO
CREATE TABLE [dbo].[Brand] (
    [BrandId] [int] NOT NULL PRIMARY KEY,
    [BrandNumber] [nvarchar](50) NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO
CREATE TABLE [dbo].[SyncLog] (
    [SyncLogId] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LogTime] [datetime] NULL,
    [AccountNumber] [nvarchar](50) NULL,
    [Source] [nvarchar](255) NULL,
    [Message] [nvarchar](1024) NULL,
    [InputValues] [nvarchar](1024) NULL,
    [OutputValues] [nvarchar](1024) NULL,
    [Status] [nvarchar](50) NULL,
    [ExceptionMessage] [nvarchar](1024) NULL
)
GO
