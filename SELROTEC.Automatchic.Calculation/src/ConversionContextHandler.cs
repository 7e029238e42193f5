/*
 * Builds static lookup lists of conversion contexts from the derived products that DcppFactory
 * reports, then answers queries over them by derived product number. The static constructor runs
 * initialization with this assembly's own folder. Initialization fills DerivedProducts keyed by
 * product number and puts handlers whose MultiProfileSpecification contains EasyDose into their
 * own list. Product 99 gets two CombinedConversionContexts, and every other handler becomes a
 * ConversionContext. The queries scan the lists in insertion order, so when several contexts share
 * a product number the first match wins.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using SELROTEC.Automatchic.DCPP;
using SELROTEC.Automatchic.Domain;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace SELROTEC.Automatchic.Calculation
{
    /// <summary>
    /// ConversionContext holds all relevant info for converting a formula from and to a derived product
    /// </summary>
    public static class ConversionContextHandler
    {
        /// <summary>
        /// Holds EasyDose contexts for products other than 99. Only TryGetEasyDoseContext and
        /// GetEasyDoseContext read it; every other query reads ConversionContexts.
        /// </summary>
        private static readonly List<IConversionContext> EasyDoseConversionContexts = new List<IConversionContext>();
        private static readonly List<IConversionContext> ConversionContexts = new List<IConversionContext>();
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each product number may appear only once in
        /// DcppFactory's DerivedProducts.
        /// </summary>
        private static readonly Dictionary<int, ZENBEZAProduct> DerivedProducts = new Dictionary<int, ZENBEZAProduct>();

        #region Constructors
        /// <summary>
        /// Runs before any member is first used, so the lists are already filled from the assembly
        /// folder before a caller can pass its own path.
        /// </summary>
        static ConversionContextHandler()
        {
            InitializeConversionClasses();
        }

        public static void InitializeConversionClasses(string path = null)
        {
            // Once any non-EasyDose context exists, later calls do nothing. A custom path
            // therefore only takes effect if the earlier run left ConversionContexts empty, for
            // example because the folder did not exist.
            if (ConversionContexts.Count > 0)
            {
                return;
            }

            // A null or empty path falls back to the folder that holds this assembly.
            var dcppFolderPath = string.IsNullOrEmpty(path) ? Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) : path;
            if (dcppFolderPath == null || !Directory.Exists(dcppFolderPath))
            {
                Debug.WriteLine("!!!!! DCC Folder not found.");
                return;
            }
            // DcppFactory must be initialized with the folder before its DerivedProducts and
            // GetDcppVersion are read below.
            DcppFactory.Instance().Initialize(dcppFolderPath);

            foreach (ZENBEZAProduct product in DcppFactory.Instance().DerivedProducts)
            {
                DerivedProducts.Add(product.Number, product);

                List<IFormulaConversionHandler> formulaConversionHandlers = FormulaConversionEngineFactory.GetConversionHandlers(product).ToList();
                var dcppVersion = DcppFactory.Instance().GetDcppVersion(product.Family.Number);

                // Product 99's handlers are grouped into two CombinedConversionContexts, one for
                // MultiProfileSpecification containing Satin and one for High. A handler matching
                // neither is left out, and one matching both lands in both. An empty group makes
                // the CombinedConversionContext constructor throw.
                if(product.Number==99) 
                {
                    //HACK for multiprofile product which are not supported by autograph web,
                    //therefore we rename the "product profiles" into new product, one product for each "product profile"
                    //Hence they have to be configured in AG.
                    var satinFormulaConversionHandlers =
                        formulaConversionHandlers.Where(c => c.MultiProfileSpecification.Contains("Satin"))
                            .ToList();
                    var highFormulaConversionHandlers = 
                        formulaConversionHandlers.Where(c => c.MultiProfileSpecification.Contains("High")).ToList();
                    ConversionContexts.Add(new CombinedConversionContext(product, satinFormulaConversionHandlers, "Satin Gloss", dcppVersion.ToString()));
                    ConversionContexts.Add(new CombinedConversionContext(product, highFormulaConversionHandlers, "High Gloss", dcppVersion.ToString()));
                }
                else
                {
                    foreach (var formulaConversionHandler in formulaConversionHandlers)
                    {
                        // Contains is case-sensitive here, unlike the ignore-case match used later
                        // when looking up specifications.
                        if (formulaConversionHandler.MultiProfileSpecification.Contains("EasyDose"))
                        {
                            EasyDoseConversionContexts.Add(new EasyDoseConversionContext(formulaConversionHandler, dcppVersion.ToString()));
                        }
                        else
                        {
                            ConversionContexts.Add(new ConversionContext(formulaConversionHandler, dcppVersion.ToString()));
                        }
                    }
                }
            }
        }

        public static bool TryGetContext(int productNr, string specification, out IConversionContext context)
        {
            foreach (IConversionContext gen in ConversionContexts)
            {
                // A null or empty specification matches the first context for the product.
                // Otherwise the match ignores case, so "satin gloss" finds product 99's Satin
                // Gloss context.
                if ((gen).DerivedProductNumber == productNr &&
                    (string.IsNullOrEmpty(specification) ||
                    (gen).Specification.Equals(specification, StringComparison.OrdinalIgnoreCase)))
                {
                    context = gen;
                    return true;
                }
            }
            context = null;
            return false;
        }

        /// <summary>
        /// Determines if a depottoner is not only applicable to this products but also to other products of the product family
        /// </summary>
        public static bool IsMultiProfile(int productNr)
        {
            // Only ConversionContexts are counted, so EasyDose contexts never make a product
            // multi-profile. Product 99 has two contexts and so gives true.
            return ConversionContexts.FindAll(c => c.DerivedProductNumber==productNr).Count > 1;
        }

        public static string[] GetProfileSpecifications(int productNr)
        {
            var result = new List<string>();
            // Specifications come back in insertion order, for example Satin Gloss then High Gloss
            // for product 99. An unknown number gives an empty array.
            foreach (IConversionContext context in ConversionContexts.FindAll(c => c.DerivedProductNumber == productNr))
            {
                result.Add(context.Specification);
            }
            return result.ToArray();
        }

        public static bool TryGetEasyDoseContext(int productNr, out IConversionContext context)
        {
            foreach (IConversionContext ctx in EasyDoseConversionContexts)
            {
                if (ctx.DerivedProductNumber == productNr)
                {
                    context = ctx;
                    return true;
                }
            }
            context = null;
            return false;
        }

        /// <summary>
        /// Unlike TryGetEasyDoseContext, this also requires the specification to equal EasyDose
        /// ignoring case. It returns null rather than false when nothing matches.
        /// </summary>
        public static IConversionContext GetEasyDoseContext(int derivedProductNr)
        {
            foreach (IConversionContext c in EasyDoseConversionContexts)
            {
                if (c.DerivedProductNumber == derivedProductNr &&
                    c.Specification.Equals("EasyDose", StringComparison.OrdinalIgnoreCase))
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets all available (and not already assigned) context
        /// </summary>
        public static IEnumerable<IConversionContext> GetConversionContext(int derivedProductNr)
        {
            // Where is lazy, so the filter runs again each time the result is enumerated.
            return ConversionContexts.Where(c => c.DerivedProductNumber == derivedProductNr).AsEnumerable();
        }

        public static IEnumerable<IConversionContext> GetAllConversionContext()
        {
            return ConversionContexts.AsEnumerable();
        }

        public static Dictionary<int, ZENBEZAProduct>  GetAllDerivedProducts()
        {
            // Returns the dictionary instance itself, so changes made by callers alter the
            // handler's own map.
            return DerivedProducts;
        }

        /// <summary>
        /// Returns first context that is compatible with formula (converionaxis within range) and with given derived product
        /// (It is quit theoretical that this method is ever able to return more than one conversion context for a given derived product)
        /// </summary>
        public static IConversionContext GetCompatibleContext(Imitation imitation, int derivedProductNr)
        {
            // With exactly one context, the compatibility check is skipped and that context is
            // returned even if the formula does not fit it. With none or several, the first
            // context whose IsCompatibleWithDerived is true is returned, or null if there is none.
            if (ConversionContexts.Count(c => c.DerivedProductNumber==derivedProductNr) == 1)
            {
                return ConversionContexts.First(c => c.DerivedProductNumber == derivedProductNr);
            }
            foreach (IConversionContext c in ConversionContexts.Where(c => c.DerivedProductNumber == derivedProductNr))
            {
                if (c.IsCompatibleWithDerived(imitation))
                {
                    return c;
                }
            }
            return null;
        }
        #endregion
    }
}
