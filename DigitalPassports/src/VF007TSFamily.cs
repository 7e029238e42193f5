/*
 * Sets up one product family: a static constructor loads a product-data resource from the assembly
 * once. Each instance then hands that data to the ProductFamily base as a DecodeContext, together
 * with a family number, a display name and a short code. The instance constructor registers a
 * formulation-settings service and passes paired lower/upper ratio tables to the base for the KM
 * and SSM models. It also records two ingredient pairs in the inherited `dont` collection. The
 * InitializeIngredients and InitializeSubsets overrides fill the ingredient catalogue and the
 * named subsets, and the nested Toners class exposes every ingredient code as a compile-time
 * constant.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of any COM type library built from the assembly, and
    /// sealed means no subclass can alter this family's setup.
    /// </summary>
    [ ComVisible( false ) ]
    public sealed class VF007TSFamily : ProductFamily
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance; each instance builds
        /// its own MemoryStream over this same array, so nothing may write to it after type
        /// initialization.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is built or a static member is touched. Any
        /// exception thrown here reaches callers as a TypeInitializationException, and the type
        /// then stays unusable for the rest of the application domain.
        /// </summary>
        static VF007TSFamily()
        {
            // The resource name is matched exactly against the assembly's manifest, and its
            // numeric part is the same 1250 passed as the family number to the base constructor.
            string resource_name = "1250.product";
            // The using block disposes the resource stream once its bytes are in ProductStream;
            // only the array outlives it.
            using( Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream( resource_name ) )
            {
                // GetManifestResourceStream returns null, not an exception, when no resource has
                // that name, so the null test is the only place a missing resource is caught.
                if( resource == null )
                    throw new ProductProfileInitializationException(
                        String.Format( "Cannot locate K&S data product file in assembly resource with name {0}.", resource_name ) );

                // The buffer is sized to the full resource length so the whole stream is loaded in
                // one read.
                ProductStream = new byte[ resource.Length ];
                resource.Read( ProductStream, 0, ProductStream.Length );

                // Array.Copy handles overlapping source and destination as if it copied through a
                // temporary buffer. The six bytes at offsets 2 to 7 are dropped, and everything
                // from offset 8 moves down to offset 2, while the array length stays the same. For
                // a 100-byte resource, bytes 8..99 land at 2..97, and bytes 98 and 99 keep their
                // old values. A resource shorter than 8 bytes makes the length argument negative,
                // and Array.Copy throws.
                Array.Copy( ProductStream, 8, ProductStream, 2, ProductStream.Length - 8 );
            }
        }

        /// <summary>
        /// Each instance wraps the shared ProductStream in a new MemoryStream. A MemoryStream built
        /// over an existing byte array reads that array in place, so instances share the bytes but
        /// each gets its own read position.
        /// </summary>
        internal VF007TSFamily() : base( 1250, "VF007TS Family", "007TSPF", new DecodeContext( new MemoryStream( ProductStream ) ) )
        {
            // Registers VF007TSFamilyFormulationSettings as the implementation for the
            // IFormulationSettings service type on this family.
            RegisterServiceByType<IFormulationSettings, VF007TSFamilyFormulationSettings>();

            // Both bound-setting calls sit in one try block. If SetBoundsForKM throws a
            // ProductProfileInitializationException that is not an error, control jumps to the
            // catch and SetBoundsForSSM is never called.
            try
            {
                // First KM table: each entry pairs an ingredient code with Limit(lower, upper).
                // Every lower bound here is 0. P-72814 is the only entry allowed up to 1, and the
                // rest are capped between 0.13 and 0.30.
                Limits limsKM1BeforeFixups = new Limits( Limit.RatioLimited, 0 )
                {
						{ "P-72814", new Limit( 0, 1 ) },
						{ "P-97086", new Limit( 0, .25 ) },
						{ "TVFS5G005", new Limit( 0, .27 ) },
						{ "TVFS5G166", new Limit( 0, .15 ) },
						{ "TVFS5G402", new Limit( 0, .27 ) },
						{ "TVFS5G466", new Limit( 0, .30 ) },
						{ "TVFS5G862", new Limit( 0, .27 ) },
						{ "TVFS5R013", new Limit( 0, .25 ) },
						{ "TVFS5R042", new Limit( 0, .15 ) },
						{ "TVFS5R119", new Limit( 0, .22 ) },
						{ "TVFS5R129", new Limit( 0, .25 ) },
						{ "TVFS5R132", new Limit( 0, .22 ) },
						{ "TVFS5R276", new Limit( 0, .15 ) },
						{ "TVFS5R369", new Limit( 0, .18 ) },
						{ "TVFS5RB03", new Limit( 0, .20 ) },
						{ "TVFS5S030", new Limit( 0, .27 ) },
						{ "TVFS5T271", new Limit( 0, .29 ) },
						{ "TVFS5V015", new Limit( 0, .25 ) },
						{ "TVFS5V057", new Limit( 0, .27 ) },
						{ "TVFS5V077", new Limit( 0, .13 ) },
						{ "TVFS5B157", new Limit( 0, .13 ) },
						{ "TVFS5B256", new Limit( 0, .13 ) },
						{ "TVFS5B409", new Limit( 0, .26 ) },
						{ "TVFS5D170", new Limit( 0, .15 ) },
						{ "TVFS5V193", new Limit( 0, .27 ) },
						{ "TVFS5Z039", new Limit( 0, .15 ) },
						{ "TVFS5Z373", new Limit( 0, .24 ) }
                };
                // Second KM table over the same keys. Each upper bound is equal to or below the
                // matching one in the first table, for example TVFS5G166 at 0.15 → 0.1 and
                // TVFS5D170 at 0.15 → 0.10, so it is the narrower of the pair.
                Limits limsKM22BeforeFixups = new Limits( Limit.RatioLimited, 0 )
                {
						{ "P-72814", new Limit( 0, 1 ) },
						{ "P-97086", new Limit( 0, .2 ) },
						{ "TVFS5G005", new Limit( 0, .27 ) },
						{ "TVFS5G166", new Limit( 0, .1 ) },
						{ "TVFS5G402", new Limit( 0, .24 ) },
						{ "TVFS5G466", new Limit( 0, .26 ) },
						{ "TVFS5G862", new Limit( 0, .24 ) },
						{ "TVFS5R013", new Limit( 0, .22 ) },
						{ "TVFS5R042", new Limit( 0, .12 ) },
						{ "TVFS5R119", new Limit( 0, .22 ) },
						{ "TVFS5R129", new Limit( 0, .22 ) },
						{ "TVFS5R132", new Limit( 0, .22 ) },
						{ "TVFS5R276", new Limit( 0, .12 ) },
						{ "TVFS5R369", new Limit( 0, .15 ) },
						{ "TVFS5RB03", new Limit( 0, .20 ) },
						{ "TVFS5S030", new Limit( 0, .24 ) },
						{ "TVFS5T271", new Limit( 0, .27 ) },
						{ "TVFS5V015", new Limit( 0, .25 ) },
						{ "TVFS5V057", new Limit( 0, .27 ) },
						{ "TVFS5V077", new Limit( 0, .10 ) },
						{ "TVFS5B157", new Limit( 0, .10 ) },
						{ "TVFS5B256", new Limit( 0, .10 ) },
						{ "TVFS5B409", new Limit( 0, .26 ) },
						{ "TVFS5D170", new Limit( 0, .10 ) },
						{ "TVFS5V193", new Limit( 0, .27 ) },
						{ "TVFS5Z039", new Limit( 0, .15 ) },
						{ "TVFS5Z373", new Limit( 0, .24 ) }
                };
                // The argument order matters: the wider KM1 table goes first and the narrower KM22
                // table second.
                SetBoundsForKM( limsKM1BeforeFixups, limsKM22BeforeFixups );

                // First SSM table: besides the pigment codes it adds the UP-93 pastes. These are
                // the only entries here with a lower bound above zero (0.005), each capped at
                // 0.16. Its caps otherwise differ from the KM tables, for example TVFS5R129 at 0.5
                // and P-97086 at 0.7.
                Limits limsSSM1BoundsBeforeFixups = new Limits( Limit.RatioLimited, 0 )
                {
						{ "P-72814", new Limit( 0, 1 ) },
						{ "TVFS5G005", new Limit( 0, .15 ) },
						{ "TVFS5G166", new Limit( 0, .15 ) },
						{ "TVFS5G402", new Limit( 0, .1 ) },
						{ "TVFS5G466", new Limit( 0, .15 ) },
						{ "TVFS5G862", new Limit( 0, .1 ) },
						{ "TVFS5R013", new Limit( 0, .1 ) },
						{ "TVFS5R042", new Limit( 0, .15 ) },
						{ "TVFS5R119", new Limit( 0, .15 ) },
						{ "TVFS5R129", new Limit( 0, .5 ) },
						{ "TVFS5R132", new Limit( 0, .15 ) },
						{ "TVFS5R276", new Limit( 0, .15 ) },
						{ "TVFS5R369", new Limit( 0, .18 ) },
						{ "TVFS5RB03", new Limit( 0, .15 ) },
						{ "TVFS5S030", new Limit( 0, .1 ) },
						{ "TVFS5T271", new Limit( 0, .1 ) },
						{ "TVFS5V015", new Limit( 0, .1 ) },
						{ "TVFS5V057", new Limit( 0, .1 ) },
						{ "TVFS5B256", new Limit( 0, .13 ) },
						{ "TVFS5B409", new Limit( 0, .1 ) },
						{ "UP-93-502", new Limit( 0.005, .16 ) },
						{ "TVFS5V077", new Limit( 0, .1 ) },
						{ "UP-93-501", new Limit( 0.005, .16 ) },
						{ "TVFS5B157", new Limit( 0, .1 ) },
						{ "P-97086", new Limit( 0, .7 ) },
						{ "TVFS5D170", new Limit( 0, .1 ) },
						{ "TVFS5V193", new Limit( 0, .1 ) },
						{ "TVFS5Z039", new Limit( 0, .15 ) },
						{ "TVFS5Z373", new Limit( 0, .1 ) },
						{ "UP-93-971", new Limit( 0.005, .16 ) },
						{ "UP-93-978", new Limit( 0.005, .16 ) },
						{ "UP-93-979", new Limit( 0.005, .16 ) },
						{ "UP-93-980", new Limit( 0.005, .16 ) },
						{ "UP-93-981", new Limit( 0.005, .16 ) },
						{ "UP-93-982", new Limit( 0.005, .16 ) },
						{ "UP-93-985", new Limit( 0.005, .16 ) },
						{ "UP-93-986", new Limit( 0.005, .16 ) },
						{ "UP-93-987", new Limit( 0.005, .16 ) },
						{ "UP-93-989", new Limit( 0.005, .16 ) }
                };
                // Second SSM table over the same keys. Every range lies inside the matching SSM1
                // range: the UP-93 pastes tighten from 0.005–0.16 to 0.01–0.12, TVFS5R129 drops
                // from 0.5 to 0.05, and P-97086 stays at 0.7.
                Limits limsSSM22BoundsBeforeFixups = new Limits( Limit.RatioLimited, 0 )
                {
						{ "P-72814", new Limit( 0, 1 ) },
						{ "TVFS5G005", new Limit( 0, .05 ) },
						{ "TVFS5G166", new Limit( 0, .1 ) },
						{ "TVFS5G402", new Limit( 0, .05 ) },
						{ "TVFS5G466", new Limit( 0, .1 ) },
						{ "TVFS5G862", new Limit( 0, .05 ) },
						{ "TVFS5R013", new Limit( 0, .05 ) },
						{ "TVFS5R042", new Limit( 0, .12 ) },
						{ "TVFS5R119", new Limit( 0, .1 ) },
						{ "TVFS5R129", new Limit( 0, .05 ) },
						{ "TVFS5R132", new Limit( 0, .1 ) },
						{ "TVFS5R276", new Limit( 0, .12 ) },
						{ "TVFS5R369", new Limit( 0, .15 ) },
						{ "TVFS5RB03", new Limit( 0, .1 ) },
						{ "TVFS5S030", new Limit( 0, .05 ) },
						{ "TVFS5T271", new Limit( 0, .05 ) },
						{ "TVFS5V015", new Limit( 0, .05 ) },
						{ "TVFS5V057", new Limit( 0, .05 ) },
						{ "TVFS5B256", new Limit( 0, .1 ) },
						{ "TVFS5B409", new Limit( 0, .05 ) },
						{ "UP-93-502", new Limit( 0.01, .12 ) },
						{ "TVFS5V077", new Limit( 0, .05 ) },
						{ "UP-93-501", new Limit( 0.01, .12 ) },
						{ "TVFS5B157", new Limit( 0, .05 ) },
						{ "P-97086", new Limit( 0, .7 ) },
						{ "TVFS5D170", new Limit( 0, .05 ) },
						{ "TVFS5V193", new Limit( 0, .05 ) },
						{ "TVFS5Z039", new Limit( 0, .1 ) },
						{ "TVFS5Z373", new Limit( 0, .05 ) },
						{ "UP-93-971", new Limit( 0.01, .12 ) },
						{ "UP-93-978", new Limit( 0.01, .12 ) },
						{ "UP-93-979", new Limit( 0.01, .12 ) },
						{ "UP-93-980", new Limit( 0.01, .12 ) },
						{ "UP-93-981", new Limit( 0.01, .12 ) },
						{ "UP-93-982", new Limit( 0.01, .12 ) },
						{ "UP-93-985", new Limit( 0.01, .12 ) },
						{ "UP-93-986", new Limit( 0.01, .12 ) },
						{ "UP-93-987", new Limit( 0.01, .12 ) },
						{ "UP-93-989", new Limit( 0.01, .12 ) }
                };
                // As with the KM call, the wider table is passed first; this call only runs when
                // SetBoundsForKM returned without throwing.
                SetBoundsForSSM( limsSSM1BoundsBeforeFixups, limsSSM22BoundsBeforeFixups );
            }
            catch( ProductProfileInitializationException x )
            {
                // Only exceptions flagged IsError stop construction, rethrown wrapped with the
                // family number so the original stays as InnerException. Other
                // ProductProfileInitializationExceptions are swallowed, and construction continues
                // with whatever bounds were set before the throw.
                if( x.IsError ) throw new Exception( String.Format( "Initialization error occurred for family {0}.", x.FamilyNumber ), x );
            }

            // These `dont` entries are added after the try/catch, so they are recorded whether or
            // not a non-error profile exception was swallowed. Both pairs pair TVFS5B409 with
            // another code, here TVFS5G166 and on the next line TVFS5RB03.
            dont.Add( Create( "TVFS5B409", "TVFS5G166" ) );
            dont.Add( Create( "TVFS5B409", "TVFS5RB03" ) );
        }

        /// <summary>
        /// Fills the ingredient catalogue in two groups: AddIngredient for one set of codes and
        /// UpdateIngredient for the rest. No code appears in both groups.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // These additives all use ColorGroup.NotColor, 0 in the eighth argument and 1 in the
            // last numeric argument.
            AddIngredient( "P-91017", new IngredientInfo( IngredientType.Additive, 0.95, ColorGroup.NotColor, Availability.Available, 6416, false, 0, 0, 0, 0, 1, @"ARCOSOLV DPM" ) );
            AddIngredient( "P-95194", new IngredientInfo( IngredientType.Additive, 1.17, ColorGroup.NotColor, Availability.Available, 6418, false, 0, 0, 0, 0, 1, @"TINUVIN 1130 UV-ABSORBER LICHTSCHUTZMITTEL" ) );
            AddIngredient( "P-95195", new IngredientInfo( IngredientType.Additive, 0.99, ColorGroup.NotColor, Availability.Available, 6419, false, 0, 0, 0, 0, 1, @"TINUVIN 292" ) );
            AddIngredient( "P-95635", new IngredientInfo( IngredientType.Additive, 1.15, ColorGroup.NotColor, Availability.Available, 6421, false, 0, 0, 0, 0, 1, @"BYK-D 410" ) );
            AddIngredient( "P-96962", new IngredientInfo( IngredientType.Additive, 0.96, ColorGroup.NotColor, Availability.Available, 6422, false, 0, 0, 0, 0, 1, @"ACRONAL 700 L, 50 % IN ETHYL ACETATE" ) );
            AddIngredient( "P-97222", new IngredientInfo( IngredientType.Additive, 1.20, ColorGroup.NotColor, Availability.Available, 6424, false, 0, 0, 0, 0, 1, @"CYMEL 303 LF RESIN" ) );
            // Paste entries differ from the additive ones above by ColorGroup.AnyColor and a 1 in
            // the eighth argument.
            AddIngredient( "P-73214", new IngredientInfo( IngredientType.Paste, 1.17, ColorGroup.AnyColor, Availability.Available, 15913, false, 0, 1, 0, 0, 1, @"Alucoil 1070 CC Paste" ) );
            AddIngredient( "P-73641", new IngredientInfo( IngredientType.Paste, 1.13, ColorGroup.AnyColor, Availability.Available, 15917, false, 0, 1, 0, 0, 1, @"ALU-PASTE METALLUX R 9755" ) );
            AddIngredient( "P-73664", new IngredientInfo( IngredientType.Paste, 0.86, ColorGroup.AnyColor, Availability.Available, 15921, false, 0, 1, 0, 0, 1, @"ALU-PASTE ALPATE XI 1227 METALLIC" ) );
            AddIngredient( "UP-93-998", new IngredientInfo( IngredientType.Paste, 1.17, ColorGroup.AnyColor, Availability.Available, 15923, false, 0, 1, 0, 0, 1, @"UP-93-998 Stapa SX Reflexl R 607 Alu Pst" ) );
            AddIngredient( "P-73727", new IngredientInfo( IngredientType.Paste, 1.18, ColorGroup.AnyColor, Availability.Available, 15925, false, 0, 1, 0, 0, 1, @"BRONZELÖSUNG ALPATE F 798" ) );
            AddIngredient( "P-73758", new IngredientInfo( IngredientType.Paste, 1.07, ColorGroup.AnyColor, Availability.Available, 15927, false, 0, 1, 0, 0, 1, @"ALU-PASTE S.SILVER E 7000 AR" ) );
            AddIngredient( "P-73777", new IngredientInfo( IngredientType.Paste, 1.08, ColorGroup.AnyColor, Availability.Available, 15929, false, 0, 1, 0, 0, 1, @"ALU-PASTE METALLUX R272 METALLIC" ) );
            AddIngredient( "P-74065", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15931, false, 0, 1, 0, 0, 1, @"ALPATE 8160 Aufschluss 30%" ) );
            AddIngredient( "P-74067", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15933, false, 0, 1, 0, 0, 1, @"STAPA METALLUX R678 30%" ) );
            AddIngredient( "P-74075", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15935, false, 0, 1, 0, 0, 1, @"ALUPASTE 212 30%" ) );
            AddIngredient( "P-74088", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15937, false, 0, 1, 0, 0, 1, @"ALUPASTE 2192 30%" ) );
            AddIngredient( "P-74090", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15939, false, 0, 1, 0, 0, 1, @"ALUPASTE 216 30%" ) );
            AddIngredient( "P-74095", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15941, false, 0, 1, 0, 0, 1, @"ALUPASTE R187 30%" ) );
            AddIngredient( "P-93256", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15943, false, 0, 1, 0, 0, 1, @"ALPATE 8860 YF AR" ) );
            AddIngredient( "P-93266", new IngredientInfo( IngredientType.Paste, 1.60, ColorGroup.AnyColor, Availability.Available, 15945, false, 0, 1, 0, 0, 1, @"STAPA METALLUX 212 ALUMINIUM PASTE" ) );
            AddIngredient( "P-93292", new IngredientInfo( IngredientType.Paste, 1.50, ColorGroup.AnyColor, Availability.Available, 15947, false, 0, 1, 0, 0, 1, @"STAPA 15 NL" ) );
            AddIngredient( "P-93308", new IngredientInfo( IngredientType.Paste, 1.50, ColorGroup.AnyColor, Availability.Available, 15949, false, 0, 1, 0, 0, 1, @"STAPA 1515 N.L. CC ALUMINIUM" ) );
            AddIngredient( "P-93311", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 15951, false, 0, 1, 0, 0, 1, @"STAPA Metallux 216 Aluminium" ) );
            // These three additives are the only AddIngredient entries whose last numeric argument
            // is not 1. P-74185 is listed in all three subsets, P-74186 in the two KM-model
            // subsets and P-74187 only in the SSM subset.
            AddIngredient( "P-74185", new IngredientInfo( IngredientType.Additive, 1.00, ColorGroup.NotColor, Availability.Available, 18944, false, 0, 0, 0, 0, 5.36, @"Intermediate for VF007" ) );
            AddIngredient( "P-74186", new IngredientInfo( IngredientType.Additive, 1.00, ColorGroup.NotColor, Availability.Available, 18946, false, 0, 0, 0, 0, 5.09, @"Intermediate for VF770 (Solid)" ) );
            AddIngredient( "P-74187", new IngredientInfo( IngredientType.Additive, 1.00, ColorGroup.NotColor, Availability.Available, 18947, false, 0, 0, 0, 0, 5.27, @"Intermediate for VF770 (Effect)" ) );
            // The pigment updates give ColorGroup as a cast integer rather than a named member.
            // Entries whose descriptions name the same hue share one value, for example every
            // "red" entry uses 141 and every "yellow" entry uses 166.
            UpdateIngredient( "TVFS5T271", new IngredientInfo( IngredientType.Pigment, 1.701, (ColorGroup)164, Availability.Available, 3510, false, 0, 1, 0, 2.03, 3.88, @"White" ) );
            UpdateIngredient( "TVFS5Z373", new IngredientInfo( IngredientType.Pigment, 1.803, (ColorGroup)35, Availability.Available, 3511, false, 0, 1, 0, 2.704, 7.16, @"Black (anorganic)" ) );
            UpdateIngredient( "TVFS5Z039", new IngredientInfo( IngredientType.Pigment, 1.301, (ColorGroup)35, Availability.Available, 3512, false, 0, 1, 0, 9, 6.42, @"Black (organic)" ) );
            UpdateIngredient( "TVFS5V015", new IngredientInfo( IngredientType.Pigment, 1.781, (ColorGroup)79, Availability.Available, 3513, false, 0, 1, 0, 2.571, 8.25, @"green (anorganic)" ) );
            UpdateIngredient( "TVFS5V077", new IngredientInfo( IngredientType.Pigment, 1.400, (ColorGroup)79, Availability.Available, 3514, false, 0, 1, 0, 4, 17.57, @"green (organic)" ) );
            UpdateIngredient( "TVFS5R013", new IngredientInfo( IngredientType.Pigment, 1.798, (ColorGroup)141, Availability.Available, 3515, false, 0, 1, 0, 2.704, 5.75, @"red (anorganic)" ) );
            UpdateIngredient( "TVFS5R129", new IngredientInfo( IngredientType.Pigment, 1.805, (ColorGroup)141, Availability.Available, 3516, false, 0, 1, 0, 2.704, 12.81, @"red (anorganic)" ) );
            UpdateIngredient( "TVFS5R042", new IngredientInfo( IngredientType.Pigment, 1.210, (ColorGroup)141, Availability.Available, 3517, false, 0, 1, 0, 2.333, 21.7, @"red (organic)" ) );
            UpdateIngredient( "TVFS5R276", new IngredientInfo( IngredientType.Pigment, 1.025, (ColorGroup)141, Availability.Available, 3518, false, 0, 1, 0, 3.167, 29.5, @"red (organic)" ) );
            UpdateIngredient( "TVFS5R369", new IngredientInfo( IngredientType.Pigment, 1.062, (ColorGroup)141, Availability.Available, 3519, false, 0, 1, 0, 4, 31.21, @"red (organic)" ) );
            UpdateIngredient( "TVFS5R119", new IngredientInfo( IngredientType.Pigment, 1.090, (ColorGroup)141, Availability.Available, 3520, false, 0, 1, 0, 4, 7.14, @"red (anorganic)" ) );
            UpdateIngredient( "TVFS5R132", new IngredientInfo( IngredientType.Pigment, 1.094, (ColorGroup)141, Availability.Available, 3521, false, 0, 1, 0, 4, 20.83, @"red (anorganic)" ) );
            // The three blue pigments share the cast value int.MaxValue instead of a small integer
            // like the other hues.
            UpdateIngredient( "TVFS5B409", new IngredientInfo( IngredientType.Pigment, 1.669, (ColorGroup)int.MaxValue, Availability.Available, 3522, false, 0, 1, 0, 2.571, 15.36, @"blue (anorganic)" ) );
            UpdateIngredient( "TVFS5B157", new IngredientInfo( IngredientType.Pigment, 1.035, (ColorGroup)int.MaxValue, Availability.Available, 3523, false, 0, 1, 0, 5.667, 7.36, @"blue (organic)" ) );
            UpdateIngredient( "TVFS5B256", new IngredientInfo( IngredientType.Pigment, 1.035, (ColorGroup)int.MaxValue, Availability.Available, 3524, false, 0, 1, 0, 5.667, 8.39, @"blue (organic)" ) );
            UpdateIngredient( "TVFS5G166", new IngredientInfo( IngredientType.Pigment, 1.073, (ColorGroup)166, Availability.Available, 3525, false, 0, 1, 0, 2.333, 10.44, @"Yellow (orange, oganic)" ) );
            UpdateIngredient( "TVFS5G402", new IngredientInfo( IngredientType.Pigment, 1.741, (ColorGroup)166, Availability.Available, 3526, false, 0, 1, 0, 2.571, 7.89, @"yellow (green, anorganic)" ) );
            UpdateIngredient( "TVFS5G466", new IngredientInfo( IngredientType.Pigment, 1.542, (ColorGroup)166, Availability.Available, 3527, false, 0, 1, 0, 2.226, 10.35, @"yellow (green, anorganic)" ) );
            UpdateIngredient( "TVFS5G862", new IngredientInfo( IngredientType.Pigment, 1.724, (ColorGroup)166, Availability.Available, 3528, false, 0, 1, 0, 2.571, 7.15, @"yellow (red, anorganic)" ) );
            // TVFS5V193 is the only entry in this method marked Availability.LimitedSupport; every
            // other entry is Available.
            UpdateIngredient( "TVFS5V193", new IngredientInfo( IngredientType.Pigment, 1.774, (ColorGroup)79, Availability.LimitedSupport, 3529, false, 0, 1, 0, 2.571, 29.6, @"green (anorganic)" ) );
            UpdateIngredient( "TVFS5D170", new IngredientInfo( IngredientType.Pigment, 1.016, (ColorGroup)140, Availability.Available, 3530, false, 0, 1, 0, 4.714, 22.93, @"purple (organic)" ) );
            UpdateIngredient( "TVFS5S030", new IngredientInfo( IngredientType.Pigment, 1.819, (ColorGroup)127, Availability.Available, 3531, false, 0, 1, 0, 2.571, 36.6, @"orange (anorganic)" ) );
            UpdateIngredient( "TVFS5G005", new IngredientInfo( IngredientType.Pigment, 1.807, (ColorGroup)166, Availability.Available, 3532, false, 0, 1, 0, 2.571, 17.3, @"yellow (green, anorganic)" ) );
            UpdateIngredient( "TVFS5RB03", new IngredientInfo( IngredientType.Pigment, 1.105, (ColorGroup)141, Availability.Available, 3533, false, 0, 1, 0, 4, 12.42, @"red (organic)" ) );
            UpdateIngredient( "TVFS5V057", new IngredientInfo( IngredientType.Pigment, 1.775, (ColorGroup)79, Availability.Available, 3534, false, 0, 1, 0, 0, 25, @"green (anorganic)" ) );
            // P-72814 and P-97086 are additives, yet they carry a 1 in the eighth argument like
            // the pigments and appear in the bound tables. P-72814 is also the only additive
            // listed in every subset.
            UpdateIngredient( "P-72814", new IngredientInfo( IngredientType.Additive, 1.224, ColorGroup.NotColor, Availability.Available, 3535, false, 0, 1, 0, 0, 6.57, @"PVDF-Dispersion soft 1" ) );
            UpdateIngredient( "P-97086", new IngredientInfo( IngredientType.Additive, 1.010, ColorGroup.NotColor, Availability.Available, 3536, false, 0, 1, 0, 0, 3.59, @"SYNTHALAT A-JB 1583" ) );
            // The UP-93 pastes updated here are the ones given nonzero lower bounds in the SSM
            // tables. Some of them, such as UP-93-989 and UP-93-980, are also members of the SSM
            // subset.
            UpdateIngredient( "UP-93-971", new IngredientInfo( IngredientType.Paste, 1.151, ColorGroup.AnyColor, Availability.Available, 3537, false, 0, 1, 0, 0, 4.61, @"Alu- Stapa 15 NL" ) );
            UpdateIngredient( "UP-93-986", new IngredientInfo( IngredientType.Paste, 1.176, ColorGroup.AnyColor, Availability.Available, 3538, false, 0, 1, 0, 0, 8.32, @"Alu- Stapa Metallux 760CC" ) );
            UpdateIngredient( "UP-93-989", new IngredientInfo( IngredientType.Paste, 1.152, ColorGroup.AnyColor, Availability.Available, 3539, false, 0, 1, 0, 0, 6.43, @"Alu- Sparkle Silver 3166AR" ) );
            UpdateIngredient( "UP-93-987", new IngredientInfo( IngredientType.Paste, 1.159, ColorGroup.AnyColor, Availability.Available, 3540, false, 0, 1, 0, 0, 8.44, @"Alu- Alu Paste 8160 N AR" ) );
            UpdateIngredient( "UP-93-980", new IngredientInfo( IngredientType.Paste, 1.165, ColorGroup.AnyColor, Availability.Available, 3541, false, 0, 1, 0, 0, 4.93, @"Alu. Silvercoil 1070 CC" ) );
            UpdateIngredient( "UP-93-985", new IngredientInfo( IngredientType.Paste, 1.165, ColorGroup.AnyColor, Availability.Available, 3542, false, 0, 1, 0, 0, 5.55, @"Alu. Silvercoil 1800 CC" ) );
            UpdateIngredient( "UP-93-979", new IngredientInfo( IngredientType.Paste, 1.480, ColorGroup.AnyColor, Availability.Available, 3543, false, 0, 1, 0, 0, 10.71, @"P-73657 Alu. Silvercoil 7400 CC" ) );
            UpdateIngredient( "UP-93-978", new IngredientInfo( IngredientType.Paste, 1.249, ColorGroup.AnyColor, Availability.Available, 3544, false, 0, 1, 0, 0, 23.28, @"Alu. Silvercoil 7800 CC" ) );
            UpdateIngredient( "UP-93-982", new IngredientInfo( IngredientType.Paste, 1.165, ColorGroup.AnyColor, Availability.Available, 3545, false, 0, 1, 0, 0, 8.59, @"Alu. Silvercoil 3200 CC" ) );
            UpdateIngredient( "UP-93-981", new IngredientInfo( IngredientType.Paste, 1.165, ColorGroup.AnyColor, Availability.Available, 3546, false, 0, 1, 0, 0, 8.54, @"Alu. Silvercoil 3400 CC" ) );
            UpdateIngredient( "UP-93-501", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 4649, false, 0, 1, 0, 0, 3.85, @"Stapa 777 NL" ) );
            UpdateIngredient( "UP-93-502", new IngredientInfo( IngredientType.Paste, 1.00, ColorGroup.AnyColor, Availability.Available, 4651, false, 0, 1, 0, 0, 7.12, @"Stapa Metallux 212" ) );
            // These remaining additives match the AddIngredient additive pattern: NotColor, 0 in
            // the eighth argument and 1 in the last numeric argument.
            UpdateIngredient( "P-72747", new IngredientInfo( IngredientType.Additive, 0.935, ColorGroup.NotColor, Availability.Available, 6412, false, 0, 0, 0, 0, 1, @"TA-82-072 Modaflow Lsg" ) );
            UpdateIngredient( "P-72782", new IngredientInfo( IngredientType.Additive, 1.085, ColorGroup.NotColor, Availability.Available, 6413, false, 0, 0, 0, 0, 1, @"Syloid C 809 Paste" ) );
            UpdateIngredient( "P-72792", new IngredientInfo( IngredientType.Additive, 0.914, ColorGroup.NotColor, Availability.Available, 6414, false, 0, 0, 0, 0, 1, @"Cyastat SN Lsg" ) );
            UpdateIngredient( "P-91004", new IngredientInfo( IngredientType.Additive, 0.81, ColorGroup.NotColor, Availability.Available, 6415, false, 0, 0, 0, 0, 1, @"N-BUTANOL" ) );
            UpdateIngredient( "P-91178", new IngredientInfo( IngredientType.Additive, 0.88, ColorGroup.NotColor, Availability.Available, 6417, false, 0, 0, 0, 0, 1, @"SOLVESSO 150 ND" ) );
            UpdateIngredient( "P-95442", new IngredientInfo( IngredientType.Additive, 0.89, ColorGroup.NotColor, Availability.Available, 6420, false, 0, 0, 0, 0, 1, @"BYK-057" ) );
            UpdateIngredient( "P-72802", new IngredientInfo( IngredientType.Additive, 1.678, ColorGroup.NotColor, Availability.Available, 6425, false, 0, 0, 0, 0, 1, @"Sachtleben Micro Paste" ) );
            UpdateIngredient( "UP-93-997", new IngredientInfo( IngredientType.Paste, 1.310, ColorGroup.AnyColor, Availability.Available, 15915, false, 0, 1, 0, 0, 1, @"Sparkle Silver 3122 AR Paste" ) );
            UpdateIngredient( "UP-93-988", new IngredientInfo( IngredientType.Paste, 1.150, ColorGroup.AnyColor, Availability.Available, 15919, false, 0, 1, 0, 0, 1, @"Stapa Metallux 750 CC Paste" ) );
        }

        /// <summary>
        /// Defines three named subsets. Each takes a code list, a PhysicalModel and two code
        /// arguments: the first is always TVFS5Z373, and the second is TVFS5T271 or null.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // SSM subset under SilverStandardModel: the same pigments and P-72814 as the KM
            // subset, plus P-74187 in place of P-74186 and a set of UP-93 pastes. It passes null
            // as the second code argument where the KM subsets pass TVFS5T271.
            DefineSubset( "007TS SSM", new string[] { "UP-93-501", "UP-93-502", "P-74185", "P-74187", "TVFS5T271", "TVFS5Z373", "TVFS5Z039", "TVFS5V015", "TVFS5V077", "TVFS5R013", "TVFS5R129",
                      "TVFS5R042", "TVFS5R369", "TVFS5R119", "TVFS5R132", "TVFS5B409", "TVFS5B157", "TVFS5G166", "TVFS5G402", "TVFS5G862", "TVFS5D170",
                      "TVFS5S030", "TVFS5G005", "TVFS5RB03", "P-72814", "UP-93-989", "UP-93-987", "UP-93-980", "UP-93-978", "UP-93-981" },
                      PhysicalModel.SilverStandardModel, "TVFS5Z373", null );

            // KM subset under KubelkaMunk1Model. It includes P-74185 and P-74186 but no pastes,
            // and passes TVFS5Z373 and TVFS5T271 as the two code arguments.
            DefineSubset( "007TS KM", new string[] { "P-74185", "P-74186", "TVFS5T271", "TVFS5Z373", "TVFS5Z039", "TVFS5V015", "TVFS5V077", "TVFS5R013", "TVFS5R129",
                          "TVFS5R042", "TVFS5R369", "TVFS5R119", "TVFS5R132", "TVFS5B409", "TVFS5B157", "TVFS5G166", "TVFS5G402", "TVFS5G862", "TVFS5D170",
                          "TVFS5S030", "TVFS5G005", "TVFS5RB03", "P-72814" },
                          PhysicalModel.KubelkaMunk1Model, "TVFS5Z373", "TVFS5T271" );

            // Same model and same two code arguments as the KM subset, but with a shorter list:
            // TVFS5R042, TVFS5R369, TVFS5G166 and TVFS5D170 are left out.
            DefineSubset( "High durable", new string[] { "P-74185", "P-74186", "TVFS5T271", "TVFS5Z373", "TVFS5Z039", "TVFS5V015", "TVFS5V077", "TVFS5R013", "TVFS5R129",
                          "TVFS5R119", "TVFS5R132", "TVFS5B409", "TVFS5B157", "TVFS5G402", "TVFS5G862", "TVFS5S030", "TVFS5G005", "TVFS5RB03", "P-72814" },
                          PhysicalModel.KubelkaMunk1Model, "TVFS5Z373", "TVFS5T271" );
        }

        /// <summary>
        /// Holds one string constant for each ingredient code added or updated in
        /// InitializeIngredients, listed in ordinal sort order. Each value must stay equal to the
        /// literal used above, because the two are compared as plain strings.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each name is the code with a leading underscore and its hyphens turned into
            /// underscores, since hyphens are not allowed in C# identifiers. For example,
            /// "UP-93-501" becomes _UP_93_501.
            /// </summary>
            internal const string _P_72747 = "P-72747";
            internal const string _P_72782 = "P-72782";
            internal const string _P_72792 = "P-72792";
            internal const string _P_72802 = "P-72802";
            internal const string _P_72814 = "P-72814";
            internal const string _P_73214 = "P-73214";
            internal const string _P_73641 = "P-73641";
            internal const string _P_73664 = "P-73664";
            internal const string _P_73727 = "P-73727";
            internal const string _P_73758 = "P-73758";
            internal const string _P_73777 = "P-73777";
            internal const string _P_74065 = "P-74065";
            internal const string _P_74067 = "P-74067";
            internal const string _P_74075 = "P-74075";
            internal const string _P_74088 = "P-74088";
            internal const string _P_74090 = "P-74090";
            internal const string _P_74095 = "P-74095";
            internal const string _P_74185 = "P-74185";
            internal const string _P_74186 = "P-74186";
            internal const string _P_74187 = "P-74187";
            internal const string _P_91004 = "P-91004";
            internal const string _P_91017 = "P-91017";
            internal const string _P_91178 = "P-91178";
            internal const string _P_93256 = "P-93256";
            internal const string _P_93266 = "P-93266";
            internal const string _P_93292 = "P-93292";
            internal const string _P_93308 = "P-93308";
            internal const string _P_93311 = "P-93311";
            internal const string _P_95194 = "P-95194";
            internal const string _P_95195 = "P-95195";
            internal const string _P_95442 = "P-95442";
            internal const string _P_95635 = "P-95635";
            internal const string _P_96962 = "P-96962";
            internal const string _P_97086 = "P-97086";
            internal const string _P_97222 = "P-97222";
            internal const string _TVFS5B157 = "TVFS5B157";
            internal const string _TVFS5B256 = "TVFS5B256";
            internal const string _TVFS5B409 = "TVFS5B409";
            internal const string _TVFS5D170 = "TVFS5D170";
            internal const string _TVFS5G005 = "TVFS5G005";
            internal const string _TVFS5G166 = "TVFS5G166";
            internal const string _TVFS5G402 = "TVFS5G402";
            internal const string _TVFS5G466 = "TVFS5G466";
            internal const string _TVFS5G862 = "TVFS5G862";
            internal const string _TVFS5R013 = "TVFS5R013";
            internal const string _TVFS5R042 = "TVFS5R042";
            internal const string _TVFS5R119 = "TVFS5R119";
            internal const string _TVFS5R129 = "TVFS5R129";
            internal const string _TVFS5R132 = "TVFS5R132";
            internal const string _TVFS5R276 = "TVFS5R276";
            internal const string _TVFS5R369 = "TVFS5R369";
            internal const string _TVFS5RB03 = "TVFS5RB03";
            internal const string _TVFS5S030 = "TVFS5S030";
            internal const string _TVFS5T271 = "TVFS5T271";
            internal const string _TVFS5V015 = "TVFS5V015";
            internal const string _TVFS5V057 = "TVFS5V057";
            internal const string _TVFS5V077 = "TVFS5V077";
            internal const string _TVFS5V193 = "TVFS5V193";
            internal const string _TVFS5Z039 = "TVFS5Z039";
            internal const string _TVFS5Z373 = "TVFS5Z373";
            internal const string _UP_93_501 = "UP-93-501";
            internal const string _UP_93_502 = "UP-93-502";
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_978 = "UP-93-978";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_980 = "UP-93-980";
            internal const string _UP_93_981 = "UP-93-981";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
            internal const string _UP_93_987 = "UP-93-987";
            internal const string _UP_93_988 = "UP-93-988";
            internal const string _UP_93_989 = "UP-93-989";
            internal const string _UP_93_997 = "UP-93-997";
            internal const string _UP_93_998 = "UP-93-998";
        }
    }
}
