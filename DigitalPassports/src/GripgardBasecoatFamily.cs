/*
 * Defines product family 1061: a static constructor loads the embedded "1061.product" resource
 * once and shifts its bytes in place, and each instance hands a fresh MemoryStream over that
 * shared array to the ProductFamily base as its DecodeContext. The instance constructor then
 * registers the family's formulation settings type, builds four bounds tables (color and opacity
 * for KM, color and opacity for SSM) and adds 159 toner pairs to `dont`. The overridden Initialize
 * methods add or update ingredient records, set bounds for ten toners combined with "120", and
 * define seven named subsets of ingredient codes. Toner codes are plain strings everywhere here,
 * so "070" and "70" are different values.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps this class out of COM type libraries even if the assembly is
	/// COM-visible. The class is sealed, so it is changed by editing the tables below, not by
	/// subclassing.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class GripgardBasecoatFamily : ProductFamily
	{
		/// <summary>
		/// Holds the whole decoded resource. It is filled once by the static constructor and then
		/// shared by every instance, each of which wraps it in its own MemoryStream. It is readonly
		/// only as a reference, so its bytes can still be changed.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once per AppDomain before the first instance is built. If it throws (missing
		/// resource, or a resource shorter than 8 bytes so that Array.Copy gets a negative length),
		/// the runtime wraps the error in a TypeInitializationException, and every later use of the
		/// type fails the same way without running this code again.
		/// </summary>
		static GripgardBasecoatFamily()
		{
			// The name must equal the manifest resource name exactly, because the lookup is
			// case-sensitive and an embedded file's manifest name may carry a namespace prefix.
			// The number in it is the same 1061 that the instance constructor passes to the base
			// as the family number.
			var resourceName = "1061.product";
			// GetExecutingAssembly is the assembly containing this class, so the resource has to
			// be embedded in this same project. The using block disposes the resource stream once
			// its bytes are in the array.
			using (var streamReader = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null rather than throwing when no resource has
				// the name, so this check is what turns a missing resource into a named exception
				// instead of a NullReferenceException on the next line.
				if (streamReader == null)
					throw new ProductProfileInitializationException(
						string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);
				// The array is sized to the full resource length, and it keeps that length after
				// the shift below, so the MemoryStream later built over it covers all of these
				// bytes.
				ProductStream = new byte[streamReader.Length];
				// Fills the array starting at offset 0 in a single Read call on the resource
				// stream.
				streamReader.Read(ProductStream, 0, ProductStream.Length);
				// Moves everything from offset 8 onward down to offset 2 inside the same array.
				// Array.Copy handles the overlap as if the source had been copied to a temporary
				// buffer first. Example with 20 bytes: old bytes 8..19 land at 2..13, bytes 0 and
				// 1 stay as they were, and positions 14..19 keep their old values, because nothing
				// overwrites them. The decoder therefore sees the first two bytes, then the data
				// from offset 8 on, then six leftover bytes at the end.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create the family. The base receives the
		/// family number, the display name, the short code and a DecodeContext over a new
		/// MemoryStream at position 0. The static array is filled before this runs, because the
		/// static constructor always completes first.
		/// </summary>
		internal GripgardBasecoatFamily()
			: base(1061, "Gripgard Basecoat Family", "GGBCPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Maps IFormulationSettings to this family's settings class. It runs before the try
			// block, so the catch below has no effect on whether this registration happens.
			RegisterServiceByType<IFormulationSettings, GripgardBasecoatFamilyFormulationSettings>();
		    // Only ProductProfileInitializationException is caught here. Any other exception from
		    // building or setting the bounds leaves the constructor unchanged, and the instance is
		    // never produced.
		    try
		    {

                                // KM color table. Each key is an ingredient code and each value a
                                // Limit built from two numbers plus RuleFlags. It has 22 entries,
                                // and the opacity table below uses the same keys in the same order
                                // with the same flags.
                                Limits kmColorBounds = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.LAB);

                                // In this table every entry's first number is 0, so color entries
                                // differ only in the second number and the flags. Most entries use
                                // 0.54 as the second number.
                                kmColorBounds.Add("325", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmColorBounds.Add("564", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmColorBounds.Add("652", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // "671" carries NOT_ALWAYS_PROVIDED without CAN_EXCEED_THIN,
                                // unlike its neighbours "652" and "673". The opacity entry for
                                // "671" keeps this same flag choice.
                                kmColorBounds.Add("671", new Limit(0d, 0.54, RuleFlags.NOT_ALWAYS_PROVIDED));
                                kmColorBounds.Add("673", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmColorBounds.Add("725", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmColorBounds.Add("726", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // RuleFlags values are combined with bitwise OR, so "766" carries
                                // both NOT_ALWAYS_PROVIDED and CAN_EXCEED_THIN at once. A check
                                // for either flag finds it set.
                                kmColorBounds.Add("766", new Limit(0d, 0.54, RuleFlags.NOT_ALWAYS_PROVIDED | RuleFlags.CAN_EXCEED_THIN));
                                // "80" is the only KM entry whose second number is 1. It keeps 0
                                // and 1 with no flags in all four bounds tables.
                                kmColorBounds.Add("80", new Limit(0d, 1d, RuleFlags.None));
                                // "348" pairs CAN_EXCEED_THIN with SKIP_ZERO. The KM entries "110"
                                // and "140" use SKIP_ZERO on its own.
                                kmColorBounds.Add("348", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.SKIP_ZERO));
                                kmColorBounds.Add("110", new Limit(0d, 0.54, RuleFlags.SKIP_ZERO));
                                // "91" and "90" share the smallest second number in the KM tables,
                                // 0.33, in both color and opacity.
                                kmColorBounds.Add("91", new Limit(0d, 0.33, RuleFlags.None));
                                kmColorBounds.Add("90", new Limit(0d, 0.33, RuleFlags.None));
                                kmColorBounds.Add("437", new Limit(0d, 0.54, RuleFlags.None));
                                // NEVER_EXCEEDS appears on "452" here and together with
                                // CAN_EXCEED_THIN on "235" below. Both flags are stored as given,
                                // and which one wins is decided by the Limit consumer, not here.
                                kmColorBounds.Add("452", new Limit(0d, 0.54, RuleFlags.NEVER_EXCEEDS));
                                kmColorBounds.Add("455", new Limit(0d, 0.54, RuleFlags.None));
                                kmColorBounds.Add("160", new Limit(0d, 0.54, RuleFlags.None));
                                kmColorBounds.Add("140", new Limit(0d, 0.54, RuleFlags.SKIP_ZERO));
                                // "120" is the only KM entry with 0.67 as its second number. It is
                                // also the partner code in every call in
                                // InitializeCombinedTonerBounds.
                                kmColorBounds.Add("120", new Limit(0d, 0.67, RuleFlags.None));
                                kmColorBounds.Add("231", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmColorBounds.Add("235", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS));
                                // Last KM color entry. Any code added here needs a matching entry
                                // in the opacity table, or the two tables will no longer line up
                                // key for key.
                                kmColorBounds.Add("239", new Limit(0d, 0.54, RuleFlags.None));

                                // KM opacity table: same 22 keys, order and flags as the color
                                // table. Only the numbers differ. The first number rises to 0.01
                                // for several toners and to 0.1 for "671" and "725". The second
                                // number drops to 0.5 for "671", "766" and "348", and to 0.4 for
                                // "235".
                                Limits kmOpacityBounds = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.LAB);

                                kmOpacityBounds.Add("325", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmOpacityBounds.Add("564", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmOpacityBounds.Add("652", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // "671" is one of only two KM entries whose first number is 0.1,
                                // the other being "725". Both of its numbers differ from the color
                                // entry, whose range is 0 to 0.54.
                                kmOpacityBounds.Add("671", new Limit(0.1, 0.5, RuleFlags.NOT_ALWAYS_PROVIDED));
                                kmOpacityBounds.Add("673", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmOpacityBounds.Add("725", new Limit(0.1, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmOpacityBounds.Add("726", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                kmOpacityBounds.Add("766", new Limit(0.01, 0.5, RuleFlags.NOT_ALWAYS_PROVIDED | RuleFlags.CAN_EXCEED_THIN));
                                kmOpacityBounds.Add("80", new Limit(0d, 1d, RuleFlags.None));
                                // Differs from the color entry of "348" in both numbers: 0.01 and
                                // 0.5 here against 0 and 0.54 there. The flags are unchanged.
                                kmOpacityBounds.Add("348", new Limit(0.01, 0.5, RuleFlags.CAN_EXCEED_THIN | RuleFlags.SKIP_ZERO));
                                kmOpacityBounds.Add("110", new Limit(0d, 0.54, RuleFlags.SKIP_ZERO));
                                kmOpacityBounds.Add("91", new Limit(0d, 0.33, RuleFlags.None));
                                kmOpacityBounds.Add("90", new Limit(0d, 0.33, RuleFlags.None));
                                kmOpacityBounds.Add("437", new Limit(0d, 0.54, RuleFlags.None));
                                // "452" has the narrowest KM opacity range, 0.5 to 0.54, a width
                                // of 0.04, while its color entry spans 0 to 0.54.
                                kmOpacityBounds.Add("452", new Limit(0.5, 0.54, RuleFlags.NEVER_EXCEEDS));
                                kmOpacityBounds.Add("455", new Limit(0d, 0.54, RuleFlags.None));
                                kmOpacityBounds.Add("160", new Limit(0d, 0.54, RuleFlags.None));
                                kmOpacityBounds.Add("140", new Limit(0d, 0.54, RuleFlags.SKIP_ZERO));
                                kmOpacityBounds.Add("120", new Limit(0d, 0.67, RuleFlags.None));
                                kmOpacityBounds.Add("231", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // "235" has the lowest second number among the 0.01-based entries,
                                // 0.4. It is lowered the same way in the SSM opacity table.
                                kmOpacityBounds.Add("235", new Limit(0.01, 0.4, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS));
                                kmOpacityBounds.Add("239", new Limit(0d, 0.54, RuleFlags.None));

		    	// Color goes first and opacity second. Swapping the arguments would store each
		    	// table in the other's place with no error. KM bounds are set before the SSM
		    	// tables are even built, so a non-error ProductProfileInitializationException
		    	// thrown here skips all SSM setup.
		    	SetBoundsForKM(kmColorBounds, kmOpacityBounds);

                                // SSM color table with 56 entries. It adds the metallic and pearl
                                // codes (8xx and 9xx), "070", "190", "191" and others that are not
                                // in KM, and leaves out KM codes such as "110", "120" and "160".
                                // The opacity table below repeats these 56 keys and their flags in
                                // the same order.
                                Limits scatteringpropertiesColorBounds = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.LAB);

                                scatteringpropertiesColorBounds.Add("328", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("550", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesColorBounds.Add("564", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesColorBounds.Add("652", new Limit(0d, 0.54, RuleFlags.None));
                                // In SSM, "671" and "725" carry SKIP_ZERO, while in KM "671" has
                                // NOT_ALWAYS_PROVIDED and "725" has CAN_EXCEED_THIN. Each table
                                // keeps its own flags for the same code.
                                scatteringpropertiesColorBounds.Add("671", new Limit(0d, 0.54, RuleFlags.SKIP_ZERO));
                                scatteringpropertiesColorBounds.Add("673", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesColorBounds.Add("678", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesColorBounds.Add("725", new Limit(0d, 0.54, RuleFlags.SKIP_ZERO));
                                scatteringpropertiesColorBounds.Add("726", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesColorBounds.Add("766", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // As in both KM tables, "80" is bounded by 0 and 1 with no flags.
                                scatteringpropertiesColorBounds.Add("80", new Limit(0d, 1d, RuleFlags.None));
                                // From here to "911M" the metallic and pearl codes all share 0 and
                                // 0.54 with no flags. Only "954G" within this run has a different
                                // number.
                                scatteringpropertiesColorBounds.Add("843H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("922F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("922M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("923H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("925M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("925N", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("933F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("933M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("941F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("941H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("941M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("943M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("951F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("951H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("952M", new Limit(0d, 0.54, RuleFlags.None));
                                // "954G" and "80" are the only SSM entries whose second number is
                                // 1, in both the color and the opacity tables.
                                scatteringpropertiesColorBounds.Add("954G", new Limit(0d, 1d, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("954H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("954M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("954S", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("961H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("964R", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("975S", new Limit(0d, 0.54, RuleFlags.None));
                                // The leading zero is part of the key, so this entry applies to
                                // ingredient "070" and would not apply to a code written "70".
                                scatteringpropertiesColorBounds.Add("070", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("914C", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("914F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811B", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811E", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811J", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811P", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811R", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("811U", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("911H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("911M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("431", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesColorBounds.Add("436", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("439", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // "271" keeps CAN_EXCEED_THIN and NEVER_EXCEEDS together, the same
                                // combination that "235" has in every bounds table.
                                scatteringpropertiesColorBounds.Add("271", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS));
                                scatteringpropertiesColorBounds.Add("140", new Limit(0d, 0.54, RuleFlags.None));
                                // "190" and "191" have the smallest SSM second number, 0.25, in
                                // both color and opacity.
                                scatteringpropertiesColorBounds.Add("190", new Limit(0d, 0.25, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("191", new Limit(0d, 0.25, RuleFlags.None));
                                scatteringpropertiesColorBounds.Add("195", new Limit(0d, 0.54, RuleFlags.None));
                                // "198" is the only SSM entry with NEVER_EXCEEDS alone, and its
                                // opacity entry raises the first number to 0.01.
                                scatteringpropertiesColorBounds.Add("198", new Limit(0d, 0.54, RuleFlags.NEVER_EXCEEDS));
                                scatteringpropertiesColorBounds.Add("232", new Limit(0d, 0.54, RuleFlags.None));
                                // Last SSM color entry. Keys added here also belong in the opacity
                                // table, in the same position.
                                scatteringpropertiesColorBounds.Add("235", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS));

                                // SSM opacity table. Its first number becomes 0.01 for "550",
                                // "673", "678", "726", "766", "431", "439", "271", "198" and
                                // "235", and 0.1 for "671" and "725". Its second number drops to
                                // 0.5 for "439" and to 0.4 for "235". Every other entry matches
                                // the color table.
                                Limits scatteringpropertiesOpacityBounds = new Limits(Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.LAB);

                                scatteringpropertiesOpacityBounds.Add("328", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("550", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                // Unlike its KM opacity entry, which starts at 0.01, "564" keeps 0
                                // as its first number here.
                                scatteringpropertiesOpacityBounds.Add("564", new Limit(0d, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("652", new Limit(0d, 0.54, RuleFlags.None));
                                // The 0.1 first number here matches "671" in the KM opacity table,
                                // though the second number stays 0.54 instead of 0.5.
                                scatteringpropertiesOpacityBounds.Add("671", new Limit(0.1, 0.54, RuleFlags.SKIP_ZERO));
                                scatteringpropertiesOpacityBounds.Add("673", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("678", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("725", new Limit(0.1, 0.54, RuleFlags.SKIP_ZERO));
                                scatteringpropertiesOpacityBounds.Add("726", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("766", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("80", new Limit(0d, 1d, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("843H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("922F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("922M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("923H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("925M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("925N", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("933F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("933M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("941F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("941H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("941M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("943M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("951F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("951H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("952M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("954G", new Limit(0d, 1d, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("954H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("954M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("954S", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("961H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("964R", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("975S", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("070", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("914C", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("914F", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811B", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811E", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811J", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811P", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811R", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("811U", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("911H", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("911M", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("431", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("436", new Limit(0d, 0.54, RuleFlags.None));
                                // "439" is the only SSM entry besides "235" whose second number
                                // differs between the color and opacity tables.
                                scatteringpropertiesOpacityBounds.Add("439", new Limit(0.01, 0.5, RuleFlags.CAN_EXCEED_THIN));
                                scatteringpropertiesOpacityBounds.Add("271", new Limit(0.01, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS));
                                scatteringpropertiesOpacityBounds.Add("140", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("190", new Limit(0d, 0.25, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("191", new Limit(0d, 0.25, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("195", new Limit(0d, 0.54, RuleFlags.None));
                                scatteringpropertiesOpacityBounds.Add("198", new Limit(0.01, 0.54, RuleFlags.NEVER_EXCEEDS));
                                scatteringpropertiesOpacityBounds.Add("232", new Limit(0d, 0.54, RuleFlags.None));
                                // Gets the same 0.01 and 0.4 as the KM opacity entry for "235", so
                                // both models cap this code at 0.4.
                                scatteringpropertiesOpacityBounds.Add("235", new Limit(0.01, 0.4, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS));

                                // The last step inside the try. If this call throws an error-level
                                // exception, the constructor still fails, even though the KM
                                // bounds were already set.
                                SetBoundsForSSM(scatteringpropertiesColorBounds, scatteringpropertiesOpacityBounds);
                        }
                        catch (ProductProfileInitializationException ppie)
                        {
                                // A non-error exception is swallowed and construction goes on to
                                // the pair list below, with whatever bounds were set before the
                                // throw. An error-level one is rethrown as a plain Exception that
                                // names ppie.FamilyNumber and keeps ppie as its InnerException, so
                                // callers must unwrap it to see the original type.
                                if (ppie.IsError)
                                	throw new Exception(
						string.Format("Initialization error occurred for family {0}.", ppie.FamilyNumber), ppie);
                        }

			// Runs after the try, so these 159 pairs are added whether or not a non-error
			// exception skipped part of the bounds setup. Each line passes two Toners constants to
			// Create and adds the result to `dont`. The first block pairs "843H" with nine pearl
			// and sparkle codes: "951F", "952M", "954H", "954M", "954S", "975S", "961H", "951H"
			// and "964R".
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._975S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._843H, GripgardBasecoatFamily.Toners._964R));
			// "922M" takes eight of those nine partners and leaves out "975S". "925M", "923H" and
			// "922F" follow the same eight-partner pattern, while "925N", "933F" and "933M" take
			// all nine, as "843H" does.
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922M, GripgardBasecoatFamily.Toners._964R));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925M, GripgardBasecoatFamily.Toners._964R));
			// "925N" gets the full nine-partner block, including "975S" at its sixth line.
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._975S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._925N, GripgardBasecoatFamily.Toners._964R));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._975S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933F, GripgardBasecoatFamily.Toners._964R));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._975S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._933M, GripgardBasecoatFamily.Toners._964R));
			// "941F", "941M", "943M" and, further down, "941H" are each paired with "975S" alone,
			// one line per code.
			dont.Add(Create(GripgardBasecoatFamily.Toners._941F, GripgardBasecoatFamily.Toners._975S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._941M, GripgardBasecoatFamily.Toners._975S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._943M, GripgardBasecoatFamily.Toners._975S));
			// "235" is paired with five blue and green codes: "673", "671", "652", "564" and
			// "550". "271", "232" and "231" use the same five partners.
			dont.Add(Create(GripgardBasecoatFamily.Toners._235, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._235, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._235, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._235, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._235, GripgardBasecoatFamily.Toners._550));
			// "326" is paired with seven codes: "766", "678" and the five above. "439", "437",
			// "348", "328", "325" and "239" each repeat these seven partners in the same order.
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._326, GripgardBasecoatFamily.Toners._550));
			// "726" is paired with "564", "550", "455", "452", "436" and "431". "725" and "279"
			// repeat these six partners in the same order.
			dont.Add(Create(GripgardBasecoatFamily.Toners._726, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._726, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._726, GripgardBasecoatFamily.Toners._455));
			dont.Add(Create(GripgardBasecoatFamily.Toners._726, GripgardBasecoatFamily.Toners._452));
			dont.Add(Create(GripgardBasecoatFamily.Toners._726, GripgardBasecoatFamily.Toners._436));
			dont.Add(Create(GripgardBasecoatFamily.Toners._726, GripgardBasecoatFamily.Toners._431));
			dont.Add(Create(GripgardBasecoatFamily.Toners._725, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._725, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._725, GripgardBasecoatFamily.Toners._455));
			dont.Add(Create(GripgardBasecoatFamily.Toners._725, GripgardBasecoatFamily.Toners._452));
			dont.Add(Create(GripgardBasecoatFamily.Toners._725, GripgardBasecoatFamily.Toners._436));
			dont.Add(Create(GripgardBasecoatFamily.Toners._725, GripgardBasecoatFamily.Toners._431));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._439, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._437, GripgardBasecoatFamily.Toners._550));
			// "348" receives the seven-partner block here even though it is also listed with flags
			// in both KM tables. The pair list and the bounds tables do not depend on each other.
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._348, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._328, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._325, GripgardBasecoatFamily.Toners._550));
			// "279" uses the six-partner block of "726" and "725", not the seven-partner block of
			// its red neighbours.
			dont.Add(Create(GripgardBasecoatFamily.Toners._279, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._279, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._279, GripgardBasecoatFamily.Toners._455));
			dont.Add(Create(GripgardBasecoatFamily.Toners._279, GripgardBasecoatFamily.Toners._452));
			dont.Add(Create(GripgardBasecoatFamily.Toners._279, GripgardBasecoatFamily.Toners._436));
			dont.Add(Create(GripgardBasecoatFamily.Toners._279, GripgardBasecoatFamily.Toners._431));
			// "271" uses the five-partner block, without "766" or "678".
			dont.Add(Create(GripgardBasecoatFamily.Toners._271, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._271, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._271, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._271, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._271, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._766));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._678));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._239, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._232, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._232, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._232, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._232, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._232, GripgardBasecoatFamily.Toners._550));
			dont.Add(Create(GripgardBasecoatFamily.Toners._231, GripgardBasecoatFamily.Toners._673));
			dont.Add(Create(GripgardBasecoatFamily.Toners._231, GripgardBasecoatFamily.Toners._671));
			dont.Add(Create(GripgardBasecoatFamily.Toners._231, GripgardBasecoatFamily.Toners._652));
			dont.Add(Create(GripgardBasecoatFamily.Toners._231, GripgardBasecoatFamily.Toners._564));
			dont.Add(Create(GripgardBasecoatFamily.Toners._231, GripgardBasecoatFamily.Toners._550));
			// The fourth code paired only with "975S", placed here, apart from "941F", "941M" and
			// "943M".
			dont.Add(Create(GripgardBasecoatFamily.Toners._941H, GripgardBasecoatFamily.Toners._975S));
			// "923H" repeats the eight partners of "922M", without "975S".
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._923H, GripgardBasecoatFamily.Toners._964R));
			// "922F" closes the list with the same eight partners. A new pair can be added
			// anywhere in this run, because nothing later in the constructor reads `dont`.
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._951F));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._952M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._954H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._954M));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._954S));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._961H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._951H));
			dont.Add(Create(GripgardBasecoatFamily.Toners._922F, GripgardBasecoatFamily.Toners._964R));
		}

		/// <summary>
		/// Overrides the base method. Two codes go through AddIngredient, and every other code goes
		/// through UpdateIngredient, whose handling lives in the base. Each IngredientInfo holds a
		/// type, a factor near 1, a ColorGroup, an Availability, an integer, a flag, four numeric
		/// fields, another factor and a description. The integers differ across all 79 entries.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// "067 + 0" is not written here. The argument "67 + 0" is the integer 67, and "86 + 0"
			// for "677" below is 86. "070" is also a key in both SSM tables.
			AddIngredient("070", new IngredientInfo(IngredientType.Opaque, 0.900000, ColorGroup.Neutral,
				Availability.Standard, 67 + 0, false, 0, 0u, 0, 0, 0.670000, "Transparancy Enhancer."));
			// "677" is the second code passed to AddIngredient. It has a Toners constant but
			// appears in no subset, no bounds table and no pair.
			AddIngredient("677", new IngredientInfo(IngredientType.QuadBase, 0.979000, ColorGroup.Blue, Availability.Standard, 86 + 0, false,
				0, 0u, 0, 0, 1.000000, "Violet transp."));
			// "10" is the only entry typed IngredientType.Metallic; the others in that line use
			// Metal. It is also the only entry with a nonzero ninth argument, 0.46. The literal
			// 0.46000000000000002 parses to the same double as 0.46.
			UpdateIngredient("10", new IngredientInfo(IngredientType.Metallic, 0.919000, ColorGroup.Neutral, Availability.Standard, 1, false,
				0, 0U, 0.46000000000000002, 0, 0.51000000000000001, "Connector"));
			// Long literals such as 1.1399999999999999 parse to the same double as 1.14, so they
			// can be rewritten in short form without changing any value.
			UpdateIngredient("110", new IngredientInfo(IngredientType.QuadBase, 1.1399999999999999, ColorGroup.White, Availability.Standard, 2,
				false, 0, 0U, 0, 0, 0.51000000000000001, "White"));
			UpdateIngredient("140", new IngredientInfo(IngredientType.QuadBase, 0.96999999999999997, ColorGroup.Black, Availability.Standard, 3,
				false, 0, 0U, 0, 0, 0.53, "Deep black"));
			UpdateIngredient("160", new IngredientInfo(IngredientType.QuadBase, 0.97799999999999998, ColorGroup.Black, Availability.Standard, 4,
				false, 0, 0U, 0, 0, 0.51000000000000001, "Mixing black"));
			// "190" and "191" are the two Extender entries, and the DM and EFFECT subsets use
			// exactly one of them each.
			UpdateIngredient("190", new IngredientInfo(IngredientType.Extender, 0.97499999999999998, ColorGroup.Neutral,
				Availability.Standard, 5, false, 0, 0U, 0, 0, 0.670000, "White grey transp."));
			// "195" gets an ingredient record and a Toners constant but is listed in no subset and
			// no bounds table.
			UpdateIngredient("195", new IngredientInfo(IngredientType.QuadBase, 1, ColorGroup.White, Availability.Standard, 6, false, 0,
				0U, 0, 0, 0.67000000000000004, "White transparent"));
			// "198" is typed Sparkle while its ColorGroup is Black. Type and group are set
			// separately for each entry.
			UpdateIngredient("198", new IngredientInfo(IngredientType.Sparkle, 0.98399999999999999, ColorGroup.Black, Availability.Standard, 7,
				false, 0, 0U, 0, 0, 0.67000000000000004, "Graphite"));
			UpdateIngredient("231", new IngredientInfo(IngredientType.QuadBase, 1.01, ColorGroup.Red, Availability.Standard, 8, false, 0,
				0U, 0, 0, 1.1799999999999999, "Brilliant Red"));
			UpdateIngredient("232", new IngredientInfo(IngredientType.QuadBase, 0.96399999999999997, ColorGroup.Red, Availability.Standard, 9,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Red transp."));
			// The integer jumps from 9 to 11, so no entry here uses 10.
			UpdateIngredient("239", new IngredientInfo(IngredientType.QuadBase, 1.1240000000000001, ColorGroup.Red, Availability.Standard, 11,
				false, 0, 0U, 0, 0, 0.670000, "Red (orange)"));
			UpdateIngredient("271", new IngredientInfo(IngredientType.QuadBase, 1, ColorGroup.Red, Availability.Standard, 12, false, 0, 0U,
				0, 0, 1.1799999999999999, "Red (violet) transp."));
			UpdateIngredient("279", new IngredientInfo(IngredientType.QuadBase, 0.97899999999999998, ColorGroup.Red, Availability.Standard, 13,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Red (violet) transp."));
			UpdateIngredient("325", new IngredientInfo(IngredientType.QuadBase, 1.0169999999999999, ColorGroup.Red, Availability.Standard, 14,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Orange (red)"));
			UpdateIngredient("328", new IngredientInfo(IngredientType.QuadBase, 1.0429999999999999, ColorGroup.Red, Availability.Standard, 15,
				false, 0, 0U, 0, 0, 0.82, "Orange (red) transp."));
			UpdateIngredient("348", new IngredientInfo(IngredientType.QuadBase, 1.032, ColorGroup.Yellow, Availability.Standard, 16, false, 0,
				0U, 0, 0, 1.1799999999999999, "Orange (yellow)"));
			// Availability.Half is set on "431", "678", "811U", "925N", "952M", "954H", "326",
			// "80" and "833G". Every other entry is Standard.
			UpdateIngredient("431", new IngredientInfo(IngredientType.QuadBase, 0.97999999999999998, ColorGroup.Yellow, Availability.Half, 17,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Yellow (green) transp."));
			UpdateIngredient("436", new IngredientInfo(IngredientType.QuadBase, 1.0329999999999999, ColorGroup.Yellow, Availability.Standard, 18,
				false, 0, 0U, 0, 0, 1, "Yellow (orange) transp."));
			UpdateIngredient("437", new IngredientInfo(IngredientType.QuadBase, 1.1000000000000001, ColorGroup.Yellow, Availability.Standard,
				19, false, 0, 0U, 0, 0, 0.82, "Yellow (orange)"));
			UpdateIngredient("439", new IngredientInfo(IngredientType.QuadBase, 1.0029999999999999, ColorGroup.Yellow, Availability.Standard,
				20, false, 0, 0U, 0, 0, 1.3600000000000001, "Yellow (orange) transp."));
			UpdateIngredient("452", new IngredientInfo(IngredientType.QuadBase, 1.0009999999999999, ColorGroup.Yellow, Availability.Standard,
				21, false, 0, 0U, 0, 0, 1.1799999999999999, "Yellow (green)"));
			UpdateIngredient("455", new IngredientInfo(IngredientType.QuadBase, 1.1080000000000001, ColorGroup.Yellow, Availability.Standard,
				22, false, 0, 0U, 0, 0, 1.1799999999999999, "Yellow (green)"));
			UpdateIngredient("550", new IngredientInfo(IngredientType.QuadBase, 1.04, ColorGroup.Green, Availability.Standard, 23, false, 0,
				0U, 0, 0, 1, "Green (yellow) transp."));
			UpdateIngredient("564", new IngredientInfo(IngredientType.QuadBase, 1.0129999999999999, ColorGroup.Green, Availability.Standard, 24,
				false, 0, 0U, 0, 0, 1, "Green (blue) transp."));
			// "652" uses ColorGroup.All, as do "961H", "954G" and "964R" below, while "671" and
			// "673" next to it use Blue.
			UpdateIngredient("652", new IngredientInfo(IngredientType.QuadBase, 0.97199999999999998, ColorGroup.All,
				Availability.Standard, 25, false, 0, 0U, 0, 0, 1, "Blue (green) transp."));
			UpdateIngredient("671", new IngredientInfo(IngredientType.QuadBase, 0.97299999999999998, ColorGroup.Blue, Availability.Standard, 26,
				false, 0, 0U, 0, 0, 1, "Blue (green) transp."));
			UpdateIngredient("673", new IngredientInfo(IngredientType.QuadBase, 0.98599999999999999, ColorGroup.Blue, Availability.Standard, 27,
				false, 0, 0U, 0, 0, 1, "Blue (violet) transp."));
			// The integer after "678" skips 29 and continues with 30 for "725".
			UpdateIngredient("678", new IngredientInfo(IngredientType.QuadBase, 0.97299999999999998, ColorGroup.Blue, Availability.Half, 28,
				false, 0, 0U, 0, 0, 1, "Blue (violet)"));
			UpdateIngredient("725", new IngredientInfo(IngredientType.QuadBase, 0.97999999999999998, ColorGroup.Violet, Availability.Standard,
				30, false, 0, 0U, 0, 0, 1.1799999999999999, "Violet (red) transp."));
			UpdateIngredient("726", new IngredientInfo(IngredientType.QuadBase, 0.98299999999999998, ColorGroup.Violet, Availability.Standard,
				31, false, 0, 0U, 0, 0, 1.1799999999999999, "Violet (red) transp."));
			UpdateIngredient("766", new IngredientInfo(IngredientType.QuadBase, 0.96099999999999997, ColorGroup.Violet, Availability.Standard,
				32, false, 0, 0U, 0, 0, 1, "Violet (blue) transp."));
			// The 811x entries are typed Metal with ColorGroup.None, and so are "843H" and "833G".
			UpdateIngredient("811B", new IngredientInfo(IngredientType.Metal, 0.97599999999999998, ColorGroup.None, Availability.Standard,
				33, false, 0, 0U, 0, 0, 1, "Metallic fine bright"));
			UpdateIngredient("811E", new IngredientInfo(IngredientType.Metal, 0.97399999999999998, ColorGroup.None, Availability.Standard,
				34, false, 0, 0U, 0, 0, 0.79000000000000004, "Metallic fine"));
			UpdateIngredient("811J", new IngredientInfo(IngredientType.Metal, 0.97599999999999998, ColorGroup.None, Availability.Standard,
				35, false, 0, 0U, 0, 0, 1, "Metallic sparkle"));
			UpdateIngredient("811M", new IngredientInfo(IngredientType.Metal, 0.97899999999999998, ColorGroup.None, Availability.Standard,
				36, false, 0, 0U, 0, 0, 1, "Metallic sparkle coarse"));
			// "811R" takes 38, while "811P", which sorts between "811M" and "811R", is given 61
			// further down.
			UpdateIngredient("811R", new IngredientInfo(IngredientType.Metal, 0.97899999999999998, ColorGroup.None, Availability.Standard,
				38, false, 0, 0U, 0, 0, 0.79000000000000004, "Metallic extra coarse"));
			UpdateIngredient("811U", new IngredientInfo(IngredientType.Metal, 0.98499999999999999, ColorGroup.None, Availability.Half, 39,
				false, 0, 0U, 0, 0, 1, "Metallic glitter"));
			UpdateIngredient("843H", new IngredientInfo(IngredientType.Metal, 0.98, ColorGroup.None, Availability.Standard,
				41, false, 0, 0U, 0, 0, 1, "Yellow (orange) metallic"));
			UpdateIngredient("911M", new IngredientInfo(IngredientType.Sparkle, 0.99, ColorGroup.White, Availability.Standard, 42, false, 0,
				0U, 0, 0, 1, "White pearl"));
			UpdateIngredient("914C", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.White, Availability.Standard,
				43, false, 0, 0U, 0, 0, 1.1799999999999999, "White pearl, extra fine"));
			UpdateIngredient("914F", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.White, Availability.Standard,
				44, false, 0, 0U, 0, 0, 1, "White pearl, fine"));
			UpdateIngredient("922M", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Red, Availability.Standard,
				45, false, 0, 0U, 0, 0, 1, "Red (orange) pearl"));
			UpdateIngredient("925M", new IngredientInfo(IngredientType.Sparkle, 0.99099999999999999, ColorGroup.Red, Availability.Standard,
				46, false, 0, 0U, 0, 0, 1.1799999999999999, "Red (violet) pearl"));
			// "925N" is Half availability, and it appears in the pair list but in no subset.
			UpdateIngredient("925N", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Red, Availability.Half, 47,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Red (orange) pearl"));
			UpdateIngredient("933F", new IngredientInfo(IngredientType.Sparkle, 0.99399999999999999, ColorGroup.Yellow, Availability.Standard, 48,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Copper (red) pearl fine"));
			UpdateIngredient("933M", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Yellow, Availability.Standard, 49,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Copper (red) pearl"));
			UpdateIngredient("941F", new IngredientInfo(IngredientType.Sparkle, 0.99399999999999999, ColorGroup.Yellow, Availability.Standard, 50,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Yellow (green) pearl"));
			UpdateIngredient("941M", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Yellow, Availability.Standard, 51,
				false, 0, 0U, 0, 0, 1, "Yellow (green) pearl"));
			UpdateIngredient("943M", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Yellow, Availability.Standard, 52,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Yellow (orange) pearl"));
			UpdateIngredient("951F", new IngredientInfo(IngredientType.Sparkle, 0.99399999999999999, ColorGroup.Green, Availability.Standard, 53,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Green (yellow) pearl fine"));
			UpdateIngredient("952M", new IngredientInfo(IngredientType.Sparkle, 0.99399999999999999, ColorGroup.Green, Availability.Half, 54,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Green (blue) pearl"));
			UpdateIngredient("954H", new IngredientInfo(IngredientType.Sparkle, 0.99299999999999999, ColorGroup.Green, Availability.Half, 55, false,
				0, 0U, 0, 0, 1.1799999999999999, "Green (blue) pearl"));
			UpdateIngredient("954M", new IngredientInfo(IngredientType.Sparkle, 0.99299999999999999, ColorGroup.Green, Availability.Standard, 56,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Green (yellow) pearl"));
			UpdateIngredient("954S", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Green, Availability.Standard, 57,
				false, 0, 0U, 0, 0, 1, "Green (yellow) pearl"));
			// After "975S" takes 60, the integers 58 and 59 go unused.
			UpdateIngredient("975S", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.Violet, Availability.Standard, 60,
				false, 0, 0U, 0, 0, 1, "Violet (blue) pearl"));
			UpdateIngredient("811P", new IngredientInfo(IngredientType.Metal, 0.97599999999999998, ColorGroup.None, Availability.Standard,
				61, false, 0, 0U, 0, 0, 1, "Metallic coarse"));
			// "235" appears in every subset, in all four bounds tables and in the combined bounds,
			// with a last factor of 1.36.
			UpdateIngredient("235", new IngredientInfo(IngredientType.QuadBase, 1.02, ColorGroup.Red, Availability.Standard, 62, false, 0, 0U,
				0, 0, 1.3600000000000001, "Red (orange) transp."));
			// "326" is used as the first code of a pair block in the constructor but is listed in
			// no subset.
			UpdateIngredient("326", new IngredientInfo(IngredientType.QuadBase, 1.004, ColorGroup.Red, Availability.Half, 63, false, 0, 0U,
				0, 0, 1.3600000000000001, "Orange (red)"));
			// "90" and "91" are the two Converter entries. They are bounded at 0.33 in both KM
			// tables and appear only in the INTERIOR subset.
			UpdateIngredient("90", new IngredientInfo(IngredientType.Converter, 0.95699999999999996, ColorGroup.Neutral, Availability.Standard, 65,
				false, 0, 0U, 0, 0, 0.51000000000000001, "Interior convertor gloss"));
			UpdateIngredient("91", new IngredientInfo(IngredientType.Converter, 0.98699999999999999, ColorGroup.Neutral, Availability.Standard, 66,
				false, 0, 0U, 0, 0, 0.51000000000000001, "Interior convertor matt"));
			UpdateIngredient("191", new IngredientInfo(IngredientType.Extender, 1.006, ColorGroup.Neutral, Availability.Standard, 68, false, 0,
				0U, 0, 0, 0.670000, "White grey transp. extra strong"));
			UpdateIngredient("911H", new IngredientInfo(IngredientType.Sparkle, 0.95599999999999996, ColorGroup.White, Availability.Standard, 69,
				false, 0, 0U, 0, 0, 1.1799999999999999, "White sparkle"));
			UpdateIngredient("941H", new IngredientInfo(IngredientType.Sparkle, 0.942, ColorGroup.Yellow, Availability.Standard, 70,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Yellow (green) sparkle"));
			UpdateIngredient("923H", new IngredientInfo(IngredientType.Sparkle, 0.958, ColorGroup.Red, Availability.Standard, 71,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Red (orange) sparkle"));
			UpdateIngredient("922F", new IngredientInfo(IngredientType.Sparkle, 0.99399999999999999, ColorGroup.Red, Availability.Standard, 73,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Red (orange) pearl fine"));
			UpdateIngredient("961H", new IngredientInfo(IngredientType.Sparkle, 0.942, ColorGroup.All,
				Availability.Standard, 74, false, 0, 0U, 0, 0, 1.1799999999999999, "Blue (green) sparkle"));
			// "120" is updated here with the largest factor in this method, 1.397. It serves as
			// the partner code for every combined bound.
			UpdateIngredient("120", new IngredientInfo(IngredientType.QuadBase, 1.397, ColorGroup.White, Availability.Standard, 75, false, 0, 0U,
				0, 0, 0.53, "White high strength"));
			UpdateIngredient("951H", new IngredientInfo(IngredientType.Sparkle, 0.93899999999999995, ColorGroup.Green, Availability.Standard, 76,
				false, 0, 0U, 0, 0, 1.1799999999999999, "Green (yellow) sparkle"));
			UpdateIngredient("964R", new IngredientInfo(IngredientType.Sparkle, 0.99199999999999999, ColorGroup.All, Availability.Standard,
				77, false, 0, 0U, 0, 0, 1, "Blue (green) pearl"));
			// "80" is typed Opaque like "070", but it appears in no subset, only in the bounds
			// tables.
			UpdateIngredient("80", new IngredientInfo(IngredientType.Opaque, 0.998, ColorGroup.Neutral, Availability.Half, 78, false, 0, 0U,
				0, 0, 0.51000000000000001, "Single stage convertor"));
			// "833G" has a record and a constant but is used by no bounds table, pair or subset.
			UpdateIngredient("833G", new IngredientInfo(IngredientType.Metal, 1, ColorGroup.None, Availability.Half, 79, false, 0, 0U, 0, 0,
				1.1799999999999999, "Copper (red) metallic"));
			UpdateIngredient("954G", new IngredientInfo(IngredientType.Sparkle, 0.99099999999999999, ColorGroup.All,
				Availability.Standard, 80, false, 0, 0U, 0, 0, 1.25, "Green (blue) pearl"));
			// "964H" is the only entry with ColorGroup.BlueGreen.
			UpdateIngredient("964H", new IngredientInfo(IngredientType.Sparkle, 0.99099999999999999, ColorGroup.BlueGreen, Availability.Standard, 83,
				false, 0, 0U, 0, 0, 1.25, "Blue (green) pearl fine"));
			UpdateIngredient("432", new IngredientInfo(IngredientType.QuadBase, 0.97599999999999998, ColorGroup.Yellow, Availability.Standard, 85, false,
				0, 0U, 0, 0, 1, "Yellow (green) transp."));
			// The integers step from 85 up to 331 here, then to 1323, 5100 and 31151 in the next
			// three entries. Their order in the call list and their integer order are independent.
			UpdateIngredient("679", new IngredientInfo(IngredientType.QuadBase, 0.97999999999999998, ColorGroup.Blue, Availability.Standard, 331, false,
				0, 0U, 0, 0, 1, "Violet transp."));
			UpdateIngredient("952N", new IngredientInfo(IngredientType.Sparkle, 0.99399999999999999, ColorGroup.Green, Availability.Standard, 1323, false,
				0, 0U, 0, 0, 1.1799999999999999, "Green (blue) pearl"));
			UpdateIngredient("196", new IngredientInfo(IngredientType.QuadBase, 0.98999999999999999, ColorGroup.White, Availability.Standard, 5100, false,
				0, 0U, 0, 0, 0.670000, "White transparent"));
			// "680" is the last update, and it is listed only in the two EFFECT STD subsets and
			// SOLID STD.
			UpdateIngredient("680", new IngredientInfo(IngredientType.QuadBase, 0.97999999999999998, ColorGroup.Blue, Availability.Standard, 31151,
				false, 0, 0U, 0, 0, 1, "Violet transp."));
		}

		/// <summary>
		/// Ten calls, each pairing one toner with "120" and passing three Limits. The first Limit
		/// is always 0.49 to 0.54 with CAN_EXCEED_THIN plus per-toner flags. The second starts at
		/// 0.02, or at 0.07 for "725", "726" and "766". The third is always 0 to 0.77 with no
		/// flags.
		/// </summary>
		protected override void InitializeCombinedTonerBounds()
		{
			// The second Limit's upper number is 0.54 here. Only "766" and "348" (0.35) and "235"
			// (0.28) use a lower one.
			base.AddCombinedTonerBounds("652", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN),
				new Limit(0.02, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			base.AddCombinedTonerBounds("673", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN),
				new Limit(0.02, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			// "725" and "726" add SKIP_ZERO to the first Limit, which their KM entries do not
			// carry, and raise the second Limit's start to 0.07.
			base.AddCombinedTonerBounds("725", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.SKIP_ZERO),
				new Limit(0.07, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			base.AddCombinedTonerBounds("726", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.SKIP_ZERO),
				new Limit(0.07, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			// "766" carries three flags on the first Limit and has the tighter second Limit of
			// 0.07 to 0.35.
			base.AddCombinedTonerBounds("766", "120",
				new Limit(0.49, 0.54, RuleFlags.NOT_ALWAYS_PROVIDED | RuleFlags.CAN_EXCEED_THIN | RuleFlags.SKIP_ZERO),
				new Limit(0.07, 0.35, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			base.AddCombinedTonerBounds("231", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN),
				new Limit(0.02, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			// "235" keeps NEVER_EXCEEDS here as in its bounds entries, and has the smallest
			// second-Limit upper number, 0.28.
			base.AddCombinedTonerBounds("235", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN | RuleFlags.NEVER_EXCEEDS),
				new Limit(0.02, 0.28, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			base.AddCombinedTonerBounds("325", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN),
				new Limit(0.02, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			// "348" drops the SKIP_ZERO it has in KM and gets a second Limit capped at 0.35.
			base.AddCombinedTonerBounds("348", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN),
				new Limit(0.02, 0.35, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
			base.AddCombinedTonerBounds("564", "120", new Limit(0.49, 0.54, RuleFlags.CAN_EXCEED_THIN),
				new Limit(0.02, 0.54, RuleFlags.None), new Limit(0, 0.77, RuleFlags.None));
		}

		/// <summary>
		/// Defines seven named subsets, each from a code list, a PhysicalModel and two trailing
		/// codes. Each call's two trailing codes are also in its own list. The four DM and EFFECT
		/// subsets use CurvesBlackWhite with "140" and "110". The three SOLID and INTERIOR subsets
		/// use Bundeman with "160" and either "120" or "110".
		/// </summary>
		protected override void InitializeSubsets()
		{
			// 62 codes. It holds "190" and "679" but not "191" or "680". The other three
			// CurvesBlackWhite subsets differ from this list only by those swaps.
			DefineSubset("GGBC DM 190", new string[]
			{
				"952N",
				"196",
				"811E",
				"811J",
				"811M",
				"811R",
				"843H",
				"911M",
				"914C",
				"914F",
				"922M",
				"925M",
				"933F",
				"933M",
				"941F",
				"941M",
				"943M",
				"951F",
				"954M",
				"954S",
				"975S",
				"811P",
				"235",
				"070",
				"911H",
				"811B",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"439",
				"437",
				"436",
				"348",
				"328",
				"279",
				"271",
				"239",
				"232",
				"231",
				"198",
				"190",
				"160",
				"140",
				"110",
				"10",
				"941H",
				"923H",
				"922F",
				"961H",
				"951H",
				"964R",
				"954G",
				"964H",
				"432",
				"679"
			}, PhysicalModel.CurvesBlackWhite, "140", "110");
			// Same as "GGBC DM 190", except that "191" replaces "190" (listed after "070").
			DefineSubset("GGBC DM 191", new string[]
			{
				"952N",
				"196",
				"811E",
				"811J",
				"811M",
				"811R",
				"843H",
				"911M",
				"914C",
				"914F",
				"922M",
				"925M",
				"933F",
				"933M",
				"941F",
				"941M",
				"943M",
				"951F",
				"954M",
				"954S",
				"975S",
				"811P",
				"235",
				"070",
				"191",
				"911H",
				"811B",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"439",
				"437",
				"436",
				"348",
				"328",
				"279",
				"271",
				"239",
				"232",
				"231",
				"198",
				"160",
				"140",
				"110",
				"10",
				"941H",
				"923H",
				"922F",
				"961H",
				"951H",
				"964R",
				"954G",
				"964H",
				"432",
				"679"
			}, PhysicalModel.CurvesBlackWhite, "140", "110");
			// Same as "GGBC DM 190", except that "680" is added as the third code and "679" is
			// dropped, so the list still has 62 codes.
			DefineSubset("GGBC EFFECT 190 STD", new string[]
			{
				"952N",
				"196",
				"680",
				"811E",
				"811J",
				"811M",
				"811R",
				"843H",
				"911M",
				"914C",
				"914F",
				"922M",
				"925M",
				"933F",
				"933M",
				"941F",
				"941M",
				"943M",
				"951F",
				"954M",
				"954S",
				"975S",
				"811P",
				"235",
				"070",
				"911H",
				"811B",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"439",
				"437",
				"436",
				"348",
				"328",
				"279",
				"271",
				"239",
				"232",
				"231",
				"198",
				"190",
				"160",
				"140",
				"110",
				"10",
				"941H",
				"923H",
				"922F",
				"961H",
				"951H",
				"964R",
				"954G",
				"964H",
				"432"
			}, PhysicalModel.CurvesBlackWhite, "140", "110");
			// Combines both swaps: "191" instead of "190" and "680" instead of "679".
			DefineSubset("GGBC EFFECT 191 STD", new string[]
			{
				"952N",
				"196",
				"680",
				"811E",
				"811J",
				"811M",
				"811R",
				"843H",
				"911M",
				"914C",
				"914F",
				"922M",
				"925M",
				"933F",
				"933M",
				"941F",
				"941M",
				"943M",
				"951F",
				"954M",
				"954S",
				"975S",
				"811P",
				"235",
				"070",
				"191",
				"911H",
				"811B",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"439",
				"437",
				"436",
				"348",
				"328",
				"279",
				"271",
				"239",
				"232",
				"231",
				"198",
				"160",
				"140",
				"110",
				"10",
				"941H",
				"923H",
				"922F",
				"961H",
				"951H",
				"964R",
				"954G",
				"964H",
				"432"
			}, PhysicalModel.CurvesBlackWhite, "140", "110");
			// 24 codes under Bundeman with "160" and "120". It includes "325" and "120", which the
			// CurvesBlackWhite subsets lack, and "680" rather than "679".
			DefineSubset("GGBC SOLID STD", new string[]
			{
				"680",
				"235",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"437",
				"348",
				"325",
				"279",
				"271",
				"239",
				"231",
				"160",
				"140",
				"110",
				"10",
				"120"
			}, PhysicalModel.Bundeman, "160", "120");
			// The SOLID STD list with "680" removed and "679" added at the end, keeping 24 codes
			// and the same "160" and "120".
			DefineSubset("GGBC SOLID DM", new string[]
			{
				"235",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"437",
				"348",
				"325",
				"279",
				"271",
				"239",
				"231",
				"160",
				"140",
				"110",
				"10",
				"120",
				"679"
			}, PhysicalModel.Bundeman, "160", "120");
			// The SOLID DM list plus "90" and "91", giving 26 codes. Its second trailing code is
			// "110" instead of "120", though "120" stays in the list.
			DefineSubset("GGBC INTERIOR", new string[]
			{
				"235",
				"90",
				"91",
				"766",
				"726",
				"725",
				"673",
				"671",
				"652",
				"564",
				"550",
				"455",
				"452",
				"437",
				"348",
				"325",
				"279",
				"271",
				"239",
				"231",
				"160",
				"140",
				"110",
				"10",
				"120",
				"679"
			}, PhysicalModel.Bundeman, "160", "110");
		}

		/// <summary>
		/// String constants that the constructor's pair list uses in place of literal codes. Each
		/// name is an underscore plus its value, because a C# identifier cannot start with a digit.
		/// Changing a value here changes only the pair list; the bounds tables, ingredients and
		/// subsets spell their codes as literals.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The constant keeps the leading zero, matching the ingredient and SSM key "070".
			/// </summary>
			internal const string _070 = "070";

			/// <summary>
			/// "10" is in every subset, but no pair uses this constant.
			/// </summary>
			internal const string _10 = "10";
			internal const string _110 = "110";

			/// <summary>
			/// The partner code in every InitializeCombinedTonerBounds call.
			/// </summary>
			internal const string _120 = "120";

			internal const string _140 = "140";

			internal const string _160 = "160";

			/// <summary>
			/// "190" and "191" select between the 190 and 191 variants of the DM and EFFECT
			/// subsets.
			/// </summary>
			internal const string _190 = "190";

			internal const string _191 = "191";

			internal const string _195 = "195";

			internal const string _196 = "196";

			internal const string _198 = "198";

			internal const string _231 = "231";

			internal const string _232 = "232";

			internal const string _235 = "235";

			internal const string _239 = "239";

			internal const string _271 = "271";

			internal const string _279 = "279";

			internal const string _325 = "325";

			/// <summary>
			/// Used as the first code of a seven-partner block in the pair list.
			/// </summary>
			internal const string _326 = "326";

			internal const string _328 = "328";

			internal const string _348 = "348";

			internal const string _431 = "431";

			internal const string _432 = "432";

			internal const string _436 = "436";

			internal const string _437 = "437";

			internal const string _439 = "439";

			internal const string _452 = "452";

			internal const string _455 = "455";

			internal const string _550 = "550";

			internal const string _564 = "564";

			internal const string _652 = "652";

			internal const string _671 = "671";

			internal const string _673 = "673";

			/// <summary>
			/// "677" is the one constant here whose ingredient is created through AddIngredient and
			/// used nowhere else.
			/// </summary>
			internal const string _677 = "677";

			internal const string _678 = "678";

			/// <summary>
			/// "679" belongs to the DM, SOLID DM and INTERIOR subsets.
			/// </summary>
			internal const string _679 = "679";

			/// <summary>
			/// "680" belongs to the two EFFECT STD subsets and SOLID STD, the subsets that leave
			/// out "679".
			/// </summary>
			internal const string _680 = "680";

			internal const string _725 = "725";

			internal const string _726 = "726";

			internal const string _766 = "766";

			/// <summary>
			/// "80" is a key in all four bounds tables but in no subset or pair.
			/// </summary>
			internal const string _80 = "80";

			internal const string _811B = "811B";

			internal const string _811E = "811E";

			internal const string _811J = "811J";

			internal const string _811M = "811M";

			internal const string _811P = "811P";

			internal const string _811R = "811R";

			/// <summary>
			/// "811U" has an ingredient record but is not in any subset, pair or bounds table.
			/// </summary>
			internal const string _811U = "811U";

			/// <summary>
			/// "833G" likewise has only an ingredient record.
			/// </summary>
			internal const string _833G = "833G";

			internal const string _843H = "843H";

			internal const string _90 = "90";

			internal const string _91 = "91";

			internal const string _911H = "911H";

			internal const string _911M = "911M";

			internal const string _914C = "914C";

			internal const string _914F = "914F";

			internal const string _922F = "922F";

			internal const string _922M = "922M";

			internal const string _923H = "923H";

			internal const string _925M = "925M";

			/// <summary>
			/// "925N" starts a nine-partner block in the pair list but is listed in no subset.
			/// </summary>
			internal const string _925N = "925N";

			internal const string _933F = "933F";

			internal const string _933M = "933M";

			internal const string _941F = "941F";

			internal const string _941H = "941H";

			internal const string _941M = "941M";

			internal const string _943M = "943M";

			internal const string _951F = "951F";

			internal const string _951H = "951H";

			internal const string _952M = "952M";

			/// <summary>
			/// "952N" is the first code of all four CurvesBlackWhite subsets.
			/// </summary>
			internal const string _952N = "952N";

			internal const string _954G = "954G";

			internal const string _954H = "954H";

			internal const string _954M = "954M";

			internal const string _954S = "954S";

			internal const string _961H = "961H";

			internal const string _964H = "964H";

			internal const string _964R = "964R";

			/// <summary>
			/// "975S" is the partner code most often used in the pair list: it closes the 843H,
			/// 925N, 933F and 933M blocks and is the only partner of the four 94x codes.
			/// </summary>
			internal const string _975S = "975S";
		}
	}
}
