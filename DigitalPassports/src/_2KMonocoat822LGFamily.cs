/*
 * Sets up one colour-formulation product family, number 1510, on a base class that takes a decode
 * context, ingredient records, ratio limits and subsets. The static constructor reads the embedded
 * resource 1510.product once into a shared byte array and moves its bytes in place. Each instance
 * then wraps that array in a new MemoryStream inside a DecodeContext and hands it to the base
 * constructor. The runtime runs the static constructor first, so the array is filled before any
 * instance reads it. The instance constructor registers a formulation-settings service type and
 * sets paired KM and SSM ratio limits for eleven binder codes, while the two overrides register
 * ingredient records by code and group codes into an effect subset and a solid subset using the
 * nested Toners constants.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Define the product family implementation for products belonging to family 1510 - 2K Monocoat 822LG line.
	/// </summary>
	[ComVisible(false)]
	public sealed class _2KMonocoat822LGFamily : ProductFamily
	{
		#region Product Constants

		/// <summary>
		/// Provide references to mixing tones in the family implementation.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Each constant's value is the ingredient code used as a key elsewhere. A value here
			/// must match the string used in AddIngredient or UpdateIngredient for a subset to
			/// resolve.
			/// </summary>
			internal const String _2A056                 = "2A056";       //ALKYD YP23-52ED
			/// <summary>
			/// The string "2Z276" is written out directly as a key in all four limit sets in the
			/// constructor, capped at 0.100 each time, instead of going through this constant.
			/// Editing the value here alone leaves those limit keys unchanged, and the reverse is
			/// also true.
			/// </summary>
			internal const String _2Z276                 = "2Z276";       //DAIPLACOAT RHU 5070 D CLEAR
			/// <summary>
			/// A leading underscore and underscores in place of hyphens make each code a legal C#
			/// identifier, since an identifier cannot start with a digit or contain a hyphen. Only
			/// the string value on the right is ever used as a key. For example, _480KA_XJS_10372
			/// holds "480KA-XJS-10372", which AddIngredient registers as a Water-typed Clear entry
			/// with density 0.840.
			/// </summary>
			internal const String _480KA_XJS_10372       = "480KA-XJS-10372";//THINNER(KS) 3188
			/// <summary>
			/// This code is the one registered by the first AddIngredient call in
			/// InitializeIngredients, as a Water-typed Clear entry with density 0.880 and id 17605.
			/// That id is the lowest in the file.
			/// </summary>
			internal const String _480_XJS_10184         = "480-XJS-10184";//THINNER 10184
			/// <summary>
			/// Registered by AddIngredient with density 0.830. Across the five 480-prefixed codes
			/// the densities run from 0.830 here up to 0.890 for 480-XJS-10589.
			/// </summary>
			internal const String _480_XJS_10278         = "480-XJS-10278";//THINNER 10278
			/// <summary>
			/// Registered with density 0.890, the highest of the 480-prefixed thinner codes, and id
			/// 17882. That id starts a run of three consecutive ids with 480-XJS-272 and
			/// 480-XJS-10278.
			/// </summary>
			internal const String _480_XJS_10589         = "480-XJS-10589";//THINNER 10589
			/// <summary>
			/// Its AddIngredient call gives density 0.854 and id 17883, between 17882 for
			/// 480-XJS-10589 and 17884 for 480-XJS-10278.
			/// </summary>
			internal const String _480_XJS_272           = "480-XJS-272"; //THINNER DALBERO VC004
			/// <summary>
			/// Registered through AddIngredient as the only ClearCoat-typed entry in the family,
			/// with density 0.950. Its id, 42386, is the highest in the file.
			/// </summary>
			internal const String _4W247                 = "4W247";       //MATTING POWDER MPP-620 XF
			/// <summary>
			/// The string "4W517" is a key in all four limit sets with a cap of 0.200. Its
			/// AddIngredient call writes the trailing numbers as 0, 0, 0.000, 0.000 where most
			/// calls write 0.000, 0, 0, 0, but the values passed are the same.
			/// </summary>
			internal const String _4W517                 = "4W517";       //T-10P-5	
			/// <summary>
			/// Of the eleven codes in the limit sets, this is the only one registered through
			/// UpdateIngredient rather than AddIngredient. It is registered as a Clear Binder with
			/// density 0.890 and id 18245.
			/// </summary>
			internal const String _4WA85                 = "4WA85";       //HIGH FLAT ZA-07
			/// <summary>
			/// Registered by the second AddIngredient call as a Water-typed Clear entry with
			/// density 0.940 and id 17606.
			/// </summary>
			internal const String _50_CJS_10098          = "50-CJS-10098";//PC-950-T SOLUTION
			/// <summary>
			/// A Clear Binder registered by AddIngredient with density 0.930. It is not among the
			/// eleven limit keys, so none of the constructor's ratio limits names it.
			/// </summary>
			internal const String _50_CJS_10106          = "50-CJS-10106";//UA-COAT CLEAR INTERMEDIATE
			/// <summary>
			/// Capped at 0.050 in every limit set. It is registered as a Binder with density 1.280,
			/// the highest density of any Binder entry in the file.
			/// </summary>
			internal const String _50_CJS_1833           = "50-CJS-1833"; //MINEX 10 INTERMEDIATE CLEAR
			/// <summary>
			/// Carries the largest cap in the limit sets, 0.300, three times the 0.100 given to
			/// 2Z276. Its Binder record has density 0.904.
			/// </summary>
			internal const String _50_CJS_350            = "50-CJS-350";  //CAB381-20 SOLUTION
			/// <summary>
			/// Capped at 0.015 in each limit set. Together with 8S095 at 0.005, the two smallest
			/// caps add up to 0.020, the same as the single cap of 8H878.
			/// </summary>
			internal const String _50_XJS_285            = "50-XJS-285";  //CATALYST No-1  	
			/// <summary>
			/// Registered by AddIngredient as a Silver Pigment with density 1.400. The effect
			/// subset lists other 5A codes, beginning with 5A056, but does not list this one.
			/// </summary>
			internal const String _5A033                 = "5A033";       //STAPA IL HYDROLAN 2197	
			/// <summary>
			/// This is the first code in the 822LG Effects list. It is registered by
			/// UpdateIngredient as a Silver Pigment with density 1.590 and id 17609.
			/// </summary>
			internal const String _5A056                 = "5A056";       //AN-0620N	
			/// <summary>
			/// Registered by UpdateIngredient with id 17611. That id falls between the
			/// AddIngredient ids 17608 for 5A033 and 17612 for 5A322, so the two methods take their
			/// ids from one numbering.
			/// </summary>
			internal const String _5A242                 = "5A242";       //ALUMINUM SLURRY 108
			/// <summary>
			/// Registered by AddIngredient with density 1.030, while the neighbouring 5A codes in
			/// the effect list go through UpdateIngredient.
			/// </summary>
			internal const String _5A322                 = "5A322";       //METALURE L-55700	
			/// <summary>
			/// Apart from id and display name, the UpdateIngredient arguments for this code and
			/// 5A325 differ only in density, 1.7 here against 1.4.
			/// </summary>
			internal const String _5A324                 = "5A324";       //STAPA IL HYDROLAN 801 NO. 55900/G	
			internal const String _5A325                 = "5A325";       //STAPA IL HYDROLAN 501 NO. 55900/G	
			/// <summary>
			/// A Silver Pigment updated with density 1.6 and id 17615. It sits in the first row of
			/// the effect list.
			/// </summary>
			internal const String _5A582                 = "5A582";       //LX-9808	
			/// <summary>
			/// Registered as a Powder in the BlueGreen group with density 3.9. Only two other
			/// entries use BlueGreen: 5AB92 and 5P330.
			/// </summary>
			internal const String _5A676                 = "5A676";       //XIRALLIC T60-10 SW CRYSTAL SILVER	
			/// <summary>
			/// The density is written as the integer literal 4. It converts implicitly to double,
			/// which this argument position takes in other calls such as 1.030.
			/// </summary>
			internal const String _5A677                 = "5A677";       //XIRALLIC T60-20 SW SUNBEAM GOLD	
			/// <summary>
			/// The density of 4.2 given to this Red Powder is the highest in the file. 5A692
			/// follows at 4.1.
			/// </summary>
			internal const String _5A678                 = "5A678";       //XIRALLIC F60-51 SW RADIANT RED	
			/// <summary>
			/// Placed in the Brown group with density 4.1. 5P666, 5P772, 5P806 and 5P898 are the
			/// other Brown entries.
			/// </summary>
			internal const String _5A692                 = "5A692";       //XIRALLIC F60-50 SW FIRESIDE COPPER	
			internal const String _5A704                 = "5A704";       //XIRALLIC T60-23 SW GALAXY BLUE	
			/// <summary>
			/// Updated as a Green Powder with density 3.6 and id 17621.
			/// </summary>
			internal const String _5A746                 = "5A746";       //XIRALLIC T60-25 SW COSMIC TURQUOISE	
			/// <summary>
			/// Updated as a Red Powder with density 3.9, the same value as 5A676 in the BlueGreen
			/// group.
			/// </summary>
			internal const String _5A798                 = "5A798";       //XIRALLIC T60-21 SW SOLARIS RED	
			/// <summary>
			/// A Silver Pigment updated with density 1.58, the same value as 5AF16.
			/// </summary>
			internal const String _5A803                 = "5A803";       //ALUMINUM PASTE LX-337S	
			internal const String _5A847                 = "5A847";       //LX-9806	
			internal const String _5A861                 = "5A861";       //LX-8528S
			internal const String _5A876                 = "5A876";       //STAPA IL HYDROLAN 214 NO.55900/G	
			/// <summary>
			/// Registered by the second-to-last UpdateIngredient call with id 18261, and it is the
			/// second-to-last code in the effect list.
			/// </summary>
			internal const String _5A904                 = "5A904";       //ALUMINIUM PASTE 6340NS
			/// <summary>
			/// Updated with density 0.96, one of the two Silver Pigment densities below 1. The
			/// other is 5AC80 at 0.9.
			/// </summary>
			internal const String _5AA16                 = "5AA16";       //STARBRITE 6108EAC ALUMINUM DISPERSION	
			internal const String _5AB21                 = "5AB21";       //LX-6216SA
			internal const String _5AB55                 = "5AB55";       //D462 BL	
			/// <summary>
			/// Registered by AddIngredient with id 42354, the only Pigment among the entries whose
			/// ids fall in the 42342 to 42386 range. The effect list names 5AB55 and 5AB69 but not
			/// this code.
			/// </summary>
			internal const String _5AB68                 = "5AB68";       //D462 RE	
			internal const String _5AB69                 = "5AB69";       //D111RE ALUMINUM PASTE	
			internal const String _5AB92                 = "5AB92";       //XIRALLIC T61-10 WNT MICRO SILVER	
			internal const String _5AC18                 = "5AC18";       //LX-60075
			/// <summary>
			/// Updated as a Silver Pigment with density 1.2, the same as 5AB55 and 5AB68.
			/// </summary>
			internal const String _5AC41                 = "5AC41";       //ALUMINUM PASTE D451 RE	
			internal const String _5AC65                 = "5AC65";       //DECOMET 2104/10 (UNICHROMA)
			/// <summary>
			/// Its density of 0.9 is the lowest of any Silver Pigment in the file.
			/// </summary>
			internal const String _5AC80                 = "5AC80";       //METALURE L-51007 MA	
			/// <summary>
			/// Registered by AddIngredient with density 1.930, the highest among Silver Pigments.
			/// Its id, 17636, lies between the UpdateIngredient ids 17635 and 17637.
			/// </summary>
			internal const String _5AC83                 = "5AC83";       //STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE	
			internal const String _5AD20                 = "5AD20";       //ALUMINIUM PASTE STAPA ZP 10778	
			/// <summary>
			/// Updated with density 1.45. The same value is given to 5AD38, 5AD50, 5AD62 and 5AD68,
			/// so these five records differ only in id and display name.
			/// </summary>
			internal const String _5AD21                 = "5AD21";       //SBC AQ J6820 B3B	
			internal const String _5AD28                 = "5AD28";       //DECOMET VP/13187 (UNICHROMA)
			internal const String _5AD38                 = "5AD38";       //SBC AQ J6813 B3B	
			internal const String _5AD50                 = "5AD50";       //SBC AQ J9070 B5A	
			internal const String _5AD62                 = "5AD62";       //SBC AQ J6843 B3B	
			internal const String _5AD68                 = "5AD68";       //SBC AQ J 6852 B3B
			internal const String _5AD71                 = "5AD71";       //FD-5060	
			/// <summary>
			/// Registered by AddIngredient with id 17645, which sits between 17644 for 5AD71 and
			/// 17646 for 5AE12, both from UpdateIngredient.
			/// </summary>
			internal const String _5AD83                 = "5AD83";       //D452BL	
			internal const String _5AE12                 = "5AE12";       //SILBERLINE SFB-9012	
			internal const String _5AE19                 = "5AE19";       //ALUMINUM PASTE PR-9866G	
			/// <summary>
			/// Registered by AddIngredient as a Silver Pigment with density 1.420 and id 17648.
			/// </summary>
			internal const String _5AE62                 = "5AE62";       //XY-1002	
			internal const String _5AE75                 = "5AE75";       //ALUMINIUM PIGMENT PASTE JS-866	
			internal const String _5AF16                 = "5AF16";       //LX-9808A ALUMINIUM PASTE	
			internal const String _5AF31                 = "5AF31";       //AN-0920SE ALUMINIUM PIGMENT	
			internal const String _5AF32                 = "5AF32";       //AN-0931SE ALUMINUM PIGMENT	
			internal const String _5AF40                 = "5AF40";       //ALUMINIUM PASTE D851 BL	
			internal const String _5AF62                 = "5AF62";       //L90084 ALUMINIUM PASTE
			internal const String _5AF76                 = "5AF76";       //SBCAQJ9010(v)IG	
			/// <summary>
			/// Updated late in the method with id 17922 as a Silver Pigment of density 1.200. It
			/// appears near the end of the effect list.
			/// </summary>
			internal const String _5AF88                 = "5AF88";       //STAPA IL HYDROLAN S 412 ALUMINIUM PASTE
			/// <summary>
			/// Updated as a Black Powder with density 3.592, the only density in the file written
			/// to three decimals that does not end in zero.
			/// </summary>
			internal const String _5P214                 = "5P214";       //IRIODIN 600 BLACK MICA	
			internal const String _5P216                 = "5P216";       //PYRISMA T40-23 SW BLUE	
			internal const String _5P280                 = "5P280";       //IRIODIN 9307 STAR GOLD SW	
			internal const String _5P296                 = "5P296";       //IRIODIN 9103 STERLING SILVER	
			internal const String _5P306                 = "5P306";       //IRIODIN 9111 RUTILE FINE SATIN SW	
			/// <summary>
			/// Registered by AddIngredient as a Green Powder with density 3.500. Its id, 17661,
			/// lies between the UpdateIngredient ids 17660 and 17662.
			/// </summary>
			internal const String _5P329                 = "5P329";       //IRIODIN 97235ULTRA RUTILE GREEN PEARL SW	
			internal const String _5P330                 = "5P330";       //IRIODIN 9602 SW SILVER-GREY	
			internal const String _5P344                 = "5P344";       //IRIODIN 9505 RED VIOLET SW	
			/// <summary>
			/// This code and 5P350 are both added with density 3.200 in the Red group, at
			/// consecutive ids 17664 and 17665.
			/// </summary>
			internal const String _5P349                 = "5P349";       //IRIODIN 9502 RED-BROWN SW
			internal const String _5P350                 = "5P350";       //IRIODIN 9504 RED SW
			internal const String _5P395                 = "5P395";       //IRIODIN 97215 ULTRA RUTILE RED PEARL SW	
			internal const String _5P407                 = "5P407";       //IRIODIN 9119 POLAR WHITE SW	
			/// <summary>
			/// Added as a Red Powder with density 3.500 and id 17668.
			/// </summary>
			internal const String _5P439                 = "5P439";       //IRIODIN 9524 RED SATIN SW
			internal const String _5P442                 = "5P442";       //IRIODIN 97217 ULTRA RUTILE COPPER PEARL	
			internal const String _5P474                 = "5P474";       //REFLEX FINE WHITE R-900D	
			internal const String _5P489                 = "5P489";       //CHAOS RUTILE FINE WHITE C-901D	
			internal const String _5P512                 = "5P512";       //REFLEX ULTRA SILK R-900M	
			internal const String _5P548                 = "5P548";       //IRIODIN 9612 SILVERGREY FINE SATIN SW	
			/// <summary>
			/// Added as a Magenta Powder with density 3.200 and id 17674.
			/// </summary>
			internal const String _5P552                 = "5P552";       //IRIODIN 97219 ULTRA RUTILE LILAC PEARL	
			internal const String _5P573                 = "5P573";       //COLORSTREAM F10-51 LAVA RED	
		
			/// <summary>
			/// Added with id 42344 as a Green Powder of density 2.800.
			/// </summary>
			internal const String _5P612                 = "5P612";       //COLORSTREAM T20-02 WNT ARCTIC FIRE	
			internal const String _5P619                 = "5P619";       //PYRISMA T40-27 SW INDIGO	
			internal const String _5P644                 = "5P644";       //FWD221 SATIN BLUE	
			internal const String _5P645                 = "5P645";       //FWD201 SATIN GOLD	
			internal const String _5P651                 = "5P651";       //FWD231 SATIN GREEN	
			internal const String _5P652                 = "5P652";       //FWD103 ARGENT PEARL	
			/// <summary>
			/// Updated late with id 18260 as a Black Powder with density 2.950. It is the last code
			/// in the effect list before 5A904 and 6C470.
			/// </summary>
			internal const String _5P653                 = "5P653";       //FWD401 SHINY BLACK	
			internal const String _5P654                 = "5P654";       //FWD402 SILVER BLACK	
			internal const String _5P655                 = "5P655";       //FWD121 LUSTROUS SATIN	
			internal const String _5P666                 = "5P666";       //FWD 502 RED BROWN	
			internal const String _5P667                 = "5P667";       //FWD 121WR SHINY SATIN	
			internal const String _5P671                 = "5P671";       //FWD 302 SATIN GOLD	
			internal const String _5P672                 = "5P672";       //FWD6002 SUPER BRIGHT WHITE	
			internal const String _5P673                 = "5P673";       //FWD 225 PEARLESCENT BLUE	
			internal const String _5P675                 = "5P675";       //FWD 205 PEARLESCENT YELLOW	
			internal const String _5P676                 = "5P676";       //FWD 211 SATIN RED	
			internal const String _5P679                 = "5P679";       //FWD 524 WINE RED SATIN	
			internal const String _5P686                 = "5P686";       //FWD173 SERICEOUS PEARL	
			/// <summary>
			/// Added with id 42342, the first of the ids that rise in steps of 2 up to 42386. It is
			/// registered as a White Powder with density 3.150.
			/// </summary>
			internal const String _5P687                 = "5P687";       //FWD111WR	
			internal const String _5P697                 = "5P697";       //FWD215 PEARLESCENT RED	
			internal const String _5P698                 = "5P698";       //FWD223 SATIN PURPLE	
			internal const String _5P700                 = "5P700";       //FWD300 PEARLESCENT GOLD	
			internal const String _5P701                 = "5P701";       //FWD425B GEMSTONES BLUE	
			internal const String _5P702                 = "5P702";       //FWD 303 ROYAL GOLD
			/// <summary>
			/// Added as a Blue Powder with density 3.050 and id 42358.
			/// </summary>
			internal const String _5P708                 = "5P708";       //FWD 219WR PEARL PURPLE
			internal const String _5P711                 = "5P711";       //FWD 225 WR Pearl Blue	
			internal const String _5P712                 = "5P712";       //FWD 231 WR SATIN GREEN	
			internal const String _5P713                 = "5P713";       //FWD 235 WR Pearl Green
			internal const String _5P721                 = "5P721";       //FWD 500 WR Bronze	
			/// <summary>
			/// Added with id 42352 as a Red Powder of density 3.000. 5P750, registered separately
			/// by UpdateIngredient, is the code in the effect list.
			/// </summary>
			internal const String _5P723                 = "5P723";       //FWD 504 WR Wine Red	
			internal const String _5P750                 = "5P750";       //FWD 504 Wine Red	
			internal const String _5P753                 = "5P753";       //FWD 427 COBALT BLUE
			internal const String _5P754                 = "5P754";       //FWD235 PEARL GREEN
			internal const String _5P755                 = "5P755";       //FWD323 ROYAL SATIN	
			internal const String _5P757                 = "5P757";       //FWD 217 PEARL RED COPPER	
			internal const String _5P767                 = "5P767";       //IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW	
			internal const String _5P772                 = "5P772";       //FWD 500 BRONZE	
			internal const String _5P773                 = "5P773";       //FWD 525 MAUVE SATIN	
			internal const String _5P775                 = "5P775";       //FWD 6005 Super Glossy White
			/// <summary>
			/// Added with id 17821. That id is one below 17822, given to 5P782 by UpdateIngredient.
			/// </summary>
			internal const String _5P779                 = "5P779";       //PYRISMA T40-21 SW RED	
			internal const String _5P782                 = "5P782";       //CHAOS OCEAN BLACK C-118K	
			internal const String _5P800                 = "5P800";       //FWD 6003 Super Luster White	
			internal const String _5P805                 = "5P805";       //FWD 419B INVARIABLE PURPLE	
			internal const String _5P806                 = "5P806";       //FWD 520 Bronze Satin	
			internal const String _5P831                 = "5P831";       //FWD 219 Pearl Purple	
			internal const String _5P838                 = "5P838";       //PYRISMA M40-58 SW AMBERCUP ORANGE	
			internal const String _5P854                 = "5P854";       //IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW	
			internal const String _5P878                 = "5P878";       //FWD416 SCARLET
			internal const String _5P898                 = "5P898";       //FWD 522 Red Brown Satin	
			/// <summary>
			/// This code and 5P911 are both updated as Yellow Powders with density 3.950, at ids
			/// 17830 and 17831.
			/// </summary>
			internal const String _5P910                 = "5P910";       //ME2040PS Golden Yellow	
			internal const String _5P911                 = "5P911";       //ME2025PS Golden Yellow	
			internal const String _5P931                 = "5P931";       //CHAOS FINE BLACK PEARL C-119D	
			/// <summary>
			/// Updated as a Powder in the Silver group, the only Powder-typed entry in that group.
			/// </summary>
			internal const String _5P941                 = "5P941";       //COLOUR SERIES FWD 422B	
			/// <summary>
			/// This code and 5P989 are updated with density 2.65 in the White group. 6C470 uses the
			/// same density.
			/// </summary>
			internal const String _5P973                 = "5P973";       //AXION RUTILE SHIMMERDING WHITE AX-901B	
			internal const String _5P989                 = "5P989";       //AXION RUTILE DAZZLING STANDARD AX-901K	
			internal const String _5PA31                 = "5PA31";       //CRYSTAL SLIVER WHITE SERIES KC8200K	
			/// <summary>
			/// Added as a Yellow Special with density 1.020 and id 17837, one below the 17838 given
			/// to 5UC91. The effect and solid lists name 5UC91.
			/// </summary>
			internal const String _5UC90                 = "5UC90";       //YELLOW 8216 Nano Paste	
			internal const String _5UC91                 = "5UC91";       //YELLOW 8213 Nano Paste	
			/// <summary>
			/// Updated as a White Special with density 0.950. 5UF99 is added with the same type,
			/// group and density under its own code.
			/// </summary>
			internal const String _5UC92                 = "5UC92";       //WHITE 8197 Nano Paste	
			internal const String _5UC94                 = "5UC94";       //RED 8125 Nano Paste	
			internal const String _5UC95                 = "5UC95";       //RED 8659 Nano Paste	
			internal const String _5UC96                 = "5UC96";       //RED 8649 Nano Paste	
			internal const String _5UC98                 = "5UC98";       //RED 8681 Nano Paste	
			internal const String _5UC99                 = "5UC99";       //PURPLE 8730 Nano Paste	
			internal const String _5UD01                 = "5UD01";       //ORANGE 8228 Nano Paste	
			/// <summary>
			/// Updated as a Green Special with density 1.020. This code appears in both the effect
			/// list and the solid list.
			/// </summary>
			internal const String _5UD02                 = "5UD02";       //GREEN 847 Nano Paste	
			internal const String _5UD03                 = "5UD03";       //BLUE 8733 Nano paste	
			internal const String _5UD04                 = "5UD04";       //BLUE 8633 Nanao Paste	
			/// <summary>
			/// Passed both inside the effect list and as the trailing argument after
			/// PhysicalModel.Effect. It is registered by UpdateIngredient as a Black Special with
			/// density 0.990.
			/// </summary>
			internal const String _5UD05                 = "5UD05";       //BLACK 8520 Nano Paste	
			/// <summary>
			/// Updated with id 18257 as a Black Special of density 1.000. The 5UD2x and 5UD5x/5UD6x
			/// codes take ids from 18252 to 18259.
			/// </summary>
			internal const String _5UD21                 = "5UD21";       //SSAP BLACK B-780 DC	
			internal const String _5UD23                 = "5UD23";       //SSAP ORANGE 470	
			internal const String _5UD53                 = "5UD53";       //SSAP RED 690	
			internal const String _5UD55                 = "5UD55";       //SSAP YELLOW 170 DC	
			internal const String _5UD57                 = "5UD57";       //SSAP PINK 127 DC	
			internal const String _5UD58                 = "5UD58";       //SSAP BLACK 720 DC	
			internal const String _5UD62                 = "5UD62";       //SSAP BLUE 280	
			/// <summary>
			/// Updated with density 1.130, the highest among the 5U-prefixed Special codes.
			/// </summary>
			internal const String _5UE93                 = "5UE93";       //RED10669F- nanometer Paste	
			/// <summary>
			/// Shares its constant's comment text with 5UD02. It is added by AddIngredient with the
			/// same type, group and density of 1.020, under a separate id of 42376, so the two
			/// codes stay distinct keys.
			/// </summary>
			internal const String _5UF84                 = "5UF84";       //GREEN 847 Nano Paste	
			internal const String _5UF85                 = "5UF85";       //RED 8125 Nano Paste	
			/// <summary>
			/// Shares its comment text with 5XP59. Both are registered as Red Specials with density
			/// 1.010, this one by AddIngredient with id 42384 and 5XP59 by UpdateIngredient with id
			/// 17851.
			/// </summary>
			internal const String _5UF89                 = "5UF89";       //BAOHUI RED 689-1 nanometer Paste	
			internal const String _5UF90                 = "5UF90";       //ORANGE 8228 Nano Paste	
			internal const String _5UF91                 = "5UF91";       //RED 8649 Nano Paste	
			internal const String _5UF92                 = "5UF92";       //YELLOW 8213 Nano Paste	
			internal const String _5UF94                 = "5UF94";       //RED 8681 Nano Paste	
			internal const String _5UF95                 = "5UF95";       //PURPLE 8730 Nano Paste	
			internal const String _5UF96                 = "5UF96";       //BLUE 8733 Nano paste	
			internal const String _5UF97                 = "5UF97";       //BLUE 8633 Nanao Paste	
			internal const String _5UF98                 = "5UF98";       //RED 8659 Nano Paste	
			internal const String _5UF99                 = "5UF99";       //WHITE 8197 Nano Paste	
			/// <summary>
			/// Added with the same Black group and density of 0.990 as 5UD05. 5UD05 is the code
			/// that the effect subset uses.
			/// </summary>
			internal const String _5UG01                 = "5UG01";       //BLACK 8520 Nano Paste	
			/// <summary>
			/// Updated as a Magenta Special with density 0.870, the lowest density among the
			/// Special entries.
			/// </summary>
			internal const String _5XA23                 = "5XA23";       //NSP-CZ704(D) VIOLET	
			internal const String _5XP59                 = "5XP59";       //BAOHUI RED 689-1 ,nanometer Paste	
			/// <summary>
			/// The last UpdateIngredient call registers this code with id 18262, the highest id
			/// outside the 42342 to 42386 range. It is the final code in the effect list.
			/// </summary>
			internal const String _6C470                 = "6C470";       //Crystalite VX-SP	
			/// <summary>
			/// 6M013, 6M034 and 6M188 are all added as Water-typed Clear entries with density
			/// 1.170.
			/// </summary>
			internal const String _6M013                 = "6M013";       //SUNPMMA-S50	
			/// <summary>
			/// 6M017, 6M018, 6M101, 6M114 and 6M150 are all added with density 0.860, at
			/// consecutive ids 17853, 17854, 17856, 17857 and 17858.
			/// </summary>
			internal const String _6M017                 = "6M017";       //PROPYLTEX 140S	
			internal const String _6M018                 = "6M018";       //PROPYLTEX 200S	
			internal const String _6M034                 = "6M034";       //SUNPMMA-S250	
			internal const String _6M101                 = "6M101";       //PROPYLTEX 270S	
			internal const String _6M114                 = "6M114";       //PROPYLTEX 200SF	
			internal const String _6M150                 = "6M150";       //PROPYLTEX 325S	
			internal const String _6M188                 = "6M188";       //SUNPMMA-S100	
			/// <summary>
			/// Added as Water-typed with density 1.300 in the White group. It and 7G021 are the
			/// only Water-typed entries outside the Clear group.
			/// </summary>
			internal const String _6M213                 = "6M213";       //P-515 POLYMER POWDER	
			/// <summary>
			/// Updated as a White Powder with density 1.15, the lowest density given to any Powder
			/// entry. It is listed in the effect subset.
			/// </summary>
			internal const String _6M214                 = "6M214";       //ART PEARL AK-800TR	
			/// <summary>
			/// Added with density 1.900, the same as 6S178. 6S085 is added at 1.980.
			/// </summary>
			internal const String _6S028                 = "6S028";       //ACEMATT OK 412	
			internal const String _6S085                 = "6S085";       //NIPSIL E-220A	
			internal const String _6S178                 = "6S178";       //ACEMATT OK 607	
			/// <summary>
			/// Updated with density 2.000, the highest of any Water-typed entry. It is the only 6S
			/// code named in the effect list.
			/// </summary>
			internal const String _6S325                 = "6S325";       //NIPSIL E-1011	
			/// <summary>
			/// This code and 7E003 are updated as Water-typed Clear entries with densities 0.900
			/// and 0.880 and consecutive ids 17863 and 17864.
			/// </summary>
			internal const String _7E002                 = "7E002";       //SOLVENT(UNIFLOW)	
			internal const String _7E003                 = "7E003";       //BUTYL ACETATE	
			/// <summary>
			/// Added with id 18242, the first of the ids from 18242 upward that this file gives to
			/// later entries.
			/// </summary>
			internal const String _7G004                 = "7G004";       //Glycol Ether EB/Butyl Cellosolve
			internal const String _7G021                 = "7G021";       //DOWANOL PM GLYCOL ETHER STD GRADE	
			/// <summary>
			/// This code is the first of the two trailing arguments after PhysicalModel.Solid and
			/// is also in the solid list. It is updated as a Black Special with density 1.020.
			/// </summary>
			internal const String _822AI_BJS_10750       = "822AI-BJS-10750";//AI TCG BLACK PASTE	
			/// <summary>
			/// The second trailing solid argument, also in both subset lists. It is updated as a
			/// White Special with density 1.540.
			/// </summary>
			internal const String _822AI_WJS_10749       = "822AI-WJS-10749";//AI TCG WHITE PASTE	
			/// <summary>
			/// This code and 822-AJS-11846 are updated as Specials with densities 0.980 and 1.000,
			/// in the Magenta and Blue groups. Both appear in each subset.
			/// </summary>
			internal const String _822_AJS_11845         = "822-AJS-11845";//2K PU Violet Paste	
			internal const String _822_AJS_11846         = "822-AJS-11846";//2K PU Blue Paste	
			internal const String _822_AJS_186           = "822-AJS-186"; //U-COAT(U3)BLUE GS BASE	
			/// <summary>
			/// Listed in the solid subset but not in the effect subset. It is updated as a Magenta
			/// Special with density 1.020.
			/// </summary>
			internal const String _822_AJS_187           = "822-AJS-187"; //U-COAT(U3) CARBAZOLE VIOLET	
			internal const String _822_AJS_188           = "822-AJS-188"; //U-COAT(U3)QUINACRIDONE VIOLET	
			internal const String _822_BJS_180           = "822-BJS-180"; //U-COAT(U3)Black Base	
			/// <summary>
			/// This code and 822-CJS-HD006 are added as Clear Binders with densities 0.995 and
			/// 1.000. Neither is a limit key.
			/// </summary>
			internal const String _822_CJS_HD005         = "822-CJS-HD005";//U-COAT HD INTERMEDIATE MATT	
			internal const String _822_CJS_HD006         = "822-CJS-HD006";//U-COAT HD INTERMEDIATE IV	
			/// <summary>
			/// Added as a Water-typed Clear entry with density 1.010. 822-JJS-11575 gets the same
			/// type, group and density at the next id.
			/// </summary>
			internal const String _822_JJS_10362         = "822-JJS-10362";//HARDENER 10362	
			internal const String _822_JJS_11575         = "822-JJS-11575";//HARDNER 11575	
			/// <summary>
			/// Added as a Binder with density 0.959. Its sibling 822KA-CJS-11481 is registered by
			/// UpdateIngredient at 0.951, and 822KA-CJS-11758 is added at 0.960.
			/// </summary>
			internal const String _822KA_CJS_11480       = "822KA-CJS-11480";//KA-SS-6580 MIXTUER	
			internal const String _822KA_CJS_11481       = "822KA-CJS-11481";//KA-SS-1464  MIXTUER	
			internal const String _822KA_CJS_11758       = "822KA-CJS-11758";//KA-SS-6503B Mixture	
			/// <summary>
			/// Listed in the solid subset only. It is updated as a Red Special with density 1.020
			/// and id 17912.
			/// </summary>
			internal const String _822_RJS_10556         = "822-RJS-10556";//U-COAT PALIOGEN RED PASTE	
			/// <summary>
			/// This code and 822-RJS-11844 share both their comment text and their display name.
			/// The code strings keep them apart, with densities 1.000 and 0.970.
			/// </summary>
			internal const String _822_RJS_11843         = "822-RJS-11843";//2K PU Red Paste	
			internal const String _822_RJS_11844         = "822-RJS-11844";//2K PU Red Paste	
			internal const String _822_RJS_535           = "822-RJS-535"; //U-COAT(U3) RED OXIDE LIGHT	
			internal const String _822_RJS_736           = "822-RJS-736"; //U-COAT(U3) NOVOPERM RED F3RK70 BASE	
			internal const String _822_WJS_181           = "822-WJS-181"; //U-COAT(U3)WHITE BASE	
			internal const String _822_YJS_10234         = "822-YJS-10234";//U-COAT YELLOW PASTE	
			internal const String _822_YJS_232           = "822-YJS-232"; //U-COAT(U3) YELLOW OXIDE	
			/// <summary>
			/// Capped at 0.050 in all four limit sets. It is added as a Binder with density 1.073.
			/// </summary>
			internal const String _8G106                 = "8G106";       //POLYLAB C3050(2K T CLEAR SEALER)
			/// <summary>
			/// Capped at 0.050 in the limit sets, the same as 50-CJS-1833 and 8G106. Its Binder
			/// record has density 1.010.
			/// </summary>
			internal const String _8H214                 = "8H214";       //BYK ES-80	
			/// <summary>
			/// Capped at 0.020 in the limit sets. It is added as a Binder with density 1.120.
			/// </summary>
			internal const String _8H878                 = "8H878";       //BYK 4510	
			internal const String _8M254                 = "8M254";       //MITTEL 6821	
			/// <summary>
			/// Its cap of 0.005 is the lowest. It is added as a Binder with density 0.930 and id
			/// 18246, one above the 18245 that UpdateIngredient gives 4WA85.
			/// </summary>
			internal const String _8S095                 = "8S095";       //BYK 306	
			/// <summary>
			/// The four P50 codes are updated as Specials with densities between 0.959 and 1.014.
			/// All four appear in both subset lists.
			/// </summary>
			internal const String _P50_BJS_10095         = "P50-BJS-10095";//GU BLACK PASTE	
			internal const String _P50_BJS_10151         = "P50-BJS-10151";//GU BLACK BASE	
			/// <summary>
			/// This code and P50-RJS-10155 share their comment text and display name. They are
			/// updated with densities 0.975 and 0.970.
			/// </summary>
			internal const String _P50_RJS_10154         = "P50-RJS-10154";//GU Red Paste	
			internal const String _P50_RJS_10155         = "P50-RJS-10155";//GU Red Paste	
			internal const String _P901_WJS_071          = "P901-WJS-071";//ECO-COAT UV TITAN WHITE PASTE	
			/// <summary>
			/// Parentheses in a code, as in "PDS5B-01119(J)", become underscores in the identifier,
			/// giving _PDS5B_01119_J_. The key stays the original string with the parentheses.
			/// </summary>
			internal const String _PDS5B_01119_J_        = "PDS5B-01119(J)";//AI TCG 2LLCP5022T BLUE PASTE	
			/// <summary>
			/// Updated as a Yellow Special with density 1.250 and id 17878.
			/// </summary>
			internal const String _PDS5G_01121_J_        = "PDS5G-01121(J)";//2LLCP1032T YELLOW PASTE	
			/// <summary>
			/// Updated as a Red Special with density 1.620, the highest among the PDS5 codes.
			/// </summary>
			internal const String _PDS5R_01118_J_        = "PDS5R-01118(J)";//2LLCP3055T RED PASTE	
			/// <summary>
			/// Updated with id 17918, well after the other PDS5 codes at 17877 to 17880, as a Green
			/// Special with density 1.520.
			/// </summary>
			internal const String _PDS5V_01120_J_        = "PDS5V-01120(J)";//AI TCG 2LLCP6024T GREEN PASTE	
			internal const String _PDS5Z_01131_J_        = "PDS5Z-01131(J)";//2LLCP9039T BLACK PASTE	
			/// <summary>
			/// This code and PKJD100000379 are updated as Specials with densities 0.999 and 1.700,
			/// in the Black and White groups. Both appear in each subset.
			/// </summary>
			internal const String _PKJD100000378         = "PKJD100000378";//UT TONER BLACK	
			internal const String _PKJD100000379         = "PKJD100000379";//UT TONER WHITE	
			/// <summary>
			/// Added as a Water-typed Clear entry with density 1.060 and id 17885.
			/// </summary>
			internal const String _PKJF90XY0000K         = "PKJF90XY0000K";//POLY HARD SD-50	
			/// <summary>
			/// This code and SF0S5Z0001E are both added with density 0.840, at consecutive ids
			/// 17890 and 17889.
			/// </summary>
			internal const String _SF0S5A0000S           = "SF0S5A0000S"; //THINNER 236-1	
			internal const String _SF0S5Z0001E           = "SF0S5Z0001E"; //THINNER 2801	
			/// <summary>
			/// This code and SF100001240 are added as Clear Binders with densities 0.970 and 0.910.
			/// </summary>
			internal const String _SF100001239           = "SF100001239"; //QUAVILOR 1338 CLEAR-M	
			internal const String _SF100001240           = "SF100001240"; //QUAVILOR W3 CLEAR-G	
			/// <summary>
			/// Added with density 0.821, the lowest of any Water-typed entry.
			/// </summary>
			internal const String _SF100001767           = "SF100001767"; //THINNER 3188	
			/// <summary>
			/// SF910000022 and SF910000026 are added as Water-typed Clear entries with densities
			/// 1.070 and 1.012.
			/// </summary>
			internal const String _SF910000022           = "SF910000022"; //POLY HARD SD-100	
			internal const String _SF910000026           = "SF910000026"; //POLY HARD MT-100	
			/// <summary>
			/// Added as a Black Powder with density 3.250. It and 5UG01 are the only Black entries
			/// registered by AddIngredient.
			/// </summary>
			internal const String _T003362               = "T003362";     //CHAOS SUPER BLACK PEARL C-119S	
			/// <summary>
			/// Updated as a Magenta Special with density 0.990 and id 18256. It is listed in both
			/// subsets.
			/// </summary>
			internal const String _TD100000194           = "TD100000194"; //UT TONER VIOLET	
			/// <summary>
			/// Updated as a Blue Special with density 1.021 and id 17921.
			/// </summary>
			internal const String _TD100000226           = "TD100000226"; //UT TONER BLUE	
		}
		#endregion

		/// <summary>
		/// Holds the rearranged product data and is filled once by the static constructor. Every
		/// instance wraps the same array in its own MemoryStream.
		/// </summary>
		private static readonly Byte[] ProductStream;

		#region Static Constructor
		/// <summary>
		/// Initialize static data needed by the product family.
		/// </summary>
		static _2KMonocoat822LGFamily()
		{
			// This name must match the embedded resource exactly, including the family number
			// prefix. Otherwise GetManifestResourceStream returns null.
			String resourceName = "1510.product";
			// GetExecutingAssembly returns the assembly that holds this class, so the resource has
			// to be embedded in that same assembly. The lookup by name is case-sensitive. The
			// using block disposes the stream once the copy is done.
			using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// A missing resource yields null rather than an exception. It is turned into a
				// family-specific initialization exception here. Because this is a static
				// constructor, the failure shows up as a TypeInitializationException on any later
				// use of the type.
				if (resourceStream == null)
				{
					// The {0} placeholder receives resourceName, so the message ends with "with
					// name 1510.product.".
					String message = String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName);
					// When the throw leaves the using block, the using statement skips Dispose
					// because the variable is null. The failed type initializer is not run again,
					// so every later use of the type fails the same way.
					throw new ProductProfileInitializationException(message, false, null);
				}
				// The buffer is sized from the resource stream's Length, so the stream must be
				// seekable. An empty resource makes the Array.Copy below throw, because its length
				// argument goes negative.
				ProductStream = new Byte[resourceStream.Length];
				// A single Read call fills the array. Everything after it assumes the stream
				// returned all Length bytes.
				resourceStream.Read(ProductStream, 0, ProductStream.Length);

				// Shifts everything after the first 8 bytes down to offset 2, so bytes 0 and 1
				// stay and bytes 2 to 7 are overwritten. Array.Copy handles the overlap as if
				// through a temporary buffer. The last 6 bytes keep their old values. For example,
				// a 100-byte resource has bytes 8..99 moved to 2..93, while 94..99 stay unchanged.
				// The decoder is handed the whole array, trailing bytes included.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Define the constructor to produce an object instance of the product family implementation.
		/// </summary>
		internal _2KMonocoat822LGFamily() : base(1510, "2K Monocoat 822 LG Family", "M822LGPF",
						                         new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Register the product specific engine services
			this.RegisterServiceByType<IFormulationSettings, _2KMonocoat822LGFamilyFormulationSettings>();
			// Both SetBounds calls run inside this try. If the KM bounds raise a non-error
			// exception, the SSM bounds are never set.
			try
			{
				//The limited rule(placement) for Kubelka Munk method - single clear coat		
				Limits km = new Limits(Limit.RatioLimited);
				// Each key must be an ingredient code registered in InitializeIngredients. The
				// range runs from 0 to the given upper value.
				km.Add("2Z276", new Limit(0, 0.100, RuleFlags.All));
				// Capped at 0.200. 4W517 and 4WA85 share the same value, and it is the
				// second-highest cap after 50-CJS-350.
				km.Add("2A056", new Limit(0, 0.200, RuleFlags.All));
				// 4W517 is registered by AddIngredient as a Binder with density 0.88.
				km.Add("4W517", new Limit(0, 0.200, RuleFlags.All));
				// 4WA85 is the one limit key whose record comes from UpdateIngredient rather than
				// AddIngredient.
				km.Add("4WA85", new Limit(0, 0.200, RuleFlags.All));
				// The lower bound is 0 here, as it is for every key in these sets, so no binder is
				// forced into a formula by these limits.
				km.Add("50-CJS-1833", new Limit(0, 0.050, RuleFlags.All));
				// 0.300 is the largest cap in each set. The eleven caps add up to 1.19 (0.100 +
				// 0.200 + 0.200 + 0.200 + 0.050 + 0.300 + 0.015 + 0.050 + 0.050 + 0.020 + 0.005).
				km.Add("50-CJS-350", new Limit(0, 0.300, RuleFlags.All));
				// A cap of 0.015 is three times the 0.005 given to 8S095.
				km.Add("50-XJS-285", new Limit(0, 0.015, RuleFlags.All));
				// 8G106, 8H214 and 50-CJS-1833 share the 0.050 cap.
				km.Add("8G106", new Limit(0, 0.050, RuleFlags.All));
				// 8H214 is registered as a Binder with density 1.010.
				km.Add("8H214", new Limit(0, 0.050, RuleFlags.All));
				// 8H878's cap of 0.020 is four times the 0.005 of 8S095 on the next line.
				km.Add("8H878", new Limit(0, 0.020, RuleFlags.All));
				// 8S095 has the tightest cap, 0.005. 50-XJS-285 is next at 0.015.
				km.Add("8S095", new Limit(0, 0.005, RuleFlags.All));

				// Carries the same codes and upper values as km. Changing one set and not the
				// other gives the two KM inputs different limits.
				Limits kubelkaMonk1000nmKPluses = new Limits(Limit.RatioLimited);//KM-K curve Limit for solid colours formula
				// This is a separate Limits object from km with the same key order and values.
				// Editing one does not change the other.
				kubelkaMonk1000nmKPluses.Add("2Z276", new Limit(0, 0.100, RuleFlags.All));
				// Matches km's 2A056 entry at 0.200.
				kubelkaMonk1000nmKPluses.Add("2A056", new Limit(0, 0.200, RuleFlags.All));
				kubelkaMonk1000nmKPluses.Add("4W517", new Limit(0, 0.200, RuleFlags.All));
				kubelkaMonk1000nmKPluses.Add("4WA85", new Limit(0, 0.200, RuleFlags.All));
				// Matches km's 50-CJS-1833 entry at 0.050.
				kubelkaMonk1000nmKPluses.Add("50-CJS-1833", new Limit(0, 0.050, RuleFlags.All));
				// Matches km's 50-CJS-350 entry at 0.300.
				kubelkaMonk1000nmKPluses.Add("50-CJS-350", new Limit(0, 0.300, RuleFlags.All));
				// Matches km's 50-XJS-285 entry at 0.015.
				kubelkaMonk1000nmKPluses.Add("50-XJS-285", new Limit(0, 0.015, RuleFlags.All));
				kubelkaMonk1000nmKPluses.Add("8G106", new Limit(0, 0.050, RuleFlags.All));
				kubelkaMonk1000nmKPluses.Add("8H214", new Limit(0, 0.050, RuleFlags.All));
				kubelkaMonk1000nmKPluses.Add("8H878", new Limit(0, 0.020, RuleFlags.All));
				// Matches km's 8S095 entry at 0.005, the last key in every set.
				kubelkaMonk1000nmKPluses.Add("8S095", new Limit(0, 0.005, RuleFlags.All));
				
				// Passes the KM limit set and the K-plus limit set as a pair. The order of the two
				// arguments matters.
				base.SetBoundsForKM(km, kubelkaMonk1000nmKPluses);

				//limited rule(placement) for Saunderson Kubelka Munk K&S method - two-coat ratios		
				Limits ssmLimits = new Limits(Limit.RatioLimited);//limit for Saunderson Kubelka Munk K&S curve
				// The SSM sets repeat the eleven keys and caps used for KM, so the KM and SSM
				// paths start from the same per-binder ratio ranges.
				ssmLimits.Add("2Z276", new Limit(0, 0.100, RuleFlags.All));
				// Same 0.200 cap as the KM sets.
				ssmLimits.Add("2A056", new Limit(0, 0.200, RuleFlags.All));
				ssmLimits.Add("4W517", new Limit(0, 0.200, RuleFlags.All));
				ssmLimits.Add("4WA85", new Limit(0, 0.200, RuleFlags.All));
				ssmLimits.Add("50-CJS-1833", new Limit(0, 0.050, RuleFlags.All));
				// Same 0.300 cap as the KM sets.
				ssmLimits.Add("50-CJS-350", new Limit(0, 0.300, RuleFlags.All));
				// Same 0.015 cap as the KM sets.
				ssmLimits.Add("50-XJS-285", new Limit(0, 0.015, RuleFlags.All));
				ssmLimits.Add("8G106", new Limit(0, 0.050, RuleFlags.All));
				ssmLimits.Add("8H214", new Limit(0, 0.050, RuleFlags.All));
				ssmLimits.Add("8H878", new Limit(0, 0.020, RuleFlags.All));
				// Same 0.005 cap as the KM sets.
				ssmLimits.Add("8S095", new Limit(0, 0.005, RuleFlags.All));

				// This set matches ssmLimits and must change with it.
				Limits saundersonKubelkaMonkK2KPluses = new Limits(Limit.RatioLimited);//SSM-K2 curve Limit for solid colours formula
				// This is the fourth independent Limits object built with identical content. Each
				// set has to be updated separately when a cap changes.
				saundersonKubelkaMonkK2KPluses.Add("2Z276", new Limit(0, 0.100, RuleFlags.All));
				// Matches the 0.200 cap for 2A056 in the other three sets.
				saundersonKubelkaMonkK2KPluses.Add("2A056", new Limit(0, 0.200, RuleFlags.All));
				saundersonKubelkaMonkK2KPluses.Add("4W517", new Limit(0, 0.200, RuleFlags.All));
				saundersonKubelkaMonkK2KPluses.Add("4WA85", new Limit(0, 0.200, RuleFlags.All));
				saundersonKubelkaMonkK2KPluses.Add("50-CJS-1833", new Limit(0, 0.050, RuleFlags.All));
				// Matches the 0.300 cap for 50-CJS-350 in the other three sets.
				saundersonKubelkaMonkK2KPluses.Add("50-CJS-350", new Limit(0, 0.300, RuleFlags.All));
				// Matches the 0.015 cap for 50-XJS-285 in the other three sets.
				saundersonKubelkaMonkK2KPluses.Add("50-XJS-285", new Limit(0, 0.015, RuleFlags.All));
				saundersonKubelkaMonkK2KPluses.Add("8G106", new Limit(0, 0.050, RuleFlags.All));
				saundersonKubelkaMonkK2KPluses.Add("8H214", new Limit(0, 0.050, RuleFlags.All));
				saundersonKubelkaMonkK2KPluses.Add("8H878", new Limit(0, 0.020, RuleFlags.All));
				// Matches the 0.005 cap for 8S095 in the other three sets.
				saundersonKubelkaMonkK2KPluses.Add("8S095", new Limit(0, 0.005, RuleFlags.All));
				
				// The general SSM limit set goes first and the K2 set second, mirroring the KM
				// call above.
				base.SetBoundsForSSM(ssmLimits, saundersonKubelkaMonkK2KPluses);
			}
			catch (ProductProfileInitializationException ex)
			{
				// Only exceptions flagged as errors stop construction. A non-error
				// ProductProfileInitializationException is swallowed here. Any bounds set before
				// the throw stay in place, and the remaining SetBounds calls are skipped.
				if (ex.IsError)
					throw new Exception(String.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);	// The K&S bounds must be able to be calculated
			}
		}
		#endregion

		#region Initialization Methods
		/// <summary>
		/// Overridden implementation to define the product family's ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// IngredientInfo arguments are positional: type, density, colour group, availability,
			// numeric id, flag, then further values and a display name. Each code is the key that
			// subsets and limits refer to.
			this.AddIngredient("480-XJS-10184", new IngredientInfo(IngredientType.Water, 0.880, ColorGroup.Clear, Availability.NA, 17605, false, 0.000, 0, 0, 0, 1, "THINNER 10184"));
			// In every call in this method the fourth argument is Availability.NA, the sixth is
			// false and the value before the name is 1. The AddIngredient ids rise in call order,
			// from 17605 up to 18250 for 2A056 and then from 42342 to 42386.
			this.AddIngredient("50-CJS-10098", new IngredientInfo(IngredientType.Water, 0.940, ColorGroup.Clear, Availability.NA, 17606, false, 0.000, 0, 0, 0, 1, "PC-950-T Solution"));
			// This Binder is one of the eleven limit keys, capped at 0.050.
			this.AddIngredient("50-CJS-1833", new IngredientInfo(IngredientType.Binder, 1.280, ColorGroup.Clear, Availability.NA, 17607, false, 0.000, 0, 0, 0, 1, "Minex 10 Intermediate Clear"));
			// The first Pigment entry. Silver Pigment densities in this file range from 0.9 for
			// 5AC80 to 1.930 for 5AC83 two lines below.
			this.AddIngredient("5A033", new IngredientInfo(IngredientType.Pigment, 1.400, ColorGroup.Silver, Availability.NA, 17608, false, 0.000, 0, 0, 0, 1, "STAPA IL HYDROLAN 2197"));
			this.AddIngredient("5A322", new IngredientInfo(IngredientType.Pigment, 1.030, ColorGroup.Silver, Availability.NA, 17612, false, 0.000, 0, 0, 0, 1, "METALURE L-55700"));
			// Id 17636 falls inside the run that UpdateIngredient uses for nearby 5AC and 5AD
			// codes (17634, 17635, 17637).
			this.AddIngredient("5AC83", new IngredientInfo(IngredientType.Pigment, 1.930, ColorGroup.Silver, Availability.NA, 17636, false, 0.000, 0, 0, 0, 1, "STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE"));
			// Id 17645 sits between 17644 for 5AD71 and 17646 for 5AE12.
			this.AddIngredient("5AD83", new IngredientInfo(IngredientType.Pigment, 1.200, ColorGroup.Silver, Availability.NA, 17645, false, 0.000, 0, 0, 0, 1, "ALUMINIUM PASTE D452BL"));
			this.AddIngredient("5AE62", new IngredientInfo(IngredientType.Pigment, 1.420, ColorGroup.Silver, Availability.NA, 17648, false, 0.000, 0, 0, 0, 1, "XY-1002"));
			// Powder entries in this block carry densities from 3.000 to 3.500.
			this.AddIngredient("5P329", new IngredientInfo(IngredientType.Powder, 3.500, ColorGroup.Green, Availability.NA, 17661, false, 0.000, 0, 0, 0, 1, "IRIODIN 97235ULTRA RUTILE GREEN PEARL SW"));
			this.AddIngredient("5P349", new IngredientInfo(IngredientType.Powder, 3.200, ColorGroup.Red, Availability.NA, 17664, false, 0.000, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN SW"));
			this.AddIngredient("5P350", new IngredientInfo(IngredientType.Powder, 3.200, ColorGroup.Red, Availability.NA, 17665, false, 0.000, 0, 0, 0, 1, "IRIODIN 9504 RED SW"));
			this.AddIngredient("5P439", new IngredientInfo(IngredientType.Powder, 3.500, ColorGroup.Red, Availability.NA, 17668, false, 0.000, 0, 0, 0, 1, "IRIODIN 9524 RED SATIN SW"));
			// One of two Magenta Powders added here. 5UF95 is a Magenta Special.
			this.AddIngredient("5P552", new IngredientInfo(IngredientType.Powder, 3.200, ColorGroup.Magenta, Availability.NA, 17674, false, 0.000, 0, 0, 0, 1, "Iriodin 97219 Ultra Rutile Lilac PearlSW"));
			// Id 17821 is one below the 17822 given to 5P782 by UpdateIngredient.
			this.AddIngredient("5P779", new IngredientInfo(IngredientType.Powder, 3.200, ColorGroup.Red, Availability.NA, 17821, false, 0.000, 0, 0, 0, 1, "PYRISMA T40-21 SW RED"));
			// Id 17837 comes just before 17838, the id of 5UC91.
			this.AddIngredient("5UC90", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Yellow, Availability.NA, 17837, false, 0.000, 0, 0, 0, 1, "YELLOW 8216 Nano Paste"));
			// 6M013 shares density 1.170 with 6M034 and 6M188.
			this.AddIngredient("6M013", new IngredientInfo(IngredientType.Water, 1.170, ColorGroup.Clear, Availability.NA, 17852, false, 0.000, 0, 0, 0, 1, "SUNPMMA-S50"));
			// 6M017, 6M018, 6M101, 6M114 and 6M150 are all Water-typed Clear with density 0.860.
			this.AddIngredient("6M017", new IngredientInfo(IngredientType.Water, 0.860, ColorGroup.Clear, Availability.NA, 17853, false, 0.000, 0, 0, 0, 1, "PROPYLTEX 140S"));
			this.AddIngredient("6M018", new IngredientInfo(IngredientType.Water, 0.860, ColorGroup.Clear, Availability.NA, 17854, false, 0.000, 0, 0, 0, 1, "PROPYLTEX 200S"));
			this.AddIngredient("6M034", new IngredientInfo(IngredientType.Water, 1.170, ColorGroup.Clear, Availability.NA, 17855, false, 0.000, 0, 0, 0, 1, "SUNPMMA-S250"));
			this.AddIngredient("6M101", new IngredientInfo(IngredientType.Water, 0.860, ColorGroup.Clear, Availability.NA, 17856, false, 0.000, 0, 0, 0, 1, "PROPYLTEX 270S"));
			this.AddIngredient("6M114", new IngredientInfo(IngredientType.Water, 0.860, ColorGroup.Clear, Availability.NA, 17857, false, 0.000, 0, 0, 0, 1, "PROPYLTEX 200SF"));
			this.AddIngredient("6M150", new IngredientInfo(IngredientType.Water, 0.860, ColorGroup.Clear, Availability.NA, 17858, false, 0.000, 0, 0, 0, 1, "PROPYLTEX 325S"));
			this.AddIngredient("6M188", new IngredientInfo(IngredientType.Water, 1.170, ColorGroup.Clear, Availability.NA, 17859, false, 0.000, 0, 0, 0, 1, "SUNPMMA-S100"));
			// Density 1.980 for 6S085, against 1.900 for 6S178 and 6S028.
			this.AddIngredient("6S085", new IngredientInfo(IngredientType.Water, 1.980, ColorGroup.Clear, Availability.NA, 17860, false, 0.000, 0, 0, 0, 1, "NIPSIL E-220A"));
			// Id 17861 ends the run of consecutive ids from 17852 that starts at 6M013.
			this.AddIngredient("6S178", new IngredientInfo(IngredientType.Water, 1.900, ColorGroup.Clear, Availability.NA, 17861, false, 0.000, 0, 0, 0, 1, "ACEMATT OK 607"));
			// 7G021 is typed like the thinners, as Water, but placed in the Silver colour group
			// rather than Clear.
			this.AddIngredient("7G021", new IngredientInfo(IngredientType.Water, 0.920, ColorGroup.Silver, Availability.NA, 17865, false, 0.000, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
			// This call and the next pass identical arguments apart from id and display name.
			this.AddIngredient("822-JJS-10362", new IngredientInfo(IngredientType.Water, 1.010, ColorGroup.Clear, Availability.NA, 17870, false, 0.000, 0, 0, 0, 1, "HARDENER 10362"));
			this.AddIngredient("822-JJS-11575", new IngredientInfo(IngredientType.Water, 1.010, ColorGroup.Clear, Availability.NA, 17871, false, 0.000, 0, 0, 0, 1, "HARDNER 11575"));
			// 8H214 is a limit key capped at 0.050.
			this.AddIngredient("8H214", new IngredientInfo(IngredientType.Binder, 1.010, ColorGroup.Clear, Availability.NA, 17874, false, 0.000, 0, 0, 0, 1, "BYK ES-80"));
			// 8M254 is Water-typed Clear with density 0.970 and id 17875.
			this.AddIngredient("8M254", new IngredientInfo(IngredientType.Water, 0.970, ColorGroup.Clear, Availability.NA, 17875, false, 0.000, 0, 0, 0, 1, "MITTEL 6821"));
			// One of two Black entries added here. The other is 5UG01.
			this.AddIngredient("T003362", new IngredientInfo(IngredientType.Powder, 3.250, ColorGroup.Black, Availability.NA, 17881, false, 0.000, 0, 0, 0, 1, "CHAOS SUPER BLACK PEARL C-119S"));
			// The three thinner calls starting here take consecutive ids 17882, 17883 and 17884.
			this.AddIngredient("480-XJS-10589", new IngredientInfo(IngredientType.Water, 0.890, ColorGroup.Clear, Availability.NA, 17882, false, 0.000, 0, 0, 0, 1, "THINNER 10589"));
			this.AddIngredient("480-XJS-272", new IngredientInfo(IngredientType.Water, 0.854, ColorGroup.Clear, Availability.NA, 17883, false, 0.000, 0, 0, 0, 1, "THINNER DALBERO VC004"));
			this.AddIngredient("480-XJS-10278", new IngredientInfo(IngredientType.Water, 0.830, ColorGroup.Clear, Availability.NA, 17884, false, 0.000, 0, 0, 0, 1, "THINNER 10278"));
			// PKJF90XY0000K, SF910000026 and SF910000022 are added at consecutive ids 17885 to
			// 17887.
			this.AddIngredient("PKJF90XY0000K", new IngredientInfo(IngredientType.Water, 1.060, ColorGroup.Clear, Availability.NA, 17885, false, 0.000, 0, 0, 0, 1, "POLY HARD SD-50"));
			this.AddIngredient("SF910000026", new IngredientInfo(IngredientType.Water, 1.012, ColorGroup.Clear, Availability.NA, 17886, false, 0.000, 0, 0, 0, 1, "POLY HARD MT-100"));
			this.AddIngredient("SF910000022", new IngredientInfo(IngredientType.Water, 1.070, ColorGroup.Clear, Availability.NA, 17887, false, 0.000, 0, 0, 0, 1, "POLY HARD SD-100"));
			// Density 0.821 is the lowest of any Water-typed entry.
			this.AddIngredient("SF100001767", new IngredientInfo(IngredientType.Water, 0.821, ColorGroup.Clear, Availability.NA, 17888, false, 0.000, 0, 0, 0, 1, "THINNER 3188"));
			// SF0S5Z0001E and SF0S5A0000S share density 0.840 and take ids 17889 and 17890.
			this.AddIngredient("SF0S5Z0001E", new IngredientInfo(IngredientType.Water, 0.840, ColorGroup.Clear, Availability.NA, 17889, false, 0.000, 0, 0, 0, 1, "THINNER 2801"));
			this.AddIngredient("SF0S5A0000S", new IngredientInfo(IngredientType.Water, 0.840, ColorGroup.Clear, Availability.NA, 17890, false, 0.000, 0, 0, 0, 1, "THINNER 236-1"));
			// Id 17891 is followed by 17892, which UpdateIngredient gives to 822KA-CJS-11481.
			this.AddIngredient("480KA-XJS-10372", new IngredientInfo(IngredientType.Water, 0.840, ColorGroup.Clear, Availability.NA, 17891, false, 0.000, 0, 0, 0, 1, "THINNER(KS) 3188"));
			// The Binders from here to SF100001240 are not limit keys.
			this.AddIngredient("822KA-CJS-11758", new IngredientInfo(IngredientType.Binder, 0.960, ColorGroup.Clear, Availability.NA, 17893, false, 0.000, 0, 0, 0, 1, "KA-SS-6503B Mixture"));
			this.AddIngredient("822-CJS-HD005", new IngredientInfo(IngredientType.Binder, 0.995, ColorGroup.Clear, Availability.NA, 17894, false, 0.000, 0, 0, 0, 1, "U-COAT HD INTERMEDIATE MATT"));
			this.AddIngredient("822-CJS-HD006", new IngredientInfo(IngredientType.Binder, 1.000, ColorGroup.Clear, Availability.NA, 17895, false, 0.000, 0, 0, 0, 1, "U-COAT HD INTERMEDIATE IV"));
			this.AddIngredient("50-CJS-10106", new IngredientInfo(IngredientType.Binder, 0.930, ColorGroup.Clear, Availability.NA, 17896, false, 0.000, 0, 0, 0, 1, "UA-COAT CLEAR INTERMEDIATE"));
			// Its sibling 822KA-CJS-11481 is registered by UpdateIngredient with density 0.951.
			this.AddIngredient("822KA-CJS-11480", new IngredientInfo(IngredientType.Binder, 0.959, ColorGroup.Clear, Availability.NA, 17897, false, 0.000, 0, 0, 0, 1, "KA-SS-6580 MIXTUER"));
			this.AddIngredient("SF100001239", new IngredientInfo(IngredientType.Binder, 0.970, ColorGroup.Clear, Availability.NA, 17898, false, 0.000, 0, 0, 0, 1, "QUAVILOR 1338 CLEAR-M"));
			this.AddIngredient("SF100001240", new IngredientInfo(IngredientType.Binder, 0.910, ColorGroup.Clear, Availability.NA, 17899, false, 0.000, 0, 0, 0, 1, "QUAVILOR W3 CLEAR-G"));
			// 50-CJS-350 carries the largest limit cap, 0.300.
			this.AddIngredient("50-CJS-350", new IngredientInfo(IngredientType.Binder, 0.904, ColorGroup.Clear, Availability.NA, 17900, false, 0.000, 0, 0, 0, 1, "CAB 381-20 SOLUTION"));
			// 50-XJS-285 has a cap of 0.015.
			this.AddIngredient("50-XJS-285", new IngredientInfo(IngredientType.Binder, 0.890, ColorGroup.Clear, Availability.NA, 17901, false, 0.000, 0, 0, 0, 1, "CATALYST No-1"));
			// 8G106 is a limit key capped at 0.050.
			this.AddIngredient("8G106", new IngredientInfo(IngredientType.Binder, 1.073, ColorGroup.Clear, Availability.NA, 17902, false, 0.000, 0, 0, 0, 1, "POLYLAB C3050"));
			// 2Z276 is a limit key capped at 0.100. Id 17903 is followed by 17904 for
			// P50-BJS-10151, which comes from UpdateIngredient.
			this.AddIngredient("2Z276", new IngredientInfo(IngredientType.Binder, 1.200, ColorGroup.Clear, Availability.NA, 17903, false, 0.000, 0, 0, 0, 1, "Daiplacoat Rhu 5070 D clear"));
			// Id 18242 starts the 182xx ids in this file.
			this.AddIngredient("7G004", new IngredientInfo(IngredientType.Water, 0.900, ColorGroup.Clear, Availability.NA, 18242, false, 0.000, 0, 0, 0, 1, "Glycol Ether EB/Butyl Cellosolve"));
			this.AddIngredient("6S028", new IngredientInfo(IngredientType.Water, 1.900, ColorGroup.Clear, Availability.NA, 18243, false, 0.000, 0, 0, 0, 1, "Acematt OK 412"));
			// Id 18244 is followed by 18245, which UpdateIngredient gives to 4WA85.
			this.AddIngredient("4W517", new IngredientInfo(IngredientType.Binder, 0.88, ColorGroup.Clear, Availability.NA, 18244, false, 0, 0, 0.000, 0.000, 1,"T-10P-5"));
			// 8S095 has the lowest limit cap, 0.005.
			this.AddIngredient("8S095", new IngredientInfo(IngredientType.Binder, 0.930, ColorGroup.Clear, Availability.NA, 18246, false, 0.000, 0, 0, 0, 1, "BYK 306"));
			// 8H878 has a limit cap of 0.020.
			this.AddIngredient("8H878", new IngredientInfo(IngredientType.Binder, 1.120, ColorGroup.Clear, Availability.NA, 18247, false, 0.000, 0, 0, 0, 1, "BYK 4510"));
			// Water-typed but in the White group, unlike the Clear thinners around it.
			this.AddIngredient("6M213", new IngredientInfo(IngredientType.Water, 1.300, ColorGroup.White, Availability.NA, 18248, false, 0.000, 0, 0, 0, 1, "P-515 POLYMER POWDER"));
			// Id 18250 is the last of the AddIngredient ids below 42342.
			this.AddIngredient("2A056", new IngredientInfo(IngredientType.Binder, 1.030, ColorGroup.Clear, Availability.NA, 18250, false, 0.000, 0, 0, 0, 1, "Alkyd YP23-52ED"));
			// Id 42342 begins the ids that rise by 2 to 42386.
			this.AddIngredient("5P687", new IngredientInfo(IngredientType.Powder, 3.150, ColorGroup.White, Availability.NA, 42342, false, 0.000, 0, 0, 0, 1, "FWD111WR"));
			// The only Green Powder added in this run of ids.
			this.AddIngredient("5P612", new IngredientInfo(IngredientType.Powder, 2.800, ColorGroup.Green, Availability.NA, 42344, false, 0.000, 0, 0, 0, 1, "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
			this.AddIngredient("5P878", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.Red, Availability.NA, 42346, false, 0.000, 0, 0, 0, 1, "FWD416 SCARLET"));
			this.AddIngredient("5P667", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.White, Availability.NA, 42348, false, 0.000, 0, 0, 0, 1, "FWD 121WR SHINY SATIN"));
			// Placed in the Yellow group.
			this.AddIngredient("5P721", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.Yellow, Availability.NA, 42350, false, 0.000, 0, 0, 0, 1, "FWD 500 WR Bronze"));
			this.AddIngredient("5P723", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.Red, Availability.NA, 42352, false, 0.000, 0, 0, 0, 1, "FWD 504 WR Wine Red"));
			// The only Pigment-typed entry among the ids from 42342 to 42386.
			this.AddIngredient("5AB68", new IngredientInfo(IngredientType.Pigment, 1.200, ColorGroup.Silver, Availability.NA, 42354, false, 0.000, 0, 0, 0, 1, "ALUMINUM PASTE D462 RE"));
			this.AddIngredient("5P711", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.Blue, Availability.NA, 42356, false, 0.000, 0, 0, 0, 1, "FWD 225 WR Pearl Blue"));
			this.AddIngredient("5P708", new IngredientInfo(IngredientType.Powder, 3.050, ColorGroup.Blue, Availability.NA, 42358, false, 0.000, 0, 0, 0, 1, "FWD 219WR PEARL PURPLE"));
			// This 5UF entry has the same type, group and density (1.010) as 5UC91. The subsets
			// name the 5UC code.
			this.AddIngredient("5UF92", new IngredientInfo(IngredientType.Special, 1.010, ColorGroup.Yellow, Availability.NA, 42360, false, 0.000, 0, 0, 0, 1, "YELLOW 8213 Nano Paste"));
			// Same White group and density 0.950 as 5UC92.
			this.AddIngredient("5UF99", new IngredientInfo(IngredientType.Special, 0.950, ColorGroup.White, Availability.NA, 42362, false, 0.000, 0, 0, 0, 1, "WHITE 8197 Nano Paste"));
			// Same Red group and density 0.970 as 5UC94.
			this.AddIngredient("5UF85", new IngredientInfo(IngredientType.Special, 0.970, ColorGroup.Red, Availability.NA, 42364, false, 0.000, 0, 0, 0, 1, "RED 8125 Nano Paste"));
			// Same Red group and density 0.950 as 5UC95.
			this.AddIngredient("5UF98", new IngredientInfo(IngredientType.Special, 0.950, ColorGroup.Red, Availability.NA, 42366, false, 0.000, 0, 0, 0, 1, "RED 8659 Nano Paste"));
			// Same Red group and density 0.950 as 5UC96.
			this.AddIngredient("5UF91", new IngredientInfo(IngredientType.Special, 0.950, ColorGroup.Red, Availability.NA, 42368, false, 0.000, 0, 0, 0, 1, "RED 8649 Nano Paste"));
			// Same Red group and density 1.000 as 5UC98.
			this.AddIngredient("5UF94", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Red, Availability.NA, 42370, false, 0.000, 0, 0, 0, 1, "RED 8681 Nano Paste"));
			// Same Magenta group and density 0.960 as 5UC99.
			this.AddIngredient("5UF95", new IngredientInfo(IngredientType.Special, 0.960, ColorGroup.Magenta, Availability.NA, 42372, false, 0.000, 0, 0, 0, 1, "PURPLE 8730 Nano Paste"));
			// Same Orange group and density 0.960 as 5UD01.
			this.AddIngredient("5UF90", new IngredientInfo(IngredientType.Special, 0.960, ColorGroup.Orange, Availability.NA, 42374, false, 0.000, 0, 0, 0, 1, "ORANGE 8228 Nano Paste"));
			// Same Green group and density 1.020 as 5UD02.
			this.AddIngredient("5UF84", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Green, Availability.NA, 42376, false, 0.000, 0, 0, 0, 1, "GREEN 847 Nano Paste"));
			// Same Blue group and density 1.000 as 5UD03.
			this.AddIngredient("5UF96", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Blue, Availability.NA, 42378, false, 0.000, 0, 0, 0, 1, "BLUE 8733 Nano paste"));
			// Same Blue group and density 1.100 as 5UD04.
			this.AddIngredient("5UF97", new IngredientInfo(IngredientType.Special, 1.100, ColorGroup.Blue, Availability.NA, 42380, false, 0.000, 0, 0, 0, 1, "BLUE 8633 Nanao Paste"));
			// Same Black group and density 0.990 as 5UD05.
			this.AddIngredient("5UG01", new IngredientInfo(IngredientType.Special, 0.990, ColorGroup.Black, Availability.NA, 42382, false, 0.000, 0, 0, 0, 1, "BLACK 8520 Nano Paste"));
			// Same Red group and density 1.010 as 5XP59.
			this.AddIngredient("5UF89", new IngredientInfo(IngredientType.Special, 1.010, ColorGroup.Red, Availability.NA, 42384, false, 0.000, 0, 0, 0, 1, "BAOHUI RED 689-1 nanometer Paste"));
			// This is the only entry with a non-zero value, 0.150, in the ninth argument position.
			// Every other entry leaves it at 0.
			this.AddIngredient("4W247", new IngredientInfo(IngredientType.ClearCoat, 0.950, ColorGroup.Clear, Availability.NA, 42386, false, 0.000, 0, 0.150, 0, 1, "MPP-620 XF"));
			
			//Updated
			this.UpdateIngredient("5A056", new IngredientInfo(IngredientType.Pigment, 1.590, ColorGroup.Silver, Availability.NA, 17609, false, 0.000, 0, 0.000, 0.000, 1, "AN-0620N"));
			// Every code passed to UpdateIngredient here is written as a string literal. Its ids
			// rise in call order, from 17609 up to 18262.
			this.UpdateIngredient("5A242", new IngredientInfo(IngredientType.Pigment, 1.30, ColorGroup.Silver, Availability.NA, 17611, false, 0, 0, 0.000, 0.000, 1,"Aluminum Slurry 108"));
			// 5A324 and 5A325 differ only in density, 1.7 and 1.4.
			this.UpdateIngredient("5A324", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Silver, Availability.NA, 17613, false, 0, 0, 0.000, 0.000, 1,"STAPA IL HYDROLAN 801 NO. 55900/G"));
			this.UpdateIngredient("5A325", new IngredientInfo(IngredientType.Pigment, 1.4, ColorGroup.Silver, Availability.NA, 17614, false, 0, 0, 0.000, 0.000, 1,"STAPA IL HYDROLAN 501 NO. 55900/G"));
			this.UpdateIngredient("5A582", new IngredientInfo(IngredientType.Pigment, 1.6, ColorGroup.Silver, Availability.NA, 17615, false, 0, 0, 0.000, 0.000, 1,"LX-9808"));
			// BlueGreen is used here and for 5AB92 and 5P330.
			this.UpdateIngredient("5A676", new IngredientInfo(IngredientType.Powder, 3.9, ColorGroup.BlueGreen, Availability.NA, 17616, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC T60-10 SW CRYSTAL SILVER"));
			// The integer literal 4 converts implicitly to double.
			this.UpdateIngredient("5A677", new IngredientInfo(IngredientType.Powder, 4, ColorGroup.Yellow, Availability.NA, 17617, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC T60-20 SW SUNBEAM GOLD"));
			// At 4.2, this is the highest density in the file.
			this.UpdateIngredient("5A678", new IngredientInfo(IngredientType.Powder, 4.2, ColorGroup.Red, Availability.NA, 17618, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC F60-51 SW RADIANT RED"));
			// The Brown group is also given to 5P666, 5P772, 5P806 and 5P898.
			this.UpdateIngredient("5A692", new IngredientInfo(IngredientType.Powder, 4.1, ColorGroup.Brown, Availability.NA, 17619, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC F60-50 SW FIRESIDE COPPER"));
			// 5A704 is a Powder with density 1.46, well below the 3 to 4.2 of the other Powder
			// entries in this block.
			this.UpdateIngredient("5A704", new IngredientInfo(IngredientType.Powder, 1.46, ColorGroup.Blue, Availability.NA, 17620, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC T60-23 SW GALAXY BLUE"));
			// Density 3.6 in the Green group.
			this.UpdateIngredient("5A746", new IngredientInfo(IngredientType.Powder, 3.6, ColorGroup.Green, Availability.NA, 17621, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC T60-25 SW COSMIC TURQUOISE"));
			this.UpdateIngredient("5A798", new IngredientInfo(IngredientType.Powder, 3.9, ColorGroup.Red, Availability.NA, 17622, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC T60-21 SW SOLARIS RED"));
			// Density 1.58, the same value as 5AF16.
			this.UpdateIngredient("5A803", new IngredientInfo(IngredientType.Pigment, 1.58, ColorGroup.Silver, Availability.NA, 17623, false, 0, 0, 0.000, 0.000, 1,"ALUMINUM PASTE LX-337S"));
			this.UpdateIngredient("5A847", new IngredientInfo(IngredientType.Pigment, 1.68, ColorGroup.Silver, Availability.NA, 17624, false, 0, 0, 0.000, 0.000, 1,"LX-9806"));
			this.UpdateIngredient("5A861", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17625, false, 0, 0, 0.000, 0.000, 1,"LX-8528S"));
			this.UpdateIngredient("5A876", new IngredientInfo(IngredientType.Pigment, 1.65, ColorGroup.Silver, Availability.NA, 17626, false, 0, 0, 0.000, 0.000, 1,"STAPA IL HYDROLAN 214 NO.55900/G"));
			// At 0.96, one of two Silver Pigments with a density below 1.
			this.UpdateIngredient("5AA16", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Silver, Availability.NA, 17627, false, 0, 0, 0.000, 0.000, 1,"STARBRITE 6108EAC ALUMINUM DISPERSION"));
			this.UpdateIngredient("5AB21", new IngredientInfo(IngredientType.Pigment, 1.6, ColorGroup.Silver, Availability.NA, 17628, false, 0, 0, 0.000, 0.000, 1,"LX-6216SA"));
			this.UpdateIngredient("5AB55", new IngredientInfo(IngredientType.Pigment, 1.2, ColorGroup.Silver, Availability.NA, 17629, false, 0, 0, 0.000, 0.000, 1,"D462 BL"));
			this.UpdateIngredient("5AB69", new IngredientInfo(IngredientType.Pigment, 1.15, ColorGroup.Silver, Availability.NA, 17630, false, 0, 0, 0.000, 0.000, 1,"D111RE ALUMINUM PASTE"));
			// At 3.8, a BlueGreen Powder among the Silver Pigments around it.
			this.UpdateIngredient("5AB92", new IngredientInfo(IngredientType.Powder, 3.8, ColorGroup.BlueGreen, Availability.NA, 17631, false, 0, 0, 0.000, 0.000, 1,"XIRALLIC T61-10 WNT MICRO SILVER"));
			this.UpdateIngredient("5AC18", new IngredientInfo(IngredientType.Pigment, 1.6, ColorGroup.Silver, Availability.NA, 17632, false, 0, 0, 0.000, 0.000, 1,"LX-60075"));
			this.UpdateIngredient("5AC41", new IngredientInfo(IngredientType.Pigment, 1.2, ColorGroup.Silver, Availability.NA, 17633, false, 0, 0, 0.000, 0.000, 1,"ALUMINUM PASTE D451 RE"));
			this.UpdateIngredient("5AC65", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Silver, Availability.NA, 17634, false, 0, 0, 0.000, 0.000, 1,"DECOMET 2104/10"));
			// At 0.9, the lowest Silver Pigment density.
			this.UpdateIngredient("5AC80", new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Silver, Availability.NA, 17635, false, 0, 0, 0.000, 0.000, 1,"METALURE L-51007 MA"));
			this.UpdateIngredient("5AD20", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17637, false, 0, 0, 0.000, 0.000, 1,"ALUMINIUM PASTE STAPA ZP 10778"));
			// The five SBC-prefixed codes from here to 5AD68 all use density 1.45.
			this.UpdateIngredient("5AD21", new IngredientInfo(IngredientType.Pigment, 1.45, ColorGroup.Silver, Availability.NA, 17638, false, 0, 0, 0.000, 0.000, 1,"SBC AQ J6820 B3B"));
			// The integer literal 1 converts implicitly to double.
			this.UpdateIngredient("5AD28", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Silver, Availability.NA, 17639, false, 0, 0, 0.000, 0.000, 1,"DECOMET VP/13187"));
			this.UpdateIngredient("5AD38", new IngredientInfo(IngredientType.Pigment, 1.45, ColorGroup.Silver, Availability.NA, 17640, false, 0, 0, 0.000, 0.000, 1,"SBC AQ J6813 B3B"));
			this.UpdateIngredient("5AD50", new IngredientInfo(IngredientType.Pigment, 1.45, ColorGroup.Silver, Availability.NA, 17641, false, 0, 0, 0.000, 0.000, 1,"SBC AQ J9070 B5A"));
			this.UpdateIngredient("5AD62", new IngredientInfo(IngredientType.Pigment, 1.45, ColorGroup.Silver, Availability.NA, 17642, false, 0, 0, 0.000, 0.000, 1,"SBC AQ J6843 B3B"));
			this.UpdateIngredient("5AD68", new IngredientInfo(IngredientType.Pigment, 1.45, ColorGroup.Silver, Availability.NA, 17643, false, 0, 0, 0.000, 0.000, 1,"SBC AQ J 6852 B3B"));
			this.UpdateIngredient("5AD71", new IngredientInfo(IngredientType.Pigment, 1.6, ColorGroup.Silver, Availability.NA, 17644, false, 0, 0, 0.000, 0.000, 1,"FD-5060"));
			this.UpdateIngredient("5AE12", new IngredientInfo(IngredientType.Pigment, 1.74, ColorGroup.Silver, Availability.NA, 17646, false, 0, 0, 0.000, 0.000, 1,"SILBERLINE SFB-9012"));
			this.UpdateIngredient("5AE19", new IngredientInfo(IngredientType.Pigment, 1.44, ColorGroup.Silver, Availability.NA, 17647, false, 0, 0, 0.000, 0.000, 1,"ALUMINUM PASTE PR-9866G"));
			// The density 1.40 equals 1.4. Trailing zeros do not change the value.
			this.UpdateIngredient("5AE75", new IngredientInfo(IngredientType.Pigment, 1.40, ColorGroup.Silver, Availability.NA, 17649, false, 0, 0, 0.000, 0.000, 1,"ALUMINIUM PIGMENT PASTE JS-866"));
			this.UpdateIngredient("5AF16", new IngredientInfo(IngredientType.Pigment, 1.58, ColorGroup.Silver, Availability.NA, 17650, false, 0, 0, 0.000, 0.000, 1,"LX-9808A ALUMINIUM PASTE"));
			this.UpdateIngredient("5AF31", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17651, false, 0, 0, 0.000, 0.000, 1,"AN-0920SE ALUMINIUM PIGMENT"));
			this.UpdateIngredient("5AF32", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17652, false, 0, 0, 0.000, 0.000, 1,"AN-0931SE ALUMINUM PIGMENT"));
			this.UpdateIngredient("5AF40", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17653, false, 0, 0, 0.000, 0.000, 1,"ALUMINIUM PASTE D851 BL"));
			this.UpdateIngredient("5AF62", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17654, false, 0, 0, 0.000, 0.000, 1,"L90084"));
			this.UpdateIngredient("5AF76", new IngredientInfo(IngredientType.Pigment, 1.3, ColorGroup.Silver, Availability.NA, 17655, false, 0, 0, 0.000, 0.000, 1,"SBCAQJ9010"));
			// Density 3.592 in the Black group.
			this.UpdateIngredient("5P214", new IngredientInfo(IngredientType.Powder, 3.592, ColorGroup.Black, Availability.NA, 17656, false, 0, 0, 0.000, 0.000, 1,"Iriodin 600 Black MICA"));
			this.UpdateIngredient("5P216", new IngredientInfo(IngredientType.Powder, 3.250, ColorGroup.Blue, Availability.NA, 17657, false, 0, 0, 0.000, 0.000, 1,"Pyrisma T40-23 SW Blue"));
			this.UpdateIngredient("5P280", new IngredientInfo(IngredientType.Powder, 2.9, ColorGroup.Yellow, Availability.NA, 17658, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9307 STAR GOLD SW"));
			// One of several White Powders near 3.
			this.UpdateIngredient("5P296", new IngredientInfo(IngredientType.Powder, 2.900, ColorGroup.White, Availability.NA, 17659, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9103 STERLING SILVER"));
			this.UpdateIngredient("5P306", new IngredientInfo(IngredientType.Powder, 3.1, ColorGroup.White, Availability.NA, 17660, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9111 RUTILE FINE SATIN SW"));
			// The only BlueGreen entry among the 5P codes.
			this.UpdateIngredient("5P330", new IngredientInfo(IngredientType.Powder, 2.9, ColorGroup.BlueGreen, Availability.NA, 17662, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9602 SW SILVER-GREY"));
			this.UpdateIngredient("5P344", new IngredientInfo(IngredientType.Powder, 3.30, ColorGroup.Red, Availability.NA, 17663, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9505 RED VIOLET SW"));
			this.UpdateIngredient("5P395", new IngredientInfo(IngredientType.Powder, 3.30, ColorGroup.Red, Availability.NA, 17666, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 97215 ULTRA RUTILE RED PEARL SW"));
			this.UpdateIngredient("5P407", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.White, Availability.NA, 17667, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9119 POLAR WHITE SW"));
			this.UpdateIngredient("5P442", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.Red, Availability.NA, 17669, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 97217 ULTRA RUTILE COPPER PEARL"));
			// The integer literal 3 converts to double.
			this.UpdateIngredient("5P474", new IngredientInfo(IngredientType.Powder, 3, ColorGroup.White, Availability.NA, 17670, false, 0, 0, 0.000, 0.000, 1,"REFLEX FINE WHITE R-900D"));
			this.UpdateIngredient("5P489", new IngredientInfo(IngredientType.Powder, 3.250, ColorGroup.White, Availability.NA, 17671, false, 0, 0, 0.000, 0.000, 1,"CHAOS RUTILE FINE WHITE C-901D"));
			this.UpdateIngredient("5P512", new IngredientInfo(IngredientType.Powder, 2.9, ColorGroup.White, Availability.NA, 17672, false, 0, 0, 0.000, 0.000, 1,"Reflex Ultra Silk R-900M"));
			this.UpdateIngredient("5P548", new IngredientInfo(IngredientType.Powder, 3.150, ColorGroup.White, Availability.NA, 17673, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 9612 SILVERGREY FINE SATIN SW"));
			this.UpdateIngredient("5P573", new IngredientInfo(IngredientType.Powder, 2.9, ColorGroup.Red, Availability.NA, 17675, false, 0, 0, 0.000, 0.000, 1,"COLORSTREAM F10-51 LAVA RED"));
			this.UpdateIngredient("5P619", new IngredientInfo(IngredientType.Powder, 3.35, ColorGroup.Blue, Availability.NA, 17676, false, 0, 0, 0.000, 0.000, 1,"PYRISMA T40-27 SW INDIGO"));
			this.UpdateIngredient("5P644", new IngredientInfo(IngredientType.Powder, 3.150, ColorGroup.Blue, Availability.NA, 17677, false, 0, 0, 0.000, 0.000, 1,"FWD221 Satin Blue"));
			this.UpdateIngredient("5P645", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Yellow, Availability.NA, 17678, false, 0, 0, 0.000, 0.000, 1,"FWD201 Satin Gold"));
			this.UpdateIngredient("5P651", new IngredientInfo(IngredientType.Powder, 3.1, ColorGroup.Green, Availability.NA, 17679, false, 0, 0, 0.000, 0.000, 1,"FWD231 SATIN GREEN"));
			this.UpdateIngredient("5P652", new IngredientInfo(IngredientType.Powder, 2.7, ColorGroup.White, Availability.NA, 17680, false, 0, 0, 0.000, 0.000, 1,"FWD103 ARGENT PEARL"));
			// A Black Powder at 2.95.
			this.UpdateIngredient("5P654", new IngredientInfo(IngredientType.Powder, 2.95, ColorGroup.Black, Availability.NA, 17681, false, 0, 0, 0.000, 0.000, 1,"FWD402 Silver Black"));
			this.UpdateIngredient("5P655", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.White, Availability.NA, 17682, false, 0, 0, 0.000, 0.000, 1,"FWD121 Lustrous Satin"));
			this.UpdateIngredient("5P666", new IngredientInfo(IngredientType.Powder, 2.9, ColorGroup.Brown, Availability.NA, 17683, false, 0, 0, 0.000, 0.000, 1,"FWD 502 Red Brown"));
			this.UpdateIngredient("5P671", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Yellow, Availability.NA, 17684, false, 0, 0, 0.000, 0.000, 1,"FWD302 SATIN GOLD"));
			// Density 3.05, which the 5P codes use more often than any other value.
			this.UpdateIngredient("5P672", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.White, Availability.NA, 17685, false, 0, 0, 0.000, 0.000, 1,"FWD6002 SUPER BRIGHT WHITE"));
			this.UpdateIngredient("5P673", new IngredientInfo(IngredientType.Powder, 3.1, ColorGroup.Blue, Availability.NA, 17686, false, 0, 0, 0.000, 0.000, 1,"FWD225 Pearlescent Blue"));
			this.UpdateIngredient("5P675", new IngredientInfo(IngredientType.Powder, 2.95, ColorGroup.Yellow, Availability.NA, 17687, false, 0, 0, 0.000, 0.000, 1,"FWD205 Pearlescent Yellow"));
			this.UpdateIngredient("5P676", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Red, Availability.NA, 17688, false, 0, 0, 0.000, 0.000, 1,"FWD211 Satin Red"));
			this.UpdateIngredient("5P679", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Red, Availability.NA, 17689, false, 0, 0, 0.000, 0.000, 1,"FWD 524 WINE RED SATIN"));
			this.UpdateIngredient("5P686", new IngredientInfo(IngredientType.Powder, 2.85, ColorGroup.White, Availability.NA, 17690, false, 0, 0, 0.000, 0.000, 1,"FWD173 SERICEOUS PEARL"));
			this.UpdateIngredient("5P697", new IngredientInfo(IngredientType.Powder, 2.95, ColorGroup.Red, Availability.NA, 17691, false, 0, 0, 0.000, 0.000, 1,"FWD 215 Pearlescent Red"));
			this.UpdateIngredient("5P698", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Magenta, Availability.NA, 17692, false, 0, 0, 0.000, 0.000, 1,"FWD223 SATIN PURPLE"));
			this.UpdateIngredient("5P700", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Yellow, Availability.NA, 17693, false, 0, 0, 0.000, 0.000, 1,"FWD300 PEARLESCENT GOLD"));
			this.UpdateIngredient("5P701", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Blue, Availability.NA, 17694, false, 0, 0, 0.000, 0.000, 1,"FWD425B GEMSTONES BLUE"));
			this.UpdateIngredient("5P702", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Yellow, Availability.NA, 17695, false, 0, 0, 0.000, 0.000, 1,"FWD 303 ROYAL GOLD"));
			this.UpdateIngredient("5P712", new IngredientInfo(IngredientType.Powder, 3.150, ColorGroup.Green, Availability.NA, 17696, false, 0, 0, 0.000, 0.000, 1,"FWD 231 WR SATIN GREEN"));
			this.UpdateIngredient("5P713", new IngredientInfo(IngredientType.Powder, 3.150, ColorGroup.Green, Availability.NA, 17697, false, 0, 0, 0.000, 0.000, 1,"FWD 235 WR Pearl Green"));
			// This is the code the effect list uses, rather than 5P723.
			this.UpdateIngredient("5P750", new IngredientInfo(IngredientType.Powder, 2.97, ColorGroup.Red, Availability.NA, 17698, false, 0, 0, 0.000, 0.000, 1,"FWD 504 Wine Red"));
			this.UpdateIngredient("5P753", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Blue, Availability.NA, 17699, false, 0, 0, 0.000, 0.000, 1,"FWD 427 COBALT BLUE"));
			this.UpdateIngredient("5P754", new IngredientInfo(IngredientType.Powder, 3.150, ColorGroup.Green, Availability.NA, 17700, false, 0, 0, 0.000, 0.000, 1,"FWD235 PEARL GREEN"));
			this.UpdateIngredient("5P755", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Yellow, Availability.NA, 17701, false, 0, 0, 0.000, 0.000, 1,"FWD323 ROYAL SATIN"));
			this.UpdateIngredient("5P757", new IngredientInfo(IngredientType.Powder, 2.95, ColorGroup.Red, Availability.NA, 17702, false, 0, 0, 0.000, 0.000, 1,"FWD 217 PEARL RED COPPER"));
			// Id 17703 is followed by 17704 and 17705 from the next calls.
			this.UpdateIngredient("5P767", new IngredientInfo(IngredientType.Powder, 3.200, ColorGroup.Blue, Availability.NA, 17703, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW"));
			this.UpdateIngredient("5P772", new IngredientInfo(IngredientType.Powder, 2.950, ColorGroup.Brown, Availability.NA, 17704, false, 0, 0, 0.000, 0.000, 1,"FWD 500 BRONZE"));
			this.UpdateIngredient("5P773", new IngredientInfo(IngredientType.Powder, 3.000, ColorGroup.Magenta, Availability.NA, 17705, false, 0, 0, 0.000, 0.000, 1,"FWD 525 MAUVE SATIN"));
			this.UpdateIngredient("5P775", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.White, Availability.NA, 17706, false, 0, 0, 0.000, 0.000, 1,"FWD 6005 Super Glossy White"));
			// Id 17822 is one above the 17821 that AddIngredient gives 5P779.
			this.UpdateIngredient("5P782", new IngredientInfo(IngredientType.Powder, 3.650, ColorGroup.Black, Availability.NA, 17822, false, 0, 0, 0.000, 0.000, 1,"CHAOS OCEAN BLACK C-118K"));
			this.UpdateIngredient("5P800", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.White, Availability.NA, 17823, false, 0, 0, 0.000, 0.000, 1,"FWD 6003 Super Luster White"));
			this.UpdateIngredient("5P805", new IngredientInfo(IngredientType.Powder, 3.1, ColorGroup.Magenta, Availability.NA, 17824, false, 0, 0, 0.000, 0.000, 1,"FWD 419B INVARIABLE PURPLE"));
			this.UpdateIngredient("5P806", new IngredientInfo(IngredientType.Powder, 2.95, ColorGroup.Brown, Availability.NA, 17825, false, 0, 0, 0.000, 0.000, 1,"FWD 520 Bronze Satin"));
			this.UpdateIngredient("5P831", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Magenta, Availability.NA, 17826, false, 0, 0, 0.000, 0.000, 1,"FWD 219 Pearl Purple"));
			this.UpdateIngredient("5P838", new IngredientInfo(IngredientType.Powder, 3.2, ColorGroup.Orange, Availability.NA, 17827, false, 0, 0, 0.000, 0.000, 1,"PYRISMA M40-58 SW AMBERCUP ORANGE"));
			this.UpdateIngredient("5P854", new IngredientInfo(IngredientType.Powder, 3, ColorGroup.Yellow, Availability.NA, 17828, false, 0, 0, 0.000, 0.000, 1,"IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW"));
			this.UpdateIngredient("5P898", new IngredientInfo(IngredientType.Powder, 3.05, ColorGroup.Brown, Availability.NA, 17829, false, 0, 0, 0.000, 0.000, 1,"FWD 522 Red Brown Satin"));
			// This code and 5P911 both use density 3.950.
			this.UpdateIngredient("5P910", new IngredientInfo(IngredientType.Powder, 3.950, ColorGroup.Yellow, Availability.NA, 17830, false, 0, 0, 0.000, 0.000, 1,"ME2040PS Golden Yellow"));
			this.UpdateIngredient("5P911", new IngredientInfo(IngredientType.Powder, 3.950, ColorGroup.Yellow, Availability.NA, 17831, false, 0, 0, 0.000, 0.000, 1,"ME2025PS Golden Yellow"));
			this.UpdateIngredient("5P931", new IngredientInfo(IngredientType.Powder, 3.350, ColorGroup.Black, Availability.NA, 17832, false, 0, 0, 0.000, 0.000, 1,"CHAOS FINE BLACK PEARL C-119D"));
			// The only Powder in the Silver group.
			this.UpdateIngredient("5P941", new IngredientInfo(IngredientType.Powder, 3.1, ColorGroup.Silver, Availability.NA, 17833, false, 0, 0, 0.000, 0.000, 1,"COLOUR SERIES FWD 422B"));
			// This code and 5P989 share density 2.65.
			this.UpdateIngredient("5P973", new IngredientInfo(IngredientType.Powder, 2.65, ColorGroup.White, Availability.NA, 17834, false, 0, 0, 0.000, 0.000, 1,"AXION RUTILE SHIMMERDING WHITE AX-901B"));
			this.UpdateIngredient("5P989", new IngredientInfo(IngredientType.Powder, 2.65, ColorGroup.White, Availability.NA, 17835, false, 0, 0, 0.000, 0.000, 1,"AXION RUTILE DAZZLING STANDARD AX-901K"));
			// Id 17836 is one below 17837, given to 5UC90 by AddIngredient.
			this.UpdateIngredient("5PA31", new IngredientInfo(IngredientType.Powder, 3.10, ColorGroup.White, Availability.NA, 17836, false, 0, 0, 0.000, 0.000, 1,"CRYSTAL SLIVER WHITE SERIES KC8200K"));
			// A Yellow Special at 1.010, listed in both subsets.
			this.UpdateIngredient("5UC91", new IngredientInfo(IngredientType.Special, 1.010, ColorGroup.Yellow, Availability.NA, 17838, false, 0, 0, 0.000, 0.000, 1,"YELLOW 8213 Nano Paste"));
			this.UpdateIngredient("5UC92", new IngredientInfo(IngredientType.Special, 0.950, ColorGroup.White, Availability.NA, 17839, false, 0, 0, 0.000, 0.000, 1,"WHITE 8197 Nano Paste"));
			this.UpdateIngredient("5UC94", new IngredientInfo(IngredientType.Special, 0.970, ColorGroup.Red, Availability.NA, 17840, false, 0, 0, 0.000, 0.000, 1,"RED 8125 Nano Paste"));
			this.UpdateIngredient("5UC95", new IngredientInfo(IngredientType.Special, 0.950, ColorGroup.Red, Availability.NA, 17841, false, 0, 0, 0.000, 0.000, 1,"RED 8659 Nano Paste"));
			this.UpdateIngredient("5UC96", new IngredientInfo(IngredientType.Special, 0.950, ColorGroup.Red, Availability.NA, 17842, false, 0, 0, 0.000, 0.000, 1,"RED 8649 Nano Paste"));
			this.UpdateIngredient("5UC98", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Red, Availability.NA, 17843, false, 0, 0, 0.000, 0.000, 1,"RED 8681 Nano Paste"));
			this.UpdateIngredient("5UC99", new IngredientInfo(IngredientType.Special, 0.960, ColorGroup.Magenta, Availability.NA, 17844, false, 0, 0, 0.000, 0.000, 1,"PURPLE 8730 Nano Paste"));
			// An Orange Special at 0.960.
			this.UpdateIngredient("5UD01", new IngredientInfo(IngredientType.Special, 0.960, ColorGroup.Orange, Availability.NA, 17845, false, 0, 0, 0.000, 0.000, 1,"ORANGE 8228 Nano Paste"));
			// A Green Special at 1.020, listed in both subsets.
			this.UpdateIngredient("5UD02", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Green, Availability.NA, 17846, false, 0, 0, 0.000, 0.000, 1,"GREEN 847 Nano Paste"));
			this.UpdateIngredient("5UD03", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Blue, Availability.NA, 17847, false, 0, 0, 0.000, 0.000, 1,"BLUE 8733 Nano paste"));
			this.UpdateIngredient("5UD04", new IngredientInfo(IngredientType.Special, 1.100, ColorGroup.Blue, Availability.NA, 17848, false, 0, 0, 0.000, 0.000, 1,"BLUE 8633 Nanao Paste"));
			// A Black Special at 0.990. This is the trailing code in the effect subset.
			this.UpdateIngredient("5UD05", new IngredientInfo(IngredientType.Special, 0.990, ColorGroup.Black, Availability.NA, 17849, false, 0, 0, 0.000, 0.000, 1,"BLACK 8520 Nano Paste"));
			// At 1.130, the highest density among the 5U codes.
			this.UpdateIngredient("5UE93", new IngredientInfo(IngredientType.Special, 1.130, ColorGroup.Red, Availability.NA, 17850, false, 0, 0, 0.000, 0.000, 1,"RED10669F- nanometer Paste"));
			// Same Red group and density 1.010 as the 5UF89 added above.
			this.UpdateIngredient("5XP59", new IngredientInfo(IngredientType.Special, 1.010, ColorGroup.Red, Availability.NA, 17851, false, 0, 0, 0.000, 0.000, 1,"BAOHUI RED 689-1 ,nanometer Paste"));
			// At 2.000, the highest density of any Water-typed entry.
			this.UpdateIngredient("6S325", new IngredientInfo(IngredientType.Water, 2.000, ColorGroup.Clear, Availability.NA, 17862, false, 0.000, 0, 0, 0, 1, "NIPSIL E-1011"));
			// A Water-typed Clear entry at 0.900.
			this.UpdateIngredient("7E002", new IngredientInfo(IngredientType.Water, 0.900, ColorGroup.Clear, Availability.NA, 17863, false, 0.000, 0, 0, 0, 1, "SOLVENT"));
			this.UpdateIngredient("7E003", new IngredientInfo(IngredientType.Water, 0.880, ColorGroup.Clear, Availability.NA, 17864, false, 0.000, 0, 0, 0, 1, "BUTYL ACETATE"));
			// The first trailing code of the solid subset.
			this.UpdateIngredient("822AI-BJS-10750", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Black, Availability.NA, 17866, false, 0.000, 0, 0, 0, 1, "AI TCG BLACK PASTE"));
			// The second trailing code of the solid subset.
			this.UpdateIngredient("822AI-WJS-10749", new IngredientInfo(IngredientType.Special, 1.540, ColorGroup.White, Availability.NA, 17867, false, 0.000, 0, 0, 0, 1, "AI TCG WHITE PASTE"));
			this.UpdateIngredient("822-AJS-11845", new IngredientInfo(IngredientType.Special, 0.980, ColorGroup.Magenta, Availability.NA, 17868, false, 0.000, 0, 0, 0, 1, "2K PU Violet Paste"));
			this.UpdateIngredient("822-AJS-11846", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Blue, Availability.NA, 17869, false, 0.000, 0, 0, 0, 1, "2K PU Blue Paste"));
			// This code and 822-RJS-11844 share the same display name.
			this.UpdateIngredient("822-RJS-11843", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Red, Availability.NA, 17872, false, 0.000, 0, 0, 0, 1, "2K PU Red Paste"));
			this.UpdateIngredient("822-RJS-11844", new IngredientInfo(IngredientType.Special, 0.970, ColorGroup.Red, Availability.NA, 17873, false, 0.000, 0, 0, 0, 1, "2K PU Red Paste"));
			// A White Special at 1.135.
			this.UpdateIngredient("P901-WJS-071", new IngredientInfo(IngredientType.Special, 1.135, ColorGroup.White, Availability.NA, 17876, false, 0.000, 0, 0, 0, 1, "ECO-COAT UV TITAN WHITE PASTE"));
			// The PDS5 entries from here to 651 take consecutive ids 17877 to 17880.
			this.UpdateIngredient("PDS5B-01119(J)", new IngredientInfo(IngredientType.Special, 1.450, ColorGroup.Blue, Availability.NA, 17877, false, 0.000, 0, 0, 0, 1, "AI TCG 2LLCP5022T BLUE PASTE"));
			this.UpdateIngredient("PDS5G-01121(J)", new IngredientInfo(IngredientType.Special, 1.250, ColorGroup.Yellow, Availability.NA, 17878, false, 0.000, 0, 0, 0, 1, "2LLCP1032T YELLOW PASTE"));
			// At 1.620, the highest PDS5 density.
			this.UpdateIngredient("PDS5R-01118(J)", new IngredientInfo(IngredientType.Special, 1.620, ColorGroup.Red, Availability.NA, 17879, false, 0.000, 0, 0, 0, 1, "2LLCP3055T RED PASTE"));
			this.UpdateIngredient("PDS5Z-01131(J)", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Black, Availability.NA, 17880, false, 0.000, 0, 0, 0, 1, "2LLCP9039T BLACK PASTE"));
			// Its sibling 822KA-CJS-11480 is added at 0.959.
			this.UpdateIngredient("822KA-CJS-11481", new IngredientInfo(IngredientType.Binder, 0.951, ColorGroup.Clear, Availability.NA, 17892, false, 0.000, 0, 0, 0, 1, "KA-SS-1464  MIXTUER"));
			// Id 17904 follows 17903, the id of 2Z276.
			this.UpdateIngredient("P50-BJS-10151", new IngredientInfo(IngredientType.Special, 0.959, ColorGroup.Black, Availability.NA, 17904, false, 0.000, 0, 0, 0, 1, "GU BLACK BASE"));
			this.UpdateIngredient("P50-BJS-10095", new IngredientInfo(IngredientType.Special, 1.014, ColorGroup.Black, Availability.NA, 17905, false, 0.000, 0, 0, 0, 1, "GU BLACK PASTE"));
			this.UpdateIngredient("P50-RJS-10154", new IngredientInfo(IngredientType.Special, 0.975, ColorGroup.Red, Availability.NA, 17906, false, 0.000, 0, 0, 0, 1, "GU Red Paste"));
			this.UpdateIngredient("P50-RJS-10155", new IngredientInfo(IngredientType.Special, 0.970, ColorGroup.Red, Availability.NA, 17907, false, 0.000, 0, 0, 0, 1, "GU Red Paste"));
			// The 822 U-coat entries from here take consecutive ids 17908 to 17917.
			this.UpdateIngredient("822-BJS-180", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Black, Availability.NA, 17908, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3)Black Base"));
			this.UpdateIngredient("822-WJS-181", new IngredientInfo(IngredientType.Special, 1.250, ColorGroup.White, Availability.NA, 17909, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3)WHITE BASE"));
			// A Red Special at 1.050.
			this.UpdateIngredient("822-RJS-535", new IngredientInfo(IngredientType.Special, 1.050, ColorGroup.Red, Availability.NA, 17910, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3) RED OXIDE LIGHT"));
			this.UpdateIngredient("822-RJS-736", new IngredientInfo(IngredientType.Special, 1.034, ColorGroup.Red, Availability.NA, 17911, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3) NOVOPERM RED F3RK70 BASE"));
			// Listed in the solid subset only.
			this.UpdateIngredient("822-RJS-10556", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Red, Availability.NA, 17912, false, 0, 0, 0.000, 0.000, 1,"U-COAT PALIOGEN RED PASTE"));
			this.UpdateIngredient("822-YJS-232", new IngredientInfo(IngredientType.Special, 1.250, ColorGroup.Yellow, Availability.NA, 17913, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3) YELLOW OXIDE"));
			this.UpdateIngredient("822-AJS-186", new IngredientInfo(IngredientType.Special, 1.050, ColorGroup.Blue, Availability.NA, 17914, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3)BLUE GS BASE"));
			// Listed in the solid subset only.
			this.UpdateIngredient("822-AJS-187", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Magenta, Availability.NA, 17915, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3) CARBAZOLE VIOLET"));
			this.UpdateIngredient("822-AJS-188", new IngredientInfo(IngredientType.Special, 1.020, ColorGroup.Magenta, Availability.NA, 17916, false, 0, 0, 0.000, 0.000, 1,"U-COAT(U3)QUINACRIDONE VIOLET"));
			this.UpdateIngredient("822-YJS-10234", new IngredientInfo(IngredientType.Special, 1.060, ColorGroup.Yellow, Availability.NA, 17917, false, 0, 0, 0.000, 0.000, 1,"U-COAT YELLOW PASTE"));
			this.UpdateIngredient("PDS5V-01120(J)", new IngredientInfo(IngredientType.Special, 1.520, ColorGroup.Green, Availability.NA, 17918, false, 0.000, 0, 0, 0, 1, "AI TCG 2LLCP6024T GREEN PASTE"));
			// A White Special at 1.700, the highest Special density.
			this.UpdateIngredient("PKJD100000379", new IngredientInfo(IngredientType.Special, 1.700, ColorGroup.White, Availability.NA, 17919, false, 0.000, 0, 0, 0, 1, "UT TONER WHITE"));
			this.UpdateIngredient("PKJD100000378", new IngredientInfo(IngredientType.Special, 0.999, ColorGroup.Black, Availability.NA, 17920, false, 0.000, 0, 0, 0, 1, "UT TONER BLACK"));
			// A Blue Special at 1.021.
			this.UpdateIngredient("TD100000226", new IngredientInfo(IngredientType.Special, 1.021, ColorGroup.Blue, Availability.NA, 17921, false, 0.000, 0, 0, 0, 1, "UT TONER BLUE"));
			// Id 17922 is the last of the 179xx ids.
			this.UpdateIngredient("5AF88", new IngredientInfo(IngredientType.Pigment, 1.200, ColorGroup.Silver, Availability.NA, 17922, false, 0.000, 0, 0.000, 0.000, 1, "STAPA IL HYDROLAN S 412 ALUMINIUM PASTE"));
			// The only limit key registered by this method.
			this.UpdateIngredient("4WA85", new IngredientInfo(IngredientType.Binder, 0.890, ColorGroup.Clear, Availability.NA, 18245, false, 0.000, 0, 0.000, 0.000, 1, "HIGH FLAT ZA-07"));
			// At 1.15, the lowest Powder density.
			this.UpdateIngredient("6M214", new IngredientInfo(IngredientType.Powder, 1.15, ColorGroup.White, Availability.NA, 18249, false, 0.000, 0, 0.000, 0.000, 1,"ART PEARL AK-800TR"));
			// At 0.870, the lowest Special density.
			this.UpdateIngredient("5XA23", new IngredientInfo(IngredientType.Special, 0.870, ColorGroup.Magenta, Availability.NA, 18251, false, 0.000, 0, 0.000, 0.000, 1,"NSP-CZ704(D) VIOLET"));
			// Ids from 18252 to 18259 cover the 5UD SSAP-series codes and TD100000194.
			this.UpdateIngredient("5UD53", new IngredientInfo(IngredientType.Special, 0.9, ColorGroup.Red, Availability.NA, 18252, false, 0, 0, 0.000, 0.000, 1,"SSAP RED 690"));
			this.UpdateIngredient("5UD23", new IngredientInfo(IngredientType.Special, 1, ColorGroup.Orange, Availability.NA, 18253, false, 0, 0, 0.000, 0.000, 1,"SSAP ORANGE 470"));
			this.UpdateIngredient("5UD62", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Blue, Availability.NA, 18254, false, 0, 0, 0.000, 0.000, 1,"SSAP BLUE 280"));
			this.UpdateIngredient("5UD55", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Yellow, Availability.NA, 18255, false, 0, 0, 0.000, 0.000, 1,"SSAP YELLOW 170 DC"));
			// Id 18256 sits between the 5UD ids.
			this.UpdateIngredient("TD100000194", new IngredientInfo(IngredientType.Special, 0.990, ColorGroup.Magenta, Availability.NA, 18256, false, 0.000, 0, 0.000, 0.000, 1, "UT TONER VIOLET"));
			// A Black Special at 1.000.
			this.UpdateIngredient("5UD21", new IngredientInfo(IngredientType.Special, 1.000, ColorGroup.Black, Availability.NA, 18257, false, 0.000, 0, 0.000, 0.000, 1, "SSAP BLACK B-780 DC"));
			this.UpdateIngredient("5UD58", new IngredientInfo(IngredientType.Special, 1, ColorGroup.Black, Availability.NA, 18258, false, 0.000, 0, 0.000, 0.000, 1, "SSAP BLACK 720 DC"));
			this.UpdateIngredient("5UD57", new IngredientInfo(IngredientType.Special, 1, ColorGroup.Magenta, Availability.NA, 18259, false, 0.000, 0, 0.000, 0.000, 1, "SSAP PINK 127 DC"));
			// Id 18260 comes after the 5UD run.
			this.UpdateIngredient("5P653", new IngredientInfo(IngredientType.Powder, 2.950, ColorGroup.Black, Availability.NA, 18260, false, 0.000, 0, 0.000, 0.000, 1, "FWD401 Shiny Black"));
			// The second-to-last update call, id 18261.
			this.UpdateIngredient("5A904", new IngredientInfo(IngredientType.Pigment, 1.600, ColorGroup.Silver, Availability.NA, 18261, false, 0, 0, 0.000, 0.000, 1,"ALUMINIUM PASTE 6340NS"));
			// The last update call. Its id, 18262, is the highest below 42342.
			this.UpdateIngredient("6C470", new IngredientInfo(IngredientType.Powder, 2.65, ColorGroup.White, Availability.NA, 18262, false, 0, 0, 0.000, 0.000, 1,"Crystalite VX-SP"));
		}

		/// <summary>
		/// Overridden implementation to define the product family's ingredient subsets.
		/// </summary>
		protected override void InitializeSubsets()
		{
            // The effect subset lists codes through the Toners constants. The trailing
            // Toners._5UD05 is passed separately after the model, and it is also one of the list's
            // members.
            DefineSubset("822LG Effects",
				new String[] {
						Toners._5A056     , Toners._5A242     , Toners._5A324     , Toners._5A325     , Toners._5A582,
                        Toners._5A676     , Toners._5A677     , Toners._5A678     , Toners._5A692     , Toners._5A704     , 
						Toners._5A746     , Toners._5A798     , Toners._5A803     , Toners._5A847     , Toners._5A861     , Toners._5A876     , 
						Toners._5AA16     , Toners._5AB21     , Toners._5AB55     , Toners._5AB69     , 
						Toners._5AB92     , Toners._5AC18     , Toners._5AC41     , Toners._5AC65     , 
				        Toners._5AC80     , Toners._5AD20     , Toners._5AD21     , Toners._5AD28     , Toners._5AD38     , 
						Toners._5AD50     , Toners._5AD62     , Toners._5AD68     , Toners._5AD71     , Toners._5AE12     , 
						Toners._5AE19     , Toners._5AE75     , Toners._5AF16     , Toners._5AF31     , Toners._5AF32     , 
						Toners._5AF40     , Toners._5AF62     , Toners._5AF76     , Toners._5P214     , 
						Toners._5P216     , Toners._5P280     , Toners._5P296     , Toners._5P306     , 
						Toners._5P330     , Toners._5P344     , 
				        Toners._5P395     , Toners._5P407     , 
						Toners._5P442     , Toners._5P474     , Toners._5P489     , Toners._5P512     , 
						Toners._5P548     , Toners._5P573     , 
				        Toners._5P619     , Toners._5P644     , Toners._5P645     , 
				        Toners._5P651     , Toners._5P652     , 
					    Toners._5P654     , Toners._5P655     , 
				        Toners._5P666     , Toners._5P671     , Toners._5P672     , Toners._5P673     , 
						Toners._5P675     , Toners._5P676     , Toners._5P679     , Toners._5P686     , 
						Toners._5P697     , Toners._5P698     , Toners._5P700     , Toners._5P701     , 
						Toners._5P702     , Toners._5P712     , Toners._5P713     , 
						Toners._5P750     , 
						Toners._5P753     , Toners._5P754     , 
						Toners._5P755     , Toners._5P757     , Toners._5P767     , 
				        Toners._5P772     , Toners._5P773     , Toners._5P775     , 
						Toners._5P782     , Toners._5P800     , 
				        Toners._5P805     , Toners._5P806     , Toners._5P831     , 
						Toners._5P838     , Toners._5P854     , Toners._5P898     , Toners._5P910     , 
						Toners._5P911     , Toners._5P931     , 
						Toners._5P941     , Toners._5P973     , 
						Toners._5P989     , Toners._5PA31     , 
						Toners._5UC91     , Toners._5UC92     , 
						Toners._5UC94     , Toners._5UC95     , Toners._5UC96     , Toners._5UC98, 
				        Toners._5UC99     , Toners._5UD01     , Toners._5UD02     , Toners._5UD03     , 
						Toners._5UD04     , Toners._5UD05     , 
						Toners._5UE93     , Toners._5XP59     , Toners._6S325     , Toners._822AI_BJS_10750, 
						Toners._822AI_WJS_10749, 
						Toners._822_AJS_11845, Toners._822_AJS_11846, Toners._822_RJS_11843, Toners._822_RJS_11844, 
						Toners._P901_WJS_071, Toners._PDS5B_01119_J_, Toners._PDS5G_01121_J_, Toners._PDS5R_01118_J_, 
						Toners._PDS5Z_01131_J_,    
						Toners._P50_BJS_10151, 
						Toners._P50_BJS_10095, 
						Toners._P50_RJS_10154, Toners._P50_RJS_10155, 
						Toners._822_BJS_180, Toners._822_WJS_181, 
						Toners._822_RJS_535, Toners._822_RJS_736, 
						Toners._822_YJS_232, Toners._822_AJS_186, 
						Toners._822_AJS_188, Toners._822_YJS_10234, Toners._PDS5V_01120_J_, Toners._PKJD100000379, 
						Toners._PKJD100000378, Toners._TD100000226, Toners._5AF88, Toners._6M214, Toners._5XA23, Toners._5UD53, Toners._5UD23,
						Toners._5UD62, Toners._5UD55, Toners._TD100000194, Toners._5UD21, Toners._5UD58, Toners._5UD57, Toners._5P653
						,Toners._5A904,Toners._6C470
			}, PhysicalModel.Effect, Toners._5UD05);

			// The solid subset is passed two trailing codes after the model, and both also appear
			// in its list. 822-RJS-10556 and 822-AJS-187 appear here but not in the effect subset.
			DefineSubset("822LG Solids",
					new string[]{
						Toners._5UC91, Toners._5UD02, Toners._822AI_BJS_10750,Toners._822AI_WJS_10749,
						Toners._822_AJS_11845, Toners._822_AJS_11846, Toners._822_RJS_11843, Toners._822_RJS_11844, 
						Toners._PDS5B_01119_J_, Toners._PDS5G_01121_J_, Toners._PDS5R_01118_J_, Toners._PDS5Z_01131_J_, 
						Toners._P50_BJS_10151, Toners._P50_BJS_10095, Toners._P50_RJS_10154,
						Toners._P50_RJS_10155, Toners._822_BJS_180, Toners._822_WJS_181, 
						Toners._822_RJS_535, Toners._822_RJS_736, Toners._822_RJS_10556, Toners._822_YJS_232,
						Toners._822_AJS_186, Toners._822_AJS_187, Toners._822_AJS_188, Toners._822_YJS_10234,
						Toners._PDS5V_01120_J_, Toners._PKJD100000379, Toners._PKJD100000378, Toners._TD100000226, 
						Toners._TD100000194
					}, PhysicalModel.Solid, Toners._822AI_BJS_10750,Toners._822AI_WJS_10749
				);
		}
		#endregion
	}
}
