/*
 * Defines the 484 WB-AY family, number 1307. Its product data comes from an embedded resource,
 * read once into a static byte array and handed to each instance through a DecodeContext over a
 * new MemoryStream. The instance constructor registers a base paint handler collection and then
 * the family formulation settings. The overrides update the ingredient table and define two
 * Kubelka-Munk subsets, STD FW and STD. The nested collection builds base paint details for the
 * 484 and 410 products, each with rules on convertor codes, and the nested Toners class gives the
 * codes as constants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.BasePaints;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;
using System.Diagnostics.CodeAnalysis;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the Dorletra Protect 484 WB-AY Family
    /// </summary>
    [ComVisible(false)]
    public sealed class DORLETRAProtect484WB_AYFamily : ProductFamily
    {
        /// <summary>
        /// The static constructor fills this once and all instances share it. Each instance wraps
        /// the same array in its own MemoryStream, and the readonly field itself is never
        /// reassigned.
        /// </summary>
        private static readonly Byte[] ProductStream;

        static DORLETRAProtect484WB_AYFamily()
        {
            // The manifest resource name carries the family number 1307, so renaming the embedded
            // file breaks this lookup.
            string productResource = "1307.product";

            using (var productStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(productResource))
            {
                // GetManifestResourceStream gives null for an unknown name. An exception thrown
                // from a static constructor surfaces as a TypeInitializationException on first use
                // of the type, and the type stays unusable for the rest of the process.
                if (productStream == null)
                {
                    throw new JALRILIX.Common.Exceptions.ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productResource));
                }

                ProductStream = new Byte[productStream.Length];
                // After this read, the block below moves bytes 8 onward down to offset 2,
                // overwriting bytes 2 to 7. For a 20-byte resource, bytes 8 to 19 land at 2 to 13,
                // while 14 to 19 keep their old values and the length stays 20.
                productStream.Read(ProductStream, 0, ProductStream.Length);
                // This is a temporary fix for fractal bug
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Creates a new instance of a <c>DORLETRAProtect484WB_AYFamily</c> object.
        /// </summary>
        internal DORLETRAProtect484WB_AYFamily()
            : base(1307, "DORLETRA Protect 484 WB-AY Family", "484F", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // The base paint collection is registered before the settings service. Its constructor
            // receives this family while the family's own constructor is still running.
            this.InitCustomRegistrations();

            this.RegisterServiceByType<IFormulationSettings, DORLETRAProtect484WB_AYFamilyFormulationSettings>();
        }

        #region Services
       

        /// <summary>
        /// Inits the custom registrations.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Base Paints
            this.RegisterServiceInstanceBy<BasePaintHandlerCollection>(new DorletraProtect484WbBasePaintDetailsCollection(this));
        }
        #endregion

        #region Ingredients and Subsets

        /// <summary>
        /// Only EX9 goes through AddIngredient. The other seventeen codes go through
        /// UpdateIngredient with ids that differ from the product's and a last numeric value of 1.
        /// These include 410-C3, which the 484 product does not add.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("EX9", new IngredientInfo(IngredientType.Extender,    1.1400, ColorGroup.RX,   Availability.SpecialOrder,  28876, false,  0, 0, 0, 0, 1, "Extender"));
            // BH9, GH9, MH9, OH9, RH9, VH9, WX9 and YH9 use the IngredientInfo form without the
            // text argument, unlike CH9 or RX9.
            UpdateIngredient("BH9", new IngredientInfo(IngredientType.Binder,   1.2000, ColorGroup.BlueMetallic,   Availability.SpecialOrder, 22060, false, 0, 0, 0, 0, 1));
            UpdateIngredient("CH9", new IngredientInfo(IngredientType.Binder,   1.1700, ColorGroup.B,   Availability.SpecialOrder, 22399, false, 0, 0, 0, 0, 1, "Black Strong"));
            UpdateIngredient("CL9", new IngredientInfo(IngredientType.Binder,   1.0400, ColorGroup.B,   Availability.SpecialOrder, 22400, false, 0, 0, 0, 0, 1, "Black Weak"));
            UpdateIngredient("GH9", new IngredientInfo(IngredientType.Binder,   1.2800, ColorGroup.G,   Availability.SpecialOrder, 22401, false, 0, 0, 0, 0, 1));
            UpdateIngredient("MH9", new IngredientInfo(IngredientType.Binder,   1.1100, ColorGroup.M,   Availability.SpecialOrder, 22402, false, 0, 0, 0, 0, 1));
            UpdateIngredient("OH9", new IngredientInfo(IngredientType.Binder,   1.0500, ColorGroup.O,   Availability.SpecialOrder, 22403, false, 0, 0, 0, 0, 1));
            UpdateIngredient("RH9", new IngredientInfo(IngredientType.Binder,   1.1900, ColorGroup.R,   Availability.SpecialOrder, 22404, false, 0, 0, 0, 0, 1));
            UpdateIngredient("RX9", new IngredientInfo(IngredientType.Binder,   1.8700, ColorGroup.R,   Availability.SpecialOrder, 22405, false, 0, 0, 0, 0, 1, "Oxide Red"));
            UpdateIngredient("VH9", new IngredientInfo(IngredientType.Binder,   1.0600, ColorGroup.V,   Availability.SpecialOrder, 22862, false, 0, 0, 0, 0, 1));
            UpdateIngredient("WX9", new IngredientInfo(IngredientType.Binder,   1.8500, ColorGroup.WhiteMetallic,   Availability.SpecialOrder, 22863, false, 0, 0, 0, 0, 1));
            UpdateIngredient("YH9", new IngredientInfo(IngredientType.Binder,   1.2500, ColorGroup.YellowMetallic,   Availability.SpecialOrder, 22928, false, 0, 0, 0, 0, 1));
            UpdateIngredient("YS8", new IngredientInfo(IngredientType.Binder,   1.1200, ColorGroup.YellowMetallic,   Availability.SpecialOrder, 22929, false, 0, 0, 0, 0, 1, "Orange Yellow"));
            UpdateIngredient("YS9", new IngredientInfo(IngredientType.Binder,   1.1500, ColorGroup.YellowMetallic,   Availability.SpecialOrder, 22930, false, 0, 0, 0, 0, 1, "Yellow Strong"));
            UpdateIngredient("YX9", new IngredientInfo(IngredientType.Binder,   1.7500, ColorGroup.YellowMetallic,   Availability.SpecialOrder, 22931, false, 0, 0, 0, 0, 1, "Oxide Yellow"));
            UpdateIngredient("484-C1", new IngredientInfo(IngredientType.Binder,1.1900, ColorGroup.WhiteMetallic,   Availability.SpecialOrder, 22932, false, 0, 0, 0, 0, 1, "FW Convertor"));
            UpdateIngredient("484-C3", new IngredientInfo(IngredientType.Extender,1.1400, ColorGroup.RX,   Availability.SpecialOrder, 22933, false, 0, 0, 0, 0, 1, "Trans convertor"));
            // 410-C3 is used by the STD subset and by the 410 base paint rule below.
            UpdateIngredient("410-C3", new IngredientInfo(IngredientType.Extender,1.0300, ColorGroup.RX,   Availability.SpecialOrder, 22998, false, 0, 0, 0, 0, 1, "Trans Convertor"));
        }

        protected override void InitializeSubsets()
        {
            // STD FW holds fifteen codes. It includes 484-C1 but leaves out WX9, 484-C3 and
            // 410-C3, and its last two arguments, CL9 and 484-C1, are both in the list.
            this.DefineSubset("STD FW", new[] { "BH9", "CH9", "CL9", "GH9", "MH9", "OH9", "RH9", "RX9", "VH9", 
                "YH9", "YS8", "YS9", "YX9", "484-C1", "EX9" }, PhysicalModel.KubelkaMunk, "CL9", "484-C1");
            // STD holds seventeen codes, with WX9 and both C3 convertors but without 484-C1. Its
            // last two arguments, CL9 and WX9, are both in the list. STD is the subset name the
            // 484 product settings look for.
            this.DefineSubset("STD", new[] { "BH9", "CH9", "CL9", "GH9", "MH9", "OH9", "RH9", "RX9", "VH9", "WX9",
                "YH9", "YS8", "YS9", "YX9", "484-C3", "410-C3", "EX9" }, PhysicalModel.KubelkaMunk, "CL9", "WX9");
        }
        #endregion

        #region Inner Classes
        /// <summary>
        /// InitCustomRegistrations builds this collection with the family. Each Details entry pairs
        /// a product's number and name with its rules on convertor codes.
        /// </summary>
        public class DorletraProtect484WbBasePaintDetailsCollection : BasePaintHandlerCollection
        {
            public DorletraProtect484WbBasePaintDetailsCollection(ProductFamily family)
                : base(family)
            {
                //Adding DorletraProtect 484 wb-ay Metallic Basepaint Details
                ZENBEZAProduct p = new DORLETRAProtect484WB_AY();
                // The 484 entry sets a PreferredMax of 0.85 on 484-C3 and a PreferredMin on 484-C1
                // with 0.93 and 1. A fresh product instance supplies the number 750 and the name,
                // and creating it also runs that product's service registration.
                Details.Add(new BasePaintProductDetails(
                    new List<IBasePaintRule>()
                               {
                                   new BasePaintRule(BasePaintRuleType.PreferredMax, DORLETRAProtect484WB_AYFamily.Toners._484_C3, 0.85D),
                                   new BasePaintRule(BasePaintRuleType.PreferredMin, DORLETRAProtect484WB_AYFamily.Toners._484_C1, 0.93D, 1D),
                               }, 0D, p.Number, p.Name));

                //Adding DorletraProtect 410 wb-ay Metallic Basepaint Details
                p = new DORLETRAProtect410WB_AY();
                // The variable p is reused, now holding a DORLETRAProtect410WB_AY, and this entry
                // has a single PreferredMax rule on 410-C3 at 0.92.
                Details.Add(new BasePaintProductDetails(
                    new List<IBasePaintRule>()
                               {
                                   new BasePaintRule(BasePaintRuleType.PreferredMax, DORLETRAProtect484WB_AYFamily.Toners._410_C3, 0.92D)
                               }, 0D, p.Number, p.Name));
            }
        }
        #endregion

        #region Unsupported Ingredients
        /// <summary>
        /// Eighteen constants: the product's seventeen codes plus 410-C3, which the base paint
        /// rules above read.
        /// </summary>
        internal static class Toners
        {
            internal const string _BH9 = "BH9";
            internal const string _CH9 = "CH9";
            internal const string _CL9 = "CL9";
            internal const string _GH9 = "GH9";
            internal const string _MH9 = "MH9";
            internal const string _OH9 = "OH9";
            internal const string _RH9 = "RH9";
            internal const string _RX9 = "RX9";
            internal const string _VH9 = "VH9";
            internal const string _WX9 = "WX9";
            internal const string _YH9 = "YH9";
            internal const string _YS8 = "YS8";
            internal const string _YS9 = "YS9";
            internal const string _YX9 = "YX9";
            internal const string _484_C1 = "484-C1";
            internal const string _484_C3 = "484-C3";
            internal const string _410_C3 = "410-C3";
            internal const string _EX9 = "EX9";
        }
        #endregion
    }
}
