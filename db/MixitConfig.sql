CREATE DATABASE [MixitConfig]
GO
USE [MixitConfig]
GO
-- Configuration (master) database: market list, customers and their licences, sync log.
-- The licence check (CustomerSecurity.SoftwareLicenseKey, read by 029 MXPVerifyAccount / MXPMarketDB) ships
-- with no rows: no key passes it until the operator registers one.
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
CREATE TABLE [dbo].[Customer] (
    [CustomerId] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerName] [nvarchar](255) NULL,
    [LanguageName] [nvarchar](50) NULL,
    [Custom] [nvarchar](255) NULL
)
GO
-- Purchased features of a licence (StockMgt | Automatchic | ReadyToSpray | RegisterUse), read by ColorData.GetAccountInformation.
CREATE TABLE [dbo].[CustomerFeature] (
    [CustomerSecurityId] [int] NOT NULL,
    [Feature] [nvarchar](50) NOT NULL
)
GO
CREATE TABLE [dbo].[CustomerSecurity] (
    [CustomerSecurityId] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] [int] NOT NULL,
    [MarketId] [int] NOT NULL,
    [SoftwareLicenseKey] [nvarchar](100) NOT NULL,
    [IsActive] [bit] NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[Customer_Brand] (
    [CustomerSecurityId] [int] NOT NULL,
    [BrandId] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[MarketDB] (
    [RegionCode] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
    [ConnectionString] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL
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
