USE [Automatchic]
GO
-- Test bank for the DataLoader tests: product 1 (W, K, R, Y solid toners with K/S on diffuse/8), subset 1, carmakes and
-- one Fenbelix imitation (90% W, 10% R) measured on diffuse/8.
INSERT INTO [Product] ([ProductNr], [Name], [Gloss], [ApplicationThickness], [MinAmount], [AddBinder], [BaseColorantNrKm], [DefaultSubsetIdKm], [DefaultSubsetIdSsm])
VALUES (1, 'Test solid', 0.04, 50, 0, 0, 1, 1, 2)
INSERT INTO [ProductColorant] ([ProductNr], [ColorantNr], [ColorantName], [Description], [ColorantType], [SequenceNumber], [HasKsSolid]) VALUES (1, 1, 'W', 'White', 7, 1, 1)
INSERT INTO [ProductColorant] ([ProductNr], [ColorantNr], [ColorantName], [Description], [ColorantType], [SequenceNumber], [HasKsSolid]) VALUES (1, 2, 'K', 'Black', 7, 2, 1)
INSERT INTO [ProductColorant] ([ProductNr], [ColorantNr], [ColorantName], [Description], [ColorantType], [SequenceNumber], [HasKsSolid]) VALUES (1, 3, 'R', 'Red', 7, 3, 1)
INSERT INTO [ProductColorant] ([ProductNr], [ColorantNr], [ColorantName], [Description], [ColorantType], [SequenceNumber], [HasKsSolid]) VALUES (1, 4, 'Y', 'Yellow', 7, 4, 1)
INSERT INTO [ColorantPhysicalModel] VALUES (1, 1, 1, 0, 1, 0, 1, 0)
INSERT INTO [ColorantPhysicalModel] VALUES (1, 2, 1, 0, 1, 0, 1, 0)
INSERT INTO [ColorantPhysicalModel] VALUES (1, 3, 1, 0, 1, 0, 1, 0)
INSERT INTO [ColorantPhysicalModel] VALUES (1, 4, 1, 0, 1, 0, 1, 0)
INSERT INTO [ProductParameter] VALUES (1, '1_2_TO_CORRECTOR_COLORDIFFERENCE', 5)
INSERT INTO [ProductSaunderson] VALUES (1, 0.04, 0.6, 1, 5)
INSERT INTO [ColorantComplementary] VALUES (1, 3, 4)
INSERT INTO [ColorantCombined] VALUES (1, 3, 1, 0, 0, 1, 0, 1, 0, 1)
DECLARE @w int
SET @w = 400
WHILE @w <= 700
BEGIN
    INSERT INTO [ColorantKS] VALUES (1, 1, 5, 1, 0, @w, 0.01, 1.0)
    INSERT INTO [ColorantKS] VALUES (1, 2, 5, 1, 0, @w, 2.0, 0.3)
    INSERT INTO [ColorantKS] VALUES (1, 3, 5, 1, 0, @w, CASE WHEN @w < 580 THEN 3.0 ELSE 0.05 END, 0.4)
    INSERT INTO [ColorantKS] VALUES (1, 4, 5, 1, 0, @w, CASE WHEN @w < 500 THEN 3.0 ELSE 0.03 END, 0.5)
    INSERT INTO [ReflectionValue] ([ReflectionID], [Wavelength], [Reflection]) VALUES (1, @w, CASE WHEN @w < 580 THEN 0.25 ELSE 0.8 END)
    SET @w = @w + 10
END
INSERT INTO [SubsetColorant] VALUES (1, 1, 1, 0)
INSERT INTO [SubsetColorant] VALUES (1, 2, 0, 1)
INSERT INTO [SubsetColorant] VALUES (1, 3, 0, 0)
INSERT INTO [SubsetColorant] VALUES (1, 4, 0, 0)
INSERT INTO [Carmake] VALUES (1, 'Ford')
INSERT INTO [Carmake] VALUES (1, 'OEM')
INSERT INTO [Measurement] ([ModelTypeID], [DeviceType]) VALUES (1, 9)
INSERT INTO [Reflection] ([MeasurementID], [GeometryID]) VALUES (1, 5)
INSERT INTO [Lab] ([ReflectionID], [L], [a], [b]) VALUES (1, 70, 30, 10)
INSERT INTO [Panel] ([Coarseness], [MeasurementID]) VALUES (0, 1)
INSERT INTO [Imitation] ([FenbelixCodeOriginal], [ProductNr], [PanelID], [MethodCode], [ImitationType], [Description], [IsOwn])
VALUES ('FR001', 1, 1, 2, 1, 'Ford red', 0)
INSERT INTO [Formula] ([Created]) VALUES (NULL)
INSERT INTO [FormulaColorant] ([FormulaID], [ProductNr], [ColorantNr], [WeightPercentage]) VALUES (1, 1, 1, 90)
INSERT INTO [FormulaColorant] ([FormulaID], [ProductNr], [ColorantNr], [WeightPercentage]) VALUES (1, 1, 3, 10)
INSERT INTO [Layer] ([ImitationID], [LayerNr], [FormulaID]) VALUES (1, 1, 1)
INSERT INTO [ImitationCode] VALUES (1, 'FR001', 'Ford', 'F-77')
GO
