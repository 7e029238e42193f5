CREATE DATABASE [AMOwnColorBank]
GO
USE [AMOwnColorBank]
GO
-- Automatchic own colour bank: the measured own colours of the shop. Written by AMI (database saveown: measurement,
-- reflections with their values and Lab, panel, imitation, formula, layer, formula colorants; read back by getown and
-- by OwnColorId), checked by MixLogicData's ColorData.CheckOwnColorBank (Imitation.OwnColorId) and cleared by MixLogic's DeleteOwnColor
-- (layers of the imitations of an own colour). The columns follow SELROTEC.Automatchic.DataAccess's own-bank INSERT scripts (DataAccessBase) and
-- the types AMI reads them with (LayerNr as Int16, MethodCode/DeviceType/ShopID as text).
CREATE TABLE [dbo].[Measurement] (
    [MeasurementID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ModelTypeID] [int] NULL,               -- 1 solid, 2 effect
    [MeasureDate] [datetime] NULL,
    [Firmwareversion] [nvarchar](8) NULL,
    [DeviceType] [nvarchar](50) NULL,       -- SELROTEC.Instrument DeviceType name (BYK_AM6 ...)
    [LastCalibrated] [datetime] NULL,
    [InstrumentSerialNr] [nvarchar](50) NULL
)
GO
CREATE TABLE [dbo].[Reflection] (
    [ReflectionID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MeasurementID] [int] NOT NULL,
    [GeometryID] [int] NOT NULL             -- SELROTEC.Automatchic.Domain.Geometry code
)
GO
CREATE TABLE [dbo].[ReflectionValue] (
    [ReflectionValueID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ReflectionID] [int] NOT NULL,
    [Wavelength] [int] NOT NULL,
    [Reflection] [float] NOT NULL
)
GO
CREATE TABLE [dbo].[Lab] (
    [LabID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ReflectionID] [int] NOT NULL,
    [L] [float] NULL,
    [a] [float] NULL,
    [b] [float] NULL,
    [C] [float] NULL,
    [h] [float] NULL
)
GO
CREATE TABLE [dbo].[Panel] (
    [PanelID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Coarseness] [int] NULL,
    [MeasurementID] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[Imitation] (
    [ImitationID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AkzoCodeOriginal] [nvarchar](20) NULL,     -- 001's name of the colour code
    [FenbelixCodeOriginal] [nvarchar](20) NULL, -- 011's name of it
    [ProductNr] [int] NOT NULL,
    [PanelID] [int] NULL,
    [OriginalImitationID] [int] NULL,
    [MethodCode] [nvarchar](10) NULL,
    [ImitationType] [int] NOT NULL,             -- 0 multi-layer, 1 solid, 2 effect
    [QbaseKey] [nvarchar](50) NULL,
    [ShopID] [nvarchar](50) NULL,
    [OwnColorID] [nvarchar](50) NULL            -- guid of the MixLogic own colour
)
GO
CREATE TABLE [dbo].[Formula] (
    [FormulaID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[FormulaColorant] (
    [FormulaColorantID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormulaID] [int] NOT NULL,
    [ProductNr] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [WeightPercentage] [float] NOT NULL,
    [UserLowerBound] [float] NULL,
    [UserUpperBound] [float] NULL
)
GO
CREATE TABLE [dbo].[Layer] (
    [LayerID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ImitationID] [int] NOT NULL,
    [LayerNr] [smallint] NOT NULL,
    [FormulaID] [int] NOT NULL
)
GO
