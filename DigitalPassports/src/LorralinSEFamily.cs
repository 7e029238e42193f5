/*
 * Defines product family 1180, code ACSEPF. A static constructor loads the embedded 1180.product
 * resource once into a shared byte array and shifts its content down by six bytes. Every instance
 * then decodes that array through its own DecodeContext, which it passes to the ProductFamily
 * base. The instance constructor registers the family's formulation settings service and gives the
 * base two pairs of ratio-limit tables, one pair through SetBoundsForKM and one through
 * SetBoundsForSSM. The two overrides build the ingredient table in code and define four named
 * subsets, two Analogue and two SSM, from the codes held in the nested Toners class.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
	/// <summary>
	/// Provides the ProductFamily for Lorralin SE Family of 1180.
	/// [Lorralin SE Family]
	/// FamilyNumber=1180
	/// FamilyCode=ACSEPF
	/// Toner=CB0004,CE0116,CE1086,CK0018,KS0120
	/// Toner=Q070,Q110,Q120,Q140,Q160,Q190,Q191,Q195,Q196,Q198
	/// Toner=Q232,Q235,Q239,Q271,Q279,Q325,Q328,Q348,Q431,Q432
	/// Toner=Q436,Q437,Q439,Q452,Q455,Q550,Q564,Q652,Q678,Q679,Q680
	/// Toner_NA=Q065,Q725,Q726,Q766,Q811B,Q811E,Q811J,Q811M,Q811P,Q811R,Q811U,Q843H
	/// Toner_NA=Q878SA,Q911H,Q911M,Q914C,Q914F,Q922F,Q922M,Q923H,Q925M,Q925N,Q933F,Q933M
	/// Toner_NA=Q941F,Q941H,Q941M,Q943M,Q951F,Q951H,Q952M,Q952N,Q954G,Q954M,Q954S,Q961H
	/// Toner_NA=Q964H,Q964R,Q975S
	/// Option=Lorralin SE STD;1;Q140;Q110
	/// Option=Lorralin SE STD White;1;Q160;Q120
	/// Option=Lorralin SE STD Q190;3;Q140;Q110
	/// Option=Lorralin SE STD Q191;3;Q140;Q110
	/// </summary>
	[ComVisible(false)]
	public sealed class LorralinSEFamily : ProductFamily
	{
		/// <summary>
		/// Raw bytes of the embedded product file. The static constructor fills it once and every
		/// instance shares it; each instance constructor wraps it in a new MemoryStream instead of
		/// reading the resource again.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first use of the type. If it throws, the runtime reports a
		/// TypeInitializationException and the type stays unusable for the rest of the application
		/// domain, so a missing resource stops every construction of this family.
		/// </summary>
		static LorralinSEFamily()
		{
			// Manifest resource lookup is an exact, case-sensitive match on this name. Renaming
			// the embedded file, or embedding it under a namespace prefix, makes the lookup below
			// return null.
			string resourceName = "1180.product";

			// Access the static embedded resource file
			Assembly assembly = Assembly.GetExecutingAssembly();
			// The using block disposes the resource stream once its bytes are in ProductStream, so
			// the stream stays open only while it is being read.
			using (Stream resourceStream = assembly.GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null instead of throwing when no resource has
				// the name, so this check turns that case into the family's initialization
				// exception.
				if (resourceStream == null)
				{
					string message = String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName);
					throw new ProductProfileInitializationException(message);
				}

				// The buffer is sized from the stream's full Length, so the whole resource is held
				// in memory at once.
				ProductStream = new byte[resourceStream.Length];
				resourceStream.Read(ProductStream, 0, ProductStream.Length);
				// Moves every byte from offset 8 onward down to offset 2. This overwrites bytes 2
				// through 7, while bytes 0 and 1 stay in place; Array.Copy handles the overlap as
				// if it copied through a temporary buffer. The array keeps its length, so the last
				// six bytes keep their old values. For a 100-byte file, bytes 8..99 land at 2..93
				// and bytes 94..99 are unchanged.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}


		/// <summary>
		/// Internal, so only code in this assembly can create instances. The base receives number
		/// 1180, the display name, code ACSEPF and a decode context over a fresh MemoryStream on
		/// the shared bytes.
		/// </summary>
		internal LorralinSEFamily()
			: base(1180, "Lorralin SE Family", "ACSEPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Maps IFormulationSettings to LorralinSEFamilyFormulationSettings for this family.
			// This call sits before the try block, so a failure here propagates unwrapped instead
			// of becoming the family initialization error below.
			RegisterServiceByType<IFormulationSettings, LorralinSEFamilyFormulationSettings>();

			// Both SetBounds calls run inside this block, so for either of them the catch decides
			// whether a failure is ignored or rethrown with the family number.
			try
			{
				// [RatioLimits]
				Limits stdTrisLimits = new Limits(Limit.RatioLimited)
				{
					{ "Q110", new Limit(0.00000f, 0.77) },
					{ "Q120", new Limit(0.00000f, 0.77) },
					{ "Q140", new Limit(0.00000f, 0.77) },
					{ "Q160", new Limit(0.00000f, 0.77) },
					{ "Q190", new Limit(0.00000f, 0.00) },
					{ "Q191", new Limit(0.00000f, 0.00) }
				};
				// Has the same six codes and maxima as stdTrisLimits. The only difference is Q140,
				// whose range narrows from 0–0.77 to 0.70–0.77. Q190 and Q191 are pinned to 0–0 in
				// both tables, and neither Analogue subset below lists either code.
				Limits ssmLimits = new Limits(Limit.RatioLimited)
				{
					{ "Q110", new Limit(0.00000f, 0.77) },
					{ "Q120", new Limit(0.00000f, 0.77) },
					{ "Q140", new Limit(0.70000, 0.77) },
					{ "Q160", new Limit(0.00000f, 0.77) },
					{ "Q190", new Limit(0.00000f, 0.00) },
					{ "Q191", new Limit(0.00000f, 0.00) }
				};
				// Both tables are passed positionally: stdTrisLimits first, then ssmLimits.
				base.SetBoundsForKM(stdTrisLimits, ssmLimits);

				// [RatioLimits.SSM]
				Limits stdQ190Limits = new Limits(Limit.RatioLimited)
				{
					{ "Q120", new Limit(0.00000f, 0.00000) },
					{ "Q140", new Limit(0.00000f, 0.77) },
					{ "Q160", new Limit(0.00000f, 0.77) },
					{ "Q190", new Limit(0.00000f, 0.25) },
					{ "Q191", new Limit(0.00000f, 0.25) }
				};
				// Identical in content to stdQ190Limits. Q120 is pinned to 0–0, Q190 and Q191 may
				// reach 0.25, and Q110 has no entry at all. Neither SSM subset below lists Q120,
				// which fits its zero range here.
				Limits ssmQ190Limits = new Limits(Limit.RatioLimited)
				{
					{ "Q120", new Limit(0.00000f, 0.00000) },
					{ "Q140", new Limit(0.00000f, 0.77) },
					{ "Q160", new Limit(0.00000f, 0.77) },
					{ "Q190", new Limit(0.00000f, 0.25) },
					{ "Q191", new Limit(0.00000f, 0.25) }
				};
				// Reached only after SetBoundsForKM returns. If that first call throws, these SSM
				// tables are never handed to the base.
				base.SetBoundsForSSM(stdQ190Limits, ssmQ190Limits);
			}
			catch (Exception ex)
			{
				// Only a ProductProfileInitializationException whose IsError is false is treated
				// as non-fatal.
				if (ex is ProductProfileInitializationException && ((ProductProfileInitializationException)ex).IsError == false)
				{
					// Returning ends the constructor with whatever bounds were already applied.
					// For example, a non-error exception from SetBoundsForSSM leaves the KM bounds
					// in place, and no SSM bounds are set by this constructor.
					return;
				}

				// Every other exception, including a ProductProfileInitializationException with
				// IsError true, is wrapped. The message then carries family number 1180, and the
				// original exception stays in InnerException.
				throw new Exception(String.Format("Initialization error occurred for family {0}.", this.Number), ex);
			}
		}

		/// <summary>
		/// Builds the ingredient table in code. AddIngredient is used for seven codes and
		/// UpdateIngredient for all the rest. Each call passes a code from Toners and a
		/// twelve-argument IngredientInfo; the type, the first double, the color group, the
		/// availability, the integer, a few later values and the label vary between entries.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// NOTE:  This is a special case where the Ingredients that are in the product file shouldn't be loaded.  So we create all of the Ingredients here, and update those
			//        which exist in the product file.  Since the base class *does* load all of them...this wins, I think.

			// Add Ingredients from the [Toners] section
			AddIngredient(Toners._CB0004, new IngredientInfo(IngredientType.Solvent, 0.865, ColorGroup.Neutral, Availability.Standard, 780, false, 0.0, 0, 0.0, 0, 0.75, "Solvent"));
			// The five solvent-type codes share every argument except the first double and the
			// integer, which runs from 780 to 784. KS0120 keeps IngredientType.Solvent but carries
			// the label "Additive".
			AddIngredient(Toners._CE0116, new IngredientInfo(IngredientType.Solvent, 0.950, ColorGroup.Neutral, Availability.Standard, 781, false, 0.0, 0, 0.0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._CE1086, new IngredientInfo(IngredientType.Solvent, 0.940, ColorGroup.Neutral, Availability.Standard, 782, false, 0.0, 0, 0.0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._CK0018, new IngredientInfo(IngredientType.Solvent, 0.803, ColorGroup.Neutral, Availability.Standard, 783, false, 0.0, 0, 0.0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._KS0120, new IngredientInfo(IngredientType.Solvent, 0.939, ColorGroup.Neutral, Availability.Standard, 784, false, 0.0, 0, 0.0, 0, 0.75, "Additive"));
			// Q878SA is registered here but listed in no subset below, so none of the four subsets
			// offers it. Its trailing value, 3.00, is the largest in the table.
			AddIngredient(Toners._Q878SA, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.941, ColorGroup.None, Availability.Standard, 3904, false, 0.0, 0, 0.0, 0, 3.00, "SEC Silver Argentum"));
			// Q680 is also added directly, and it too is absent from every subset defined in
			// InitializeSubsets.
			AddIngredient(Toners._Q680, new IngredientInfo(IngredientType.ColorError, 0.977, ColorGroup.Violet, Availability.Standard, 34024, false, 0.0, 0, 0.0, 0, 1.00, "Violet transp."));

			// Add/Update Ingredients from the [Toners_NA] section
			UpdateIngredient(Toners._Q065, new IngredientInfo(IngredientType.FullClear | IngredientType.Error, 0.924, ColorGroup.Neutral, Availability.Standard, 671, false, 0.0, 0, 0.23, 0, 0.75, "Connector"));
			// This section goes through UpdateIngredient. The integer argument runs consecutively
			// from 671 for Q065 to 735 for Q975S. Q065, just above, is the only entry with a
			// nonzero ninth argument (0.23) and the only one typed FullClear | Error.
			UpdateIngredient(Toners._Q070, new IngredientInfo(IngredientType.Solvent, 0.900, ColorGroup.Neutral, Availability.Standard, 672, false, 0.0, 0, 0.00, 0, 0.75, "Transparancy Enhancer"));
			UpdateIngredient(Toners._Q110, new IngredientInfo(IngredientType.ColorError, 1.14, ColorGroup.White, Availability.Standard, 673, false, 0.0, 0, 0.00, 0, 0.75, "White"));
			UpdateIngredient(Toners._Q120, new IngredientInfo(IngredientType.ColorError, 1.397, ColorGroup.White, Availability.Standard, 674, false, 0.0, 0, 0.00, 0, 0.75, "White high strength"));
			UpdateIngredient(Toners._Q140, new IngredientInfo(IngredientType.ColorError, 0.97, ColorGroup.Black, Availability.Standard, 675, false, 0.0, 0, 0.00, 0, 0.75, "Deep black"));
			UpdateIngredient(Toners._Q160, new IngredientInfo(IngredientType.ColorError, 0.978, ColorGroup.Black, Availability.Standard, 676, false, 0.0, 0, 0.00, 0, 0.75, "Mixing black"));
			// Q190 and Q191 are the only IngredientType.Gray entries. Each is in exactly one SSM
			// subset: Q190 in "Lorralin SE STD Q190" and Q191 in "Lorralin SE STD Q191".
			UpdateIngredient(Toners._Q190, new IngredientInfo(IngredientType.Gray, 0.975, ColorGroup.Neutral, Availability.Standard, 677, false, 0.0, 0, 0.00, 0, 1.10, "White grey transp."));
			UpdateIngredient(Toners._Q191, new IngredientInfo(IngredientType.Gray, 1.006, ColorGroup.Neutral, Availability.Standard, 678, false, 0.0, 0, 0.00, 0, 1.10, "White grey transp. extra strong"));
			// Q195 is one of the Availability.Arizona entries. The others are Q679 and Q952M in
			// this section, and Q431, Q678, Q811U and Q925N in the custom section.
			UpdateIngredient(Toners._Q195, new IngredientInfo(IngredientType.ColorError, 0.998, ColorGroup.White, Availability.Arizona, 679, false, 0.0, 0, 0.00, 0, 1.10, "White transparent"));
			UpdateIngredient(Toners._Q198, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.985, ColorGroup.Black, Availability.Standard, 680, false, 0.0, 0, 0.00, 0, 1.10, "Graphite"));
			UpdateIngredient(Toners._Q231, new IngredientInfo(IngredientType.ColorError, 1.012, ColorGroup.Red, Availability.Standard, 681, false, 0.0, 0, 0.00, 0, 1.10, "Brilliant red"));
			UpdateIngredient(Toners._Q232, new IngredientInfo(IngredientType.ColorError, 0.964, ColorGroup.Red, Availability.Standard, 682, false, 0.0, 0, 0.00, 0, 1.10, "Red transp."));
			UpdateIngredient(Toners._Q235, new IngredientInfo(IngredientType.ColorError, 1.02, ColorGroup.Red, Availability.Standard, 683, false, 0.0, 0, 0.00, 0, 1.10, "Red (orange) transp."));
			UpdateIngredient(Toners._Q239, new IngredientInfo(IngredientType.ColorError, 1.124, ColorGroup.Red, Availability.Standard, 684, false, 0.0, 0, 0.00, 0, 1.10, "Red (orange)"));
			UpdateIngredient(Toners._Q271, new IngredientInfo(IngredientType.ColorError, 1.0, ColorGroup.Red, Availability.Standard, 685, false, 0.0, 0, 0.00, 0, 1.10, "Red (violet) transp."));
			UpdateIngredient(Toners._Q279, new IngredientInfo(IngredientType.ColorError, 0.979, ColorGroup.Red, Availability.Standard, 686, false, 0.0, 0, 0.00, 0, 1.10, "Red (violet) transp."));
			UpdateIngredient(Toners._Q325, new IngredientInfo(IngredientType.ColorError, 1.017, ColorGroup.Red, Availability.Standard, 687, false, 0.0, 0, 0.00, 0, 1.10, "Orange (red)"));
			UpdateIngredient(Toners._Q328, new IngredientInfo(IngredientType.ColorError, 1.043, ColorGroup.Red, Availability.Standard, 688, false, 0.0, 0, 0.00, 0, 1.10, "Orange (red) transp."));
			UpdateIngredient(Toners._Q348, new IngredientInfo(IngredientType.ColorError, 1.032, ColorGroup.Yellow, Availability.Standard, 689, false, 0.0, 0, 0.00, 0, 1.10, "Orange (yellow)"));
			UpdateIngredient(Toners._Q432, new IngredientInfo(IngredientType.ColorError, 0.976, ColorGroup.Yellow, Availability.Standard, 690, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (green) transp."));
			UpdateIngredient(Toners._Q436, new IngredientInfo(IngredientType.ColorError, 1.033, ColorGroup.Yellow, Availability.Standard, 691, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (orange) transp."));
			UpdateIngredient(Toners._Q437, new IngredientInfo(IngredientType.ColorError, 1.100, ColorGroup.Yellow, Availability.Standard, 692, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (orange)"));
			UpdateIngredient(Toners._Q439, new IngredientInfo(IngredientType.ColorError, 1.003, ColorGroup.Yellow, Availability.Standard, 693, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (orange) transp."));
			UpdateIngredient(Toners._Q452, new IngredientInfo(IngredientType.ColorError, 1.001, ColorGroup.Yellow, Availability.Standard, 694, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (green)"));
			UpdateIngredient(Toners._Q455, new IngredientInfo(IngredientType.ColorError, 1.108, ColorGroup.Yellow, Availability.Standard, 695, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (green)"));
			UpdateIngredient(Toners._Q550, new IngredientInfo(IngredientType.ColorError, 1.040, ColorGroup.Green, Availability.Standard, 696, false, 0.0, 0, 0.00, 0, 1.00, "Green (yellow) transp."));
			UpdateIngredient(Toners._Q564, new IngredientInfo(IngredientType.ColorError, 1.013, ColorGroup.Green, Availability.Standard, 697, false, 0.0, 0, 0.00, 0, 1.00, "Green (blue) transp."));
			UpdateIngredient(Toners._Q652, new IngredientInfo(IngredientType.ColorError, 0.980, ColorGroup.Blue, Availability.Standard, 698, false, 0.0, 0, 0.00, 0, 1.00, "Blue (green) transp."));
			UpdateIngredient(Toners._Q671, new IngredientInfo(IngredientType.ColorError, 0.973, ColorGroup.Violet, Availability.Standard, 699, false, 0.0, 0, 0.00, 0, 1.00, "Blue (green) transp."));
			UpdateIngredient(Toners._Q673, new IngredientInfo(IngredientType.ColorError, 0.980, ColorGroup.Violet, Availability.Standard, 700, false, 0.0, 0, 0.00, 0, 1.00, "Blue (violet) transp."));
			UpdateIngredient(Toners._Q679, new IngredientInfo(IngredientType.ColorError, 0.980, ColorGroup.Violet, Availability.Arizona, 701, false, 0.0, 0, 0.00, 0, 1.00, "Violet transp."));
			UpdateIngredient(Toners._Q725, new IngredientInfo(IngredientType.ColorError, 0.973, ColorGroup.Spot, Availability.Standard, 702, false, 0.0, 0, 0.00, 0, 1.10, "Violet (red) transp."));
			UpdateIngredient(Toners._Q726, new IngredientInfo(IngredientType.ColorError, 0.983, ColorGroup.Spot, Availability.Standard, 703, false, 0.0, 0, 0.00, 0, 1.10, "Violet (red) transp."));
			UpdateIngredient(Toners._Q766, new IngredientInfo(IngredientType.ColorError, 0.961, ColorGroup.Spot, Availability.Standard, 704, false, 0.0, 0, 0.00, 0, 1.10, "Violet (blue) transp."));
			// The seven metallic codes from Q811B through Q843H are typed NoScale with
			// ColorGroup.None and appear only in the two SSM subsets.
			UpdateIngredient(Toners._Q811B, new IngredientInfo(IngredientType.NoScale, 0.978, ColorGroup.None, Availability.Standard, 705, false, 0.0, 0, 0.00, 0, 1.10, "Metallic fine bright"));
			UpdateIngredient(Toners._Q811E, new IngredientInfo(IngredientType.NoScale, 0.975, ColorGroup.None, Availability.Standard, 706, false, 0.0, 0, 0.00, 0, 1.10, "Metallic fine"));
			UpdateIngredient(Toners._Q811J, new IngredientInfo(IngredientType.NoScale, 0.976, ColorGroup.None, Availability.Standard, 707, false, 0.0, 0, 0.00, 0, 1.10, "Metallic sparkle"));
			UpdateIngredient(Toners._Q811M, new IngredientInfo(IngredientType.NoScale, 0.981, ColorGroup.None, Availability.Standard, 708, false, 0.0, 0, 0.00, 0, 1.10, "Metallic sparkle coarse"));
			UpdateIngredient(Toners._Q811P, new IngredientInfo(IngredientType.NoScale, 0.976, ColorGroup.None, Availability.Standard, 709, false, 0.0, 0, 0.00, 0, 1.10, "Metallic coarse"));
			UpdateIngredient(Toners._Q811R, new IngredientInfo(IngredientType.NoScale, 0.979, ColorGroup.None, Availability.Standard, 710, false, 0.0, 0, 0.00, 0, 1.10, "Metallic extra coarse"));
			UpdateIngredient(Toners._Q843H, new IngredientInfo(IngredientType.NoScale, 0.980, ColorGroup.None, Availability.Standard, 711, false, 0.0, 0, 0.00, 0, 1.25, "Yellow (orange) metallic"));
			// The pearl and sparkle entries from here through Q975S combine BlackFiller | Pearl
			// and all use the trailing value 1.25. Like the metallics, they belong only to the SSM
			// subsets.
			UpdateIngredient(Toners._Q911H, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.942, ColorGroup.White, Availability.Standard, 712, false, 0.0, 0, 0.00, 0, 1.25, "White sparkle"));
			UpdateIngredient(Toners._Q911M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.990, ColorGroup.White, Availability.Standard, 713, false, 0.0, 0, 0.00, 0, 1.25, "White pearl"));
			UpdateIngredient(Toners._Q914C, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.White, Availability.Standard, 714, false, 0.0, 0, 0.00, 0, 1.25, "White pearl, extra fine"));
			UpdateIngredient(Toners._Q914F, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.White, Availability.Standard, 715, false, 0.0, 0, 0.00, 0, 1.25, "White pearl, fine"));
			UpdateIngredient(Toners._Q922F, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.994, ColorGroup.Red, Availability.Standard, 716, false, 0.0, 0, 0.00, 0, 1.25, "Red (orange) pearl fine"));
			UpdateIngredient(Toners._Q922M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Red, Availability.Standard, 717, false, 0.0, 0, 0.00, 0, 1.25, "Red (orange) pearl"));
			UpdateIngredient(Toners._Q923H, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.958, ColorGroup.Red, Availability.Standard, 718, false, 0.0, 0, 0.00, 0, 1.25, "Red (orange) sparkle"));
			UpdateIngredient(Toners._Q925M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.991, ColorGroup.Red, Availability.Standard, 719, false, 0.0, 0, 0.00, 0, 1.25, "Red (violet) pearl"));
			UpdateIngredient(Toners._Q933F, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.994, ColorGroup.Yellow, Availability.Standard, 720, false, 0.0, 0, 0.00, 0, 1.25, "Copper (red) pearl fine"));
			UpdateIngredient(Toners._Q933M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Yellow, Availability.Standard, 721, false, 0.0, 0, 0.00, 0, 1.25, "Copper (red) pearl"));
			UpdateIngredient(Toners._Q941F, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.994, ColorGroup.Yellow, Availability.Standard, 722, false, 0.0, 0, 0.00, 0, 1.25, "Yellow (green) pearl"));
			UpdateIngredient(Toners._Q941H, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.942, ColorGroup.Yellow, Availability.Standard, 723, false, 0.0, 0, 0.00, 0, 1.25, "Yellow (green) sparkle"));
			UpdateIngredient(Toners._Q941M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Yellow, Availability.Standard, 724, false, 0.0, 0, 0.00, 0, 1.25, "Yellow (green) pearl"));
			UpdateIngredient(Toners._Q943M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Yellow, Availability.Standard, 725, false, 0.0, 0, 0.00, 0, 1.25, "Yellow (orange) pearl"));
			UpdateIngredient(Toners._Q951F, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.994, ColorGroup.Green, Availability.Standard, 726, false, 0.0, 0, 0.00, 0, 1.25, "Green (yellow) pearl fine"));
			UpdateIngredient(Toners._Q951H, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.939, ColorGroup.Green, Availability.Standard, 727, false, 0.0, 0, 0.00, 0, 1.25, "Green (yellow) sparkle"));
			UpdateIngredient(Toners._Q952M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.994, ColorGroup.Green, Availability.Arizona, 728, false, 0.0, 0, 0.00, 0, 1.25, "Green (blue) pearl"));
			UpdateIngredient(Toners._Q954G, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.991, ColorGroup.Blue, Availability.Standard, 729, false, 0.0, 0, 0.00, 0, 1.25, "Green (blue) pearl"));
			UpdateIngredient(Toners._Q954M, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.993, ColorGroup.Green, Availability.Standard, 730, false, 0.0, 0, 0.00, 0, 1.25, "Green (yellow) pearl"));
			UpdateIngredient(Toners._Q954S, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Green, Availability.Standard, 731, false, 0.0, 0, 0.00, 0, 1.25, "Green (yellow) pearl"));
			UpdateIngredient(Toners._Q961H, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.942, ColorGroup.Blue, Availability.Standard, 732, false, 0.0, 0, 0.00, 0, 1.25, "Blue (green) sparkle"));
			// Q964H is the only entry in ColorGroup.BlueGreen.
			UpdateIngredient(Toners._Q964H, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.991, ColorGroup.BlueGreen, Availability.Standard, 733, false, 0.0, 0, 0.00, 0, 1.25, "Blue (green) pearl fine"));
			UpdateIngredient(Toners._Q964R, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Blue, Availability.Standard, 734, false, 0.0, 0, 0.00, 0, 1.25, "Blue (green) pearl"));
			UpdateIngredient(Toners._Q975S, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Spot, Availability.Standard, 735, false, 0.0, 0, 0.00, 0, 1.25, "Violet (blue) pearl"));

			// Add/Update Ingredients from the [Toners_Custom] section
			UpdateIngredient(Toners._Q431, new IngredientInfo(IngredientType.ColorError, 0.980, ColorGroup.Yellow, Availability.Arizona, 770, false, 0.0, 0, 0.00, 0, 1.00, "Yellow (green) transp."));
			UpdateIngredient(Toners._Q678, new IngredientInfo(IngredientType.ColorError, 0.973, ColorGroup.Violet, Availability.Arizona, 771, false, 0.0, 0, 0.00, 0, 1.00, "Blue (violet)"));
			UpdateIngredient(Toners._Q811U, new IngredientInfo(IngredientType.NoScale, 0.985, ColorGroup.None, Availability.Arizona, 772, false, 0.0, 0, 0.00, 0, 1.10, "Metallic glitter"));
			UpdateIngredient(Toners._Q925N, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.992, ColorGroup.Red, Availability.Arizona, 774, false, 0.0, 0, 0.00, 0, 1.25, "Red (orange) pearl"));
			// Q952N and Q196 are the only custom-section entries with Availability.Standard; the
			// other four are Arizona.
			UpdateIngredient(Toners._Q952N, new IngredientInfo(IngredientType.BlackFiller | IngredientType.Pearl, 0.994, ColorGroup.Green, Availability.Standard, 1326, false, 0.0, 0, 0.00, 0, 1.25, "Green (blue) pearl"));
			// Q196 is ColorError in ColorGroup.White, like Q195, but with Availability.Standard
			// instead of Arizona.
			UpdateIngredient(Toners._Q196, new IngredientInfo(IngredientType.ColorError, 0.990, ColorGroup.White, Availability.Standard, 5096, false, 0.0, 0, 0.00, 0, 1.10, "White transparent"));
		}

		/// <summary>
		/// Each subset gets a name, a member list, a PhysicalModel and two trailing codes. The
		/// Analogue subsets pass Q140/Q110 or Q160/Q120, and both SSM subsets pass Q140/Q110, in
		/// line with the Option entries of the class summary.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// NOTE: These become the only subsets that are available for preference settings.

			// Analogue
			DefineSubset("Lorralin SE STD", new string[] {"Q065", "Q110", "Q120", "Q140", "Q160", "Q231", "Q235", "Q239", "Q271", "Q279", "Q325", "Q348", "Q432", "Q437",
				"Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q679", "Q725", "Q726", "Q766", Toners._CB0004, Toners._CE0116, Toners._CE1086, Toners._CK0018, Toners._KS0120 },
				PhysicalModel.Analogue, "Q140", "Q110");
			// Differs from "Lorralin SE STD" by leaving out Q110, Q432 and CB0004, which gives 27
			// members instead of 30. It also passes Q160 and Q120 as its trailing pair.
			DefineSubset("Lorralin SE STD White", new string[] {"Q065", "Q120", "Q140", "Q160", "Q231", "Q235", "Q239", "Q271", "Q279", "Q325", "Q348", "Q437", "Q452",
				"Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q679", "Q725", "Q726", "Q766", Toners._CE0116, Toners._CE1086, Toners._CK0018, Toners._KS0120 },
				PhysicalModel.Analogue, "Q160", "Q120");

			// SSM
			DefineSubset("Lorralin SE STD Q190", new string[] { "Q065", "Q070", "Q110", "Q140", "Q160", "Q190", "Q195", "Q198", "Q231", "Q232", "Q235", "Q239", "Q271",
				"Q279", "Q328", "Q348", "Q432", "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q679", "Q725", "Q726", "Q766",
				"Q811B", "Q811E", "Q811J", "Q811M", "Q811P", "Q811R", "Q843H", "Q911H", "Q911M", "Q914C", "Q914F", "Q922F", "Q922M", "Q923H", "Q925M", "Q933F", "Q933M", "Q941F", "Q941H", "Q941M", "Q943M",
				"Q951F", "Q951H", "Q952M", "Q954G", "Q954M", "Q954S", "Q961H", "Q964H", "Q964R", "Q975S" },
				PhysicalModel.SSM, "Q140", "Q110");
			// Identical to "Lorralin SE STD Q190" except that Q191 replaces Q190. Neither SSM
			// subset lists Q120, Q325 or any solvent-type code, while both Analogue subsets
			// include Q325 and solvent codes.
			DefineSubset("Lorralin SE STD Q191", new string[] { "Q065", "Q070", "Q110", "Q140", "Q160", "Q191", "Q195", "Q198", "Q231", "Q232", "Q235", "Q239", "Q271",
				"Q279", "Q328", "Q348", "Q432", "Q436", "Q437", "Q439", "Q452", "Q455", "Q550", "Q564", "Q652", "Q671", "Q673", "Q679", "Q725", "Q726", "Q766",
				"Q811B", "Q811E", "Q811J", "Q811M", "Q811P", "Q811R", "Q843H", "Q911H", "Q911M", "Q914C", "Q914F", "Q922F", "Q922M", "Q923H", "Q925M", "Q933F", "Q933M", "Q941F", "Q941H", "Q941M", "Q943M",
				"Q951F", "Q951H", "Q952M", "Q954G", "Q954M", "Q954S", "Q961H", "Q964H", "Q964R", "Q975S" },
				PhysicalModel.SSM, "Q140", "Q110");
		}

		/// <summary>
		/// Holds each toner code as a constant whose value is the code itself and whose name adds a
		/// leading underscore. InitializeIngredients refers to every ingredient through these
		/// constants, but the subsets spell the Q codes as literals. Changing a value here
		/// therefore changes the key an ingredient is registered under, but not the literal in the
		/// subset lists.
		/// </summary>
		internal static class Toners
		{
			internal const string _CB0004 = "CB0004";
			internal const string _CE0116 = "CE0116";
			internal const string _CE1086 = "CE1086";
			internal const string _CK0018 = "CK0018";
			internal const string _KS0120 = "KS0120";
			internal const string _Q065 = "Q065";
			internal const string _Q070 = "Q070";
			internal const string _Q110 = "Q110";
			internal const string _Q120 = "Q120";
			internal const string _Q140 = "Q140";
			internal const string _Q160 = "Q160";
			internal const string _Q190 = "Q190";
			internal const string _Q191 = "Q191";
			internal const string _Q195 = "Q195";
			/// <summary>
			/// Q196 is referenced only by the last UpdateIngredient call in the custom section.
			/// </summary>
			internal const string _Q196 = "Q196";
			internal const string _Q198 = "Q198";
			internal const string _Q231 = "Q231";
			internal const string _Q232 = "Q232";
			internal const string _Q235 = "Q235";
			internal const string _Q239 = "Q239";
			internal const string _Q271 = "Q271";
			internal const string _Q279 = "Q279";
			internal const string _Q325 = "Q325";
			internal const string _Q328 = "Q328";
			internal const string _Q348 = "Q348";
			internal const string _Q431 = "Q431";
			internal const string _Q432 = "Q432";
			internal const string _Q436 = "Q436";
			internal const string _Q437 = "Q437";
			internal const string _Q439 = "Q439";
			internal const string _Q452 = "Q452";
			internal const string _Q455 = "Q455";
			internal const string _Q550 = "Q550";
			internal const string _Q564 = "Q564";
			internal const string _Q652 = "Q652";
			internal const string _Q671 = "Q671";
			internal const string _Q673 = "Q673";
			internal const string _Q678 = "Q678";
			internal const string _Q679 = "Q679";
			/// <summary>
			/// Q680 is referenced only by its AddIngredient call and is not a member of any subset.
			/// </summary>
			internal const string _Q680 = "Q680";
			internal const string _Q725 = "Q725";
			internal const string _Q726 = "Q726";
			internal const string _Q766 = "Q766";
			internal const string _Q811B = "Q811B";
			internal const string _Q811E = "Q811E";
			internal const string _Q811J = "Q811J";
			internal const string _Q811M = "Q811M";
			internal const string _Q811P = "Q811P";
			internal const string _Q811R = "Q811R";
			internal const string _Q811U = "Q811U";
			internal const string _Q843H = "Q843H";
			/// <summary>
			/// Q878SA, like Q680, is registered through AddIngredient and belongs to no subset.
			/// </summary>
			internal const string _Q878SA = "Q878SA";
			internal const string _Q911H = "Q911H";
			internal const string _Q911M = "Q911M";
			internal const string _Q914C = "Q914C";
			internal const string _Q914F = "Q914F";
			internal const string _Q922F = "Q922F";
			internal const string _Q922M = "Q922M";
			internal const string _Q923H = "Q923H";
			internal const string _Q925M = "Q925M";
			internal const string _Q925N = "Q925N";
			internal const string _Q933F = "Q933F";
			internal const string _Q933M = "Q933M";
			internal const string _Q941F = "Q941F";
			internal const string _Q941H = "Q941H";
			internal const string _Q941M = "Q941M";
			internal const string _Q943M = "Q943M";
			internal const string _Q951F = "Q951F";
			internal const string _Q951H = "Q951H";
			internal const string _Q952M = "Q952M";
			internal const string _Q952N = "Q952N";
			internal const string _Q954G = "Q954G";
			internal const string _Q954M = "Q954M";
			internal const string _Q954S = "Q954S";
			internal const string _Q961H = "Q961H";
			internal const string _Q964H = "Q964H";
			internal const string _Q964R = "Q964R";
			/// <summary>
			/// Q975S is the only pearl entry in ColorGroup.Spot; the other Spot entries, Q725, Q726
			/// and Q766, are typed ColorError.
			/// </summary>
			internal const string _Q975S = "Q975S";
		}
	}
}
