/*
 * Sets up the product family numbered 1165. A static constructor reads an embedded resource into
 * one shared byte array, and each instance wraps that array in a new MemoryStream for the
 * DecodeContext it hands to the base ProductFamily. The instance constructor also registers a
 * formulation-settings service type. Two overrides fill in the family's catalogue:
 * InitializeIngredients calls AddIngredient for one set of codes and UpdateIngredient for another,
 * and InitializeSubsets builds two subsets from codes registered there. Every ingredient code in
 * both overrides comes from the nested Toners constants, so each code string is written once.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed family type hidden from COM; its instance constructor is internal, so instances can
    /// only be created inside this assembly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class TSAAT104Family : ProductFamily
    {
		/// <summary>
		/// Holds the resource bytes after the in-place shift done in the static constructor. Every
		/// instance reads from this one array.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// The runtime runs this before the first instance is built, so ProductStream is filled
		/// before the instance constructor's base call reads it. If it throws, the runtime reports
		/// a TypeInitializationException, and the type cannot be used for the rest of the
		/// application domain.
		/// </summary>
		static TSAAT104Family()
		{
			// The resource name uses the same number, 1165, that the instance constructor passes
			// to the base class as the family id.
			const string fileName = "1165.product";
			// The using block disposes the resource stream once the bytes have been copied into
			// the array, including when an exception is thrown.
			using (Stream ipStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName))
			{
				// GetManifestResourceStream returns null rather than throwing when no resource has
				// this exact name, so the check turns that case into a named initialization error.
				if (ipStream == null)
				{
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", fileName));
				}
				// The array is sized to the whole resource, so Length has to be known before any
				// bytes are read.
				ProductStream = new Byte[ipStream.Length];
				ipStream.Read(ProductStream, 0, ProductStream.Length);
				// Moves everything from offset 8 to the end down to offset 2. The first two bytes
				// are kept, bytes 2 to 7 are overwritten, and the array length does not change.
				// Array.Copy handles overlapping source and target within one array. Example: for
				// a 100-byte resource, 92 bytes from indexes 8..99 land at 2..93, and indexes
				// 94..99 keep their earlier values. A resource shorter than 8 bytes gives a
				// negative count, and Array.Copy throws.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

        /// <summary>
        /// Passes the family id, display name, short code and a decode context to the base class.
        /// Each call creates its own MemoryStream over the shared array, so instances do not share
        /// a stream position.
        /// </summary>
        internal TSAAT104Family()
            : base(1165, "DORMEVAN AT104 Family", "AT104PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
			// Makes TSAAT104FamilyFormulationSettings the type registered for IFormulationSettings
			// on this family.
			RegisterServiceByType<IFormulationSettings, TSAAT104FamilyFormulationSettings>();
        }

        /// <summary>
        /// Each call passes a code from Toners and an IngredientInfo. The IngredientInfo arguments
        /// are positional: type, a density value (the region labels give these numbers as
        /// densities), colour group, availability, a numeric id, a flag, five numbers and a
        /// description.
        /// </summary>
        protected override void InitializeIngredients()
        {
			// The AddIngredient ids run upward from 5574. They skip 5588 and 5595 to 5597, then
			// jump to 34517 and the 40100 range for the last five entries.
			AddIngredient(Toners._5XE41, new IngredientInfo(IngredientType.CarbonBlack, 0.98, ColorGroup.VioletPink, Availability.OnDemand, 5574, false, 0, 0, 0, 0, 0, "5XE41 Carbizole Violet"));
			// This and 2A313 below share the description "Acrylic resin solution" and the
			// CarbonBlackReference type. They are still separate ingredients because their codes
			// differ.
			AddIngredient(Toners._2A298, new IngredientInfo(IngredientType.CarbonBlackReference, 1.004, ColorGroup.NeutralBlack, Availability.OnDemand, 5575, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
			AddIngredient(Toners._3Z436, new IngredientInfo(IngredientType.Additive, 1.026, ColorGroup.Additives, Availability.OnDemand, 5576, false, 0, 0, 0, 0, 0, "Alkyd resin solution, short oil"));
			AddIngredient(Toners._2M112, new IngredientInfo(IngredientType.Additive, 1.2, ColorGroup.Additives, Availability.OnDemand, 5577, false, 0, 0, 0, 0, 0, "Melamine resin"));
			AddIngredient(Toners._8H215, new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Additives, Availability.OnDemand, 5578, false, 0, 0, 0, 0, 0, "Acrylic Flow Control Solution"));
			AddIngredient(Toners._8Z143, new IngredientInfo(IngredientType.Additive, 0.9, ColorGroup.Additives, Availability.OnDemand, 5579, false, 0, 0, 0, 0, 0, "Amine neutralized DDBSA catalyst"));
			AddIngredient(Toners._7E034, new IngredientInfo(IngredientType.Additive, 0.872, ColorGroup.Additives, Availability.OnDemand, 5580, false, 0, 0, 0, 0, 0, "Alkylacetate"));
			AddIngredient(Toners._2A313, new IngredientInfo(IngredientType.CarbonBlackReference, 1.044, ColorGroup.NeutralBlack, Availability.OnDemand, 5581, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
			AddIngredient(Toners._4W112, new IngredientInfo(IngredientType.Additive, 2, ColorGroup.Additives, Availability.OnDemand, 5582, false, 0, 0, 0, 0, 0, "Polytetrafluoroethylene"));
			AddIngredient(Toners._4W909, new IngredientInfo(IngredientType.Additive, 0.88, ColorGroup.Additives, Availability.OnDemand, 5583, false, 0, 0, 0, 0, 0, "Dispersion of polyethylene wax in xylene"));
			AddIngredient(Toners._6D008, new IngredientInfo(IngredientType.Additive, 2.301, ColorGroup.Additives, Availability.OnDemand, 5584, false, 0, 0, 0, 0, 0, "Diatomaceous earth"));
			AddIngredient(Toners._8G010, new IngredientInfo(IngredientType.Additive, 0.933, ColorGroup.Additives, Availability.OnDemand, 5585, false, 0, 0, 0, 0, 0, "2-ethyl-1,3-hexandiol"));
			AddIngredient(Toners._5XL29, new IngredientInfo(IngredientType.CarbonBlack, 1.02, ColorGroup.BlackPigments, Availability.OnDemand, 5586, false, 0, 0, 0, 0, 0, "Carbon black pigment dispersion"));
			// This is the first MetallicFlake entry. It is placed in the Additives colour group,
			// as are the other MetallicFlake entries further down.
			AddIngredient(Toners._KV9445, new IngredientInfo(IngredientType.MetallicFlake, 1.177, ColorGroup.Additives, Availability.OnDemand, 5587, false, 0, 0, 0, 0, 0, "Metallic tufflake coarse"));
			AddIngredient(Toners._S2315, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5589, false, 0, 0, 0, 0, 0, "Acid catalyst"));
			AddIngredient(Toners._KV7038, new IngredientInfo(IngredientType.CarbonBlack, 1.096, ColorGroup.GreenPigments, Availability.OnDemand, 5590, false, 0, 0, 0, 0, 0, "Green transparent"));
			AddIngredient(Toners._S1544, new IngredientInfo(IngredientType.Additive, 1.035, ColorGroup.Additives, Availability.OnDemand, 5591, false, 0, 0, 0, 0, 0, "Fumed silica grind"));
			AddIngredient(Toners._S2105, new IngredientInfo(IngredientType.Additive, 0.854, ColorGroup.Additives, Availability.OnDemand, 5592, false, 0, 0, 0, 0, 0, "Light absorber solution"));
			AddIngredient(Toners._KH8080H, new IngredientInfo(IngredientType.CarbonBlack, 1.068, ColorGroup.BluePigments, Availability.OnDemand, 5593, false, 0, 0, 0, 0, 0, "Blue"));
			AddIngredient(Toners._S1566H, new IngredientInfo(IngredientType.Additive, 1.096, ColorGroup.Additives, Availability.OnDemand, 5594, false, 0, 0, 0, 0, 0, "Blending base"));
			AddIngredient(Toners._KV9405, new IngredientInfo(IngredientType.MetallicFlake, 1.104, ColorGroup.Additives, Availability.OnDemand, 5598, false, 0, 0, 0, 0, 0, "24% 5A470/3Z145 TCR3010 ALUMINUM PASTE/Setal 26-1617"));
			AddIngredient(Toners._S1606, new IngredientInfo(IngredientType.Additive, 1.067, ColorGroup.Additives, Availability.OnDemand, 5599, false, 0, 0, 0, 0, 0, "ITEC flattening solution"));
			AddIngredient(Toners._7E038, new IngredientInfo(IngredientType.Additive, 1.09, ColorGroup.Additives, Availability.OnDemand, 5600, false, 0, 0, 0, 0, 0, "Melamine"));
			// This is the only ingredient here with the PearlsMicaPigments type.
			AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.PearlsMicaPigments, 1, ColorGroup.Additives, Availability.OnDemand, 5601, false, 0, 0, 0, 0, 0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
			#region 7A003 -- solvent, density 0.81
			// The regions that start here only group each single call with a label. They have no
			// effect on the compiled code.
			AddIngredient(Toners._7A003, new IngredientInfo(IngredientType.Additive, 0.81, ColorGroup.Additives, Availability.OnDemand, 5602, false, 0, 0, 0, 0, 0, "Solvent"));
			#endregion
			#region 7K015 -- solvent, density 1
			AddIngredient(Toners._7K015, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5603, false, 0, 0, 0, 0, 0, "Solvent"));
			#endregion
			#region 8U018 -- Tinuvin 1130, density 1.0
			AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5604, false, 0, 0, 0, 0, 0, "Tinuvin 1130"));
			#endregion
			#region 7K002 -- solvent, density 0.81
			AddIngredient(Toners._7K002, new IngredientInfo(IngredientType.Additive, 0.81, ColorGroup.Additives, Availability.OnDemand, 5605, false, 0, 0, 0, 0, 0, "Solvent"));
			#endregion
			#region 8U025 -- Tinuvin 123, density 1.0
			AddIngredient(Toners._8U025, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5606, false, 0, 0, 0, 0, 0, "Tinuvin 123"));
			#endregion
			#region S1561H -- catalyst solution, density is assumed to be 1.0
			AddIngredient(Toners._S1561H, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5607, false, 0, 0, 0, 0, 0, "Catalyst solution"));
			#endregion
			#region S1572H -- melamine solution, density is assumed to be 1.0
			AddIngredient(Toners._S1572H, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5608, false, 0, 0, 0, 0, 0, "Melamine solution for DORMEVAN"));
			#endregion
			#region S1616H -- balancing clear, density is assumed to be 1.0
			AddIngredient(Toners._S1616H, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Additives, Availability.OnDemand, 5609, false, 0, 0, 0, 0, 0, "Balancing clear for DORMEVAN"));
			#endregion
			#region 2M098 -- Melamine, density is 1.09
			AddIngredient(Toners._2M098, new IngredientInfo(IngredientType.Additive, 1.09, ColorGroup.Additives, Availability.OnDemand, 5610, false, 0, 0, 0, 0, 0, "Melamine"));
			#endregion
			#region 5XN58 -- PHTHALO BLUE, density is 1.06
			// From here on, the second-to-last IngredientInfo argument is 1 instead of 0. This
			// holds for all five remaining AddIngredient calls.
			AddIngredient(Toners._5XN58, new IngredientInfo(IngredientType.CarbonBlack, 1.06, ColorGroup.BluePigments, Availability.OnDemand, 34517, false, 0, 0, 0, 0, 1, "5XN58 - PHTHALO BLUE"));
			#endregion
			#region KH2364H -- Yellow Iron Oxide, density is 1.322
			AddIngredient(Toners._KH2364H, new IngredientInfo(IngredientType.CarbonBlack, 1.322, ColorGroup.YellowPigments, Availability.OnDemand, 40100, false, 0, 0, 0, 0, 1, "Yellow Iron Oxide"));
			#endregion
			#region KH9335H -- Silver, In situ S1514 CAB Solution, density is assumed at 1.042
			// This and the next two entries are MetallicFlake items with densities the region
			// labels describe as assumed. Their ids go up by 2: 40102, 40104, 40106.
			AddIngredient(Toners._KH9335H, new IngredientInfo(IngredientType.MetallicFlake, 1.042, ColorGroup.Additives, Availability.OnDemand, 40102, false, 0, 0, 0, 0, 1, "Silver, In situ S1514 CAB Solution"));
			#endregion
			#region KH9336H -- Aluminum Dispersion, In-situ CAB Mix, density is assumed at 1.046
			AddIngredient(Toners._KH9336H, new IngredientInfo(IngredientType.MetallicFlake, 1.046, ColorGroup.Additives, Availability.OnDemand, 40104, false, 0, 0, 0, 0, 1, "Aluminum Dispersion, In-situ CAB Mix"));
			#endregion
			#region KH9337H -- CAB solution in situ, density is assumed at 1.076
			AddIngredient(Toners._KH9337H, new IngredientInfo(IngredientType.MetallicFlake, 1.076, ColorGroup.Additives, Availability.OnDemand, 40106, false, 0, 0, 0, 0, 1, "KH9337H, CAB Soln. In situ"));
			#endregion

			// These calls use UpdateIngredient rather than AddIngredient, and none of their codes
			// is added earlier in this method. Their ids count up from 1 and skip 32 and 34 to 36.
			// KH4097H and KH1324H from this block are the two toners named at the end of each
			// DefineSubset call.
			UpdateIngredient(Toners._KH1324H, new IngredientInfo(IngredientType.CarbonBlack, 1.876, ColorGroup.WhitePigments, Availability.OnDemand, 1, false, 0, 0, 0, 0, 0, "62% 5T070/3Z436"));
			UpdateIngredient(Toners._KH2202H, new IngredientInfo(IngredientType.CarbonBlack, 1.497, ColorGroup.YellowPigments, Availability.OnDemand, 2, false, 0, 0, 0, 0, 0, "YELLOW TINTING PASTE"));
			UpdateIngredient(Toners._KH2205H, new IngredientInfo(IngredientType.CarbonBlack, 1.060, ColorGroup.YellowPigments, Availability.OnDemand, 3, false, 0, 0, 0, 0, 0, "23% 5G086/3Z436 "));
			UpdateIngredient(Toners._KH2209H, new IngredientInfo(IngredientType.CarbonBlack, 0.983, ColorGroup.YellowPigments, Availability.OnDemand, 4, false, 0, 0, 0, 0, 0, "14% 5G163/3Z436"));
			UpdateIngredient(Toners._KH2348H, new IngredientInfo(IngredientType.CarbonBlack, 1.787, ColorGroup.YellowPigments, Availability.OnDemand, 5, false, 0, 0, 0, 0, 0, "55% 5G528/3Z436/8E240 "));
			UpdateIngredient(Toners._KH2375H, new IngredientInfo(IngredientType.CarbonBlack, 1.062, ColorGroup.YellowPigments, Availability.OnDemand, 6, false, 0, 0, 0, 0, 0, "17% 5G253/3Z436 "));
			UpdateIngredient(Toners._KH2379H, new IngredientInfo(IngredientType.CarbonBlack, 1.024, ColorGroup.YellowPigments, Availability.OnDemand, 7, false, 0, 0, 0, 0, 0, "25% Z5456/3Z436"));
			UpdateIngredient(Toners._KH2389H, new IngredientInfo(IngredientType.CarbonBlack, 1.302, ColorGroup.YellowPigments, Availability.OnDemand, 8, false, 0, 0, 0, 0, 0, "48% 5G861/5G591/3Z436"));
			// Some descriptions in this block end with trailing spaces. They are stored exactly as
			// written.
			UpdateIngredient(Toners._KH3215H, new IngredientInfo(IngredientType.CarbonBlack, 1.774, ColorGroup.RedPigments, Availability.OnDemand, 9, false, 0, 0, 0, 0, 0, "DALDARA 55% 5R146/3Z436 "));
			UpdateIngredient(Toners._KH3216H, new IngredientInfo(IngredientType.CarbonBlack, 1.069, ColorGroup.RedPigments, Availability.OnDemand, 10, false, 0, 0, 0, 0, 0, "DALDARA 23% 5R463/3Z436 "));
			UpdateIngredient(Toners._KH3219H, new IngredientInfo(IngredientType.CarbonBlack, 1.035, ColorGroup.OrangePigments, Availability.OnDemand, 11, false, 0, 0, 0, 0, 0, "20% 5R367/3Z436 "));
			UpdateIngredient(Toners._KH3221H, new IngredientInfo(IngredientType.CarbonBlack, 1.011, ColorGroup.RedPigments, Availability.OnDemand, 12, false, 0, 0, 0, 0, 0, "20% 5R370/3Z436 "));
			UpdateIngredient(Toners._KH3225H, new IngredientInfo(IngredientType.CarbonBlack, 1.077, ColorGroup.RedPigments, Availability.OnDemand, 13, false, 0, 0, 0, 0, 0, "31% 5RB03/3Z436  "));
			UpdateIngredient(Toners._KH3227H, new IngredientInfo(IngredientType.CarbonBlack, 1.014, ColorGroup.RedPigments, Availability.OnDemand, 14, false, 0, 0, 0, 0, 0, "18% 5R187/3Z436 "));
			UpdateIngredient(Toners._KH3459H, new IngredientInfo(IngredientType.CarbonBlack, 1.323, ColorGroup.RedPigments, Availability.OnDemand, 15, false, 0, 0, 0, 0, 0, "39% 5R228/3Z436 "));
			UpdateIngredient(Toners._KH3460H, new IngredientInfo(IngredientType.CarbonBlack, 0.983, ColorGroup.RedPigments, Availability.OnDemand, 16, false, 0, 0, 0, 0, 0, "11% 5R854/3Z436 "));
			UpdateIngredient(Toners._KH3484H, new IngredientInfo(IngredientType.CarbonBlack, 1.069, ColorGroup.OrangePigments, Availability.OnDemand, 17, false, 0, 0, 0, 0, 0, "24% 5R298/3Z436 "));
			UpdateIngredient(Toners._KH3489H, new IngredientInfo(IngredientType.CarbonBlack, 1.009, ColorGroup.RedPigments, Availability.OnDemand, 18, false, 0, 0, 0, 0, 0, "23% 5R583/3Z436 "));
			UpdateIngredient(Toners._KH3490H, new IngredientInfo(IngredientType.CarbonBlack, 1.043, ColorGroup.RedPigments, Availability.OnDemand, 19, false, 0, 0, 0, 0, 0, "18% 5R544/3Z436 "));
			UpdateIngredient(Toners._KH3491H, new IngredientInfo(IngredientType.CarbonBlack, 1.013, ColorGroup.OrangePigments, Availability.OnDemand, 20, false, 0, 0, 0, 0, 0, "18.5% 5R757/3Z436 "));
			UpdateIngredient(Toners._KH3497H, new IngredientInfo(IngredientType.CarbonBlack, 1.073, ColorGroup.RedPigments, Availability.OnDemand, 21, false, 0, 0, 0, 0, 0, "31% 5R456 5R544/3Z436 "));
			UpdateIngredient(Toners._KH4051H, new IngredientInfo(IngredientType.CarbonBlack, 1.069, ColorGroup.BlackPigments, Availability.OnDemand, 22, false, 0, 0, 0, 0, 0, "27% 5Z116/3Z436"));
			UpdateIngredient(Toners._KH4053H, new IngredientInfo(IngredientType.CarbonBlack, 1.038, ColorGroup.BlackPigments, Availability.OnDemand, 23, false, 0, 0, 0, 0, 0, " 20% 5Z039/3Z436 "));
			// The description here is just the code itself, unlike the percentage-style text used
			// for most pigments in this block.
			UpdateIngredient(Toners._KH4097H, new IngredientInfo(IngredientType.CarbonBlack, 1.010, ColorGroup.BlackPigments, Availability.OnDemand, 24, false, 0, 0, 0, 0, 0, "KH4097H"));
			UpdateIngredient(Toners._KH5024H, new IngredientInfo(IngredientType.CarbonBlack, 0.991, ColorGroup.YellowPigments, Availability.OnDemand, 25, false, 0, 0, 0, 0, 0, "17% 5S204/3Z436 6B146 "));
			UpdateIngredient(Toners._KH588H, new IngredientInfo(IngredientType.CarbonBlack, 1.009, ColorGroup.YellowPigments, Availability.OnDemand, 26, false, 0, 0, 0, 0, 0, "18% 5S184/3Z436 "));
			UpdateIngredient(Toners._KH7011H, new IngredientInfo(IngredientType.CarbonBlack, 1.014, ColorGroup.GreenPigments, Availability.OnDemand, 27, false, 0, 0, 0, 0, 0, "SCV KH7011H HS PCN GREEN BS PASTE"));
			UpdateIngredient(Toners._KH8079H, new IngredientInfo(IngredientType.CarbonBlack, 0.989, ColorGroup.BluePigments, Availability.OnDemand, 28, false, 0, 0, 0, 0, 0, "19% 5B175/3Z436 "));
			UpdateIngredient(Toners._KH8081H, new IngredientInfo(IngredientType.CarbonBlack, 0.983, ColorGroup.BluePigments, Availability.OnDemand, 29, false, 0, 0, 0, 0, 0, "19% 5B189/3Z436 "));
			UpdateIngredient(Toners._KH8087H, new IngredientInfo(IngredientType.CarbonBlack, 0.983, ColorGroup.BluePigments, Availability.OnDemand, 30, false, 0, 0, 0, 0, 0, "12% 5B364/3Z436 "));
			UpdateIngredient(Toners._KH8159H, new IngredientInfo(IngredientType.CarbonBlack, 0.965, ColorGroup.BluePigments, Availability.OnDemand, 31, false, 0, 0, 0, 0, 0, "19% 5B359/3Z436 KH8159H"));
			// This entry's description starts with BLUE, but it is placed in the RedPigments
			// colour group.
			UpdateIngredient(Toners._KH8174H, new IngredientInfo(IngredientType.CarbonBlack, 1.041, ColorGroup.RedPigments, Availability.OnDemand, 33, false, 0, 0, 0, 0, 0, "BLUE (21% 5R192)"));
			// The last three updates give Additive entries the NeutralBlack colour group. 7E003
			// and 6S097 are the two codes passed in each subset's array below.
			UpdateIngredient(Toners._7E003, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.NeutralBlack, Availability.OnDemand, 37, false, 0, 0, 0, 0, 0, "7E003"));
			UpdateIngredient(Toners._7E089, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.NeutralBlack, Availability.OnDemand, 38, false, 0, 0, 0, 0, 0, "Solvent"));
			UpdateIngredient(Toners._6S097, new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.NeutralBlack, Availability.OnDemand, 39, false, 0, 0, 0, 0, 0, "Syloid 221"));
        }

        /// <summary>
        /// Both subsets use the same two-code array and the same pair of trailing toners. They
        /// differ only in their name and the PhysicalModel value passed.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Each call builds a new array, so the two subsets do not share one array instance.
            DefineSubset("KM", new[] { Toners._7E003, Toners._6S097 }, PhysicalModel.KM, Toners._KH4097H, Toners._KH1324H);
            DefineSubset("SSM", new[] { Toners._7E003, Toners._6S097 }, PhysicalModel.SSM, Toners._KH4097H, Toners._KH1324H);
        }

        /// <summary>
        /// Each constant's value is its own name without the leading underscore. The underscore is
        /// there because a C# identifier cannot start with a digit, as in 2A298. Because these are
        /// const strings, their values are copied into any code that uses them when that code is
        /// compiled.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The list is in sorted order: codes starting with a digit come before those starting
            /// with K and then S.
            /// </summary>
            internal const string _2A298 = "2A298";
            internal const string _2A313 = "2A313";
            internal const string _2M098 = "2M098";
            internal const string _2M112 = "2M112";
            internal const string _3Z436 = "3Z436";
            internal const string _4W112 = "4W112";
            internal const string _4W909 = "4W909";
            internal const string _5P047 = "5P047";
            internal const string _5XE41 = "5XE41";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _6D008 = "6D008";
            internal const string _6S097 = "6S097";
            internal const string _7A003 = "7A003";
            internal const string _7E003 = "7E003";
            internal const string _7E034 = "7E034";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K002 = "7K002";
            internal const string _7K015 = "7K015";
            internal const string _8G010 = "8G010";
            internal const string _8H215 = "8H215";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8Z143 = "8Z143";
            /// <summary>
            /// Used by both UpdateIngredient and DefineSubset, so changing this value changes which
            /// ingredient the subsets point to.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2364H = "KH2364H";
            internal const string _KH2375H = "KH2375H";
            internal const string _KH2379H = "KH2379H";
            internal const string _KH2389H = "KH2389H";
            internal const string _KH3215H = "KH3215H";
            internal const string _KH3216H = "KH3216H";
            internal const string _KH3219H = "KH3219H";
            internal const string _KH3221H = "KH3221H";
            internal const string _KH3225H = "KH3225H";
            internal const string _KH3227H = "KH3227H";
            internal const string _KH3459H = "KH3459H";
            internal const string _KH3460H = "KH3460H";
            internal const string _KH3484H = "KH3484H";
            internal const string _KH3489H = "KH3489H";
            internal const string _KH3490H = "KH3490H";
            internal const string _KH3491H = "KH3491H";
            internal const string _KH3497H = "KH3497H";
            internal const string _KH4051H = "KH4051H";
            internal const string _KH4053H = "KH4053H";
            /// <summary>
            /// Also used as the first of the two toners passed to each DefineSubset call.
            /// </summary>
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8080H = "KH8080H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            /// <summary>
            /// This and the next two codes belong to the MetallicFlake entries added with ids
            /// 40102, 40104 and 40106.
            /// </summary>
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            internal const string _KV7038 = "KV7038";
            internal const string _KV9405 = "KV9405";
            internal const string _KV9445 = "KV9445";
            internal const string _S1544 = "S1544";
            internal const string _S1561H = "S1561H";
            internal const string _S1566H = "S1566H";
            internal const string _S1572H = "S1572H";
            internal const string _S1606 = "S1606";
            internal const string _S1616H = "S1616H";
            internal const string _S2105 = "S2105";
            /// <summary>
            /// This is the last constant. Its ingredient is the one added with id 5589.
            /// </summary>
            internal const string _S2315 = "S2315";
        }
    }
}
