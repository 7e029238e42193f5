-- Small sample data set for tries and tests: one colour (SMP-001) with one two-toner basecoat formula in the
-- market colour database, used on one car model (guided exploration), the AM versions of a region, the regions in the configuration database.
USE [db20Market]
GO
INSERT INTO [lkuLookupType] ([LookupTypeId], [Description]) VALUES (1, N'LayerType')
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (1, 1, N'Basecoat')
INSERT INTO [Brand] ([BrandId], [BrandNumber], [StandardDescription]) VALUES (1, N'10', N'Sample Brand')
INSERT INTO [ProductFamily] ([ProductFamilyId], [ProductFamilyNumber], [StandardDescription]) VALUES (1, N'100', N'Solvent Basecoat')
INSERT INTO [ProductFamilyMember] ([ProductFamilyMemberId], [ProductFamilyId], [ProductFamilyMemberNumber], [StandardDescription], [ShortDescription], [IsSelectable])
    VALUES (1, 1, N'101', N'Basecoat Line', N'BC', 1)
INSERT INTO [Product] ([ProductId], [ProductFamilyMemberId], [ProductNumber], [ShortDescription], [StandardDescription]) VALUES (1, 1, N'T001', N'White', N'White toner')
INSERT INTO [Product] ([ProductId], [ProductFamilyMemberId], [ProductNumber], [ShortDescription], [StandardDescription]) VALUES (2, 1, N'T002', N'Black', N'Black toner')
INSERT INTO [ChemicalItem] ([ChemicalItemId], [ChemicalItemNumber], [Density]) VALUES (1, N'C001', 1.25)
INSERT INTO [ChemicalItem] ([ChemicalItemId], [ChemicalItemNumber], [Density]) VALUES (2, N'C002', 1.1)
INSERT INTO [MarketingItem] ([MarketingItemId], [ChemicalItemId], [MarketingItemNumber], [MSDSNumber]) VALUES (1, 1, N'M001', N'S001')
INSERT INTO [MarketingItem] ([MarketingItemId], [ChemicalItemId], [MarketingItemNumber], [MSDSNumber]) VALUES (2, 2, N'M002', N'S002')
INSERT INTO [MarketingItemHierarchy] ([MarketingItemId], [ProductId], [BrandId], [ProductCategoryId]) VALUES (1, 1, 1, 1)
INSERT INTO [MarketingItemHierarchy] ([MarketingItemId], [ProductId], [BrandId], [ProductCategoryId]) VALUES (2, 2, 1, 1)
INSERT INTO [Ingredient] ([IngredientId], [ProductId], [IngredientSequence], [Characteristic], [PriceFactor], [ContainsLead]) VALUES (1, 1, 1, N'', 1.0, 0)
INSERT INTO [Ingredient] ([IngredientId], [ProductId], [IngredientSequence], [Characteristic], [PriceFactor], [ContainsLead]) VALUES (2, 2, 2, N'', 1.0, 0)
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (2, 2, N'OEM')
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (3, 3, N'Car')
INSERT INTO [OriginalColorType] ([OriginalColorTypeId], [StandardDescription]) VALUES (1, N'Solid')
INSERT INTO [Color] ([ColorId], [ColorCode], [OriginalColorTypeId], [RGBValue], [lkuOwnerTypeId]) VALUES (1, N'SMP-001', 1, N'808080', 2)
INSERT INTO [ColorFamily] ([ColorFamilyId], [StandardDescription]) VALUES (1, N'Grey')
INSERT INTO [ColorFamily_Color] ([ColorFamilyId], [ColorId]) VALUES (1, 1)
INSERT INTO [UsagePosition] ([UsagePositionId], [Description]) VALUES (1, N'Main')
INSERT INTO [Usage] ([UsageId], [Description], [MasterUsageId], [lkuUsageClassId]) VALUES (1, N'Sample Make', NULL, 2)
INSERT INTO [Usage] ([UsageId], [Description], [MasterUsageId], [lkuUsageClassId]) VALUES (2, N'Sample Model', 1, 3)
INSERT INTO [ColorSource] ([ColorSourceId], [ColorId], [UsageId], [YearFirstUsed], [YearLastUsed]) VALUES (1, 1, 2, '2019-01-01', '2021-12-31')
INSERT INTO [ColorSourcePosition] ([ColorId], [ColorSourceId], [UsagePositionId]) VALUES (1, 1, 1)
INSERT INTO [Formula] ([FormulaId], [ProductFamilyMemberId], [VersionDate], [AlternateNumber], [TotalRespray], [FormulaExists]) VALUES (1, 1, '2020-03-15', 0, 0, 1)
INSERT INTO [Color_Formula] ([ColorFormulaId], [ColorId], [FormulaId], [LayerNumber], [lkuLayerTypeId], [Profiler]) VALUES (1, 1, 1, 1, 1, N'')
INSERT INTO [ColorFormula_Ingredient] ([ColorFormulaId], [IngredientId], [Sequence], [WeightPercentage]) VALUES (1, 1, 1, 60.0)
INSERT INTO [ColorFormula_Ingredient] ([ColorFormulaId], [IngredientId], [Sequence], [WeightPercentage]) VALUES (1, 2, 2, 40.0)
INSERT INTO [AMVersion] ([RegionCode], [VersionNumber], [ScriptInAMConfig], [ReleaseDate]) VALUES (N'US', N'2020.1', 1, '2020-01-10')
INSERT INTO [AMVersion] ([RegionCode], [VersionNumber], [ScriptInAMConfig], [ReleaseDate]) VALUES (N'US', N'2020.2', 1, '2020-06-10')
INSERT INTO [AMVersion] ([RegionCode], [VersionNumber], [ScriptInAMConfig], [ReleaseDate]) VALUES (N'US', N'2020.3', 0, '2020-09-10')
GO
USE [MixitConfig]
GO
INSERT INTO [Region] ([RegionId], [RegionCode], [StandardDescription]) VALUES (1, N'US', N'United States')
GO
