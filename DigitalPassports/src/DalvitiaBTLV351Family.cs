/*
 * Configures product family 1024, passed to the ProductFamily base as "Dalvitia BT LV351 Family"
 * with code "B351PF" and a decode context over bytes from an embedded resource. The static
 * constructor loads and shifts those bytes once. Each instance constructor then registers a
 * formulation settings type, installs two pairs of Limits through SetBoundsForKM and
 * SetBoundsForSSM, and adds toner pairs to dont. Three overrides supply per-toner ingredient data,
 * combined bounds that pair toners with B310, and two named subsets. Every toner is named through
 * the constants in the nested Toners class, so the same 21 codes key all these tables.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;
    using static SELROTEC.DDC.Fractal.Model;

    /// <summary>
    /// BTLV351 is a set of highly transparent effect color binders designed for full spectrum 
    /// effect coverage and color intensity. 
    ///  
    /// 
    /// This class is
    /// compiled as a .NET type library, but is not COM Visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV351Family : ProductFamily
    {
        /// <summary>
        /// Resource bytes shared by every instance. Only the static constructor writes them, and
        /// each instance constructor then wraps the same array in a new MemoryStream.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first instance is built or ProductStream is read, so the array is
        /// filled before the base constructor receives it. Any exception thrown here reaches
        /// callers wrapped in TypeInitializationException, and the type then stays unusable for the
        /// rest of the application domain.
        /// </summary>
        static DalvitiaBTLV351Family()
        {
            const string Name = "1024.product";
            // GetManifestResourceStream returns null rather than throwing when no resource has
            // exactly this name, hence the check below. The using block disposes the stream once
            // its bytes are copied.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Name))
            {
                if (stream == null)
                {
                    // This is raised during type initialization, so the catch in the instance
                    // constructor never receives it.
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", Name), false, null);
                }
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves everything from index 8 onward down to index 2, which drops bytes 2
                // through 7 and keeps bytes 0 and 1. Array.Copy handles the overlap correctly. The
                // array keeps its length, so its last six bytes still hold their old values. For a
                // 20-byte resource, 12 bytes move from indexes 8–19 to 2–13, and indexes 14–19
                // stay as read. A resource shorter than 8 bytes makes the count negative, and
                // Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates the family. A new MemoryStream for each
        /// instance gives each DecodeContext its own read position, starting at 0 over the shifted
        /// shared bytes.
        /// </summary>
        internal DalvitiaBTLV351Family() 
            : base(1024, "Dalvitia BT LV351 Family", "B351PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Sits outside the try block, so a failure here is not filtered by the catch below.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV351FamilyFormulationSettings>();

            /*? Limits.Configuration Start_Initialization "Partial Class Invocation Initializations" @bounds */
            try
            {
                // First KM bound set: all 21 codes, each with minimum 0.0 and maximum 1.0, except
                // B305 at 0.15, B340 at 0.75 and 475 at 0.67. SortedList.Add throws
                // ArgumentException on a repeated key. That is not a
                // ProductProfileInitializationException, so it escapes the catch below.
                Limits limit38ENRF32AE00032automaticEN2F5xnFE30 = new Limits(Limit.RatioLimited, Units.Unknown);
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B305, new Limit(0.0, 0.150, RuleFlags.None));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B310, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B315, new Limit(0.0, 1.0, RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B316, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B321, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IsBounded|RuleFlags.IngredientParticipatesInEquations|RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B322, new Limit(0.0, 1.0, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B323, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B325, new Limit(0.0, 1.0, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B326, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B331, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B340, new Limit(0.0, 0.750, RuleFlags.IngredientParticipatesInEquations|RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B341, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B342, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B344, new Limit(0.0, 1.0, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B351, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IncludeFilterIdentity|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B352, new Limit(0.0, 1.0, RuleFlags.IncludeFilterIdentity|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B361, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B362, new Limit(0.0, 1.0, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B371, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._B372, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IncludeFilterIdentity|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit38ENRF32AE00032automaticEN2F5xnFE30).Add(Toners._475, new Limit(0.0, 0.67, RuleFlags.None));
                // Second KM set: the same 21 codes and flags, with lower maxima for twelve codes.
                // B321, B326 and B372 drop from 1.0 to 0.75; B322, B325, B331, B341 and B344 drop
                // to 0.9; B351, B352, B361 and B362 drop to 0.8. The other nine keep their limits
                // from the first set.
                Limits limit39EN598C81FE224  = new Limits(Limit.RatioLimited, Units.Unknown);
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B305, new Limit(0.0, 0.150, RuleFlags.None));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B310, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B315, new Limit(0.0, 1.0, RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B316, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B321, new Limit(0.0, 0.750, RuleFlags.IsStandard|RuleFlags.IsBounded|RuleFlags.IngredientParticipatesInEquations|RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B322, new Limit(0.0, 0.90, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B323, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B325, new Limit(0.0, 0.90, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B326, new Limit(0.0, 0.750, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B331, new Limit(0.0, 0.90, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B340, new Limit(0.0, 0.750, RuleFlags.IngredientParticipatesInEquations|RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B341, new Limit(0.0, 0.90, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B342, new Limit(0.0, 1.0, RuleFlags.None));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B344, new Limit(0.0, 0.90, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B351, new Limit(0.0, 0.80, RuleFlags.IsStandard|RuleFlags.IncludeFilterIdentity|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B352, new Limit(0.0, 0.80, RuleFlags.IncludeFilterIdentity|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B361, new Limit(0.0, 0.80, RuleFlags.IsStandard|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B362, new Limit(0.0, 0.80, RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B371, new Limit(0.0, 1.0, RuleFlags.IsStandard|RuleFlags.IncludeFilterIdentity));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._B372, new Limit(0.0, 0.750, RuleFlags.IsStandard|RuleFlags.IncludeFilterIdentity|RuleFlags.IsBounded));
                ((SortedList<string, Limit>)limit39EN598C81FE224).Add(Toners._475, new Limit(0.0, 0.67, RuleFlags.None));
                // The argument order matters: the 1.0-maxima set goes first and the tighter set
                // second, and swapping them swaps what the base receives in each position.
                SetBoundsForKM(
                    limit38ENRF32AE00032automaticEN2F5xnFE30, 
                    limit39EN598C81FE224
                );

                // Both SSM sets hold only the binder B305 at 0.0–0.15, matching its KM entries, so
                // this constructor gives no other toner an SSM bound.
                Limits limit89ENE65FC8A85E6F  = new Limits(Limit.RatioLimited, Units.Unknown);
                ((SortedList<string, Limit>)limit89ENE65FC8A85E6F).Add(Toners._B305, new Limit(0.0, 0.150, RuleFlags.None));
                Limits limit90ENC298BD63A8EA  = new Limits(Limit.RatioLimited, Units.Unknown);
                ((SortedList<string, Limit>)limit90ENC298BD63A8EA).Add(Toners._B305, new Limit(0.0, 0.150, RuleFlags.None));
                SetBoundsForSSM(
                    limit89ENE65FC8A85E6F, 
                    limit90ENC298BD63A8EA
                );

                /*? Limits.Configuration End_Initialization */
            }
            catch(ProductProfileInitializationException pe)
            {
                // Only an exception with IsError set stops construction; it is rethrown as a plain
                // Exception naming the family number, with the original as the inner exception.
                // Otherwise it is dropped. Bounds already passed to the base stay, later steps in
                // the try are skipped, and the dont pairs below are still added.
                if(pe.IsError)
                {
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", pe.FamilyNumber), pe);
                }
            }
            
            // Multipod BT constraints
			dont.Add(Create(Toners._B361, Toners._B341));
			dont.Add(Create(Toners._B361, Toners._B342));
			dont.Add(Create(Toners._B361, Toners._B323));
			dont.Add(Create(Toners._B361, Toners._B325));
			dont.Add(Create(Toners._B361, Toners._B322));
			dont.Add(Create(Toners._B361, Toners._B321));
			dont.Add(Create(Toners._B361, Toners._B331));
			// B362 is paired with the same seven toners as B361 above.
			dont.Add(Create(Toners._B362, Toners._B341));
			dont.Add(Create(Toners._B362, Toners._B342));
			dont.Add(Create(Toners._B362, Toners._B323));
			dont.Add(Create(Toners._B362, Toners._B325));
			dont.Add(Create(Toners._B362, Toners._B322));
			dont.Add(Create(Toners._B362, Toners._B321));
			dont.Add(Create(Toners._B362, Toners._B331));
			// B371 also gets seven pairs, but with B344, B351 and B352 in place of B325, B322 and
			// B321.
			dont.Add(Create(Toners._B371, Toners._B341));
			dont.Add(Create(Toners._B371, Toners._B342));
			dont.Add(Create(Toners._B371, Toners._B344));
			dont.Add(Create(Toners._B371, Toners._B323));
			dont.Add(Create(Toners._B371, Toners._B331));
			dont.Add(Create(Toners._B371, Toners._B351));
			dont.Add(Create(Toners._B371, Toners._B352));
			// B326 and B372 are each paired with B344, B351 and B352. That brings the total added
			// here to 27 distinct pairs, each with B361, B362, B371, B326 or B372 as the first
			// code.
			dont.Add(Create(Toners._B326, Toners._B344));
			dont.Add(Create(Toners._B326, Toners._B351));
			dont.Add(Create(Toners._B326, Toners._B352));
			dont.Add(Create(Toners._B372, Toners._B344));
			dont.Add(Create(Toners._B372, Toners._B351));
			dont.Add(Create(Toners._B372, Toners._B352));
		}

        /// <summary>
        /// Registers one IngredientInfo for each of the 21 codes. The fifth argument runs from 1 to
        /// 22, with 7 unused. The eleventh argument is 1 or 1.35 for effect toners and 0.75 for the
        /// binder and the gloss corrector. Labels repeat (B323, B325 and B322 are all "Red
        /// (orange)"), so the code, not the label, tells entries apart.
        /// </summary>
        protected override void InitializeIngredients()
        {
            UpdateIngredient(Toners._B361, new IngredientInfo(IngredientType.Effect, 1.033,ColorGroup.BP0_B,Availability.Production,1,false,0,0,0,0,1,"Blue (green)"));
			UpdateIngredient(Toners._B362, new IngredientInfo(IngredientType.Effect, 1.036,ColorGroup.BP0_B,Availability.Production,2,false,0,0,0,0,1,"Blue (violet)"));
			UpdateIngredient(Toners._B371, new IngredientInfo(IngredientType.Effect, 1.030,ColorGroup.VP0_B,Availability.Production,3,false,0,0,0,0,1,"Violet (blue)"));
			UpdateIngredient(Toners._B341, new IngredientInfo(IngredientType.Effect, 1.132,ColorGroup.YPR_O,Availability.Production,4,false,0,0,0,0,1.35,"Yellow (orange)"));
			UpdateIngredient(Toners._B342, new IngredientInfo(IngredientType.Effect, 1.156,ColorGroup.YPR_O,Availability.Production,5,false,0,0,0,0,1,"Yellow (orange)"));
			UpdateIngredient(Toners._B344, new IngredientInfo(IngredientType.Effect, 1.348,ColorGroup.YPR_O,Availability.Production,6,false,0,0,0,0,1.35,"Yellow (green)"));
			UpdateIngredient(Toners._B323, new IngredientInfo(IngredientType.Effect, 1.157,ColorGroup.RP0_O,Availability.Production,8,false,0,0,0,0,1,"Red (orange)"));
			UpdateIngredient(Toners._B326, new IngredientInfo(IngredientType.Effect, 1.050,ColorGroup.VP0_B,Availability.Production,9,false,0,0,0,0,1.35,"Violet (red)"));
			UpdateIngredient(Toners._B325, new IngredientInfo(IngredientType.Effect, 1.049,ColorGroup.RP0_O,Availability.Production,10,false,0,0,0,0,1.35,"Red (orange)"));
			UpdateIngredient(Toners._B322, new IngredientInfo(IngredientType.Effect, 1.040,ColorGroup.RP0_O,Availability.Production,11,false,0,0,0,0,1.35,"Red (orange)"));
			UpdateIngredient(Toners._B372, new IngredientInfo(IngredientType.Effect, 1.042,ColorGroup.VP0_B,Availability.Production,12,false,0,0,0,0,1.35,"Violet (red)"));
			UpdateIngredient(Toners._B321, new IngredientInfo(IngredientType.Effect, 1.056,ColorGroup.RP0_O,Availability.Production,13,false,0,0,0,0,1.35,"Red (violet)"));
			UpdateIngredient(Toners._B331, new IngredientInfo(IngredientType.Effect, 1.088,ColorGroup.RP0_O,Availability.Production,14,false,0,0,0,0,1.35,"Orange (red)"));
			UpdateIngredient(Toners._B310, new IngredientInfo(IngredientType.Effect, 1.453,ColorGroup.WP08X_X,Availability.Production,15,false,0,0,0,0,1,"White"));
			UpdateIngredient(Toners._B351, new IngredientInfo(IngredientType.Effect, 1.054,ColorGroup.GP0_Y,Availability.Production,16,false,0,0,0,0,1,"Green (yellow)"));
			UpdateIngredient(Toners._B352, new IngredientInfo(IngredientType.Effect, 1.042,ColorGroup.GP0_Y,Availability.Production,17,false,0,0,0,0,1,"Green (blue)"));
			UpdateIngredient(Toners._B316, new IngredientInfo(IngredientType.Effect, 1.030,ColorGroup.KP00_B,Availability.Production,18,false,0,0,0,0,1,"Mixing black"));
			UpdateIngredient(Toners._B315, new IngredientInfo(IngredientType.Effect, 1.033,ColorGroup.KP00_B,Availability.Production,19,false,0,0,0,0,1,"Deep black"));
			// B305 is the only Binder and 475 the only GlossCorrector; every other entry is
			// Effect. Both of these two use ColorGroup.Unknown.
			UpdateIngredient(Toners._B305, new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.Unknown, Availability.Production, 20, false,0,0,0,0,0.75,"Binder"));
			UpdateIngredient(Toners._475, new IngredientInfo(IngredientType.GlossCorrector, 1.359, ColorGroup.Unknown, Availability.Production, 21, false,0,0,0,0,0.75,"Gloss corrector"));
			UpdateIngredient(Toners._B340, new IngredientInfo(IngredientType.Effect, 1.072,ColorGroup.YPR_O,Availability.Production,22,false,0,0,0,0,1.35,"Yellow (orange)"));
        }

        /// <summary>
        /// Pairs eleven toners with B310, each with three Limit arguments. Only the first limit
        /// carries flags; the second and third use RuleFlags.None. B321, B323, B342, B344, B351,
        /// B315, B316, B305 and 475 get no combined bounds here.
        /// </summary>
        protected override void InitializeCombinedTonerBounds()
        {
			AddCombinedTonerBounds(Toners._B322,Toners._B310,new Limit(0.9,1,RuleFlags.IsStandard|RuleFlags.IsBounded),new Limit(0.03,0.9,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B325,Toners._B310,new Limit(0.5,1,RuleFlags.IsStandard),new Limit(0.25,1,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B326,Toners._B310,new Limit(0.9,1,RuleFlags.IsStandard),new Limit(0.1,0.75,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			// Third limits start above zero only for B331 (0.25), B340 (0.05) and B341 (0.1).
			// Every other pairing's third limit spans 0 to 1.
			AddCombinedTonerBounds(Toners._B331,Toners._B310,new Limit(0.5,1,RuleFlags.IsBounded),new Limit(0.25,0.9,RuleFlags.None),new Limit(0.25,1,RuleFlags.None));
			// The first limit reuses B340's KM flags. Its second and third limits are both
			// 0.05–0.1, the narrowest ranges in this method.
			AddCombinedTonerBounds(Toners._B340,Toners._B310,new Limit(0.9,1,RuleFlags.IngredientParticipatesInEquations|RuleFlags.IncludeFilterIdentity),new Limit(0.05,0.1,RuleFlags.None),new Limit(0.05,0.1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B341,Toners._B310,new Limit(0.5,1,RuleFlags.IsStandard),new Limit(0.1,0.9,RuleFlags.None),new Limit(0.1,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B352,Toners._B310,new Limit(0.9,1,RuleFlags.IsStandard),new Limit(0.03,0.8,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B361,Toners._B310,new Limit(0.9,1,RuleFlags.IsBounded),new Limit(0.1,0.8,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B362,Toners._B310,new Limit(0.9,1,RuleFlags.IsStandard),new Limit(0.03,0.8,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B371,Toners._B310,new Limit(0.9,1,RuleFlags.IsStandard),new Limit(0.1,1,RuleFlags.None),new Limit(0,1,RuleFlags.None));
			AddCombinedTonerBounds(Toners._B372,Toners._B310,new Limit(0.9,1,RuleFlags.IsStandard),new Limit(0.1,0.75,RuleFlags.None),new Limit(0,1,RuleFlags.None));
        }

        /// <summary>
        /// Both subsets use KM and hold 20 codes each. "B351 STD" includes the binder B305, while
        /// "B351 Matt STD" holds the gloss corrector 475 in its place. Both pass B316 and B310 as
        /// the final arguments, and both codes also appear in each list.
        /// </summary>
        protected override void InitializeSubsets()
        {
			DefineSubset("B351 STD",new string[]{Toners._B361,Toners._B362,Toners._B371,Toners._B341,Toners._B342,Toners._B344,Toners._B323,Toners._B326,Toners._B325,Toners._B322,Toners._B372,Toners._B321,Toners._B331,Toners._B310,Toners._B351,Toners._B352,Toners._B316,Toners._B315,Toners._B305,Toners._B340},PhysicalModel.KM, Toners._B316, Toners._B310);
			DefineSubset("B351 Matt STD",new string[]{Toners._B361,Toners._B362,Toners._B371,Toners._B341,Toners._B342,Toners._B344,Toners._B323,Toners._B326,Toners._B325,Toners._B322,Toners._B372,Toners._B321,Toners._B331,Toners._B310,Toners._B351,Toners._B352,Toners._B316,Toners._B315,Toners._475,Toners._B340},PhysicalModel.KM, Toners._B316, Toners._B310);
        }

        /// <summary>
        /// Codes for the 21 toners, used as keys for limits, ingredients, pairs and subsets. The
        /// leading underscore lets "475", which starts with a digit, form a valid identifier, and
        /// the other names follow the same pattern. As constants, the values are compiled into each
        /// use, so changing one requires rebuilding the code that reads it.
        /// </summary>
        internal static class Toners
        {
			internal const string _475 = "475";
			internal const string _B305 = "B305";
			internal const string _B310 = "B310";
			internal const string _B315 = "B315";
			internal const string _B316 = "B316";
			internal const string _B321 = "B321";
			internal const string _B322 = "B322";
			internal const string _B323 = "B323";
			internal const string _B325 = "B325";
			internal const string _B326 = "B326";
			internal const string _B331 = "B331";
			internal const string _B340 = "B340";
			internal const string _B341 = "B341";
			internal const string _B342 = "B342";
			internal const string _B344 = "B344";
			internal const string _B351 = "B351";
			internal const string _B352 = "B352";
			internal const string _B361 = "B361";
			internal const string _B362 = "B362";
			internal const string _B371 = "B371";
			internal const string _B372 = "B372";
    	}
    }
}
