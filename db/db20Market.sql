CREATE DATABASE [db20Market]
GO
USE [db20Market]
GO
-- Market colour database (one per market, named db20...): the tables and columns that ColorDB
-- (StoredProcedures.MXP*, FormulaFinder, UsageFinder, GuidedExploration), MixLogicData's ColorData and MixLogic's
-- ApplicationManagement read. Sample rows for tries and tests live with the tests (tests/SqlServer.Tests).

CREATE TABLE [dbo].[lkuLookup] (
    [LookupId] [int] NOT NULL PRIMARY KEY,
    [LookupTypeId] [int] NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[lkuLookupType] (
    [LookupTypeId] [int] NOT NULL PRIMARY KEY,
    [Description] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[Color] (
    [ColorId] [int] NOT NULL PRIMARY KEY,
    [ColorCode] [nvarchar](50) NULL,
    [ColorRole] [nvarchar](50) NULL,
    [OriginalColorTypeId] [int] NULL,
    [RGBValue] [nvarchar](50) NULL,
    [lkuOwnerTypeId] [int] NULL
)
GO

CREATE TABLE [dbo].[ColorDescription] (
    [ColorId] [int] NULL,
    [IsStandard] [bit] NULL,
    [LanguageId] [int] NULL,
    [Sequence] [int] NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[ColorVariant] (
    [ColorId] [int] NULL,
    [StandardColorId] [int] NULL,
    [lkuVariantTypeId] [int] NULL
)
GO

CREATE TABLE [dbo].[ColorFamily] (
    [ColorFamilyId] [int] NOT NULL PRIMARY KEY,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[ColorFamily_Color] (
    [ColorFamilyId] [int] NULL,
    [ColorId] [int] NULL
)
GO

CREATE TABLE [dbo].[ColorSource] (
    [ColorSourceId] [int] NOT NULL PRIMARY KEY,
    [ColorId] [int] NULL,
    [UsageId] [int] NULL,
    [YearFirstUsed] [datetime] NULL,
    [YearLastUsed] [datetime] NULL
)
GO

CREATE TABLE [dbo].[ColorSourcePosition] (
    [ColorId] [int] NULL,
    [ColorSourceId] [int] NULL,
    [UsagePositionId] [int] NULL
)
GO

CREATE TABLE [dbo].[Color_CodeSystemOwner] (
    [CodeSystemOwnerId] [int] NULL,
    [ColorId] [int] NULL,
    [OwnerColorCode] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[CodeSystem] (
    [CodeSystemId] [int] NOT NULL PRIMARY KEY,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[CodeSystem_Owner] (
    [CodeSystemOwnerId] [int] NOT NULL PRIMARY KEY,
    [CodeSystemId] [int] NULL,
    [OwnerGroupOwnerId] [int] NULL
)
GO

CREATE TABLE [dbo].[Color_Documentation] (
    [ColorId] [int] NULL,
    [Documentation] [nvarchar](255) NULL,
    [Page] [int] NULL
)
GO

CREATE TABLE [dbo].[Color_Formula] (
    [ColorFormulaId] [int] NOT NULL PRIMARY KEY,
    [ColorId] [int] NULL,
    [ColorImitationNumber] [int] NULL,
    [FormulaId] [int] NULL,
    [LayerNumber] [int] NULL,
    [PrimerColorId] [int] NULL,
    [Profiler] [nvarchar](255) NULL,
    [lkuLayerTypeId] [int] NULL
)
GO

CREATE TABLE [dbo].[Formula] (
    [FormulaId] [int] NOT NULL PRIMARY KEY,
    [AlternateNumber] [int] NULL,
    [FormulaExists] [bit] NULL,
    [ProductFamilyMemberId] [int] NULL,
    [Ratio] [float] NULL,
    [RequestPriceGroups] [bit] NULL,
    [TotalRespray] [bit] NULL,
    [Version] [int] NULL,
    [VersionDate] [datetime] NULL
)
GO

CREATE TABLE [dbo].[ColorFormula_Ingredient] (
    [ColorFormulaId] [int] NULL,
    [IngredientId] [int] NULL,
    [Sequence] [int] NULL,
    [WeightPercentage] [float] NULL
)
GO

CREATE TABLE [dbo].[ColorFormula_Message] (
    [ColorFormulaId] [int] NULL,
    [MessageId] [int] NULL
)
GO

CREATE TABLE [dbo].[Message] (
    [MessageId] [int] NOT NULL PRIMARY KEY,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[Ingredient] (
    [IngredientId] [int] NOT NULL PRIMARY KEY,
    [Characteristic] [nvarchar](50) NULL,
    [ContainsChrome] [bit] NULL,
    [ContainsLead] [bit] NULL,
    [IngredientSequence] [int] NULL,
    [PriceFactor] [float] NULL,
    [ProductId] [int] NULL,
    [StandardDescription] [nvarchar](255) NULL,
    [lkuIngredientTypeId] [int] NULL,
    [lkuPriceIndicator] [int] NULL,
    [lkuQualityIndicator] [int] NULL
)
GO

CREATE TABLE [dbo].[brProduct_Ingredient] (
    [ProductFamilyMemberNumber] [nvarchar](50) NULL,
    [ProductNumber] [nvarchar](50) NULL,
    [TonerNumber] [nvarchar](50) NULL,
    [qbProductNumber] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[Usage] (
    [UsageId] [int] NOT NULL PRIMARY KEY,
    [ColorGroup] [nvarchar](255) NULL,
    [Description] [nvarchar](255) NULL,
    [MasterUsageId] [int] NULL,
    [Sequence] [int] NULL,
    [lkuUsageClassId] [int] NULL,
    [lkuUsageClassTypeId] [int] NULL
)
GO

CREATE TABLE [dbo].[UsagePosition] (
    [UsagePositionId] [int] NOT NULL PRIMARY KEY,
    [Description] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[Usage_Documentation] (
    [IssueDate] [bit] NULL,
    [SwatchName] [nvarchar](50) NULL,
    [SwatchNumber] [nvarchar](50) NULL,
    [UpdateNumber] [int] NULL,
    [UsageId] [int] NULL
)
GO

CREATE TABLE [dbo].[Usage_Brand] (
    [BrandId] [int] NULL,
    [IsStandard] [bit] NULL,
    [UsageId] [int] NULL
)
GO

CREATE TABLE [dbo].[Owner] (
    [OwnerId] [int] NOT NULL PRIMARY KEY,
    [OwnerName] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[OwnerGroup] (
    [OwnerGroupId] [int] NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [dbo].[OwnerGroup_Owner] (
    [OwnerGroupOwnerId] [int] NOT NULL PRIMARY KEY,
    [OwnerGroupId] [int] NULL,
    [OwnerId] [int] NULL,
    [lkuOwnerTypeId] [int] NULL
)
GO

CREATE TABLE [dbo].[Owner_Usage] (
    [MasterUsageId] [int] NULL,
    [OwnerGroupOwnerId] [int] NULL
)
GO

CREATE TABLE [dbo].[OriginalColorType] (
    [OriginalColorTypeId] [int] NOT NULL PRIMARY KEY,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[Product] (
    [ProductId] [int] NOT NULL PRIMARY KEY,
    [ProductFamilyMemberId] [int] NULL,
    [ProductNumber] [nvarchar](50) NULL,
    [ShortDescription] [nvarchar](255) NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[ProductFamily] (
    [ProductFamilyId] [int] NOT NULL PRIMARY KEY,
    [ProductFamilyNumber] [nvarchar](50) NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[ProductFamilyMember] (
    [ProductFamilyMemberId] [int] NOT NULL PRIMARY KEY,
    [IsSelectable] [bit] NULL,
    [ProductFamilyId] [int] NULL,
    [ProductFamilyMemberNumber] [nvarchar](50) NULL,
    [ShortDescription] [nvarchar](255) NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[ProductCategory] (
    [ProductCategoryId] [int] NOT NULL PRIMARY KEY,
    [ProductCategoryNumber] [nvarchar](50) NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[ChemicalItem] (
    [ChemicalItemId] [int] NOT NULL PRIMARY KEY,
    [ChemicalItemNumber] [nvarchar](50) NULL,
    [Density] [float] NULL,
    [VOCDry] [float] NULL,
    [VOCDryME] [float] NULL,
    [VOCTotal] [float] NULL,
    [VOCTotalME] [float] NULL,
    [WeightPercentSolidMaterial] [float] NULL,
    [WeightPercentSolvent] [float] NULL,
    [WeightPercentWater] [float] NULL
)
GO

CREATE TABLE [dbo].[MarketingItem] (
    [MarketingItemId] [int] NOT NULL PRIMARY KEY,
    [BarCode] [nvarchar](50) NULL,
    [ChemicalItemId] [int] NULL,
    [MSDSNumber] [nvarchar](50) NULL,
    [MarketingItemNumber] [nvarchar](50) NULL,
    [NetWeight] [float] NULL,
    [Size] [nvarchar](50) NULL,
    [lkuUnitOfMeasureId] [int] NULL
)
GO

CREATE TABLE [dbo].[MarketingItemHierarchy] (
    [BrandId] [int] NULL,
    [MarketingItemId] [int] NULL,
    [ProductCategoryId] [int] NULL,
    [ProductId] [int] NULL
)
GO

CREATE TABLE [dbo].[MarketingItemPrice] (
    [EffectiveDate] [datetime] NULL,
    [EndDate] [datetime] NULL,
    [MarketingItemId] [int] NULL,
    [NumberUnits] [float] NULL,
    [Rate] [float] NULL,
    [RegionId] [int] NULL,
    [lkuCurrencyId] [int] NULL
)
GO
-- Price regions of the market (ColorDB's MXPStockItems and MXPStockItemsByProducts: PriceRegion.Description by RegionId)
CREATE TABLE [dbo].[Region] (
    [RegionId] [int] NOT NULL PRIMARY KEY,
    [RegionCode] [nvarchar](50) NULL,
    [Description] [nvarchar](255) NULL
)
GO
-- In the application server the configuration connection is this database: the account login reads the licence's
-- customer and features here after its check (ColorData.GetAccountInformation), and its check (ColorDB's MXPVerifyAccount) and
-- market (MXPMarketDB) read them too. No rows ship: no key passes the check until the operator registers one.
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

CREATE TABLE [dbo].[BaseRatio] (
    [BaseRatioId] [int] NOT NULL PRIMARY KEY,
    [BaseRatioNumber] [int] NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[BaseRatioPosition] (
    [BaseRatioPositionId] [int] NOT NULL PRIMARY KEY,
    [BaseRatioId] [int] NULL,
    [Sequence] [int] NULL,
    [ToleranceOverPercent] [float] NULL,
    [ToleranceUnderPercent] [float] NULL,
    [lkuComputationRuleId] [int] NULL,
    [lkuProportionalMeasureId] [int] NULL,
    [lkuQuantitativeMeasureId] [int] NULL
)
GO

CREATE TABLE [dbo].[BaseRatioCombination] (
    [BaseRatioCombinationId] [int] NOT NULL PRIMARY KEY,
    [BaseRatioId] [int] NULL,
    [CombinationNumber] [int] NULL,
    [MessageId] [int] NULL
)
GO

CREATE TABLE [dbo].[BaseRatioCombinationRatio] (
    [BaseRatioCombinationId] [int] NULL,
    [BaseRatioPositionId] [int] NULL,
    [ProductFamilyMemberId] [int] NULL,
    [ProductId] [int] NULL,
    [Ratio] [float] NULL,
    [RatioHigh] [float] NULL,
    [RatioLow] [float] NULL
)
GO

CREATE TABLE [dbo].[BaseRatio_AdditiveRole] (
    [BaseRatioAdditiveRoleId] [int] NOT NULL PRIMARY KEY,
    [AdditiveRoleId] [int] NULL,
    [BaseRatioId] [int] NULL,
    [lkuComputationRuleId] [int] NULL,
    [lkuProportionalMeasureId] [int] NULL,
    [lkuQuantitativeMeasureId] [int] NULL
)
GO

CREATE TABLE [dbo].[BaseRatioAdditiveRange] (
    [BaseRatioAdditiveRangeId] [int] NOT NULL PRIMARY KEY,
    [BaseRatioAdditiveRoleProductId] [int] NULL,
    [RangeHigh] [float] NULL,
    [RangeLow] [float] NULL
)
GO

CREATE TABLE [dbo].[BaseRatioAdditiveRangeRatio] (
    [BaseRatioAdditiveRangeId] [int] NULL
)
GO

CREATE TABLE [dbo].[BaseRatioAdditiveRole_Product] (
    [BaseRatioAdditiveRoleProductId] [int] NOT NULL PRIMARY KEY,
    [BaseRatioAdditiveRoleId] [int] NULL,
    [ProductId] [int] NULL
)
GO

CREATE TABLE [dbo].[BaseRatioAdditiveValue] (
    [BaseRatioAdditiveRoleProductId] [int] NULL,
    [MessageId] [int] NULL,
    [Value] [float] NULL
)
GO

CREATE TABLE [dbo].[AdditiveRole] (
    [AdditiveRoleId] [int] NOT NULL PRIMARY KEY,
    [StandardDescription] [nvarchar](255) NULL,
    [ToleranceOverPercent] [float] NULL,
    [ToleranceUnderPercent] [float] NULL
)
GO

CREATE TABLE [dbo].[AMImitationLookup] (
    [ColorImitationNumber] [int] NULL,
    [ProductFamilyMemberNumber] [nvarchar](50) NULL,
    [Make] [nvarchar](50) NULL,
    [ColorCode] [nvarchar](50) NULL
)
GO

-- read whole (ColorDB's MXPTranslation) by MixLogicData's LoadTranslation: columns 3, 4 and 5 are context, key and text
CREATE TABLE [dbo].[Translations] (
    [Language] [nvarchar](50) NULL,
    [LanguageId] [int] NULL,
    [TranslationId] [int] NULL,
    [TranslationContext] [nvarchar](255) NULL,
    [TranslationKey] [nvarchar](255) NULL,
    [TranslationValue] [nvarchar](1000) NULL
)
GO

CREATE TABLE [dbo].[Language] (
    [LanguageId] [int] NOT NULL PRIMARY KEY,
    [StandardDescription] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[BMMeasurement] (
    [BMA015_R400] [float] NULL,
    [BMA015_R410] [float] NULL,
    [BMA015_R420] [float] NULL,
    [BMA015_R430] [float] NULL,
    [BMA015_R440] [float] NULL,
    [BMA015_R450] [float] NULL,
    [BMA015_R460] [float] NULL,
    [BMA015_R470] [float] NULL,
    [BMA015_R480] [float] NULL,
    [BMA015_R490] [float] NULL,
    [BMA015_R500] [float] NULL,
    [BMA015_R510] [float] NULL,
    [BMA015_R520] [float] NULL,
    [BMA015_R530] [float] NULL,
    [BMA015_R540] [float] NULL,
    [BMA015_R550] [float] NULL,
    [BMA015_R560] [float] NULL,
    [BMA015_R570] [float] NULL,
    [BMA015_R580] [float] NULL,
    [BMA015_R590] [float] NULL,
    [BMA015_R600] [float] NULL,
    [BMA015_R610] [float] NULL,
    [BMA015_R620] [float] NULL,
    [BMA015_R630] [float] NULL,
    [BMA015_R640] [float] NULL,
    [BMA015_R650] [float] NULL,
    [BMA015_R660] [float] NULL,
    [BMA015_R670] [float] NULL,
    [BMA015_R680] [float] NULL,
    [BMA015_R690] [float] NULL,
    [BMA015_R700] [float] NULL,
    [BMA025_R400] [float] NULL,
    [BMA025_R410] [float] NULL,
    [BMA025_R420] [float] NULL,
    [BMA025_R430] [float] NULL,
    [BMA025_R440] [float] NULL,
    [BMA025_R450] [float] NULL,
    [BMA025_R460] [float] NULL,
    [BMA025_R470] [float] NULL,
    [BMA025_R480] [float] NULL,
    [BMA025_R490] [float] NULL,
    [BMA025_R500] [float] NULL,
    [BMA025_R510] [float] NULL,
    [BMA025_R520] [float] NULL,
    [BMA025_R530] [float] NULL,
    [BMA025_R540] [float] NULL,
    [BMA025_R550] [float] NULL,
    [BMA025_R560] [float] NULL,
    [BMA025_R570] [float] NULL,
    [BMA025_R580] [float] NULL,
    [BMA025_R590] [float] NULL,
    [BMA025_R600] [float] NULL,
    [BMA025_R610] [float] NULL,
    [BMA025_R620] [float] NULL,
    [BMA025_R630] [float] NULL,
    [BMA025_R640] [float] NULL,
    [BMA025_R650] [float] NULL,
    [BMA025_R660] [float] NULL,
    [BMA025_R670] [float] NULL,
    [BMA025_R680] [float] NULL,
    [BMA025_R690] [float] NULL,
    [BMA025_R700] [float] NULL,
    [BMA045_R400] [float] NULL,
    [BMA045_R410] [float] NULL,
    [BMA045_R420] [float] NULL,
    [BMA045_R430] [float] NULL,
    [BMA045_R440] [float] NULL,
    [BMA045_R450] [float] NULL,
    [BMA045_R460] [float] NULL,
    [BMA045_R470] [float] NULL,
    [BMA045_R480] [float] NULL,
    [BMA045_R490] [float] NULL,
    [BMA045_R500] [float] NULL,
    [BMA045_R510] [float] NULL,
    [BMA045_R520] [float] NULL,
    [BMA045_R530] [float] NULL,
    [BMA045_R540] [float] NULL,
    [BMA045_R550] [float] NULL,
    [BMA045_R560] [float] NULL,
    [BMA045_R570] [float] NULL,
    [BMA045_R580] [float] NULL,
    [BMA045_R590] [float] NULL,
    [BMA045_R600] [float] NULL,
    [BMA045_R610] [float] NULL,
    [BMA045_R620] [float] NULL,
    [BMA045_R630] [float] NULL,
    [BMA045_R640] [float] NULL,
    [BMA045_R650] [float] NULL,
    [BMA045_R660] [float] NULL,
    [BMA045_R670] [float] NULL,
    [BMA045_R680] [float] NULL,
    [BMA045_R690] [float] NULL,
    [BMA045_R700] [float] NULL,
    [BMA075_R400] [float] NULL,
    [BMA075_R410] [float] NULL,
    [BMA075_R420] [float] NULL,
    [BMA075_R430] [float] NULL,
    [BMA075_R440] [float] NULL,
    [BMA075_R450] [float] NULL,
    [BMA075_R460] [float] NULL,
    [BMA075_R470] [float] NULL,
    [BMA075_R480] [float] NULL,
    [BMA075_R490] [float] NULL,
    [BMA075_R500] [float] NULL,
    [BMA075_R510] [float] NULL,
    [BMA075_R520] [float] NULL,
    [BMA075_R530] [float] NULL,
    [BMA075_R540] [float] NULL,
    [BMA075_R550] [float] NULL,
    [BMA075_R560] [float] NULL,
    [BMA075_R570] [float] NULL,
    [BMA075_R580] [float] NULL,
    [BMA075_R590] [float] NULL,
    [BMA075_R600] [float] NULL,
    [BMA075_R610] [float] NULL,
    [BMA075_R620] [float] NULL,
    [BMA075_R630] [float] NULL,
    [BMA075_R640] [float] NULL,
    [BMA075_R650] [float] NULL,
    [BMA075_R660] [float] NULL,
    [BMA075_R670] [float] NULL,
    [BMA075_R680] [float] NULL,
    [BMA075_R690] [float] NULL,
    [BMA075_R700] [float] NULL,
    [BMA110_R400] [float] NULL,
    [BMA110_R410] [float] NULL,
    [BMA110_R420] [float] NULL,
    [BMA110_R430] [float] NULL,
    [BMA110_R440] [float] NULL,
    [BMA110_R450] [float] NULL,
    [BMA110_R460] [float] NULL,
    [BMA110_R470] [float] NULL,
    [BMA110_R480] [float] NULL,
    [BMA110_R490] [float] NULL,
    [BMA110_R500] [float] NULL,
    [BMA110_R510] [float] NULL,
    [BMA110_R520] [float] NULL,
    [BMA110_R530] [float] NULL,
    [BMA110_R540] [float] NULL,
    [BMA110_R550] [float] NULL,
    [BMA110_R560] [float] NULL,
    [BMA110_R570] [float] NULL,
    [BMA110_R580] [float] NULL,
    [BMA110_R590] [float] NULL,
    [BMA110_R600] [float] NULL,
    [BMA110_R610] [float] NULL,
    [BMA110_R620] [float] NULL,
    [BMA110_R630] [float] NULL,
    [BMA110_R640] [float] NULL,
    [BMA110_R650] [float] NULL,
    [BMA110_R660] [float] NULL,
    [BMA110_R670] [float] NULL,
    [BMA110_R680] [float] NULL,
    [BMA110_R690] [float] NULL,
    [BMA110_R700] [float] NULL,
    [BMAM15_R400] [float] NULL,
    [BMAM15_R410] [float] NULL,
    [BMAM15_R420] [float] NULL,
    [BMAM15_R430] [float] NULL,
    [BMAM15_R440] [float] NULL,
    [BMAM15_R450] [float] NULL,
    [BMAM15_R460] [float] NULL,
    [BMAM15_R470] [float] NULL,
    [BMAM15_R480] [float] NULL,
    [BMAM15_R490] [float] NULL,
    [BMAM15_R500] [float] NULL,
    [BMAM15_R510] [float] NULL,
    [BMAM15_R520] [float] NULL,
    [BMAM15_R530] [float] NULL,
    [BMAM15_R540] [float] NULL,
    [BMAM15_R550] [float] NULL,
    [BMAM15_R560] [float] NULL,
    [BMAM15_R570] [float] NULL,
    [BMAM15_R580] [float] NULL,
    [BMAM15_R590] [float] NULL,
    [BMAM15_R600] [float] NULL,
    [BMAM15_R610] [float] NULL,
    [BMAM15_R620] [float] NULL,
    [BMAM15_R630] [float] NULL,
    [BMAM15_R640] [float] NULL,
    [BMAM15_R650] [float] NULL,
    [BMAM15_R660] [float] NULL,
    [BMAM15_R670] [float] NULL,
    [BMAM15_R680] [float] NULL,
    [BMAM15_R690] [float] NULL,
    [BMAM15_R700] [float] NULL,
    [ColorId] [int] NULL,
    [DiffuseCoarseness] [float] NULL,
    [Glint25] [float] NULL,
    [Glint45] [float] NULL,
    [Glint75] [float] NULL
)
GO

CREATE TABLE [dbo].[Brand] (
    [BrandId] [int] NOT NULL PRIMARY KEY,
    [BrandNumber] [nvarchar](50) NULL,
    [StandardDescription] [nvarchar](255) NULL
)
GO
-- The market's defaults that FirstRun applies to a new account, read by ColorData.GetDefaultSettings as "Name\tValue".
CREATE TABLE [dbo].[DefaultSettings] (
    [Name] [nvarchar](100) NOT NULL,
    [Value] [nvarchar](255) NULL
)
GO
-- Market updates, read by ColorData.SyncLogicUpdateNumber on the master connection: column 1 (update number)
-- and column 5 (description) of the newest approved update of a market
CREATE TABLE [dbo].[MarketUpdates] (
    [MarketUpdateId] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UpdateNumber] [nvarchar](50) NULL,
    [Market] [nvarchar](50) NOT NULL,
    [Approved] [nvarchar](10) NULL,
    [ApprovedDate] [datetime] NULL,
    [Description] [nvarchar](255) NULL
)
GO
-- Automatchic (AM) database versions per region, read on the master connection by GetLatestAMVersionNumberForRegion
-- (ColorData.SyncLogicUpdateNumber) and by ColorData.GetAMUpdateFileNameByRegionAndVersion / AMUpdateScript
CREATE TABLE [dbo].[AMVersion] (
    [AMVersionId] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RegionCode] [nvarchar](50) NOT NULL,
    [VersionNumber] [nvarchar](50) NOT NULL,
    [ScriptInAMConfig] [bit] NOT NULL DEFAULT (0),
    [ReleaseDate] [datetime] NULL,
    [FileName] [nvarchar](255) NULL
)
GO
CREATE TABLE [dbo].[AMVersionScript] (
    [AMVersionId] [int] NOT NULL,
    [BlockNumber] [int] NOT NULL,
    [Script] [nvarchar](max) NULL
)
GO
CREATE PROCEDURE [dbo].[GetLatestAMVersionNumberForRegion]
    @RegionCode nvarchar(50),
    @ScriptInAMConfig bit = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 VersionNumber
    FROM AMVersion
    WHERE RegionCode = @RegionCode AND ScriptInAMConfig = @ScriptInAMConfig
    ORDER BY ReleaseDate DESC, AMVersionId DESC
END
GO
