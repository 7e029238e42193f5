/*
 * Loads and stores colour data through one shared instance, whose SQL commands from DataAccessBase
 * are reused on every call with their parameter values overwritten. Every public method holds the
 * same lock for its whole run, so two threads never fill the same command's parameters at once.
 * Reads go through Query, which opens the command's connection only if it is closed, hands the
 * rows of each result set to a matching callback, and closes the connection again only if it
 * opened it. Products are read once and then served from ProductCache, while imitations, subsets,
 * searches and carmake lists are read anew on each call. SaveToOwnbank writes a whole imitation in
 * one transaction, chaining the ids that Insert returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess
{
    /// <summary>
    /// Runs the commands and scripts prepared by DataAccessBase: loads products (cached), subsets and
    /// imitations, runs the bank searches, reads carmake data and stores imitations in the own bank.
    /// </summary>
    public class DataLoader : DataAccessBase
    {
        /// <summary>
        /// Created once, eagerly; the private constructor keeps callers on Instance, so every user
        /// shares the same cache and lock.
        /// </summary>
        private static readonly DataLoader _instance = new DataLoader();

        /// <summary>
        /// Guards every public entry point, because each one fills command objects owned by the
        /// single instance. Private helpers such as ReadProduct and GetPanel rely on their caller
        /// already holding it.
        /// </summary>
        private readonly object _lock = new object();

        public static DataLoader Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// The product cache starts empty, and only GetProduct adds entries.
        /// </summary>
        private DataLoader()
        {
            ProductCache = new Dictionary<int, Product>();
        }

        #region Nested types

        /// <summary>
        /// Common view of one bank hit. Search fills all four members from the ImitationID,
        /// ColorDifference, IsMultiLayer and IsOwnColor columns of each row.
        /// </summary>
        public interface IBankSearchResult
        {
            int ImitationID { get; }
            double ColorDifference { get; }
            bool IsMultiLayer { get; }
            bool IsOwnColor { get; }
        }

        public class BankSearchResult : IBankSearchResult
        {
            public int ImitationID { get; set; }
            public double ColorDifference { get; set; }
            public bool IsMultiLayer { get; set; }
            public bool IsOwnColor { get; set; }
        }

        /// <summary>
        /// Hit from the smart-search commands. SmartResult reads the two extra columns, FilterMatch
        /// and CarmakeMatch, before Search fills the common members.
        /// </summary>
        public class BankSearchResultSmartSearch : BankSearchResult
        {
            public int FilterMatch { get; set; }
            public int CarmakeMatch { get; set; }
        }

        /// <summary>
        /// LabThresholds maps a geometry code to the allowed dL/da/db (a Lab) around the target's Lab at
        /// that geometry.
        /// </summary>
        public class BankSearchInput
        {
            public int ProductNr { get; set; }
            public int ProductNrMother { get; set; }
            public double Coarseness { get; set; }
            /// <summary>
            /// When true, Search sends -1 for both coarseness parameters instead of the rounded
            /// Coarseness.
            /// </summary>
            public bool IgnoreCoarseness { get; set; }
            public IDictionary LabThresholds { get; set; }
            public double MaxDelta { get; set; }
            public string CarmakeFilter { get; set; }
            /// <summary>
            /// Each of these lists is sent as XML through ToXml; a null or empty list is sent as
            /// DBNull.
            /// </summary>
            public List<int> ColorantFilter { get; set; }
            public List<string> FenbelixCodeFilter { get; set; }
            public List<string> ColorCodeFilter { get; set; }
            /// <summary>
            /// For each searched geometry code, Search takes the target's reflection from this
            /// measurement; a null reflection sends DBNull for that geometry's L, a and b.
            /// </summary>
            public Measurement TargetMeasurement { get; set; }
        }

        #endregion

        #region Products

        /// <summary>
        /// Returns the cached product or reads it from the database. A product that does not exist
        /// yields null and is not cached, so asking for it again queries the database again.
        /// </summary>
        public Product GetProduct(int productNr)
        {
            lock (_lock)
            {
                Product product;
                if (ProductCache.TryGetValue(productNr, out product))
                {
                    return product;
                }

                // ReadProduct runs inside this lock, which also covers the shared commands it
                // fills.
                product = ReadProduct(productNr);
                if (product != null)
                {
                    ProductCache.Add(productNr, product);
                }

                return product;
            }
        }

        /// <summary>
        /// Builds a product from a chain of queries that must run in this order. First the product
        /// row: if there is none, the method returns null and stops. Then come its colorant numbers
        /// and the colorants themselves. Only after that come parameters, Saunderson data, KS
        /// values and toner links, which look colorants up by number and drop rows for colorants
        /// that were not loaded.
        /// </summary>
        private Product ReadProduct(int productNr)
        {
            Product product = null;
            CmdGetProduct.Parameters["@productNr"].Value = productNr;
            Query(CmdGetProduct, r =>
            {
                product = new Product
                {
                    ProductNr = productNr,
                    Name = Str(r, "Name"),
                    Gloss = Dbl(r, "Gloss"),
                    ApplicationThickness = Dbl(r, "ApplicationThickness"),
                    MaxBinderPercentage = Dbl(r, "MaxBinderPercentage"),
                    AddBinder = Bool(r, "AddBinder"),
                    MinAmount = Dbl(r, "MinAmount"),
                    RemoveBinder = Bool(r, "RemoveBinder"),
                    KeepEffect = Bool(r, "KeepEffect"),
                    FixEffect = Bool(r, "FixEffect"),
                    FilterHinding = Bool(r, "FilterHiding"),
                    MinEffectSSM = Dbl(r, "MinEffectSSM"),
                    MinEffectKM = Dbl(r, "MinEffectKM"),
                    EffectColorantLowerBound = Dbl(r, "EffectColorantLowerBound"),
                    BaseColorantNrKm = Int(r, "BaseColorantNrKm"),
                    BinderColorantNr = Int(r, "BinderColorantNr"),
                    DefaultSubsetIdKm = Int(r, "DefaultSubsetIdKm"),
                    DefaultSubsetIdSsm = Int(r, "DefaultSubsetIdSsm")
                };
            });
            if (product == null)
            {
                return null;
            }

            // The colorant numbers are gathered once and passed as a single XML list to the
            // colorant, KS and toner queries below; an empty list becomes DBNull.
            var numbers = new List<int>();
            CmdGetProductColorantNumbers.Parameters["@productNr"].Value = productNr;
            Query(CmdGetProductColorantNumbers, r => numbers.Add(Int(r, "ColorantNr")));
            var colorantNumbers = ToXml(numbers);

            // One row per colorant and physical model.
            CmdGetProductColorants.Parameters["@productNr"].Value = productNr;
            CmdGetProductColorants.Parameters["@colorantNumbers"].Value = colorantNumbers;
            Query(CmdGetProductColorants, r =>
            {
                // Several rows can name the same colorant, one row per physical model. The first
                // row creates and adds the colorant, and later rows only add their model bounds.
                var colorant = product.GetColorantByNr(Int(r, "ColorantNr"));
                if (colorant == null)
                {
                    colorant = new Colorant(Str(r, "ColorantName"), (ColorantType)Int(r, "ColorantType"))
                    {
                        ColorantNr = Int(r, "ColorantNr"),
                        Description = Str(r, "Description"),
                        SequenceNumber = Int(r, "SequenceNumber"),
                        ColorGroupNr = Int(r, "ColorGroupNr"),
                        BinderRatio = Dbl(r, "BinderRatio"),
                        SpecificGravity = Dbl(r, "SpecificGravity"),
                        AdditivePercentage = Dbl(r, "AdditivePercentage"),
                        HasKsSolid = Bool(r, "HasKsSolid"),
                        HasKsEffect = Bool(r, "HasKsEffect")
                    };
                    product.AddColorant(colorant);
                }

                // A colorant row without a model type still creates the colorant, but adds no
                // model to it.
                if (!IsNull(r, "PhysicalModelTypeID"))
                {
                    colorant.AddPhysicalModel((PhysicalModelType)Int(r, "PhysicalModelTypeID"), Dbl(r, "HardLowerBound"),
                        Dbl(r, "HardUpperBound"), Dbl(r, "SoftLowerBound"), Dbl(r, "SoftUpperBound"), Int(r, "RuleFlags"));
                }
            });

            CmdGetProductParameters.Parameters["@productNr"].Value = productNr;
            // If a parameter name appears twice, the last row's value is kept.
            Query(CmdGetProductParameters, r => product.ProductParameter[Str(r, "Name")] = Dbl(r, "Value"));

            CmdGetProductSaunderson.Parameters["@productNr"].Value = productNr;
            Query(CmdGetProductSaunderson, r =>
            {
                // Only one Saunderson set is kept; with several rows, the last one wins.
                product.Saunderson = new Saunderson { K1 = Dbl(r, "K1"), K2 = Dbl(r, "K2"), Alpha = Dbl(r, "Alpha"), Geometry = Geometries.Get(Int(r, "GeometryID")) };
            });

            // One row per colorant, geometry, model, influence type and wavelength (400..700 nm in 10 nm steps).
            var influences = new Dictionary<string, KSInfluence>();
            CmdGetKsInfluences.Parameters["@colorantNumbers"].Value = colorantNumbers;
            CmdGetKsInfluences.Parameters["@productNr"].Value = productNr;
            Query(CmdGetKsInfluences, r =>
            {
                var colorant = product.GetColorantByNr(Int(r, "ColorantNr"));
                if (colorant == null)
                {
                    return;
                }

                // Rows that share colorant, geometry, model and influence type belong to one
                // KSInfluence, e.g. key "12_5_1_0". That influence collects one K value and one S
                // value per wavelength.
                var key = Int(r, "ColorantNr") + "_" + Int(r, "GeometryID") + "_" + Int(r, "PhysicalModelTypeID") + "_" + Int(r, "KSInfluenceTypeID");
                KSInfluence influence;
                // The dictionary only groups rows during this read. Each new influence is also
                // added once to its colorant's KSValues.
                if (!influences.TryGetValue(key, out influence))
                {
                    influence = new KSInfluence(Geometries.Get(Int(r, "GeometryID")), (PhysicalModelType)Int(r, "PhysicalModelTypeID"), (KSInfluenceType)Int(r, "KSInfluenceTypeID"));
                    influences.Add(key, influence);
                    colorant.KSValues.Add(influence);
                }

                // Wavelength in nm maps to an array slot: 400 gives 0, 520 gives (520 - 400) / 10
                // = 12, and 700 gives 30.
                var index = (Int(r, "Wavelength") - 400) / 10;
                influence.K[index] = Dbl(r, "K");
                influence.S[index] = Dbl(r, "S");
            });

            CmdComplementaryToners.Parameters["@colorantNumbers"].Value = colorantNumbers;
            CmdComplementaryToners.Parameters["@productNr"].Value = productNr;
            Query(CmdComplementaryToners, r =>
            {
                var colorant = product.GetColorantByNr(Int(r, "ColorantNr"));
                var complementary = product.GetColorantByNr(Int(r, "ComplementaryColorantNr"));
                // Both colorants must belong to the loaded product; otherwise the row is skipped.
                if (colorant != null && complementary != null)
                {
                    colorant.AddComplentaryToner(complementary);
                }
            });

            CmdCombinedToners.Parameters["@colorantNumbers"].Value = colorantNumbers;
            CmdCombinedToners.Parameters["@productNr"].Value = productNr;
            Query(CmdCombinedToners, r =>
            {
                var colorant = product.GetColorantByNr(Int(r, "ColorantNr"));
                var toner = product.GetColorantByNr(Int(r, "CombinedColorantNr"));
                if (colorant != null && toner != null)
                {
                    // Each row adds a new link, so duplicate rows give duplicate entries. Bounds
                    // are taken as stored, with NULL read as 0.
                    colorant.CombinedColorants.Add(new CombinedColorant
                    {
                        Colorant = colorant,
                        Toner = toner,
                        RuleFlags = Int(r, "RuleFlags"),
                        CombinedLowerBound = Dbl(r, "CombinedLowerBound"),
                        CombinedUpperBound = Dbl(r, "CombinedUpperBound"),
                        HardLowerBound = Dbl(r, "HardLowerBound"),
                        HardUpperBound = Dbl(r, "HardUpperBound"),
                        SoftLowerBound = Dbl(r, "SoftLowerBound"),
                        SoftUpperBound = Dbl(r, "SoftUpperBound")
                    });
                }
            });

            return product;
        }

        /// <summary>
        /// The product's default subset of the model; with a colorant filter only the named colorants
        /// are taken (white and black as well).
        /// </summary>
        public Subset GetSubset(Product product, IEnumerable<string> colorantFilter, PhysicalModelType modelType)
        {
            // Copied into a list so it can be searched once per row. A null filter and an empty
            // filter both mean that every colorant of the subset is taken.
            var filter = colorantFilter == null ? new List<string>() : new List<string>(colorantFilter);
            var subset = new Subset();
            lock (_lock)
            {
                // The Solid model uses the product's KM default subset; every other model type
                // uses the SSM one.
                CmdGetSubset.Parameters["subsetId"].Value = modelType == PhysicalModelType.Solid ? product.DefaultSubsetIdKm : product.DefaultSubsetIdSsm;
                Query(CmdGetSubset, r =>
                {
                    var colorant = product.GetColorantByNr(Int(r, "ColorantNr"));
                    // The name check runs before the white and black flags, so with a non-empty
                    // filter a white or black colorant is kept only if its name is listed too.
                    // Colorants missing from the product are skipped.
                    if (colorant == null || (filter.Count > 0 && !filter.Contains(colorant.ColorantName)))
                    {
                        return;
                    }

                    // IsWhite is tested first, so a row flagged both white and black is added as
                    // white.
                    if (Bool(r, "IsWhite"))
                    {
                        subset.AddWhiteColorant(colorant);
                    }
                    else if (Bool(r, "IsBlack"))
                    {
                        subset.AddBlackColorant(colorant);
                    }
                    else
                    {
                        subset.AddColorant(colorant);
                    }
                });
            }

            return subset;
        }

        #endregion

        #region Imitations

        /// <summary>
        /// Loads an imitation with its layers, codes and (with loadPanel) the panel measurement; null when
        /// the imitation does not exist. WeightPercentage is stored in percent, concentrations are fractions.
        /// </summary>
        public Imitation GetImitation(int imitationId, bool isOwnColor, PhysicalModelType modelType, int productFamilyNr, bool loadPanel)
        {
            lock (_lock)
            {
                Imitation imitation = null;
                // Stays 0 when the header row has no panel, because Int reads NULL as 0; that
                // skips the panel load below.
                int panelId = 0;
                CmdGetImitations.Parameters["@ImitationID"].Value = imitationId;
                CmdGetImitations.Parameters["@useown"].Value = isOwnColor;
                CmdGetImitations.Parameters["@ProductNrFamily"].Value = productFamilyNr;
                // Keyed and ordered by layer number, so Formulas ends up in layer order whatever
                // order the rows arrive in.
                var formulas = new SortedDictionary<int, Formula>();
                var codes = new List<string[]>();
                // The command returns three result sets, handled in order: the imitation header,
                // the formula colorant rows, and the rows of Fenbelix code, carmake and colour
                // code.
                Query(CmdGetImitations,
                    r =>
                    {
                        panelId = Int(r, "PanelID");
                        // ImitationType 0 marks multi-layer, 1 marks a solid formula, and any
                        // other value marks neither; SaveToOwnbank writes the same codes back.
                        var imitationType = Int(r, "ImitationType");
                        imitation = new Imitation
                        {
                            ImitationId = imitationId,
                            IsOwnColor = isOwnColor,
                            FenbelixCodeOriginal = Str(r, "FenbelixCodeOriginal"),
                            ProductNumber = Int(r, "ProductNr"),
                            ProductName = Str(r, "ProductName"),
                            MethodCode = (MethodCodes)Int(r, "MethodCode"),
                            IsMultiLayer = imitationType == 0,
                            IsSolidFormula = imitationType == 1,
                            Description = Str(r, "Description"),
                            PrimerCode = Str(r, "PrimerCode"),
                            OwnColorID = Str(r, "OwnColorID"),
                            AlternativeNr = Int(r, "AlternativeNr"),
                            VersionNr = Int(r, "VersionNr"),
                            TotalRespray = Bool(r, "TotalRespray"),
                            CreationDate = IsNull(r, "CreationDate") ? new DateTime() : Convert.ToDateTime(r["CreationDate"])
                        };
                    },
                    r =>
                    {
                        Formula formula;
                        // The first row of a layer creates its formula with that row's FormulaID;
                        // later rows of the same layer only add colorants.
                        if (!formulas.TryGetValue(Int(r, "LayerNr"), out formula))
                        {
                            formula = new Formula { FormulaID = Int(r, "FormulaID") };
                            formulas.Add(Int(r, "LayerNr"), formula);
                        }

                        // The stored percentage becomes a fraction, e.g. 12.5 becomes 0.125.
                        // Colorant types are left Undefined here.
                        formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Undefined)
                        {
                            ColorantNumber = Int(r, "ColorantNr"),
                            Concentration = Dbl(r, "WeightPercentage") / 100.0
                        });
                    },
                    r => codes.Add(new[] { Str(r, "FenbelixCode"), Str(r, "Carmake"), Str(r, "ColorCode") }));

                // No header row means the imitation does not exist, and any rows from the other
                // sets are discarded.
                if (imitation == null)
                {
                    return null;
                }

                imitation.Formulas.AddRange(formulas.Values);
                // Rows without a Fenbelix code are skipped, and for a code that appears twice, the
                // carmake from its first row is kept.
                foreach (var code in codes.Where(c => c[0] != null && !imitation.FenbelixCodes.ContainsKey(c[0])))
                {
                    imitation.FenbelixCodes.Add(code[0], code[1]);
                }

                // Carmakes and colour codes are de-duplicated separately, keeping first-seen order
                // and dropping nulls.
                imitation.Carmakes = codes.Select(c => c[1]).Where(c => c != null).Distinct().ToArray();
                imitation.Colorcodes = codes.Select(c => c[2]).Where(c => c != null).Distinct().ToArray();

                // The panel is loaded only on request and only when the header names one; the
                // panel's visual coarseness then becomes the imitation's coarseness.
                if (loadPanel && panelId > 0)
                {
                    imitation.Panel = GetPanel(panelId, isOwnColor);
                    if (imitation.Panel != null)
                    {
                        imitation.Coarseness = imitation.Panel.VisualCoarseness;
                    }
                }

                return imitation;
            }
        }

        /// <summary>
        /// Called only from GetImitation, inside its lock. The first result set is the panel
        /// header; the second has one row per reflection value, and these rows are grouped by
        /// ReflectionID into reflections in first-seen order.
        /// </summary>
        private Panel GetPanel(int panelId, bool isOwnColor)
        {
            Panel panel = null;
            var reflections = new Dictionary<int, Reflection>();
            CmdGetPanels.Parameters["@PanelID"].Value = panelId;
            CmdGetPanels.Parameters["@useown"].Value = isOwnColor;
            Query(CmdGetPanels,
                r =>
                {
                    // A NULL MeasureDate becomes the default DateTime and a NULL Coarseness
                    // becomes NaN, while the other numeric columns read NULL as 0.
                    panel = new Panel
                    {
                        PanelId = panelId,
                        VisualCoarseness = Int(r, "VisualCoarseness"),
                        Measurement = new Measurement
                        {
                            Reflections = new List<Reflection>(),
                            InstrumentType = (InstrumentType)Int(r, "DeviceType"),
                            MeasureDate = IsNull(r, "MeasureDate") ? new DateTime() : Convert.ToDateTime(r["MeasureDate"]),
                            Coarseness = IsNull(r, "Coarseness") ? double.NaN : Dbl(r, "Coarseness"),
                            DiffuseCoarseness = Dbl(r, "DiffuseCoarseness"),
                            Glint25 = Dbl(r, "Glint25"),
                            Glint45 = Dbl(r, "Glint45"),
                            Glint75 = Dbl(r, "Glint75")
                        }
                    };
                },
                r =>
                {
                    Reflection reflection;
                    if (!reflections.TryGetValue(Int(r, "ReflectionID"), out reflection))
                    {
                        // Each reflection takes its geometry from the first row with its
                        // ReflectionID.
                        reflection = new Reflection { Geometry = Geometries.Get(Int(r, "GeometryID")) };
                        reflections.Add(Int(r, "ReflectionID"), reflection);
                        panel.Measurement.Reflections.Add(reflection);
                    }

                    // Values are appended in row order; nothing here sorts them by wavelength.
                    reflection.ReflectionValues.Add(new ReflectionValue(Int(r, "Wavelength"), Dbl(r, "Reflection")));
                });
            return panel;
        }

        #endregion

        #region Bank searches

        /// <summary>
        /// The four plain searches differ only in their command and geometries: the effect flag
        /// selects codes 6, 10 and 11 instead of 5.
        /// </summary>
        public List<BankSearchResult> BanksearchSolid(BankSearchInput input)
        {
            return Search(CmdBankSearchSolid, input, false, r => new BankSearchResult());
        }

        public List<BankSearchResult> BanksearchEffect(BankSearchInput input)
        {
            return Search(CmdBankSearchEffect, input, true, r => new BankSearchResult());
        }

        public List<BankSearchResult> BanksearchOwnBankSolid(BankSearchInput input)
        {
            return Search(CmdBankSearchOwnBankSolid, input, false, r => new BankSearchResult());
        }

        public List<BankSearchResult> BanksearchOwnBankEffect(BankSearchInput input)
        {
            return Search(CmdBankSearchOwnBankEffect, input, true, r => new BankSearchResult());
        }

        /// <summary>
        /// The smart variants fill parameters the same way, but build each hit through SmartResult,
        /// which adds the filter and carmake match values.
        /// </summary>
        public List<BankSearchResultSmartSearch> BanksearchSolidSmartSearch(BankSearchInput input)
        {
            return Search(CmdBankSearchSolidSmartSearch, input, false, SmartResult);
        }

        public List<BankSearchResultSmartSearch> BanksearchEffectSmartSearch(BankSearchInput input)
        {
            return Search(CmdBankSearchEffectSmartSearch, input, true, SmartResult);
        }

        public List<BankSearchResultSmartSearch> BanksearchOwnBankSolidSmartSearch(BankSearchInput input)
        {
            return Search(CmdBankSearchOwnBankSolidSmartSearch, input, false, SmartResult);
        }

        public List<BankSearchResultSmartSearch> BanksearchOwnBankEffectSmartSearch(BankSearchInput input)
        {
            return Search(CmdBankSearchOwnBankEffectSmartSearch, input, true, SmartResult);
        }

        /// <summary>
        /// Reads only the two smart-search columns; Search sets the common ones afterwards.
        /// </summary>
        private static BankSearchResultSmartSearch SmartResult(IDataRecord r)
        {
            return new BankSearchResultSmartSearch { FilterMatch = Int(r, "FilterMatch"), CarmakeMatch = Int(r, "CarmakeMatch") };
        }

        /// <summary>
        /// Fills the parameters the command has: product numbers, filters, and per geometry (5 solid;
        /// 6, 10, 11 effect) the target Lab and its thresholds. Coarseness -1 with dCoarsness -1 turns the
        /// coarseness check off.
        /// </summary>
        private List<T> Search<T>(SqlCommand command, BankSearchInput input, bool effect, Func<IDataRecord, T> create) where T : BankSearchResult
        {
            // A parameter is set by name only if the command has it, so one method can fill
            // commands with different parameter lists. Any parameter this call does not touch
            // keeps the value from an earlier call.
            var results = new List<T>();
            lock (_lock)
            {
                Set(command, "@productNr", input.ProductNr);
                Set(command, "@productNrMother", input.ProductNrMother);
                // Coarseness is rounded to an int, e.g. 3.6 is sent as 4, with dCoarsness 1.
                // IgnoreCoarseness sends -1 for both.
                Set(command, "@coarseness", input.IgnoreCoarseness ? -1 : (int)Math.Round(input.Coarseness));
                Set(command, "@dCoarsness", input.IgnoreCoarseness ? -1 : 1);
                Set(command, "@colorantFilter", ToXml(input.ColorantFilter));
                // An empty carmake filter is sent as DBNull rather than as an empty string.
                Set(command, "@carmakeFilter", string.IsNullOrEmpty(input.CarmakeFilter) ? (object)DBNull.Value : input.CarmakeFilter);
                Set(command, "@akzocodeFilter", ToXml(input.FenbelixCodeFilter));
                // The colour code filter follows the parameter's declared SQL type: an Xml
                // parameter gets the whole list as XML, any other type gets only the first code,
                // and a null or empty list gives DBNull.
                if (command.Parameters.Contains("@colorcodeFilter"))
                {
                    command.Parameters["@colorcodeFilter"].Value = command.Parameters["@colorcodeFilter"].SqlDbType == SqlDbType.Xml
                        ? ToXml(input.ColorCodeFilter)
                        : (input.ColorCodeFilter == null || input.ColorCodeFilter.Count == 0 ? (object)DBNull.Value : input.ColorCodeFilter[0]);
                }

                // Each geometry code fills six parameters named by suffix; e.g. code 5 fills @L5,
                // @a5, @b5, @dL5, @da5 and @db5.
                foreach (var code in effect ? new[] { 6, 10, 11 } : new[] { 5 })
                {
                    var reflection = input.TargetMeasurement[code];
                    // An entry that is not a Lab becomes null through the as cast, and its
                    // thresholds are then sent as DBNull.
                    var threshold = input.LabThresholds[code] as Lab;
                    Set(command, "@L" + code, reflection == null ? (object)DBNull.Value : reflection.Lab.L);
                    Set(command, "@a" + code, reflection == null ? (object)DBNull.Value : reflection.Lab.A);
                    Set(command, "@b" + code, reflection == null ? (object)DBNull.Value : reflection.Lab.B);
                    // Thresholds are sent as magnitudes, so -1.5 and 1.5 both become 1.5.
                    Set(command, "@dL" + code, threshold == null ? (object)DBNull.Value : Math.Abs(threshold.L));
                    Set(command, "@da" + code, threshold == null ? (object)DBNull.Value : Math.Abs(threshold.A));
                    Set(command, "@db" + code, threshold == null ? (object)DBNull.Value : Math.Abs(threshold.B));
                }

                Query(command, r =>
                {
                    // create builds the result type first, so subtype fields such as the
                    // smart-search matches are read before the common ones are filled.
                    var result = create(r);
                    result.ImitationID = Int(r, "ImitationID");
                    result.ColorDifference = Dbl(r, "ColorDifference");
                    result.IsMultiLayer = Bool(r, "IsMultiLayer");
                    result.IsOwnColor = Bool(r, "IsOwnColor");
                    results.Add(result);
                });
            }

            return results;
        }

        #endregion

        #region Carmakes

        /// <summary>
        /// The extra carmakes first, then the product's carmakes not among them.
        /// </summary>
        public List<string> GetCarmakes(int productNr, List<string> extraCarmakes)
        {
            // Starts from a copy of extraCarmakes, which must not be null. The caller's list stays
            // unchanged, and its entries come first in their own order.
            var carmakes = new List<string>(extraCarmakes);
            lock (_lock)
            {
                CmdGetCarmakeInformation.Parameters["@ProductNr"].Value = productNr;
                Query(CmdGetCarmakeInformation, r =>
                {
                    var carmake = Str(r, "Carmake");
                    // A database carmake that is already in the list, whether from the extras or
                    // an earlier row, is not added again. Duplicates within extraCarmakes itself
                    // are kept.
                    if (!carmakes.Contains(carmake))
                    {
                        carmakes.Add(carmake);
                    }
                });
            }

            return carmakes;
        }

        /// <summary>
        /// Codes come back in row order, without de-duplication, and NULL entries appear as null.
        /// </summary>
        public List<string> GetFenbelixCodes(string carmake, int productNr)
        {
            var codes = new List<string>();
            lock (_lock)
            {
                CmdGetCarmakeFenbelixCodes.Parameters["@ProductNr"].Value = productNr;
                CmdGetCarmakeFenbelixCodes.Parameters["@Carmake"].Value = carmake;
                Query(CmdGetCarmakeFenbelixCodes, r => codes.Add(Str(r, "FenbelixCode")));
            }

            return codes;
        }

        /// <summary>
        /// Colour codes of the carmake, each with the Fenbelix codes it belongs to.
        /// </summary>
        public Dictionary<string, string[]> GetColorCodes(string carmake, int productNr)
        {
            var codes = new Dictionary<string, List<string>>();
            lock (_lock)
            {
                CmdGetCarmakeColorCodes.Parameters["@ProductNr"].Value = productNr;
                CmdGetCarmakeColorCodes.Parameters["@Carmake"].Value = carmake;
                Query(CmdGetCarmakeColorCodes, r =>
                {
                    List<string> list;
                    // Rows are grouped by colour code, and each row's Fenbelix code is appended. A
                    // colour code listed under several Fenbelix codes keeps all of them, in row
                    // order.
                    if (!codes.TryGetValue(Str(r, "ColorCode"), out list))
                    {
                        codes.Add(Str(r, "ColorCode"), list = new List<string>());
                    }

                    list.Add(Str(r, "FenbelixCode"));
                });
            }

            // The lists become arrays only at the end, after all rows are grouped.
            return codes.ToDictionary(c => c.Key, c => c.Value.ToArray());
        }

        #endregion

        #region Own bank

        /// <summary>
        /// Stores the panel measurement (reflections, values, Lab), the panel, the imitation and its layers
        /// with their formulas in one transaction.
        /// </summary>
        public void SaveToOwnbank(Imitation imitation)
        {
            // The lock keeps other calls off the shared connection while the transaction is open.
            lock (_lock)
            {
                var connection = Connection;
                // As in Query, the connection is closed at the end only if this method opened it;
                // a connection the caller left open stays open.
                var opened = connection.State != ConnectionState.Open;
                if (opened)
                {
                    connection.Open();
                }

                try
                {
                    // If any insert throws, the transaction is disposed without Commit, which
                    // rolls back every row written so far.
                    using (var transaction = connection.BeginTransaction())
                    {
                        // Panel and its Measurement must be set, because both are read before any
                        // insert runs.
                        var measurement = imitation.Panel.Measurement;
                        // Inserts are chained by the ids they return: the measurement comes before
                        // its reflections and the panel, the panel before the imitation, and each
                        // formula before its layer row. A default MeasureDate is stored as the
                        // current time.
                        var measurementId = Insert(transaction, InsertMeasurement,
                            "@ModelTypeID", (int)(imitation.IsSolidFormula ? PhysicalModelType.Solid : PhysicalModelType.Effect),
                            "@MeasurementDate", measurement.MeasureDate == new DateTime() ? DateTime.Now : measurement.MeasureDate,
                            "@Firmwareversion", DBNull.Value,
                            "@DeviceType", (int)measurement.InstrumentType,
                            "@LastCalibrated", DBNull.Value,
                            "@InstrumentSerialNr", DBNull.Value);

                        foreach (var reflection in measurement.Reflections)
                        {
                            // The geometry's code is stored as GeometryID, the same value GetPanel
                            // passes to Geometries.Get when reading.
                            var reflectionId = Insert(transaction, InsertReflection, "@MeasurementID", measurementId, "@GeometryID", reflection.Geometry.Code);
                            foreach (var value in reflection.ReflectionValues)
                            {
                                Insert(transaction, InsertReflectionValue, "@ReflectionID", reflectionId, "@Wavelength", value.Wavelength, "@Reflection", value.Reflection);
                            }

                            // Lab and LCh are stored next to the raw values, one row per
                            // reflection.
                            Insert(transaction, InsertLab, "@ReflectionID", reflectionId, "@L", reflection.Lab.L, "@a", reflection.Lab.A, "@b", reflection.Lab.B,
                                "@C", reflection.Lch.C, "@h", reflection.Lch.H);
                        }

                        // The panel row stores the visual coarseness, which GetImitation later
                        // copies to Imitation.Coarseness.
                        var panelId = Insert(transaction, InsertPanel, "@Coarseness", imitation.Panel.VisualCoarseness, "@MeasurementID", measurementId);

                        // ImitationType is 0 when the imitation is multi-layer or has more than
                        // one formula; otherwise it is 1 for a solid formula and 2 for anything
                        // else. For example, a single-formula imitation that is not solid gets 2.
                        // Only an ImitationId above 0 is written as OriginalImitationID.
                        var imitationId = Insert(transaction, InsertImitation,
                            "@FenbelixCodeOriginal", (object)imitation.FenbelixCodeOriginal ?? DBNull.Value,
                            "@ProductNr", imitation.ProductNumber,
                            "@PanelID", panelId,
                            "@OriginalImitationID", imitation.ImitationId > 0 ? (object)imitation.ImitationId : DBNull.Value,
                            "@MethodCode", (int)imitation.MethodCode,
                            "@ImitationType", imitation.IsMultiLayer || imitation.Formulas.Count > 1 ? 0 : imitation.IsSolidFormula ? 1 : 2,
                            "@QbaseKey", DBNull.Value,
                            "@ShopID", DBNull.Value,
                            "@OwnColorID", (object)imitation.OwnColorID ?? DBNull.Value);

                        // Layer numbers are 1-based (list index plus one); GetImitation orders
                        // formulas by these same numbers.
                        for (int layer = 0; layer < imitation.Formulas.Count; layer++)
                        {
                            // InsertFormula takes no parameters and only yields a new FormulaID
                            // for the colorant rows and the layer row.
                            var formulaId = Insert(transaction, InsertFormula);
                            foreach (var colorant in imitation.Formulas[layer].FormulaColorants)
                            {
                                // Fractions are converted back to percent, the reverse of
                                // GetImitation, e.g. 0.125 is stored as 12.5.
                                Insert(transaction, InsertFormulaColorant, "@FormulaID", formulaId, "@ProductNr", imitation.ProductNumber,
                                    "@ColorantNr", colorant.ColorantNumber, "@WeightPercentage", colorant.Concentration * 100.0,
                                    "@UserLowerBound", DBNull.Value, "@UserUpperBound", DBNull.Value);
                            }

                            Insert(transaction, InsertLayer, "@ImitationID", imitationId, "@LayerNr", layer + 1, "@FormulaID", formulaId);
                        }

                        transaction.Commit();
                    }
                }
                finally
                {
                    if (opened)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Parameters come as name/value pairs, so their count must be even. Each pair is added
        /// with AddWithValue, which infers the SQL type from the value.
        /// </summary>
        private static int Insert(SqlTransaction transaction, string script, params object[] parameters)
        {
            using (var command = new SqlCommand(script, transaction.Connection, transaction))
            {
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                }

                // The script must return the new row's id as its first scalar value; a script that
                // returns no row gives 0.
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Runs the command and hands each row of the n-th result set to the n-th reader.
        /// </summary>
        private static void Query(SqlCommand command, params Action<IDataRecord>[] readers)
        {
            // Uses the command's own connection. It is opened here only if it was not already
            // open, and only then closed in finally, even when a reader throws.
            var connection = command.Connection;
            var opened = connection.State != ConnectionState.Open;
            if (opened)
            {
                connection.Open();
            }

            try
            {
                using (var reader = command.ExecuteReader())
                {
                    // set counts result sets, including empty ones, so each reader stays matched
                    // to its set by position.
                    var set = 0;
                    do
                    {
                        while (reader.Read())
                        {
                            // Rows of result sets beyond the last reader are read and discarded.
                            if (set < readers.Length)
                            {
                                readers[set](reader);
                            }
                        }

                        set++;
                    }
                    while (reader.NextResult());
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Absent parameters are skipped rather than added, so callers can pass a superset of
        /// names.
        /// </summary>
        private static void Set(SqlCommand command, string name, object value)
        {
            if (command.Parameters.Contains(name))
            {
                command.Parameters[name].Value = value;
            }
        }

        /// <summary>
        /// A filter list as XML, e.g. &lt;f&gt;&lt;v&gt;12&lt;/v&gt;&lt;v&gt;13&lt;/v&gt;&lt;/f&gt;; an empty list gives DBNull (no filter).
        /// </summary>
        private static object ToXml<T>(IEnumerable<T> values)
        {
            // Null and empty both give DBNull, which the commands take to mean no filter.
            if (values == null || !values.Any())
            {
                return DBNull.Value;
            }

            var xml = new StringBuilder("<f>");
            foreach (var value in values)
            {
                // Each value is written in invariant culture and XML-escaped, so 1.5 stays "1.5"
                // in any locale and "A&B" becomes "A&amp;B".
                xml.Append("<v>").Append(System.Security.SecurityElement.Escape(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture))).Append("</v>");
            }

            return xml.Append("</f>").ToString();
        }

        /// <summary>
        /// Compares the column value with DBNull; the readers below use it to map NULL to a neutral
        /// value.
        /// </summary>
        private static bool IsNull(IDataRecord r, string name)
        {
            return r[name] == DBNull.Value;
        }

        /// <summary>
        /// NULL gives 0, so a missing number cannot be told apart from a stored 0.
        /// </summary>
        private static int Int(IDataRecord r, string name)
        {
            return IsNull(r, name) ? 0 : Convert.ToInt32(r[name]);
        }

        private static double Dbl(IDataRecord r, string name)
        {
            return IsNull(r, name) ? 0.0 : Convert.ToDouble(r[name]);
        }

        /// <summary>
        /// NULL gives false.
        /// </summary>
        private static bool Bool(IDataRecord r, string name)
        {
            return !IsNull(r, name) && Convert.ToBoolean(r[name]);
        }

        /// <summary>
        /// NULL gives null, unlike the numeric readers.
        /// </summary>
        private static string Str(IDataRecord r, string name)
        {
            return IsNull(r, name) ? null : Convert.ToString(r[name]);
        }

        #endregion
    }
}
