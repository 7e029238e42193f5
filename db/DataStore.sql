CREATE DATABASE [DataStore]
GO
USE [DataStore]
GO
-- Key/value record store of XHTML's DataStore.Manager and MixLogic's ApplicationManagement (insert without a column list:
-- the column order below is the order of the values in Manager.UpdateRecord).
CREATE TABLE [dbo].[tblApplicationData] (
    [OwnerGUID] [nvarchar](50) NOT NULL,
    [RecordGUID] [nvarchar](50) NOT NULL,
    [RecordType] [nvarchar](250) NOT NULL,
    [DateCreated] [nvarchar](50) NULL,
    [DateChanged] [nvarchar](50) NULL,
    [DateDeleted] [nvarchar](50) NULL,
    [IsDeleted] [bit] NOT NULL,
    [Search1] [nvarchar](250) NULL,
    [Search2] [nvarchar](250) NULL,
    [Search3] [nvarchar](250) NULL,
    [Search4] [nvarchar](250) NULL,
    [Search5] [nvarchar](250) NULL,
    [Search6] [nvarchar](250) NULL,
    [Search7] [nvarchar](250) NULL,
    [Search8] [nvarchar](250) NULL,
    [Search9] [nvarchar](250) NULL,
    [Search10] [nvarchar](250) NULL,
    [Search11] [nvarchar](250) NULL,
    [Search12] [nvarchar](250) NULL,
    [Search13] [nvarchar](250) NULL,
    [Search14] [nvarchar](250) NULL,
    [Search15] [nvarchar](250) NULL,
    [Search16] [nvarchar](250) NULL,
    [Search17] [nvarchar](250) NULL,
    [Search18] [nvarchar](250) NULL,
    [Search19] [nvarchar](250) NULL,
    [Search20] [nvarchar](250) NULL,
    [TheRecord] [nvarchar](max) NULL
)
GO
CREATE INDEX [IX_tblApplicationData_Owner] ON [tblApplicationData] ([OwnerGUID], [RecordType])
GO
CREATE INDEX [IX_tblApplicationData_Record] ON [tblApplicationData] ([RecordGUID])
GO
-- Session store of XHTML's AppObject.Globals (database session mode)
CREATE TABLE [dbo].[tblSession] (
    [id] [nvarchar](100) NOT NULL PRIMARY KEY,
    [sessionvalue] [nvarchar](max) NULL,
    [CreateDateTime] [datetime] NULL
)
GO
-- TheRecord holds the record as base64 of its UTF-16 text (PropertyObject.ConvertToZippedUUEncode); MixLogic's
-- DirectDataStore and ApplicationManagement read it back as text with dbo.Decode(theRecord).
CREATE FUNCTION [dbo].[Decode] (@data nvarchar(max))
RETURNS nvarchar(max)
AS
BEGIN
    RETURN CAST(CAST(N'' AS XML).value('xs:base64Binary(sql:variable("@data"))', 'varbinary(max)') AS nvarchar(max))
END
GO
