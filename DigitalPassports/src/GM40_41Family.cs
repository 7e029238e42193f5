/*
 * Defines product family 1340. It loads an embedded K&S data resource once in the static
 * constructor, drops part of its header in place, and gives each instance a decode context over
 * those shared bytes. Each instance also registers GM40_41FamilyFormulationSettings as its
 * IFormulationSettings service. The base-class hooks then register ingredients through
 * AddIngredient and UpdateIngredient and group most of them into two Kubelka-Munk subsets. The
 * instance constructor reads ProductStream, so the static constructor must succeed before any
 * instance can exist. A nested Toners class repeats every registered ingredient code as a string
 * constant.
 */
using System;
using System.IO;
using System.Reflection;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
	/// <summary>
	/// Keeps this class out of COM type export, even if the assembly as a whole is marked
	/// COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class GM40_41Family : ProductFamily
	{
		/// <summary>
		/// Holds the embedded profile bytes after the header shift. Only the static constructor
		/// fills it, and every instance shares it. Each constructor wraps this same array in a new
		/// MemoryStream rather than copying it, so any change to the array would be seen by all
		/// instances.
		/// </summary>
		private static readonly Byte[] ProductStream;

		/// <summary>
		/// Runs once, before the type is first used. If it throws, the runtime wraps the error in a
		/// TypeInitializationException and raises it on this and every later use of the type, so no
		/// GM40_41Family can be created in that application domain.
		/// </summary>
		static GM40_41Family()
		{
			// The name must match the manifest resource name exactly. On any mismatch,
			// GetManifestResourceStream returns null instead of throwing.
			string productProfileStreamName = "1340.product";
			using (Stream dataProductStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productProfileStreamName))
			{
				// A missing resource shows up only as a null stream, so it is turned here into a
				// ProductProfileInitializationException that names the resource.
				if (dataProductStream == null)
				{
					throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productProfileStreamName));
				}

				// Sized to the full resource length. The later shift keeps this length, so the
				// array stays as long as the resource.
				ProductStream = new Byte[dataProductStream.Length];
				// After the read, Array.Copy moves bytes 8 onward down to offset 2 and keeps the
				// first two bytes. Array.Copy handles the overlapping ranges as if it used a
				// temporary buffer. Six header bytes are dropped, and the last six bytes keep the
				// values they had. For a 20-byte resource, bytes 8–19 land at 2–13 and bytes 14–19
				// stay as read.
				dataProductStream.Read(ProductStream, 0, ProductStream.Length);

				// dump the prefix
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// Passes the family identifier 1340, the display name, the short code and a DecodeContext
		/// over a new MemoryStream on ProductStream. Each instance therefore has its own stream
		/// position over the shared bytes. The constructor is internal, so only code in this
		/// assembly can create the family.
		/// </summary>
		internal GM40_41Family() : 
			base(1340, "GM40-41 Family", "GM40F", new DecodeContext(new MemoryStream(ProductStream)))
		{		
			// Pairs the IFormulationSettings interface with GM40_41FamilyFormulationSettings in
			// the base class's service registry, keyed by type rather than by an instance.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, GM40_41FamilyFormulationSettings>();
		}

        /// <summary>
        /// Registers each ingredient with a code, type flags, a numeric value, a color group,
        /// availability, a numeric identifier, six further arguments and a description. Many codes
        /// come in pairs with the same flags, value and group. For example, T002 and AD68-00ZX both
        /// have 1.54 and White, and T310 matches AD22-3030, whose description reads "Red M30/T310".
        /// A change to one code of such a pair may need the same change to its partner.
        /// </summary>
        protected override void InitializeIngredients()
        {
			// The false flag and the five numeric zeros are the same for every entry. The one
			// exception is AE68-9006, whose last numeric argument is 1.0.
			this.AddIngredient("T002", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.54, ColorGroup.White, Availability.Available, 4877, false, 0, 0, 0, 0, 0, "White (AD68-00ZX)" ));
			this.AddIngredient("T100", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.113, ColorGroup.Yellow, Availability.Available, 4880, false, 0, 0, 0, 0, 0, "Yellow"));
			this.AddIngredient("T141", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.046, ColorGroup.Yellow, Availability.Available, 4881, false, 0, 0, 0, 0, 0, "bright yellow (AD68-136K)" ));
			this.AddIngredient("T120", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.09, ColorGroup.Orange, Availability.Available, 4885, false, 0, 0, 0, 0, 0, "Orange" ));
			this.AddIngredient("M100", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.009, ColorGroup.Achrom, Availability.Available, 4904, false, 0, 0, 0, 0, 0, "Clearcoat  (AD68-0100)" ));
			// One of only two QuickColor entries; the other is AZ68-0403, which has the same
			// value, 0.988, and the same description. AZ22-0322 is also the one code that appears
			// in the Matt subset but not in High Gloss.
			this.AddIngredient("AZ22-0322", new IngredientInfo(IngredientType.QuickColor | IngredientType.Standard, 0.988, ColorGroup.Achrom, Availability.Available, 4906, false, 0, 0, 0, 0, 0, "Mat Clearcoat 522-322" ));
			this.AddIngredient("AZ68-0035", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.018, ColorGroup.Achrom, Availability.Available, 4907, false, 0, 0, 0, 0, 0, "Clearcoat M035" ));
			// 403 and 322 are the only Binder entries with the value 1.0. Their descriptions name
			// AZ68-0403 and AZ22-0322, but neither of those codes is used by a subset.
			this.AddIngredient("403", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.0, ColorGroup.Achrom, Availability.Available, 5196, false, 0, 0, 0, 0, 0, "Mixing Base Matt (AZ68-0403)"));
			this.AddIngredient("322", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.0, ColorGroup.Achrom, Availability.Available, 5197, false, 0, 0, 0, 0, 0, "Mixing Base Matt (AZ22-0322)"));
			this.AddIngredient("M5", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.113, ColorGroup.Yellow, Availability.Available, 5198, false, 0, 0, 0, 0, 0, "Yellow (AD22-1305)" ));
			this.AddIngredient("M43", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.09, ColorGroup.Orange, Availability.Available, 5199, false, 0, 0, 0, 0, 0, "Orange (AD22-2343)" ));
			this.AddIngredient("T144", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.098, ColorGroup.Yellow, Availability.Available, 5215, false, 0, 0, 0, 0, 0, "Yellow" ));
			this.AddIngredient("T150", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.38, ColorGroup.Yellow, Availability.Available, 5216, false, 0, 0, 0, 0, 0, "Yellow" ));
			this.AddIngredient("T200", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.08, ColorGroup.Orange, Availability.Available, 5217, false, 0, 0, 0, 0, 0, "Orange" ));
			this.AddIngredient("T230", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.022, ColorGroup.Orange, Availability.Available, 5218, false, 0, 0, 0, 0, 0, "Orange" ));
			this.AddIngredient("T310", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.022, ColorGroup.Red, Availability.Available, 5219, false, 0, 0, 0, 0, 0, "Red" ));
			this.AddIngredient("T311", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.125, ColorGroup.Brown, Availability.Available, 5220, false, 0, 0, 0, 0, 0, "Brown" ));
			this.AddIngredient("T320", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.019, ColorGroup.Red, Availability.Available, 5221, false, 0, 0, 0, 0, 0, "Red" ));
			this.AddIngredient("T330", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.05, ColorGroup.Red, Availability.Available, 5222, false, 0, 0, 0, 0, 0, "Red" ));
			this.AddIngredient("T340", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.06, ColorGroup.Red, Availability.Available, 5223, false, 0, 0, 0, 0, 0, "Red" ));
			this.AddIngredient("T400", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 0.995, ColorGroup.Violet, Availability.Available, 5224, false, 0, 0, 0, 0, 0, "purple" ));
			this.AddIngredient("T420", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.003, ColorGroup.Violet, Availability.Available, 5225, false, 0, 0, 0, 0, 0, "purple" ));
			this.AddIngredient("T500", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.01, ColorGroup.Blue, Availability.Available, 5226, false, 0, 0, 0, 0, 0, "Blue" ));
			this.AddIngredient("T523", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.013, ColorGroup.Blue, Availability.Available, 5227, false, 0, 0, 0, 0, 0, "Blue" ));
			this.AddIngredient("T530", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.01, ColorGroup.Blue, Availability.Available, 5228, false, 0, 0, 0, 0, 0, "Blue" ));
			this.AddIngredient("T531", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.01, ColorGroup.Blue, Availability.Available, 5229, false, 0, 0, 0, 0, 0, "Blue" ));
			this.AddIngredient("T600", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.026, ColorGroup.Green, Availability.Available, 5230, false, 0, 0, 0, 0, 0, "Green" ));
			this.AddIngredient("T900", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.006, ColorGroup.Black, Availability.Available, 5231, false, 0, 0, 0, 0, 0, "Black" ));
			this.AddIngredient("T920", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.007, ColorGroup.Black, Availability.Available, 5232, false, 0, 0, 0, 0, 0, "Black" ));
			// AD68-0100 is the code that the settings class returns as BinderIngredient. It is the
			// binder in the High Gloss subset but not in the Matt subset, so renaming it means
			// changing both files.
			this.AddIngredient("AD68-0100", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.009, ColorGroup.Achrom, Availability.Available, 5239, false, 0, 0, 0, 0, 0, "Clearcoat" ));
			this.AddIngredient("T940", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.02, ColorGroup.Black, Availability.Available, 5240, false, 0, 0, 0, 0, 0, "Black" ));
			this.AddIngredient("ZM56-3070", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.009, ColorGroup.Achrom, Availability.Available, 5829, false, 0, 0, 0, 0, 0, "Clearcoat" ));
			this.AddIngredient("M124", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.004, ColorGroup.Achrom, Availability.Available, 12251, false, 0, 0, 0, 0, 0, "Mat clearcoat" ));
			this.AddIngredient("M035", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.018, ColorGroup.Achrom, Availability.Available, 12253, false, 0, 0, 0, 0, 0, "Clearcoat" ));
			// The only OrgPigment entry, the only one with ColorGroup.None, and the only one whose
			// last numeric argument is not zero.
			this.AddIngredient("AE68-9006", new IngredientInfo(IngredientType.OrgPigment | IngredientType.Standard, 1.027, ColorGroup.None, Availability.Available, 18231, false, 0, 0, 0, 0, 1.0, "Metallic grey" ));
			// Entries from here on use UpdateIngredient. Every code in either subset is registered
			// in this group, except AZ22-0322 and AD68-0100, which were added with AddIngredient
			// above.
			this.UpdateIngredient("AD22-0710", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.392, ColorGroup.White, Availability.Available, 4878, false, 0, 0, 0, 0, 0, "White M60" ));
			this.UpdateIngredient("AD22-10JJ", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.38, ColorGroup.Yellow, Availability.Available, 4879, false, 0, 0, 0, 0, 0, "Yellow M146/T150" ));
			this.UpdateIngredient("AD68-1144", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.098, ColorGroup.Yellow, Availability.Available, 4882, false, 0, 0, 0, 0, 0, "Yellow T144"));
			this.UpdateIngredient("AD22-210Z", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.08, ColorGroup.Orange, Availability.Available, 4883, false, 0, 0, 0, 0, 0, "Orange M201/T200" ));
			this.UpdateIngredient("AD68-2230", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.022, ColorGroup.Orange, Availability.Available, 4884, false, 0, 0, 0, 0, 0, "Orange T230"));
			this.UpdateIngredient("AD22-3030", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.022, ColorGroup.Red, Availability.Available, 4886, false, 0, 0, 0, 0, 0, "Red M30/T310"));
			this.UpdateIngredient("AD22-310T", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.05, ColorGroup.Red, Availability.Available, 4887, false, 0, 0, 0, 0, 0, "Red M326/T330" ));
			this.UpdateIngredient("AD22-3346", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.019, ColorGroup.Red, Availability.Available, 4888, false, 0, 0, 0, 0, 0, "Red A346/T320"));
			this.UpdateIngredient("AD22-3355", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.06, ColorGroup.Red, Availability.Available, 4889, false, 0, 0, 0, 0, 0, "Red M55/T340" ));
			// AD22-4127, AD22-5130, AD22-0710, AZ68-0124 and AZ68-0403 are registered in this
			// group but listed in neither subset.
			this.UpdateIngredient("AD22-4127", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 0.995, ColorGroup.Violet, Availability.Available, 4890, false, 0, 0, 0, 0, 0, "Purple A127old/T400" ));
			this.UpdateIngredient("AD22-4423", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.003, ColorGroup.Violet, Availability.Available, 4891, false, 0, 0, 0, 0, 0, "Purple A423/T420" ));
			this.UpdateIngredient("AD22-5130", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.01, ColorGroup.Blue, Availability.Available, 4892, false, 0, 0, 0, 0, 0, "Blue M31old/T530" ));
			this.UpdateIngredient("AD22-5530", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.01, ColorGroup.Blue, Availability.Available, 4893, false, 0, 0, 0, 0, 0, "Blue M530/T531" ));
			this.UpdateIngredient("AD22-5352", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.01, ColorGroup.Blue, Availability.Available, 4894, false, 0, 0, 0, 0, 0, "Blue M52/T500" ));
			this.UpdateIngredient("AD22-5363", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.013, ColorGroup.Blue, Availability.Available, 4895, false, 0, 0, 0, 0, 0, "Blue M63/T523" ));
			this.UpdateIngredient("AD22-6368", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.026, ColorGroup.Green, Availability.Available, 4896, false, 0, 0, 0, 0, 0, "Green M68/T600" ));
			this.UpdateIngredient("AD22-8306", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.125, ColorGroup.Brown, Availability.Available, 4897, false, 0, 0, 0, 0, 0, "Brown M6/T311" ));
			this.UpdateIngredient("AD22-9403", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.007, ColorGroup.Black, Availability.Available, 4898, false, 0, 0, 0, 0, 0, "Black M26/T920"));
			this.UpdateIngredient("AD22-94H2", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.006, ColorGroup.Black, Availability.Available, 4899, false, 0, 0, 0, 0, 0, "Black M974/T900" ));
			this.UpdateIngredient("AD68-9940", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.02, ColorGroup.Black, Availability.Available, 4900, false, 0, 0, 0, 0, 0, "Black T940"));
			this.UpdateIngredient("ZZ56-2508", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.043, ColorGroup.Orange, Availability.Available, 4901, false, 0, 0, 0, 0, 0, "Orange" ));
			this.UpdateIngredient("ZZ56-3359", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 0.991, ColorGroup.Red, Availability.Available, 4902, false, 0, 0, 0, 0, 0, "Red" ));
			this.UpdateIngredient("ZZ56-9289", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.012, ColorGroup.Black, Availability.Available, 4903, false, 0, 0, 0, 0, 0, "Black" ));
			this.UpdateIngredient("AZ68-0124", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.004, ColorGroup.Achrom, Availability.Available, 4905, false, 0, 0, 0, 0, 0, "Mat Clearcoat M124" ));
			this.UpdateIngredient("AZ68-0403", new IngredientInfo(IngredientType.QuickColor | IngredientType.Standard, 0.988, ColorGroup.Achrom, Availability.Available, 5209, false, 0, 0, 0, 0, 0, "Mat Clearcoat 522-322" ));
			this.UpdateIngredient("AZ68-0100", new IngredientInfo(IngredientType.Binder | IngredientType.Standard, 1.009, ColorGroup.Achrom, Availability.Available, 5210, false, 0, 0, 0, 0, 0, "Clearcoat"));
			this.UpdateIngredient("AD68-00ZX", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.54, ColorGroup.White, Availability.Available, 5211, false, 0, 0, 0, 0, 0, "White" ));
			this.UpdateIngredient("AD22-1305", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.113, ColorGroup.Yellow, Availability.Available, 5212, false, 0, 0, 0, 0, 0, "Yellow" ));
			this.UpdateIngredient("AD22-2343", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.09, ColorGroup.Orange, Availability.Available, 5213, false, 0, 0, 0, 0, 0, "Orange" ));
			this.UpdateIngredient("AD22-1377", new IngredientInfo(IngredientType.Colorant | IngredientType.Standard, 1.046, ColorGroup.Yellow, Availability.Available, 5214, false, 0, 0, 0, 0, 0, "bright yellow"));
		}

		/// <summary>
		/// Defines two named subsets of 26 codes each. Both use the Kubelka-Munk model and the same
		/// two trailing codes: AD22-9403, registered as Black, and AD68-00ZX, registered as White.
		/// Every code listed is registered in InitializeIngredients.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// This name is the same literal that the settings class returns from DefaultSubsetKM,
			// so the two strings must stay identical.
			this.DefineSubset("High Gloss subset", new string[] {
								"AD22-10JJ", "AD68-1144", "AD22-210Z", "AD68-2230", 
								"AD22-3030", "AD22-310T", "AD22-3346", "AD22-3355", 
								"AD22-4423", "AD22-5530", "AD22-5352", "AD22-5363", 
								"AD22-6368", "AD22-8306", "AD22-9403", "AD22-94H2", 
								"AD68-9940", "ZZ56-2508", "ZZ56-3359", "ZZ56-9289", 
								"AZ68-0100", "AD68-00ZX", "AD22-1305", "AD22-2343", 
								"AD22-1377",                "AD68-0100" },
								PhysicalModel.KubelkaMunk, "AD22-9403", "AD68-00ZX");

			// Matches the High Gloss list in its first 20 codes. The remaining codes differ only
			// in that AZ22-0322 takes the place of AD68-0100, so a code added to one list should
			// be checked against the other.
			this.DefineSubset("Matt subset", new string[] {
								"AD22-10JJ", "AD68-1144", "AD22-210Z", "AD68-2230", 
								"AD22-3030", "AD22-310T", "AD22-3346", "AD22-3355", 
								"AD22-4423", "AD22-5530", "AD22-5352", "AD22-5363", 
								"AD22-6368", "AD22-8306", "AD22-9403", "AD22-94H2", 
								"AD68-9940", "ZZ56-2508", "ZZ56-3359", "ZZ56-9289", 
								"AZ22-0322", "AZ68-0100", "AD68-00ZX", "AD22-1305", 
								"AD22-2343", "AD22-1377" },
								PhysicalModel.KubelkaMunk, "AD22-9403", "AD68-00ZX");

		}

		/// <summary>
		/// Holds one internal string constant for each of the 65 ingredient codes registered above.
		/// Each name is the code with a leading underscore and its hyphens turned into underscores,
		/// because a C# identifier cannot contain a hyphen and some codes start with a digit. The
		/// values are separate literals, so a code changed in InitializeIngredients must also be
		/// changed here.
		/// </summary>
		internal static class Toners
		{
			internal const string _322 = "322";
			internal const string _403 = "403";
			internal const string _AD22_0710 = "AD22-0710";
			internal const string _AD22_10JJ = "AD22-10JJ";
			internal const string _AD22_1305 = "AD22-1305";
			internal const string _AD22_1377 = "AD22-1377";
			internal const string _AD22_210Z = "AD22-210Z";
			internal const string _AD22_2343 = "AD22-2343";
			internal const string _AD22_3030 = "AD22-3030";
			internal const string _AD22_310T = "AD22-310T";
			internal const string _AD22_3346 = "AD22-3346";
			internal const string _AD22_3355 = "AD22-3355";
			internal const string _AD22_4127 = "AD22-4127";
			internal const string _AD22_4423 = "AD22-4423";
			internal const string _AD22_5130 = "AD22-5130";
			internal const string _AD22_5352 = "AD22-5352";
			internal const string _AD22_5363 = "AD22-5363";
			internal const string _AD22_5530 = "AD22-5530";
			internal const string _AD22_6368 = "AD22-6368";
			internal const string _AD22_8306 = "AD22-8306";
			internal const string _AD22_9403 = "AD22-9403";
			internal const string _AD22_94H2 = "AD22-94H2";
			internal const string _AD68_00ZX = "AD68-00ZX";
			internal const string _AD68_0100 = "AD68-0100";
			internal const string _AD68_1144 = "AD68-1144";
			internal const string _AD68_2230 = "AD68-2230";
			internal const string _AD68_9940 = "AD68-9940";
			internal const string _AE68_9006 = "AE68-9006";
			internal const string _AZ22_0322 = "AZ22-0322";
			internal const string _AZ68_0035 = "AZ68-0035";
			internal const string _AZ68_0100 = "AZ68-0100";
			internal const string _AZ68_0124 = "AZ68-0124";
			internal const string _AZ68_0403 = "AZ68-0403";
			internal const string _M035 = "M035";
			internal const string _M100 = "M100";
			internal const string _M124 = "M124";
			internal const string _M43 = "M43";
			internal const string _M5 = "M5";
			internal const string _T002 = "T002";
			internal const string _T100 = "T100";
			internal const string _T120 = "T120";
			internal const string _T141 = "T141";
			internal const string _T144 = "T144";
			internal const string _T150 = "T150";
			internal const string _T200 = "T200";
			internal const string _T230 = "T230";
			internal const string _T310 = "T310";
			internal const string _T311 = "T311";
			internal const string _T320 = "T320";
			internal const string _T330 = "T330";
			internal const string _T340 = "T340";
			internal const string _T400 = "T400";
			internal const string _T420 = "T420";
			internal const string _T500 = "T500";
			internal const string _T523 = "T523";
			internal const string _T530 = "T530";
			internal const string _T531 = "T531";
			internal const string _T600 = "T600";
			internal const string _T900 = "T900";
			internal const string _T920 = "T920";
			internal const string _T940 = "T940";
			internal const string _ZM56_3070 = "ZM56-3070";
			internal const string _ZZ56_2508 = "ZZ56-2508";
			internal const string _ZZ56_3359 = "ZZ56-3359";
			internal const string _ZZ56_9289 = "ZZ56-9289";
		}
    }
}
