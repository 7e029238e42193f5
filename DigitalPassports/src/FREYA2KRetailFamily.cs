/*
 * Configures product family 1171. A static constructor loads an embedded resource once into a
 * shared byte array. Each instance passes a decode context over those bytes to the ProductFamily
 * base, registers FREYA2KRetailFamilyFormulationSettings as its IFormulationSettings service, and
 * hands two bound tables to SetBoundsForKM. The InitializeIngredients and InitializeSubsets
 * overrides then add or update 26 ingredient entries and define two subsets from the Toners
 * constants. The settings class returns fixed values whose names match these entries, such as "F2K
 * STD" as the default KM subset and "FRS-2000" as the binder ingredient.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines the FREYA 2K Product Family.
    /// </summary>
    /// <seealso cref="ProductFamily" />
    [System.Runtime.InteropServices.ComVisibleAttribute( false )]
    public sealed class FREYA2KRetailFamily : ProductFamily
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance, since each instance
        /// wraps this same array in its own MemoryStream.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is built, so ProductStream is ready when the
        /// instance constructor reads it. If it throws, the runtime wraps the exception in a
        /// TypeInitializationException, and every later use of the type fails with that exception.
        /// </summary>
        static FREYA2KRetailFamily()
        {
            string resource = "1171.product";
            // The using block disposes the resource stream once the bytes have been copied out.
            using ( Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream( resource ) )
            {
                // GetManifestResourceStream returns null when no resource in this assembly has the
                // given name.
                if ( ( resourceStream == null ) )
                    throw new ProductProfileInitializationException( string.Format( "Cannot locate K&S data product file in assembly resource with name {0}.", resource ) );
                
                // The array is sized to the whole resource, so a zero-length resource gives an
                // empty array.
                ProductStream = new byte[resourceStream.Length];
                resourceStream.Read( ProductStream, 0, ProductStream.Length );
                // Moves every byte from index 8 onward down to index 2, which drops bytes 2 to 7.
                // The last six bytes keep their old values, because Array.Copy treats overlapping
                // ranges as if it copied through a temporary buffer. For a 20-byte array, bytes 8
                // to 19 land at 2 to 13, and positions 14 to 19 still hold what they had.
                Array.Copy( ProductStream, 8, ProductStream, 2, ProductStream.Length - 8 );
            }
        }

        /// <summary>
        /// Family number 1171, the display name and the short code all go to the base together with
        /// the decoded product bytes. The formulation settings service is registered before the
        /// bound tables are set.
        /// </summary>
        internal FREYA2KRetailFamily()
            : base( 1171, "FREYA 2K Retail Family", "F2KPF", new DecodeContext( new MemoryStream( ProductStream ) ) )
        {
            // K&S Formulation settings and dynamic features
            this.RegisterServiceByType<IFormulationSettings, FREYA2KRetailFamilyFormulationSettings>();

            // Only ProductProfileInitializationException is handled here, and it is rethrown only
            // when IsError is set. When IsError is false the exception is dropped, and
            // construction finishes without the SetBoundsForKM call having completed.
            try
            {
                //// For KM
                Limits limitKM;
                // This table holds 25 entries: 24 toners, each given the pair 0 and 1.0, plus
                // FRS-2000. The SSM table below repeats the same keys, so adding a toner means
                // adding it to both tables.
                limitKM = new Limits(Limit.RatioLimited, 0);

                limitKM.Add( "XS-101", new Limit(0, 1.0) );
                limitKM.Add( "XS-201", new Limit(0, 1.0) );
                limitKM.Add( "FRS-701", new Limit(0, 1.0) );
                limitKM.Add( "FRS-602", new Limit(0, 1.0) );
                limitKM.Add( "FRS-601", new Limit(0, 1.0) );
                limitKM.Add( "FRS-505", new Limit(0, 1.0) );
                limitKM.Add( "FRS-503N", new Limit(0, 1.0) );
                limitKM.Add( "FRS-501N", new Limit(0, 1.0) );
                limitKM.Add( "FRS-500", new Limit(0, 1.0) );
                limitKM.Add( "FRS-401N1", new Limit(0, 1.0) );
                limitKM.Add( "FRS-401N2", new Limit(0, 1.0) );
                limitKM.Add( "FRS-305", new Limit(0, 1.0) );
                limitKM.Add( "FRS-306", new Limit(0, 1.0) );
                limitKM.Add( "FRS-304", new Limit(0, 1.0) );
                limitKM.Add( "FRS-302", new Limit(0, 1.0) );
                limitKM.Add( "FRS-301", new Limit(0, 1.0) );
                limitKM.Add( "FRS-300", new Limit(0, 1.0) );
                limitKM.Add( "FRS-201", new Limit(0, 1.0) );
                limitKM.Add( "FRS-801", new Limit(0, 1.0) );
                limitKM.Add( "FRS-704", new Limit(0, 1.0) );
                limitKM.Add( "FRS-705", new Limit(0, 1.0) );
                limitKM.Add( "FRS-703", new Limit(0, 1.0) );
                limitKM.Add( "FRS-101", new Limit(0, 1.0) );
                limitKM.Add( "FRS-102", new Limit(0, 1.0) );
                //Effect Binder:
                limitKM.Add( "FRS-2000", new Limit(0, 0.2) );

                //For SSM
                Limits limitSSM;
                // Identical to the KM table except that FRS-2000 gets 0.1 here instead of 0.2.
                limitSSM = new Limits(Limit.RatioLimited, 0);
                limitSSM.Add("XS-101", new Limit(0, 1.0));
                limitSSM.Add("XS-201", new Limit(0, 1.0));
                limitSSM.Add("FRS-701", new Limit(0, 1.0));
                limitSSM.Add("FRS-602", new Limit(0, 1.0));
                limitSSM.Add("FRS-601", new Limit(0, 1.0));
                limitSSM.Add("FRS-505", new Limit(0, 1.0));
                limitSSM.Add("FRS-503N", new Limit(0, 1.0));
                limitSSM.Add("FRS-501N", new Limit(0, 1.0));
                limitSSM.Add("FRS-500", new Limit(0, 1.0));
                limitSSM.Add("FRS-401N1", new Limit(0, 1.0));
                limitSSM.Add("FRS-401N2", new Limit(0, 1.0));
                limitSSM.Add("FRS-305", new Limit(0, 1.0));
                limitSSM.Add("FRS-306", new Limit(0, 1.0));
                limitSSM.Add("FRS-304", new Limit(0, 1.0));
                limitSSM.Add("FRS-302", new Limit(0, 1.0));
                limitSSM.Add("FRS-301", new Limit(0, 1.0));
                limitSSM.Add("FRS-300", new Limit(0, 1.0));
                limitSSM.Add("FRS-201", new Limit(0, 1.0));
                limitSSM.Add("FRS-801", new Limit(0, 1.0));
                limitSSM.Add("FRS-704", new Limit(0, 1.0));
                limitSSM.Add("FRS-705", new Limit(0, 1.0));
                limitSSM.Add("FRS-703", new Limit(0, 1.0));
                limitSSM.Add("FRS-101", new Limit(0, 1.0));
                limitSSM.Add("FRS-102", new Limit(0, 1.0));
                //Effect Binder:
                limitSSM.Add("FRS-2000", new Limit(0, 0.1));

                // Both tables are handed over together, KM first and SSM second.
                this.SetBoundsForKM( limitKM, limitSSM );
            }
            catch ( ProductProfileInitializationException ex )
            {
                // The wrapped exception keeps the original as its inner exception and names the
                // family number it carries.
                if ( ex.IsError )
                    throw new Exception( string.Format( "Initialization error occurred for family {0}.", ex.FamilyNumber ), ex );
            }
            
        }

        /// <summary>
        /// Initializes this, after construction.
        /// </summary>
        protected override void InitializeIngredients()
        {
            //Define Base
            this.AddIngredient("FRS-102", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.WhiteColor,
                                                             Availability.Stocked, 3));

            //Define Special
            this.AddIngredient("FRS-2900", new IngredientInfo(IngredientType.Special, 1.072, ColorGroup.None,
                                                              Availability.Stocked, 983, false, 0, 0, 0,
                                                              0, 1.0, "Matte agent"));

            //Define Effect Binder
            this.UpdateIngredient("FRS-2000", new IngredientInfo(IngredientType.Binder, 0.974,
                                                                 ColorGroup.None,
                                                                 Availability.Stocked, 1));

            // Update ingredient information 
            this.UpdateIngredient( "FRS-101", new IngredientInfo( IngredientType.Base, 1.450, ColorGroup.WhiteColor, Availability.Stocked, 2 ) );
            // The last argument runs from 4 to 25 in the order of these calls. FRS-2000 has 1,
            // FRS-101 has 2 and FRS-102 has 3, so each stock toner holds a distinct value from 1
            // to 25, and FRS-2900 stands apart with 983.
            this.UpdateIngredient( "FRS-201", new IngredientInfo( IngredientType.Base, 1.027, ColorGroup.UltraYellow, Availability.Stocked, 4 ) );
            this.UpdateIngredient( "FRS-300", new IngredientInfo( IngredientType.Base, 1.029, ColorGroup.Opaque, Availability.Stocked, 5 ) );
            this.UpdateIngredient( "FRS-301", new IngredientInfo( IngredientType.Base, 1.029, ColorGroup.Opaque, Availability.Stocked, 6 ) );
            this.UpdateIngredient( "FRS-304", new IngredientInfo( IngredientType.Base, 1.025, ColorGroup.TransparentOrange, Availability.Stocked, 7 ) );
            this.UpdateIngredient( "FRS-305", new IngredientInfo( IngredientType.Base, 1.019, ColorGroup.TransparentOrange, Availability.Stocked, 8 ) );
            this.UpdateIngredient( "FRS-302", new IngredientInfo( IngredientType.Base, 1.161, ColorGroup.Opaque, Availability.Stocked, 9 ) );
            this.UpdateIngredient( "FRS-306", new IngredientInfo( IngredientType.Base, 1.027, ColorGroup.TransparentOrange, Availability.Stocked, 10 ) );
            this.UpdateIngredient( "FRS-401N1", new IngredientInfo( IngredientType.Base, 1.038, ColorGroup.Opaque, Availability.Stocked, 11 ) );
            this.UpdateIngredient( "FRS-401N2", new IngredientInfo( IngredientType.Base, 1.043, ColorGroup.Opaque, Availability.Stocked, 12 ) );
            this.UpdateIngredient( "FRS-500", new IngredientInfo( IngredientType.Base, 0.980, ColorGroup.Blue, Availability.Stocked, 13 ) );
            this.UpdateIngredient( "FRS-501N", new IngredientInfo( IngredientType.Base, 1.036, ColorGroup.Blue, Availability.Stocked, 14 ) );
            this.UpdateIngredient( "FRS-503N", new IngredientInfo( IngredientType.Base, 1.050, ColorGroup.Blue, Availability.Stocked, 15 ) );
            this.UpdateIngredient( "FRS-505", new IngredientInfo( IngredientType.Base, 1.155, ColorGroup.Blue, Availability.Stocked, 16 ) );
            this.UpdateIngredient( "FRS-601", new IngredientInfo( IngredientType.Base, 1.033, ColorGroup.GreenBrown, Availability.Stocked, 17 ) );
            this.UpdateIngredient( "FRS-602", new IngredientInfo( IngredientType.Base, 1.034, ColorGroup.GreenBrown, Availability.Stocked, 18 ) );
            this.UpdateIngredient( "FRS-701", new IngredientInfo( IngredientType.Base, 1.029, ColorGroup.Black, Availability.Stocked, 19 ) );
            this.UpdateIngredient( "FRS-703", new IngredientInfo( IngredientType.Base, 1.024, ColorGroup.Black, Availability.Stocked, 20 ) );
            this.UpdateIngredient( "FRS-704", new IngredientInfo( IngredientType.Base, 1.013, ColorGroup.Black, Availability.Stocked, 21 ) );
            this.UpdateIngredient( "FRS-705", new IngredientInfo( IngredientType.Base, 1.132, ColorGroup.Black, Availability.Stocked, 22 ) );
            this.UpdateIngredient( "FRS-801", new IngredientInfo( IngredientType.Base, 1.017, ColorGroup.TransparentOrange, Availability.Stocked, 23 ) );
            this.UpdateIngredient( "XS-101", new IngredientInfo( IngredientType.Base, 1.030, ColorGroup.WhiteColor, Availability.Stocked, 24 ) );
            // XS-101 and XS-201 get ingredient entries and bound entries, but neither subset below
            // lists them.
            this.UpdateIngredient( "XS-201", new IngredientInfo( IngredientType.Base, 0.977, ColorGroup.UltraYellow, Availability.Stocked, 25 ) );
        }

        /// <summary>
        /// Initializes subsets within this, after construction.
        /// </summary>
        /// <remarks>
        /// Subsets are defined after the toners.
        /// </remarks>
        protected override void InitializeSubsets()
        {
            // Subsets are each defined here
            this.DefineSubset(
                "F2K -ET",
                new string[]
                    {
                        Toners._FRS_2000, Toners._FRS_101, Toners._FRS_201, Toners._FRS_300, Toners._FRS_301,
                        Toners._FRS_304, Toners._FRS_305, Toners._FRS_302, Toners._FRS_306, Toners._FRS_401N1,
                        Toners._FRS_401N2, Toners._FRS_500, Toners._FRS_501N, Toners._FRS_503N, Toners._FRS_505,
                        Toners._FRS_601, Toners._FRS_602, Toners._FRS_701, Toners._FRS_703, Toners._FRS_704,
                        Toners._FRS_705, Toners._FRS_801
                    },
                PhysicalModel.KubelkaMunk,
                "FRS-201",
                "FRS-101" );

            // This list matches the "F2K -ET" list except that it leaves out FRS-602 and FRS-705,
            // giving 20 members instead of 22. It uses the same model and the same two trailing
            // toners. Its name is the value that DefaultSubsetKM returns in the settings class, so
            // renaming it means changing both places.
            this.DefineSubset(
                "F2K STD",
                new string[]
                    {
                        Toners._FRS_2000, Toners._FRS_101, Toners._FRS_201, Toners._FRS_300, Toners._FRS_301,
                        Toners._FRS_304, Toners._FRS_305, Toners._FRS_302, Toners._FRS_306, Toners._FRS_401N1,
                        Toners._FRS_401N2, Toners._FRS_500, Toners._FRS_501N, Toners._FRS_503N, Toners._FRS_505,
                        Toners._FRS_601, Toners._FRS_701, Toners._FRS_703, Toners._FRS_704, Toners._FRS_801
                    },
                PhysicalModel.KubelkaMunk,
                "FRS-201",
                "FRS-101" );
        }

        /// <summary>
        /// Names of the toners in this family.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each value is the exact string that the constructor and InitializeIngredients write
            /// as literals, and only the subset arrays use these constants. Changing a value here
            /// without changing those literals would make the names disagree.
            /// </summary>
            internal const string _FRS_101 = "FRS-101";
            /// <summary>
            /// FRS-102 has bounds and an ingredient entry but belongs to no subset.
            /// </summary>
            internal const string _FRS_102 = "FRS-102";
            /// <summary>
            /// Matches the BinderIngredient value in the settings class, and appears first in both
            /// subset lists.
            /// </summary>
            internal const string _FRS_2000 = "FRS-2000";
            internal const string _FRS_201 = "FRS-201";
            /// <summary>
            /// Used only for the AddIngredient entry; it has no bound entries and belongs to no
            /// subset.
            /// </summary>
            internal const string _FRS_2900 = "FRS-2900";
            internal const string _FRS_300 = "FRS-300";
            internal const string _FRS_301 = "FRS-301";
            internal const string _FRS_302 = "FRS-302";
            internal const string _FRS_304 = "FRS-304";
            internal const string _FRS_305 = "FRS-305";
            internal const string _FRS_306 = "FRS-306";
            internal const string _FRS_401N1 = "FRS-401N1";
            internal const string _FRS_401N2 = "FRS-401N2";
            internal const string _FRS_500 = "FRS-500";
            internal const string _FRS_501N = "FRS-501N";
            internal const string _FRS_503N = "FRS-503N";
            internal const string _FRS_505 = "FRS-505";
            internal const string _FRS_601 = "FRS-601";
            /// <summary>
            /// FRS-602 belongs only to the "F2K -ET" subset.
            /// </summary>
            internal const string _FRS_602 = "FRS-602";
            internal const string _FRS_701 = "FRS-701";
            internal const string _FRS_703 = "FRS-703";
            internal const string _FRS_704 = "FRS-704";
            /// <summary>
            /// FRS-705, like FRS-602, is left out of "F2K STD".
            /// </summary>
            internal const string _FRS_705 = "FRS-705";
            internal const string _FRS_801 = "FRS-801";
            /// <summary>
            /// XS-101 and XS-201 are the only constants without the FRS prefix.
            /// </summary>
            internal const string _XS_101 = "XS-101";
            internal const string _XS_201 = "XS-201";
        }
    }
}
