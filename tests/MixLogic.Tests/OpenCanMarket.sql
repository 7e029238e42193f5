-- Made-up market data for OpenCanTests (ids from 2101): a hardener (product I21H1) sold in a 1 liter can (item I21M1), and the
-- product ratio 21 (combination 1) that takes it as its one ingredient.
USE [db20Market]
GO
INSERT INTO [lkuLookupType] ([LookupTypeId], [Description]) VALUES (2101, N'Unit of Measure')
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (2101, 2101, N'Liter')
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (2102, 2102, N'Part of A Component')
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (2103, 2103, N'Parts')
INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (2104, 2104, N'Volume')
INSERT INTO [Brand] ([BrandId], [BrandNumber], [StandardDescription]) VALUES (2101, N'2110', N'I21 Brand')
INSERT INTO [ProductCategory] ([ProductCategoryId], [ProductCategoryNumber], [StandardDescription]) VALUES (2101, N'2120', N'Hardeners')
INSERT INTO [ProductFamily] ([ProductFamilyId], [ProductFamilyNumber], [StandardDescription]) VALUES (2101, N'2130', N'I21 Hardener')
INSERT INTO [ProductFamilyMember] ([ProductFamilyMemberId], [ProductFamilyId], [ProductFamilyMemberNumber], [StandardDescription], [ShortDescription], [IsSelectable])
    VALUES (2101, 2101, N'2131', N'I21 Hardener Line', N'IH', 1)
INSERT INTO [Product] ([ProductId], [ProductFamilyMemberId], [ProductNumber], [ShortDescription], [StandardDescription]) VALUES (2101, 2101, N'I21H1', N'Hardener', N'Hardener')
INSERT INTO [ChemicalItem] ([ChemicalItemId], [ChemicalItemNumber], [Density]) VALUES (2101, N'I21C1', 1.0)
INSERT INTO [MarketingItem] ([MarketingItemId], [ChemicalItemId], [MarketingItemNumber], [MSDSNumber], [Size], [lkuUnitOfMeasureId]) VALUES (2101, 2101, N'I21M1', N'I21S1', N'1', 2101)
INSERT INTO [MarketingItemHierarchy] ([MarketingItemId], [ProductId], [BrandId], [ProductCategoryId]) VALUES (2101, 2101, 2101, 2101)
INSERT INTO [BaseRatio] ([BaseRatioId], [BaseRatioNumber], [StandardDescription]) VALUES (2101, 21, N'I21 Hardener only')
INSERT INTO [BaseRatioPosition] ([BaseRatioPositionId], [BaseRatioId], [Sequence], [ToleranceOverPercent], [ToleranceUnderPercent], [lkuComputationRuleId], [lkuProportionalMeasureId], [lkuQuantitativeMeasureId])
    VALUES (2101, 2101, 1, 1.0, 1.0, 2102, 2103, 2104)
INSERT INTO [BaseRatioCombination] ([BaseRatioCombinationId], [BaseRatioId], [CombinationNumber]) VALUES (2101, 2101, 1)
INSERT INTO [BaseRatioCombinationRatio] ([BaseRatioCombinationId], [BaseRatioPositionId], [ProductFamilyMemberId], [ProductId], [Ratio], [RatioHigh], [RatioLow])
    VALUES (2101, 2101, 2101, 2101, 1.0, 1.0, 1.0)
GO
