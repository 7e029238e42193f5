/*
 * Describes product family 1280 to the formulation engine. A resource blob embedded in the
 * assembly is loaded into one shared byte array per process, and each instance wraps that array in
 * a decode context passed to the base class. The instance constructor registers the family's
 * settings service and gives 21 named ingredients the same 0 to 1 bounds in two separate limit
 * sets. The two overrides supply those ingredients' properties and group all of them into one
 * subset.
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;
    using static SELROTEC.DDC.Fractal.Model;


    [ComVisible(false)]
    public sealed class PrimeTopcoatFamily : ProductFamily
    {
        /// <summary>
        /// Names of the 21 ingredients this family uses. The constructor, InitializeIngredients and
        /// InitializeSubsets write the same names out as string literals instead of reading them
        /// from here. Adding or renaming an ingredient therefore means editing each of those places
        /// to match.
        /// </summary>
        internal static class Toners
	    {
		    internal const string _FR_2000 = "FR-2000";
		    internal const string _FR_2900 = "FR-2900";
		    internal const string _FRS_101 = "FRS-101";
		    internal const string _FRS_201 = "FRS-201";
		    internal const string _FRS_300 = "FRS-300";
		    internal const string _FRS_301 = "FRS-301";
		    internal const string _FRS_302 = "FRS-302";
		    internal const string _FRS_304 = "FRS-304";
		    internal const string _FRS_305 = "FRS-305";
		    internal const string _FRS_401N1 = "FRS-401N1";
		    internal const string _FRS_500 = "FRS-500";
		    internal const string _FRS_501N = "FRS-501N";
		    internal const string _FRS_503N = "FRS-503N";
		    internal const string _FRS_505 = "FRS-505";
		    internal const string _FRS_601 = "FRS-601";
		    internal const string _FRS_602 = "FRS-602";
		    internal const string _FRS_701 = "FRS-701";
		    internal const string _FRS_703 = "FRS-703";
		    internal const string _FRS_704 = "FRS-704";
		    internal const string _FRS_801 = "FRS-801";
		    internal const string _XS_401N2 = "XS-401N2";
	    }
        /// <summary>
        /// Storage for binary stream related to product profile
        /// represented by this product family.
        /// </summary>
        static private readonly Byte[] ProductStream;

        /// <summary>
        /// Statically reads the stream blob and creates the
        /// input stream.
        /// </summary>
        static PrimeTopcoatFamily()
        {
            // Manifest resource names are matched exactly, so this must equal the embedded
            // resource's full name. If it does not, GetManifestResourceStream returns null and the
            // check below throws.
            const string productStreamName = "1280.product";

            using (Stream productDataStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productStreamName))
            {
                // An exception thrown here escapes the static constructor, so the runtime reports
                // it as a TypeInitializationException and the type cannot be used for the rest of
                // the process.
                if (productDataStream == null)
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productStreamName), false, null);

                // The buffer is sized from the stream's full length, so it holds the whole
                // resource as one block.
                ProductStream = new Byte[productDataStream.Length];
                productDataStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from offset 8 onward down to offset 2, overwriting bytes 2 to 7
                // while bytes 0 and 1 stay. Because the copy is six bytes shorter than the buffer,
                // the last six bytes keep their old values. For a 100-byte resource, bytes 8 to 99
                // land at 2 to 93 and bytes 94 to 99 are unchanged. Array.Copy treats overlapping
                // ranges as if copied through a temporary buffer, so the overlap does not corrupt
                // the result.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);

            }
        }


        /// <summary>
        /// Reading ProductStream here guarantees the static constructor has already filled it. Each
        /// instance gets a new MemoryStream over the one static buffer, so instances share the
        /// bytes but each has its own read position.
        /// </summary>
        internal PrimeTopcoatFamily()
            : base(1280, "Prime Topcoat Family","PRITCPF", new DecodeContext(new MemoryStream(ProductStream))  )
        {
            // Maps the IFormulationSettings service type to PrimeTopcoatFamilyFormulationSettings
            // for this family.
            RegisterServiceByType<IFormulationSettings, PrimeTopcoatFamilyFormulationSettings>();
            
			
            // Only ProductProfileInitializationException is caught. Any other exception from
            // building the limits or from SetBoundsForKM propagates out of the constructor.
            try
            {
                // Each of the 21 ingredients gets a range of 0.0 to 1.0 with
                // RuleFlags.DefaultMinimum. Both limit sets are created with Limit.RatioLimited
                // and 0.
                Limits CMC = new Limits(Limit.RatioLimited, 0);
                CMC.Add("FR-2000", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FR-2900", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-703", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-704", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-801", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-101", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("XS-401N2", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-201", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-300", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-301", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-302", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-304", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-305", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-401N1", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-500", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-501N", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-503N", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-505", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-601", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-602", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                CMC.Add("FRS-701", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));

                // Holds the same 21 names and the same ranges as CMC. The two sets match in
                // content but are separate objects, so changing one does not change the other.
                Limits EFF = new Limits(Limit.RatioLimited, 0);
                EFF.Add("FR-2000", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FR-2900", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-703", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-704", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-801", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-101", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("XS-401N2", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-201", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-300", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-301", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-302", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-304", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-305", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-401N1", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-500", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-501N", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-503N", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-505", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-601", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-602", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));
                EFF.Add("FRS-701", new Limit(0.0, 1.0, RuleFlags.DefaultMinimum));

                SetBoundsForKM(CMC, EFF);
            }
            catch (ProductProfileInitializationException ex)
            {
                // When IsError is false, the exception is swallowed and construction completes
                // without whatever bounds failed to apply. When it is true, the exception is
                // wrapped in a plain Exception that names the family number and keeps the original
                // as the inner exception.
                if (ex.IsError)
                {
                    throw new Exception(String.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
                }
            }
			
        }

        /// <summary>
        /// Registers properties for all 21 ingredients. The nineteen colorants share IngredientType
        /// 2 and carry a colour name as their label. FR-2000 uses type 1 labelled Binder and
        /// FR-2900 uses type 16 labelled Matt Agent; these two are also the only entries in
        /// ColorGroup 1. The integer after Availability runs from 5311 to 5331 in call order, one
        /// value per ingredient.
        /// </summary>
        protected override void InitializeIngredients()
        {
			UpdateIngredient("FRS-101",new IngredientInfo((IngredientType)2,1.446,(ColorGroup)164,(Availability)1,5311,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.240000000000000D,"White"));
            UpdateIngredient("FRS-201",new IngredientInfo((IngredientType)2,1.023,(ColorGroup)35,(Availability)1,5312,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Black"));
            UpdateIngredient("FRS-300",new IngredientInfo((IngredientType)2,1.025,(ColorGroup)141,(Availability)1,5313,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Red"));
            UpdateIngredient("FRS-301",new IngredientInfo((IngredientType)2,1.035,(ColorGroup)141,(Availability)1,5314,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Red"));
            UpdateIngredient("FRS-302",new IngredientInfo((IngredientType)2,1.170,(ColorGroup)141,(Availability)1,5315,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Red"));
            UpdateIngredient("FRS-304",new IngredientInfo((IngredientType)2,1.030,(ColorGroup)141,(Availability)1,5316,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.220000000000000D,"Red"));
            UpdateIngredient("FRS-305",new IngredientInfo((IngredientType)2,1.021,(ColorGroup)141,(Availability)1,5317,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.200000000000000D,"Red"));
            UpdateIngredient("FRS-401N1",new IngredientInfo((IngredientType)2,1.035,(ColorGroup)127,(Availability)1,5318,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.260000000000000D,"Orange"));
            UpdateIngredient("XS-401N2",new IngredientInfo((IngredientType)2,1.013,(ColorGroup)127,(Availability)1,5319,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.650000000000000D,"Orange"));
            UpdateIngredient("FRS-500",new IngredientInfo((IngredientType)2,1.033,(ColorGroup)166,(Availability)1,5320,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.500000000000000D,"Yellow"));
            UpdateIngredient("FRS-501N",new IngredientInfo((IngredientType)2,1.047,(ColorGroup)166,(Availability)1,5321,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.910000000000000D,"Yellow"));
            UpdateIngredient("FRS-503N",new IngredientInfo((IngredientType)2,1.035,(ColorGroup)166,(Availability)1,5322,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.130000000000000D,"Yellow"));
            UpdateIngredient("FRS-505",new IngredientInfo((IngredientType)2,1.172,(ColorGroup)166,(Availability)1,5323,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Yellow"));
            UpdateIngredient("FRS-601",new IngredientInfo((IngredientType)2,1.037,(ColorGroup)79,(Availability)1,5324,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.200000000000000D,"Green"));
            UpdateIngredient("FRS-602",new IngredientInfo((IngredientType)2,1.037,(ColorGroup)79,(Availability)1,5325,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.200000000000000D,"Green"));
            UpdateIngredient("FRS-701",new IngredientInfo((IngredientType)2,1.027,(ColorGroup)37,(Availability)1,5326,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Blue"));
            UpdateIngredient("FRS-703",new IngredientInfo((IngredientType)2,1.024,(ColorGroup)37,(Availability)1,5327,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.000000000000000D,"Blue"));
            UpdateIngredient("FRS-704",new IngredientInfo((IngredientType)2,1.017,(ColorGroup)37,(Availability)1,5328,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.200000000000000D,"Blue"));
            UpdateIngredient("FRS-801",new IngredientInfo((IngredientType)2,1.018,(ColorGroup)140,(Availability)1,5329,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.200000000000000D,"Violet"));
            UpdateIngredient("FR-2000",new IngredientInfo((IngredientType)1,1.017,(ColorGroup)1,(Availability)1,5330,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,0.590000000000000D,"Binder"));
            UpdateIngredient("FR-2900",new IngredientInfo((IngredientType)16,1.071,(ColorGroup)1,(Availability)1,5331,false,0.000000000000000D,0,0.000000000000000D,0.000000000000000D,1.110000000000000D,"Matt Agent"));
		}

        /// <summary>
        /// Defines the family's only subset, containing every ingredient registered in
        /// InitializeIngredients. Its name is the one
        /// PrimeTopcoatFamilyFormulationSettings.DefaultSubsetKM returns, so the two strings must
        /// stay equal. The two trailing names, FRS-201 and FRS-101, are both members of the subset.
        /// </summary>
        protected override void InitializeSubsets()
        {
			DefineSubset("Prime TC STD",new string[] {"FRS-101","FRS-201","FRS-300","FRS-301","FRS-302","FRS-304","FRS-305","FRS-401N1","XS-401N2","FRS-500","FRS-501N","FRS-503N","FRS-505","FRS-601","FRS-602","FRS-701","FRS-703","FRS-704","FRS-801","FR-2000","FR-2900"},(PhysicalModel)1,"FRS-201","FRS-101");
		}
    }
}
