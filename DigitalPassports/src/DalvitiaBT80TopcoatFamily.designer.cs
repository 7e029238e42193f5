#pragma warning disable 109

namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Interfaces;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    
    [ComVisible(false)]
    public sealed class DalvitiaBT80TopcoatFamily : ProductFamily
    {
        /// <summary>
        /// Toners in family.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Ingredient "6S028"
            /// </summary>
            internal const string _6S028 = "6S028";
            
            /// <summary>
            /// Ingredient "7E003"
            /// </summary>
            internal const string _7E003 = "7E003";
            
            /// <summary>
            /// Ingredient "C101"
            /// </summary>
            internal const string _C101 = "C101";
            
            /// <summary>
            /// Ingredient "C201"
            /// </summary>
            internal const string _C201 = "C201";
            
            /// <summary>
            /// Ingredient "C301"
            /// </summary>
            internal const string _C301 = "C301";
            
            /// <summary>
            /// Ingredient "C302"
            /// </summary>
            internal const string _C302 = "C302";
            
            /// <summary>
            /// Ingredient "C304"
            /// </summary>
            internal const string _C304 = "C304";
            
            /// <summary>
            /// Ingredient "C305"
            /// </summary>
            internal const string _C305 = "C305";
            
            /// <summary>
            /// Ingredient "C401"
            /// </summary>
            internal const string _C401 = "C401";
            
            /// <summary>
            /// Ingredient "C402"
            /// </summary>
            internal const string _C402 = "C402";
            
            /// <summary>
            /// Ingredient "C500"
            /// </summary>
            internal const string _C500 = "C500";
            
            /// <summary>
            /// Ingredient "C501"
            /// </summary>
            internal const string _C501 = "C501";
            
            /// <summary>
            /// Ingredient "C503"
            /// </summary>
            internal const string _C503 = "C503";
            
            /// <summary>
            /// Ingredient "C505"
            /// </summary>
            internal const string _C505 = "C505";
            
            /// <summary>
            /// Ingredient "C601"
            /// </summary>
            internal const string _C601 = "C601";
            
            /// <summary>
            /// Ingredient "C701"
            /// </summary>
            internal const string _C701 = "C701";
            
            /// <summary>
            /// Ingredient "C703"
            /// </summary>
            internal const string _C703 = "C703";
            
            /// <summary>
            /// Ingredient "C801"
            /// </summary>
            internal const string _C801 = "C801";
            
            /// <summary>
            /// Ingredient "S01"
            /// </summary>
            internal const string _S01 = "S01";
            
            /// <summary>
            /// Ingredient "S03"
            /// </summary>
            internal const string _S03 = "S03";
        }
        private static readonly byte[] ProductStream;
        
        static DalvitiaBT80TopcoatFamily()
        {
            const string fileName = "1147.product";

            using (var productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName))
            {
                if (productStream == null)
                {
                    throw new ProductProfileInitializationException(
                        $"Cannot locate K&S data product file in assembly resource with name {fileName}.", false);
                }

                ProductStream = new byte[productStream.Length];
                productStream.Read(ProductStream, 0, ProductStream.Length);

                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        internal DalvitiaBT80TopcoatFamily()
            : base(1147, "Dalvitia BT 80 Topcoat Family", "B80TPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBT80TopcoatFamilyFormulationSettings>();
            try
            {
			
				Limits limits;


				limits = new Limits(SELROTEC.DDC.Fractal.Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.InvalidUnit);
				limits.Add("S01", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C201", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C301", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C302", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C304", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C305", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C401", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C402", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C500", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C501", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C503", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C505", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C601", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C701", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C703", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C801", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("C101", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limits.Add("S03", new Limit(0.000000, 0.620000));

				Limits limitsCIELAB = new Limits(SELROTEC.DDC.Fractal.Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.InvalidUnit);
				limitsCIELAB.Add("S01", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C201", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C301", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C302", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C304", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C305", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C401", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C402", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C500", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C501", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C503", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C505", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C601", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C701", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C703", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C801", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("C101", new Limit(0.000000, 1.000000, RuleFlags.PerAmount));
				limitsCIELAB.Add("S03", new Limit(0.000000, 0.620000));
				this.SetBoundsForKM(limits, limitsCIELAB);
            }
            catch (ProductProfileInitializationException e)
            {
                if (e.IsError)
                {
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", e.FamilyNumber), e);
                }
            }
        }
      
        protected override void InitializeIngredients()
        {
#pragma warning disable 162
            this.AddIngredient("S01", new IngredientInfo(IngredientType.Binder, 1.017000, ColorGroup.Unknown, Availability.Stocked, 6404, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Binder"));
            this.AddIngredient("S03", new IngredientInfo(IngredientType.MattingResin, 1.317000, ColorGroup.Unknown, Availability.Stocked, 31852, false, 0.000000, 0, 0.000000, 0.000000, 0.970000, "Matting resin"));
            this.AddIngredient("6S028", new IngredientInfo(IngredientType.MattingResin, 1.900000, ColorGroup.Unknown, Availability.Stocked, 40898, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Matting agent"));
            this.AddIngredient("7E003", new IngredientInfo(IngredientType.Binder, 0.881000, ColorGroup.Unknown, Availability.Stocked, 40902, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "solvent"));
            this.UpdateIngredient("C101", new IngredientInfo(IngredientType.Inorganic, 1.329000, ColorGroup.White, Availability.Stocked, 6376, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "White"));
            this.UpdateIngredient("C201", new IngredientInfo(IngredientType.Inorganic, 1.033000, ColorGroup.Black, Availability.Stocked, 6378, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Black"));
            this.UpdateIngredient("C301", new IngredientInfo(IngredientType.Inorganic, 1.050000, ColorGroup.Red, Availability.Stocked, 6380, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Red"));
            this.UpdateIngredient("C302", new IngredientInfo(IngredientType.Inorganic, 1.178000, ColorGroup.Red, Availability.Stocked, 6382, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Red"));
            this.UpdateIngredient("C304", new IngredientInfo(IngredientType.Inorganic, 1.040000, ColorGroup.Red, Availability.Stocked, 6384, false, 0.000000, 0, 0.000000, 0.000000, 2.000000, "Red"));
            this.UpdateIngredient("C401", new IngredientInfo(IngredientType.Inorganic, 1.050000, ColorGroup.Tangerine, Availability.Stocked, 6386, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Orange"));
            this.UpdateIngredient("C500", new IngredientInfo(IngredientType.Inorganic, 1.150000, ColorGroup.Yellow_Gold, Availability.Stocked, 6388, false, 0.000000, 0, 0.000000, 0.000000, 2.000000, "Yellow"));
            this.UpdateIngredient("C501", new IngredientInfo(IngredientType.Inorganic, 1.058000, ColorGroup.Yellow_Gold, Availability.Stocked, 6390, false, 0.000000, 0, 0.000000, 0.000000, 2.000000, "Yellow"));
            this.UpdateIngredient("C503", new IngredientInfo(IngredientType.Inorganic, 1.083000, ColorGroup.Yellow_Gold, Availability.Stocked, 6392, false, 0.000000, 0, 0.000000, 0.000000, 2.000000, "Yellow"));
            this.UpdateIngredient("C505", new IngredientInfo(IngredientType.Inorganic, 1.170000, ColorGroup.Yellow_Gold, Availability.Stocked, 6394, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Yellow"));
            this.UpdateIngredient("C601", new IngredientInfo(IngredientType.Inorganic, 1.045000, ColorGroup.Green, Availability.Stocked, 6396, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Green"));
            this.UpdateIngredient("C701", new IngredientInfo(IngredientType.Inorganic, 1.029000, ColorGroup.Blue, Availability.Stocked, 6398, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Blue"));
            this.UpdateIngredient("C703", new IngredientInfo(IngredientType.Inorganic, 1.031000, ColorGroup.Blue, Availability.Stocked, 6400, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Blue"));
            this.UpdateIngredient("C801", new IngredientInfo(IngredientType.Inorganic, 1.027000, ColorGroup.Violet, Availability.Stocked, 6402, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Violet"));
            this.UpdateIngredient("C305", new IngredientInfo(IngredientType.Inorganic, 1.036000, ColorGroup.Violet, Availability.Stocked, 18223, false, 0.000000, 0, 0.000000, 0.000000, 2.000000, "Magenta"));
            this.UpdateIngredient("C402", new IngredientInfo(IngredientType.Inorganic, 1.042000, ColorGroup.Tangerine, Availability.Stocked, 18263, false, 0.000000, 0, 0.000000, 0.000000, 0.970000, "Orange"));
#pragma warning restore 162
        }
        
        protected override void InitializeSubsets()
        {
#pragma warning disable 162
            this.DefineSubset("BT80 KM", new[]{"C101", "C201", "C301", "C302", "C304", "C401", "C500", "C501", "C503", "C505", "C601", "C701", "C703", "C801", "S01", "C305", "C402", "S03"}, PhysicalModel.KM, "C201", "C101");
            this.DefineSubset("BT80 0-20GU White", new[]{"C101", "C201", "C301", "C302", "C500", "C505", "C701", "C801", "6S028", "7E003"}, PhysicalModel.KM, "C201", "C101");
#pragma warning restore 162
        }
	}
}
