CREATE DATABASE [Standards]
GO
USE [Standards]
GO
-- Tables of BRAMENEX.LANTALIA.Standards' instrument data objects (DataObjects/Instrument, InstrumentGeometry, BnP), for a save
-- and load through the Standards ORM: one table per data object type, named after it, with its identity, foreign
-- key and data columns and the concurrency stamp ConcTS; its dimensions (named values) in <type>Dimensions.
CREATE TABLE [dbo].[Instrument] (
    [InstrumentID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] [nvarchar](50) NOT NULL,
    [Remarks] [nvarchar](255) NULL,
    [ConcTS] [bigint] NOT NULL
)
GO
CREATE TABLE [dbo].[InstrumentGeometry] (
    [InstrumentGeometryID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InstrumentID] [int] NOT NULL,
    [LightSourceAngle] [float] NOT NULL,
    [DetectorAngle] [float] NOT NULL,
    [AzimuthAngle] [float] NOT NULL,
    [DiffusenessFactor] [float] NOT NULL,
    [ConcTS] [bigint] NOT NULL
)
GO
CREATE TABLE [dbo].[BnP] (
    [BnPID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InstrumentID] [int] NOT NULL,
    [Target] [nvarchar](50) NULL,
    [Version] [int] NOT NULL,
    [Remarks] [nvarchar](255) NULL,
    [ConcTS] [bigint] NOT NULL
)
GO
CREATE TABLE [dbo].[InstrumentDimensions] (
    [InstrumentID] [int] NOT NULL,
    [DimensionName] [nvarchar](100) NOT NULL,
    [DimensionPublic] [smallint] NOT NULL,
    [DimensionValue] [nvarchar](max) NULL,
    [DimensionType] [nvarchar](255) NULL
)
GO
CREATE TABLE [dbo].[InstrumentGeometryDimensions] (
    [InstrumentGeometryID] [int] NOT NULL,
    [DimensionName] [nvarchar](100) NOT NULL,
    [DimensionPublic] [smallint] NOT NULL,
    [DimensionValue] [nvarchar](max) NULL,
    [DimensionType] [nvarchar](255) NULL
)
GO
CREATE TABLE [dbo].[BnPDimensions] (
    [BnPID] [int] NOT NULL,
    [DimensionName] [nvarchar](100) NOT NULL,
    [DimensionPublic] [smallint] NOT NULL,
    [DimensionValue] [nvarchar](max) NULL,
    [DimensionType] [nvarchar](255) NULL
)
GO
