CREATE DATABASE [Automatchic]
GO
USE [Automatchic]
GO
-- Automatchic colour bank of SELROTEC.Automatchic.DataAccess (DataLoader): products with colorants, K/S data and parameters, subsets,
-- imitations (Fenbelix bank and own bank) with layers, formulas, panels and measurements. The own-bank INSERT
-- scripts of DataAccessBase write Measurement, Reflection, ReflectionValue, Lab, Panel, Imitation, Formula,
-- FormulaColorant and Layer; their rows are own colours (IsOwn defaults to 1, the Fenbelix bank is loaded with 0).
-- Filters arrive as XML <f><v>value</v>...</f> (NULL: no filter). WeightPercentage is in percent.
-- The colour bank's version, read by WSLauncher before it starts the scale terminal (ecomix) or the browser (pc).
CREATE TABLE [dbo].[DBVersion] (
    [AMRegionCode] [nvarchar](10) NULL,
    [VersionNr] [nvarchar](50) NULL,
    [VersionPublished] [nvarchar](50) NULL
)
GO
CREATE TABLE [dbo].[Product] (
    [ProductNr] [int] NOT NULL PRIMARY KEY,
    [Name] [nvarchar](100) NOT NULL,
    [Gloss] [float] NULL,
    [ApplicationThickness] [float] NULL,
    [MaxBinderPercentage] [float] NULL,
    [AddBinder] [bit] NULL,
    [MinAmount] [float] NULL,
    [RemoveBinder] [bit] NULL,
    [KeepEffect] [bit] NULL,
    [FixEffect] [bit] NULL,
    [FilterHiding] [bit] NULL,
    [MinEffectSSM] [float] NULL,
    [MinEffectKM] [float] NULL,
    [EffectColorantLowerBound] [float] NULL,
    [BaseColorantNrKm] [int] NULL,
    [BinderColorantNr] [int] NULL,
    [DefaultSubsetIdKm] [int] NULL,
    [DefaultSubsetIdSsm] [int] NULL
)
GO
CREATE TABLE [dbo].[ProductColorant] (
    [ProductNr] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [ColorantName] [nvarchar](50) NOT NULL,
    [Description] [nvarchar](100) NULL,
    [ColorantType] [int] NOT NULL,          -- SELROTEC.Automatchic.Domain.ColorantType
    [SequenceNumber] [int] NULL,
    [ColorGroupNr] [int] NULL,
    [BinderRatio] [float] NULL,
    [SpecificGravity] [float] NULL,
    [AdditivePercentage] [float] NULL,
    [HasKsSolid] [bit] NULL,
    [HasKsEffect] [bit] NULL
)
GO
CREATE TABLE [dbo].[ColorantPhysicalModel] (
    [ProductNr] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [PhysicalModelTypeID] [int] NOT NULL,   -- 1 KM (solid), 2 SSM (effect)
    [HardLowerBound] [float] NOT NULL,
    [HardUpperBound] [float] NOT NULL,
    [SoftLowerBound] [float] NOT NULL,
    [SoftUpperBound] [float] NOT NULL,
    [RuleFlags] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[ProductParameter] (
    [ProductNr] [int] NOT NULL,
    [Name] [nvarchar](100) NOT NULL,        -- "<model>_<method code>_<name>", e.g. 1_2_DECMC_D65_MAX
    [Value] [float] NOT NULL
)
GO
CREATE TABLE [dbo].[ProductSaunderson] (
    [ProductNr] [int] NOT NULL,
    [K1] [float] NOT NULL,
    [K2] [float] NOT NULL,
    [Alpha] [float] NOT NULL,
    [GeometryID] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[ColorantKS] (
    [ProductNr] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [GeometryID] [int] NOT NULL,
    [PhysicalModelTypeID] [int] NOT NULL,
    [KSInfluenceTypeID] [int] NOT NULL,
    [Wavelength] [int] NOT NULL,            -- 400..700 step 10
    [K] [float] NOT NULL,
    [S] [float] NOT NULL
)
GO
CREATE TABLE [dbo].[ColorantComplementary] (
    [ProductNr] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [ComplementaryColorantNr] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[ColorantCombined] (
    [ProductNr] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [CombinedColorantNr] [int] NOT NULL,
    [RuleFlags] [int] NOT NULL,
    [CombinedLowerBound] [float] NOT NULL,
    [CombinedUpperBound] [float] NOT NULL,
    [HardLowerBound] [float] NOT NULL,
    [HardUpperBound] [float] NOT NULL,
    [SoftLowerBound] [float] NOT NULL,
    [SoftUpperBound] [float] NOT NULL
)
GO
CREATE TABLE [dbo].[SubsetColorant] (
    [SubsetID] [int] NOT NULL,
    [ColorantNr] [int] NOT NULL,
    [IsWhite] [bit] NOT NULL,
    [IsBlack] [bit] NOT NULL
)
GO
CREATE TABLE [dbo].[Measurement] (
    [MeasurementID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ModelTypeID] [int] NULL,
    [MeasureDate] [datetime] NULL,
    [Firmwareversion] [nvarchar](50) NULL,
    [DeviceType] [int] NULL,                -- SELROTEC.Automatchic.Domain.InstrumentType
    [LastCalibrated] [datetime] NULL,
    [InstrumentSerialNr] [nvarchar](50) NULL,
    [Coarseness] [float] NULL,
    [DiffuseCoarseness] [float] NULL,
    [Glint25] [float] NULL,
    [Glint45] [float] NULL,
    [Glint75] [float] NULL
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
    [L] [float] NOT NULL,
    [a] [float] NOT NULL,
    [b] [float] NOT NULL,
    [C] [float] NULL,
    [h] [float] NULL
)
GO
CREATE TABLE [dbo].[Panel] (
    [PanelID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Coarseness] [int] NULL,                -- visual coarseness
    [MeasurementID] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[Imitation] (
    [ImitationID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FenbelixCodeOriginal] [nvarchar](20) NULL,
    [ProductNr] [int] NOT NULL,
    [PanelID] [int] NULL,
    [OriginalImitationID] [int] NULL,
    [MethodCode] [int] NULL,
    [ImitationType] [int] NOT NULL,         -- 0 multi-layer, 1 solid, 2 effect
    [QbaseKey] [nvarchar](50) NULL,
    [ShopID] [int] NULL,
    [OwnColorID] [nvarchar](50) NULL,
    [Description] [nvarchar](200) NULL,
    [PrimerCode] [nvarchar](20) NULL,
    [AlternativeNr] [int] NULL,
    [VersionNr] [int] NULL,
    [TotalRespray] [bit] NULL,
    [CreationDate] [datetime] NULL,
    [IsOwn] [bit] NOT NULL DEFAULT 1
)
GO
CREATE TABLE [dbo].[Formula] (
    [FormulaID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Created] [datetime] NULL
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
    [LayerNr] [int] NOT NULL,
    [FormulaID] [int] NOT NULL
)
GO
CREATE TABLE [dbo].[ImitationCode] (
    [ImitationID] [int] NOT NULL,
    [FenbelixCode] [nvarchar](20) NOT NULL,
    [Carmake] [nvarchar](50) NULL,
    [ColorCode] [nvarchar](50) NULL
)
GO
CREATE TABLE [dbo].[Carmake] (
    [ProductNr] [int] NOT NULL,
    [Carmake] [nvarchar](50) NOT NULL
)
GO
CREATE PROCEDURE [dbo].[spGetProductNames]
AS
SELECT [ProductNr], [Name] FROM [Product] ORDER BY [ProductNr]
GO
CREATE PROCEDURE [dbo].[spGetProduct] @productNr int
AS
SELECT * FROM [Product] WHERE [ProductNr] = @productNr
GO
CREATE PROCEDURE [dbo].[spGetProductColorantsNumbers] @productNr int
AS
SELECT [ColorantNr] FROM [ProductColorant] WHERE [ProductNr] = @productNr ORDER BY [ColorantNr]
GO
CREATE PROCEDURE [dbo].[spGetProductColorants] @productNr int, @colorantNumbers xml
AS
SELECT c.[ColorantNr], c.[ColorantName], c.[Description], c.[ColorantType], c.[SequenceNumber], c.[ColorGroupNr], c.[BinderRatio],
       c.[SpecificGravity], c.[AdditivePercentage], c.[HasKsSolid], c.[HasKsEffect], m.[PhysicalModelTypeID], m.[HardLowerBound],
       m.[HardUpperBound], m.[SoftLowerBound], m.[SoftUpperBound], m.[RuleFlags]
FROM [ProductColorant] c
LEFT JOIN [ColorantPhysicalModel] m ON m.[ProductNr] = c.[ProductNr] AND m.[ColorantNr] = c.[ColorantNr]
WHERE c.[ProductNr] = @productNr
  AND (@colorantNumbers IS NULL OR CHARINDEX('<v>' + CAST(c.[ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantNumbers AS nvarchar(max))) > 0)
ORDER BY c.[SequenceNumber], c.[ColorantNr]
GO
CREATE PROCEDURE [dbo].[spGetProductParameters] @productNr int
AS
SELECT [Name], [Value] FROM [ProductParameter] WHERE [ProductNr] = @productNr
GO
CREATE PROCEDURE [dbo].[spGetProductSaunderson] @productNr int
AS
SELECT [K1], [K2], [Alpha], [GeometryID] FROM [ProductSaunderson] WHERE [ProductNr] = @productNr
GO
CREATE PROCEDURE [dbo].[spGetColorantKSInfluences] @colorantNumbers xml, @productNr int
AS
SELECT [ColorantNr], [GeometryID], [PhysicalModelTypeID], [KSInfluenceTypeID], [Wavelength], [K], [S]
FROM [ColorantKS]
WHERE [ProductNr] = @productNr
  AND (@colorantNumbers IS NULL OR CHARINDEX('<v>' + CAST([ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantNumbers AS nvarchar(max))) > 0)
ORDER BY [ColorantNr], [GeometryID], [PhysicalModelTypeID], [KSInfluenceTypeID], [Wavelength]
GO
CREATE PROCEDURE [dbo].[spGetColorantComplementaryColorants] @colorantNumbers xml, @productNr int
AS
SELECT [ColorantNr], [ComplementaryColorantNr] FROM [ColorantComplementary]
WHERE [ProductNr] = @productNr
  AND (@colorantNumbers IS NULL OR CHARINDEX('<v>' + CAST([ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantNumbers AS nvarchar(max))) > 0)
GO
CREATE PROCEDURE [dbo].[spGetColorantCombinedColorants] @colorantNumbers xml, @productNr int
AS
SELECT [ColorantNr], [CombinedColorantNr], [RuleFlags], [CombinedLowerBound], [CombinedUpperBound], [HardLowerBound], [HardUpperBound],
       [SoftLowerBound], [SoftUpperBound]
FROM [ColorantCombined]
WHERE [ProductNr] = @productNr
  AND (@colorantNumbers IS NULL OR CHARINDEX('<v>' + CAST([ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantNumbers AS nvarchar(max))) > 0)
GO
CREATE PROCEDURE [dbo].[spGetSubset] @subsetId int
AS
SELECT [ColorantNr], [IsWhite], [IsBlack] FROM [SubsetColorant] WHERE [SubsetID] = @subsetId
GO
-- Result sets: the imitation; its layers' colorants; its Fenbelix codes with carmake and colour code.
CREATE PROCEDURE [dbo].[spGetImitationsV4] @ImitationID int, @useown bit, @ProductNrFamily int
AS
SELECT i.[ImitationID], i.[FenbelixCodeOriginal], i.[ProductNr], p.[Name] AS [ProductName], i.[PanelID], i.[MethodCode], i.[ImitationType],
       i.[Description], i.[PrimerCode], i.[OwnColorID], i.[AlternativeNr], i.[VersionNr], i.[TotalRespray], i.[CreationDate]
FROM [Imitation] i
LEFT JOIN [Product] p ON p.[ProductNr] = i.[ProductNr]
WHERE i.[ImitationID] = @ImitationID AND i.[IsOwn] = @useown
SELECT y.[LayerNr], y.[FormulaID], fc.[ColorantNr], fc.[WeightPercentage]
FROM [Layer] y
JOIN [FormulaColorant] fc ON fc.[FormulaID] = y.[FormulaID]
WHERE y.[ImitationID] = @ImitationID
ORDER BY y.[LayerNr], fc.[FormulaColorantID]
SELECT [FenbelixCode], [Carmake], [ColorCode] FROM [ImitationCode] WHERE [ImitationID] = @ImitationID
GO
-- Result sets: the panel with its measurement; the reflection values of every reflection.
CREATE PROCEDURE [dbo].[spGetPanels] @PanelID int, @useown bit
AS
SELECT p.[PanelID], p.[Coarseness] AS [VisualCoarseness], m.[DeviceType], m.[MeasureDate], m.[Coarseness], m.[DiffuseCoarseness],
       m.[Glint25], m.[Glint45], m.[Glint75]
FROM [Panel] p
JOIN [Measurement] m ON m.[MeasurementID] = p.[MeasurementID]
WHERE p.[PanelID] = @PanelID
SELECT r.[ReflectionID], r.[GeometryID], v.[Wavelength], v.[Reflection]
FROM [Panel] p
JOIN [Reflection] r ON r.[MeasurementID] = p.[MeasurementID]
JOIN [ReflectionValue] v ON v.[ReflectionID] = r.[ReflectionID]
WHERE p.[PanelID] = @PanelID
ORDER BY r.[ReflectionID], v.[Wavelength]
GO
CREATE PROCEDURE [dbo].[spGetImitationsByFenbelixCode] @ProductNr int, @FenbelixCode nvarchar(20)
AS
SELECT DISTINCT i.[ImitationID] FROM [Imitation] i JOIN [ImitationCode] c ON c.[ImitationID] = i.[ImitationID]
WHERE i.[ProductNr] = @ProductNr AND c.[FenbelixCode] = @FenbelixCode
GO
CREATE PROCEDURE [dbo].[spGetCarmakeInformation] @ProductNr int
AS
SELECT [Carmake] FROM [Carmake] WHERE [ProductNr] = @ProductNr ORDER BY [Carmake]
GO
CREATE PROCEDURE [dbo].[spGetCarmakeFenbelixCodes] @ProductNr int, @Carmake varchar(20)
AS
SELECT DISTINCT c.[FenbelixCode] FROM [ImitationCode] c JOIN [Imitation] i ON i.[ImitationID] = c.[ImitationID]
WHERE i.[ProductNr] = @ProductNr AND c.[Carmake] = @Carmake ORDER BY c.[FenbelixCode]
GO
CREATE PROCEDURE [dbo].[spGetCarmakeColorCodes] @ProductNr int, @Carmake varchar(20)
AS
SELECT DISTINCT c.[ColorCode], c.[FenbelixCode] FROM [ImitationCode] c JOIN [Imitation] i ON i.[ImitationID] = c.[ImitationID]
WHERE i.[ProductNr] = @ProductNr AND c.[Carmake] = @Carmake AND c.[ColorCode] IS NOT NULL ORDER BY c.[ColorCode], c.[FenbelixCode]
GO
-- Bank hits: imitations of the product whose Lab lies inside the thresholds around the target Lab at every searched
-- geometry (5 solid; 6, 10, 11 effect), all their colorants inside the colorant filter, and matching the carmake,
-- Fenbelix-code and colour-code filters; ColorDifference is the mean delta E over the geometries.
CREATE VIEW [dbo].[BankLab] AS
SELECT i.[ImitationID], i.[ProductNr], i.[IsOwn], i.[ImitationType], r.[GeometryID], l.[L], l.[a], l.[b], m.[Coarseness]
FROM [Imitation] i
JOIN [Panel] p ON p.[PanelID] = i.[PanelID]
JOIN [Measurement] m ON m.[MeasurementID] = p.[MeasurementID]
JOIN [Reflection] r ON r.[MeasurementID] = p.[MeasurementID]
JOIN [Lab] l ON l.[ReflectionID] = r.[ReflectionID]
GO
CREATE PROCEDURE [dbo].[spBankSearchSolidUpdate] @productNr int, @colorantFilter xml, @carmakeFilter nvarchar(50), @akzocodeFilter xml,
    @colorcodeFilter xml, @dL5 float, @da5 float, @db5 float, @L5 float, @a5 float, @b5 float
AS
SELECT s.[ImitationID], SQRT(POWER(s.[L] - @L5, 2) + POWER(s.[a] - @a5, 2) + POWER(s.[b] - @b5, 2)) AS [ColorDifference],
       CASE WHEN s.[ImitationType] = 0 THEN 1 ELSE 0 END AS [IsMultiLayer], s.[IsOwn] AS [IsOwnColor]
FROM [BankLab] s
WHERE s.[ProductNr] = @productNr AND s.[IsOwn] = 0 AND s.[GeometryID] = 5
  AND ABS(s.[L] - @L5) <= @dL5 AND ABS(s.[a] - @a5) <= @da5 AND ABS(s.[b] - @b5) <= @db5
  AND (@colorantFilter IS NULL OR NOT EXISTS (SELECT 1 FROM [Layer] y JOIN [FormulaColorant] fc ON fc.[FormulaID] = y.[FormulaID]
       WHERE y.[ImitationID] = s.[ImitationID] AND CHARINDEX('<v>' + CAST(fc.[ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantFilter AS nvarchar(max))) = 0))
  AND (@carmakeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID] AND c.[Carmake] = @carmakeFilter))
  AND (@akzocodeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID]
       AND CHARINDEX('<v>' + c.[FenbelixCode] + '</v>', CAST(@akzocodeFilter AS nvarchar(max))) > 0))
  AND (@colorcodeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID]
       AND CHARINDEX('<v>' + c.[ColorCode] + '</v>', CAST(@colorcodeFilter AS nvarchar(max))) > 0))
ORDER BY 2
GO
CREATE PROCEDURE [dbo].[spBankSearchSolidOwnUpdate] @productNr int, @productNrMother int, @colorantFilter xml, @carmakeFilter nvarchar(50),
    @akzocodeFilter xml, @colorcodeFilter xml, @dL5 float, @da5 float, @db5 float, @L5 float, @a5 float, @b5 float
AS
SELECT s.[ImitationID], SQRT(POWER(s.[L] - @L5, 2) + POWER(s.[a] - @a5, 2) + POWER(s.[b] - @b5, 2)) AS [ColorDifference],
       CASE WHEN s.[ImitationType] = 0 THEN 1 ELSE 0 END AS [IsMultiLayer], s.[IsOwn] AS [IsOwnColor]
FROM [BankLab] s
WHERE s.[ProductNr] = @productNr AND s.[IsOwn] = 1 AND s.[GeometryID] = 5
  AND ABS(s.[L] - @L5) <= @dL5 AND ABS(s.[a] - @a5) <= @da5 AND ABS(s.[b] - @b5) <= @db5
  AND (@colorantFilter IS NULL OR NOT EXISTS (SELECT 1 FROM [Layer] y JOIN [FormulaColorant] fc ON fc.[FormulaID] = y.[FormulaID]
       WHERE y.[ImitationID] = s.[ImitationID] AND CHARINDEX('<v>' + CAST(fc.[ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantFilter AS nvarchar(max))) = 0))
  AND (@carmakeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID] AND c.[Carmake] = @carmakeFilter))
  AND (@akzocodeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID]
       AND CHARINDEX('<v>' + c.[FenbelixCode] + '</v>', CAST(@akzocodeFilter AS nvarchar(max))) > 0))
  AND (@colorcodeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID]
       AND CHARINDEX('<v>' + c.[ColorCode] + '</v>', CAST(@colorcodeFilter AS nvarchar(max))) > 0))
ORDER BY 2
GO
CREATE PROCEDURE [dbo].[spBankSearchEffectUpdate] @productNr int, @coarseness int, @dCoarsness int, @colorantFilter xml, @carmakeFilter nvarchar(50),
    @akzocodeFilter xml, @colorcodeFilter xml, @dL6 float, @da6 float, @db6 float, @dL10 float, @da10 float, @db10 float,
    @dL11 float, @da11 float, @db11 float, @L6 float, @L10 float, @L11 float, @a6 float, @a10 float, @a11 float, @b6 float, @b10 float, @b11 float
AS
EXEC [dbo].[spBankSearchEffect] 0, @productNr, @coarseness, @dCoarsness, @colorantFilter, @carmakeFilter, @akzocodeFilter, @colorcodeFilter,
    @dL6, @da6, @db6, @dL10, @da10, @db10, @dL11, @da11, @db11, @L6, @L10, @L11, @a6, @a10, @a11, @b6, @b10, @b11
GO
CREATE PROCEDURE [dbo].[spBankSearchEffectOwnUpdate] @productNr int, @productNrMother int, @coarseness int, @dCoarsness int, @colorantFilter xml,
    @carmakeFilter nvarchar(50), @akzocodeFilter xml, @colorcodeFilter xml, @dL6 float, @da6 float, @db6 float, @dL10 float, @da10 float,
    @db10 float, @dL11 float, @da11 float, @db11 float, @L6 float, @L10 float, @L11 float, @a6 float, @a10 float, @a11 float, @b6 float,
    @b10 float, @b11 float
AS
EXEC [dbo].[spBankSearchEffect] 1, @productNr, @coarseness, @dCoarsness, @colorantFilter, @carmakeFilter, @akzocodeFilter, @colorcodeFilter,
    @dL6, @da6, @db6, @dL10, @da10, @db10, @dL11, @da11, @db11, @L6, @L10, @L11, @a6, @a10, @a11, @b6, @b10, @b11
GO
-- Effect hits (shared by the bank and own-bank searches): Lab inside the thresholds at 6, 10 and 11; coarseness within
-- @dCoarsness of @coarseness unless @dCoarsness is negative.
CREATE PROCEDURE [dbo].[spBankSearchEffect] @own bit, @productNr int, @coarseness int, @dCoarsness int, @colorantFilter xml, @carmakeFilter nvarchar(50),
    @akzocodeFilter xml, @colorcodeFilter xml, @dL6 float, @da6 float, @db6 float, @dL10 float, @da10 float, @db10 float,
    @dL11 float, @da11 float, @db11 float, @L6 float, @L10 float, @L11 float, @a6 float, @a10 float, @a11 float, @b6 float, @b10 float, @b11 float
AS
SELECT s6.[ImitationID],
       (SQRT(POWER(s6.[L] - @L6, 2) + POWER(s6.[a] - @a6, 2) + POWER(s6.[b] - @b6, 2))
        + SQRT(POWER(s10.[L] - @L10, 2) + POWER(s10.[a] - @a10, 2) + POWER(s10.[b] - @b10, 2))
        + SQRT(POWER(s11.[L] - @L11, 2) + POWER(s11.[a] - @a11, 2) + POWER(s11.[b] - @b11, 2))) / 3 AS [ColorDifference],
       CASE WHEN s6.[ImitationType] = 0 THEN 1 ELSE 0 END AS [IsMultiLayer], s6.[IsOwn] AS [IsOwnColor]
FROM [BankLab] s6
JOIN [BankLab] s10 ON s10.[ImitationID] = s6.[ImitationID] AND s10.[GeometryID] = 10
JOIN [BankLab] s11 ON s11.[ImitationID] = s6.[ImitationID] AND s11.[GeometryID] = 11
WHERE s6.[ProductNr] = @productNr AND s6.[IsOwn] = @own AND s6.[GeometryID] = 6
  AND ABS(s6.[L] - @L6) <= @dL6 AND ABS(s6.[a] - @a6) <= @da6 AND ABS(s6.[b] - @b6) <= @db6
  AND ABS(s10.[L] - @L10) <= @dL10 AND ABS(s10.[a] - @a10) <= @da10 AND ABS(s10.[b] - @b10) <= @db10
  AND ABS(s11.[L] - @L11) <= @dL11 AND ABS(s11.[a] - @a11) <= @da11 AND ABS(s11.[b] - @b11) <= @db11
  AND (@dCoarsness < 0 OR ABS(s6.[Coarseness] - @coarseness) <= @dCoarsness)
  AND (@colorantFilter IS NULL OR NOT EXISTS (SELECT 1 FROM [Layer] y JOIN [FormulaColorant] fc ON fc.[FormulaID] = y.[FormulaID]
       WHERE y.[ImitationID] = s6.[ImitationID] AND CHARINDEX('<v>' + CAST(fc.[ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantFilter AS nvarchar(max))) = 0))
  AND (@carmakeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s6.[ImitationID] AND c.[Carmake] = @carmakeFilter))
  AND (@akzocodeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s6.[ImitationID]
       AND CHARINDEX('<v>' + c.[FenbelixCode] + '</v>', CAST(@akzocodeFilter AS nvarchar(max))) > 0))
  AND (@colorcodeFilter IS NULL OR EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s6.[ImitationID]
       AND CHARINDEX('<v>' + c.[ColorCode] + '</v>', CAST(@colorcodeFilter AS nvarchar(max))) > 0))
ORDER BY 2
GO
-- Smart search: no carmake/colour-code exclusion; FilterMatch counts the matched filters, CarmakeMatch the carmake match.
CREATE PROCEDURE [dbo].[spBankSearchSolidSmart] @own bit, @productNr int, @colorantFilter xml, @carmakeFilter nvarchar(50), @colorcodeFilter nvarchar(50),
    @dL5 float, @da5 float, @db5 float, @L5 float, @a5 float, @b5 float
AS
SELECT s.[ImitationID], SQRT(POWER(s.[L] - @L5, 2) + POWER(s.[a] - @a5, 2) + POWER(s.[b] - @b5, 2)) AS [ColorDifference],
       CASE WHEN s.[ImitationType] = 0 THEN 1 ELSE 0 END AS [IsMultiLayer], s.[IsOwn] AS [IsOwnColor],
       (SELECT COUNT(*) FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID] AND (c.[Carmake] = @carmakeFilter OR c.[ColorCode] = @colorcodeFilter)) AS [FilterMatch],
       CASE WHEN EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s.[ImitationID] AND c.[Carmake] = @carmakeFilter) THEN 1 ELSE 0 END AS [CarmakeMatch]
FROM [BankLab] s
WHERE s.[ProductNr] = @productNr AND s.[IsOwn] = @own AND s.[GeometryID] = 5
  AND ABS(s.[L] - @L5) <= @dL5 AND ABS(s.[a] - @a5) <= @da5 AND ABS(s.[b] - @b5) <= @db5
  AND (@colorantFilter IS NULL OR NOT EXISTS (SELECT 1 FROM [Layer] y JOIN [FormulaColorant] fc ON fc.[FormulaID] = y.[FormulaID]
       WHERE y.[ImitationID] = s.[ImitationID] AND CHARINDEX('<v>' + CAST(fc.[ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantFilter AS nvarchar(max))) = 0))
ORDER BY 2
GO
CREATE PROCEDURE [dbo].[spBankSearchSolidSmartSearchV2] @productNr int, @colorantFilter xml, @carmakeFilter nvarchar(50), @colorcodeFilter nvarchar(50),
    @dL5 float, @da5 float, @db5 float, @L5 float, @a5 float, @b5 float
AS
EXEC [dbo].[spBankSearchSolidSmart] 0, @productNr, @colorantFilter, @carmakeFilter, @colorcodeFilter, @dL5, @da5, @db5, @L5, @a5, @b5
GO
CREATE PROCEDURE [dbo].[spBankSearchSolidSmartSearchOwnV2] @productNr int, @productNrMother int, @colorantFilter xml, @carmakeFilter nvarchar(50),
    @colorcodeFilter nvarchar(50), @dL5 float, @da5 float, @db5 float, @L5 float, @a5 float, @b5 float
AS
EXEC [dbo].[spBankSearchSolidSmart] 1, @productNr, @colorantFilter, @carmakeFilter, @colorcodeFilter, @dL5, @da5, @db5, @L5, @a5, @b5
GO
CREATE PROCEDURE [dbo].[spBankSearchEffectSmart] @own bit, @productNr int, @coarseness int, @dCoarsness int, @colorantFilter xml, @carmakeFilter nvarchar(50),
    @colorcodeFilter nvarchar(50), @dL6 float, @da6 float, @db6 float, @dL10 float, @da10 float, @db10 float,
    @dL11 float, @da11 float, @db11 float, @L6 float, @L10 float, @L11 float, @a6 float, @a10 float, @a11 float, @b6 float, @b10 float, @b11 float
AS
SELECT s6.[ImitationID],
       (SQRT(POWER(s6.[L] - @L6, 2) + POWER(s6.[a] - @a6, 2) + POWER(s6.[b] - @b6, 2))
        + SQRT(POWER(s10.[L] - @L10, 2) + POWER(s10.[a] - @a10, 2) + POWER(s10.[b] - @b10, 2))
        + SQRT(POWER(s11.[L] - @L11, 2) + POWER(s11.[a] - @a11, 2) + POWER(s11.[b] - @b11, 2))) / 3 AS [ColorDifference],
       CASE WHEN s6.[ImitationType] = 0 THEN 1 ELSE 0 END AS [IsMultiLayer], s6.[IsOwn] AS [IsOwnColor],
       (SELECT COUNT(*) FROM [ImitationCode] c WHERE c.[ImitationID] = s6.[ImitationID] AND (c.[Carmake] = @carmakeFilter OR c.[ColorCode] = @colorcodeFilter)) AS [FilterMatch],
       CASE WHEN EXISTS (SELECT 1 FROM [ImitationCode] c WHERE c.[ImitationID] = s6.[ImitationID] AND c.[Carmake] = @carmakeFilter) THEN 1 ELSE 0 END AS [CarmakeMatch]
FROM [BankLab] s6
JOIN [BankLab] s10 ON s10.[ImitationID] = s6.[ImitationID] AND s10.[GeometryID] = 10
JOIN [BankLab] s11 ON s11.[ImitationID] = s6.[ImitationID] AND s11.[GeometryID] = 11
WHERE s6.[ProductNr] = @productNr AND s6.[IsOwn] = @own AND s6.[GeometryID] = 6
  AND ABS(s6.[L] - @L6) <= @dL6 AND ABS(s6.[a] - @a6) <= @da6 AND ABS(s6.[b] - @b6) <= @db6
  AND ABS(s10.[L] - @L10) <= @dL10 AND ABS(s10.[a] - @a10) <= @da10 AND ABS(s10.[b] - @b10) <= @db10
  AND ABS(s11.[L] - @L11) <= @dL11 AND ABS(s11.[a] - @a11) <= @da11 AND ABS(s11.[b] - @b11) <= @db11
  AND (@dCoarsness < 0 OR ABS(s6.[Coarseness] - @coarseness) <= @dCoarsness)
  AND (@colorantFilter IS NULL OR NOT EXISTS (SELECT 1 FROM [Layer] y JOIN [FormulaColorant] fc ON fc.[FormulaID] = y.[FormulaID]
       WHERE y.[ImitationID] = s6.[ImitationID] AND CHARINDEX('<v>' + CAST(fc.[ColorantNr] AS nvarchar(10)) + '</v>', CAST(@colorantFilter AS nvarchar(max))) = 0))
ORDER BY 2
GO
CREATE PROCEDURE [dbo].[spBankSearchEffectSmartSearchV2] @productNr int, @coarseness int, @dCoarsness int, @colorantFilter xml, @carmakeFilter nvarchar(50),
    @colorcodeFilter nvarchar(50), @dL6 float, @da6 float, @db6 float, @dL10 float, @da10 float, @db10 float, @dL11 float, @da11 float,
    @db11 float, @L6 float, @L10 float, @L11 float, @a6 float, @a10 float, @a11 float, @b6 float, @b10 float, @b11 float
AS
EXEC [dbo].[spBankSearchEffectSmart] 0, @productNr, @coarseness, @dCoarsness, @colorantFilter, @carmakeFilter, @colorcodeFilter,
    @dL6, @da6, @db6, @dL10, @da10, @db10, @dL11, @da11, @db11, @L6, @L10, @L11, @a6, @a10, @a11, @b6, @b10, @b11
GO
CREATE PROCEDURE [dbo].[spBankSearchEffectSmartSearchOwnV2] @productNr int, @productNrMother int, @coarseness int, @dCoarsness int,
    @colorantFilter xml, @carmakeFilter nvarchar(50), @colorcodeFilter nvarchar(50), @dL6 float, @da6 float, @db6 float, @dL10 float,
    @da10 float, @db10 float, @dL11 float, @da11 float, @db11 float, @L6 float, @L10 float, @L11 float, @a6 float, @a10 float, @a11 float,
    @b6 float, @b10 float, @b11 float
AS
EXEC [dbo].[spBankSearchEffectSmart] 1, @productNr, @coarseness, @dCoarsness, @colorantFilter, @carmakeFilter, @colorcodeFilter,
    @dL6, @da6, @db6, @dL10, @da10, @db10, @dL11, @da11, @db11, @L6, @L10, @L11, @a6, @a10, @a11, @b6, @b10, @b11
GO
