/*
 * Fills this product family's ingredient catalogue from a fixed literal table when the base
 * ProductFamily calls the InitializeIngredients override. It makes 247 AddIngredient calls, then
 * 136 UpdateIngredient calls. Each call pairs a string key with an IngredientInfo built from
 * twelve positional values. Nothing is read or computed: every value is a constant, so the whole
 * effect rests on what the base class does with these two calls. All adds run before any update,
 * so moving a row from one run to the other changes both which call receives it and when.
 */
using System.Runtime.InteropServices; 
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products 
{
	public sealed partial class APCEWB_595_597Family : ProductFamily
	{
		/// <summary>
		/// Takes no arguments and returns nothing; all of its effect goes through AddIngredient and
		/// UpdateIngredient. Every IngredientInfo is built from the same twelve positional values,
		/// in this order: an IngredientType, a decimal second value, a ColorGroup, an Availability,
		/// an integer, a bool, three doubles with an int among them, a final double and a name
		/// string. The bool is false in every row. Because the arguments are positional, a value
		/// inserted or dropped in one row shifts the meaning of every later argument in that row
		/// only.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// These first four rows are IngredientType.Pigment entries. Their second values run
			// from 1.119 to 2.121 and their integers are 1006, 1023, 1039 and 1045. The gaps
			// between those integers are filled by pigment rows in the later update run:
			// 1001–1005, 1007–1022, 1024–1038, 1040–1044, 1046 and 1047. So the integer column of
			// the two runs interleaves rather than splitting into two separate ranges, and the add
			// or update choice cannot be inferred from an integer's position in the sequence.
			AddIngredient("B3G154", new IngredientInfo(IngredientType.Pigment,1.208,ColorGroup.Yellow,Availability.AlwaysAvailable,1006	,false,0.0,0,0.0, 0.0, 1d ,"Novoperm Yellow HR 70"));		
			AddIngredient("B7R853", new IngredientInfo(IngredientType.Pigment,1.119,ColorGroup.Red,Availability.AlwaysAvailable,1023	,false,0.0,0,0.0, 0.0, 1d ,"Paliogen Red L 3875"));		
			AddIngredient("B3B260", new IngredientInfo(IngredientType.Pigment,1.122,ColorGroup.Blue,Availability.AlwaysAvailable,1039	,false,0.0,0,0.0, 0.0, 1d ,"Paliogen Blue L 6482"));		
			// This key and B7T068 in the update run carry the same name string. They differ in key
			// prefix, in second value (2.121 against 2.28) and in integer (1045 against 1046). The
			// name alone therefore does not tell the two rows apart; only the key and the other
			// arguments do. The same holds for other pairs in this method that share a name.
			AddIngredient("B3T068", new IngredientInfo(IngredientType.Pigment,2.121,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1045	,false,0.0,0,0.0, 0.0, 1d ,"Kronos 2310"));		
			// Starts a block of AdditiveColourPig rows keyed with a 5P or 5A prefix. Their
			// integers rise by exactly one per row, from 1048 here to 1128 at the end of the
			// block. Most of these rows have a twin keyed with B3 in place of the leading 5: same
			// name, same ColorGroup, second value 1.11 and integer 156 higher. For example, 5P371
			// at 1048 pairs with the added B3P371 at 1204, while 5P306 at 1049 pairs with B3P306
			// at 1205 in the update run.
			AddIngredient("5P371", new IngredientInfo(IngredientType.AdditiveColourPig,3.1,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1048	,false,0.0,0,0.0, 0.0, 1d ,"Magnapearl Exterior CFS 3103"));		
			AddIngredient("5P306", new IngredientInfo(IngredientType.AdditiveColourPig,3.1,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1049	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9111 Rutile Fine Satin SW"));		
			AddIngredient("5P320", new IngredientInfo(IngredientType.AdditiveColourPig,3.1,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1050	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9121 Rutile Lustre Satin SW"));		
			AddIngredient("5P514", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1051	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Fine Pearl 1303V"));		
			AddIngredient("5P296", new IngredientInfo(IngredientType.AdditiveColourPig,2.9,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1052	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9103 Sterling Silver SW"));		
			AddIngredient("5P330", new IngredientInfo(IngredientType.AdditiveColourPig,2.9,ColorGroup.Grey,Availability.AlwaysAvailable,1053	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9602 Silver-Grey SW"));		
			// 5P254 at 1054 pairs with the added B3P254 at 1210, again 156 higher. Its neighbours
			// 5P330 and 5P325 pair with B3P330 at 1209 and B3P325 at 1211, which are in the update
			// run. So twins of adjacent rows can land in different runs, and the order of twins
			// within the B3 range follows their integers, not the run that carries them.
			AddIngredient("5P254", new IngredientInfo(IngredientType.AdditiveColourPig,3,ColorGroup.Grey,Availability.AlwaysAvailable,1054	,false,0.0,0,0.0, 0.0, 1d ,"Black Olive Exterior 0C03Z"));		
			AddIngredient("5P325", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Yellow,Availability.AlwaysAvailable,1055	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9201 Rutile Fine Gold SW"));		
			AddIngredient("5P606", new IngredientInfo(IngredientType.AdditiveColourPig,3.1,ColorGroup.Yellow,Availability.AlwaysAvailable,1056	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9205 Rutile Platinum Gold SW"));		
			AddIngredient("5P367", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Yellow,Availability.AlwaysAvailable,1057	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Gold 2303Z"));		
			AddIngredient("5P326", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Yellow,Availability.AlwaysAvailable,1058	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9323 Royal Gold Satin SW"));		
			AddIngredient("5P312", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Yellow,Availability.AlwaysAvailable,1059	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9303 Royal Gold SW"));		
			AddIngredient("5P588", new IngredientInfo(IngredientType.AdditiveColourPig,3.4,ColorGroup.LightRed,Availability.AlwaysAvailable,1060	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9522 Red-Brown Satin SW"));		
			AddIngredient("5P349", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.LightRed,Availability.AlwaysAvailable,1061	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9502 Red-Brown SW"));		
			// 5P131 at 1062 matches the added B3P131 at 1218. The two rows around it, 5P349 and
			// 5P513, match B3P349 at 1217 and B3P513 at 1219, which are updated. The 156 offset
			// holds whether the twin sits in the add run or the update run.
			AddIngredient("5P131", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Orange,Availability.AlwaysAvailable,1062	,false,0.0,0,0.0, 0.0, 1d ,"Exterior CFS Fine Orange 339 V"));		
			AddIngredient("5P513", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Orange,Availability.AlwaysAvailable,1063	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Fine Orange 3303V"));		
			AddIngredient("5P643", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Orange,Availability.AlwaysAvailable,1064	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Orange 3303Z"));		
			AddIngredient("5P439", new IngredientInfo(IngredientType.AdditiveColourPig,3.5,ColorGroup.Red,Availability.AlwaysAvailable,1065	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9524 Red Satin SW"));		
			AddIngredient("5P350", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Red,Availability.AlwaysAvailable,1066	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9504 Red SW"));		
			AddIngredient("5P343", new IngredientInfo(IngredientType.AdditiveColourPig,3.8,ColorGroup.Red,Availability.AlwaysAvailable,1067	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Fine Russet 4503V"));		
			AddIngredient("5P477", new IngredientInfo(IngredientType.AdditiveColourPig,1,ColorGroup.Red,Availability.AlwaysAvailable,1068	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Russet 4503Z"));		
			AddIngredient("5P384", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Red,Availability.AlwaysAvailable,1069	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9211 Rutile Fine Red SW"));		
			AddIngredient("5P740", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Red,Availability.AlwaysAvailable,1070	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9215 Rutile Red Pearl SW"));		
			AddIngredient("5P321", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Red,Availability.AlwaysAvailable,1071	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Red 4303Z"));		
			// 5P340 and 5P615, at 1072 and 1073, have twins added later as B3P340 at 1228 and
			// B3P615 at 1229. Second values in this stretch range from 3.1 to 3.39 and use two
			// decimal places in some rows. Nothing in this method rounds or checks them; they go
			// through as written.
			AddIngredient("5P340", new IngredientInfo(IngredientType.AdditiveColourPig,3.39,ColorGroup.Red,Availability.AlwaysAvailable,1072	,false,0.0,0,0.0, 0.0, 1d ,"Lumina Exterior Red 4303D"));		
			AddIngredient("5P615", new IngredientInfo(IngredientType.AdditiveColourPig,3.1,ColorGroup.Red,Availability.AlwaysAvailable,1073	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma F80-51 SW Ferric Red"));		
			AddIngredient("5P549", new IngredientInfo(IngredientType.AdditiveColourPig,3.25,ColorGroup.Red,Availability.AlwaysAvailable,1074	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin GP Rutile Red WNT"));		
			AddIngredient("5P295", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.RedViolet,Availability.AlwaysAvailable,1075	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9507 Scarab Red SW"));		
			AddIngredient("5P347", new IngredientInfo(IngredientType.AdditiveColourPig,3.6,ColorGroup.Red,Availability.AlwaysAvailable,1076	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9525 Red Violet Satin SW"));		
			AddIngredient("5P344", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Red,Availability.AlwaysAvailable,1077	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9505 Red-Violet SW"));		
			AddIngredient("5P332", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Blue,Availability.AlwaysAvailable,1078	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9223 Rutile Fine Lilac SW"));		
			AddIngredient("5P294", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Blue,Availability.AlwaysAvailable,1079	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9219 Rutile Lilac Pearl SW"));		
			AddIngredient("5P388", new IngredientInfo(IngredientType.AdditiveColourPig,1,ColorGroup.Blue,Availability.AlwaysAvailable,1080	,false,0.0,0,0.0, 0.0, 1d ,"Exterior 5303 V (CFS) Mearlin Fine Violet "));		
			AddIngredient("5P316", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Blue,Availability.AlwaysAvailable,1081	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Violet 5303Z"));		
			AddIngredient("5P319", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Blue,Availability.AlwaysAvailable,1082	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9225 Rutile Blue Pearl SW"));		
			AddIngredient("5P307", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Blue,Availability.AlwaysAvailable,1083	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9221 Rutile Fine Blue SW"));		
			AddIngredient("5P029", new IngredientInfo(IngredientType.AdditiveColourPig,3.6,ColorGroup.Blue,Availability.AlwaysAvailable,1084	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior Fine Blue 639V"));		
			AddIngredient("5P315", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Blue,Availability.AlwaysAvailable,1085	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Blue 6303Z"));		
			AddIngredient("5P767", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Blue,Availability.AlwaysAvailable,1086	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 97225 Ultra Rutile Blue Pearl SW"));		
			// Two rows here carry nearly the same name, differing only in the last token, and have
			// distinct keys 5P767 and 5P255 with integers 1086 and 1087. Their twins split across
			// the runs: B3P767 at 1242 is updated, and B3P255 at 1243 is added. The two rows that
			// follow, 5P323 and 5P735, also have added twins, at 1244 and 1245.
			AddIngredient("5P255", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Blue,Availability.AlwaysAvailable,1087	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 97225 Ultra Rutile Blue Pearl WR II"));		
			AddIngredient("5P323", new IngredientInfo(IngredientType.AdditiveColourPig,3.49,ColorGroup.Blue,Availability.AlwaysAvailable,1088	,false,0.0,0,0.0, 0.0, 1d ,"Lumina Exterior Red Blue 6303D"));		
			AddIngredient("5P735", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Blue,Availability.AlwaysAvailable,1089	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9440 SW Colibri Blue Green"));		
			AddIngredient("5P076", new IngredientInfo(IngredientType.AdditiveColourPig,3.4,ColorGroup.Blue,Availability.AlwaysAvailable,1090	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior Blue Green 7289Z"));		
			AddIngredient("5P668", new IngredientInfo(IngredientType.AdditiveColourPig,3.4,ColorGroup.RedViolet,Availability.AlwaysAvailable,1091	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9231 SW Rutile Fine Green"));		
			AddIngredient("5P293", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.RedViolet,Availability.AlwaysAvailable,1092	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9235 Rutile Green Pearl SW"));		
			AddIngredient("5P032", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.RedViolet,Availability.AlwaysAvailable,1093	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior Bright Green 8289X"));		
			AddIngredient("5P317", new IngredientInfo(IngredientType.AdditiveColourPig,3.4,ColorGroup.RedViolet,Availability.AlwaysAvailable,1094	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Green 8303Z"));		
			AddIngredient("5P292", new IngredientInfo(IngredientType.AdditiveColourPig,3.4,ColorGroup.RedViolet,Availability.AlwaysAvailable,1095	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9444 Moss Green SW"));		
			// The name string of this row begins with a numeric token ahead of the descriptive
			// text. Names are passed through untouched as the final argument, so any leading code
			// inside a name is not connected to the key. Its twin B3P838 at 1252 repeats the same
			// name.
			AddIngredient("5P838", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Orange,Availability.AlwaysAvailable,1096	,false,0.0,0,0.0, 0.0, 1d ,"158146 Pyrisma M40-58 SW Ambercup Orange"));		
			AddIngredient("5P216", new IngredientInfo(IngredientType.AdditiveColourPig,3.25,ColorGroup.Blue,Availability.AlwaysAvailable,1097	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-23 SW Color Space Blue"));		
			AddIngredient("5P617", new IngredientInfo(IngredientType.AdditiveColourPig,3.35,ColorGroup.RedViolet,Availability.AlwaysAvailable,1098	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-24 SW Color Space Green"));		
			AddIngredient("5P629", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Yellow,Availability.AlwaysAvailable,1099	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-20 SW Color Space Yellow"));		
			// 5P402 at 1100 and 5P616 at 1101 have twins added as B3P402 at 1256 and B3P616 at
			// 1257. The rows either side, 5P629 and 5P619, have updated twins at 1255 and 1258.
			// Here too the integers stay 156 apart regardless of which run holds the twin.
			AddIngredient("5P402", new IngredientInfo(IngredientType.AdditiveColourPig,3.25,ColorGroup.Blue,Availability.AlwaysAvailable,1100	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-26 SW Color Space Magenta"));		
			AddIngredient("5P616", new IngredientInfo(IngredientType.AdditiveColourPig,3.25,ColorGroup.Blue,Availability.AlwaysAvailable,1101	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-22 SW Color Space Violet"));		
			AddIngredient("5P619", new IngredientInfo(IngredientType.AdditiveColourPig,3.35,ColorGroup.Blue,Availability.AlwaysAvailable,1102	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-27 SW Color Space Indigo"));		
			AddIngredient("5P618", new IngredientInfo(IngredientType.AdditiveColourPig,3.35,ColorGroup.Turquoise,Availability.AlwaysAvailable,1103	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-25 SW Color Space Turquoise"));		
			// From here the keys switch to a 5A prefix while the rows stay AdditiveColourPig.
			// Second values in this group are the highest in the method, from 3.6 to 4.2, and the
			// integers run 1104–1115. Their B3A twins all sit in the update run at 1260–1271, each
			// 156 higher, with second value 1.11. For example, 5AB92 at 1104 maps to B3AB92 at
			// 1260.
			AddIngredient("5AB92", new IngredientInfo(IngredientType.AdditiveColourPig,3.8,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1104	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T61-10 WNT Micro Silver Exterior Pigment"));		
			AddIngredient("5A676", new IngredientInfo(IngredientType.AdditiveColourPig,3.9,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1105	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-10 SW Crystal Silver"));		
			AddIngredient("5A677", new IngredientInfo(IngredientType.AdditiveColourPig,4,ColorGroup.Yellow,Availability.AlwaysAvailable,1106	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-20 SW Sunbeam Gold"));		
			AddIngredient("5A798", new IngredientInfo(IngredientType.AdditiveColourPig,3.9,ColorGroup.Red,Availability.AlwaysAvailable,1107	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-21 SW Solaris Red"));		
			AddIngredient("5A162", new IngredientInfo(IngredientType.AdditiveColourPig,3.8,ColorGroup.Blue,Availability.AlwaysAvailable,1108	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-22 WNT Amethyst Dream"));		
			AddIngredient("5A704", new IngredientInfo(IngredientType.AdditiveColourPig,3.8,ColorGroup.Blue,Availability.AlwaysAvailable,1109	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-23 SW Galaxy Blue"));		
			AddIngredient("5A731", new IngredientInfo(IngredientType.AdditiveColourPig,4,ColorGroup.RedViolet,Availability.AlwaysAvailable,1110	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-24 SW Stellar Green"));		
			AddIngredient("5A746", new IngredientInfo(IngredientType.AdditiveColourPig,3.6,ColorGroup.Turquoise,Availability.AlwaysAvailable,1111	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-25 SW Cosmic Turquoise"));		
			AddIngredient("5A692", new IngredientInfo(IngredientType.AdditiveColourPig,4.1,ColorGroup.LightRed,Availability.AlwaysAvailable,1112	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic F60-50 SW Fireside Copper"));		
			AddIngredient("5A678", new IngredientInfo(IngredientType.AdditiveColourPig,4.2,ColorGroup.Red,Availability.AlwaysAvailable,1113	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic F60-51 SW Radiant Red"));		
			AddIngredient("5AD72", new IngredientInfo(IngredientType.AdditiveColourPig,3.8,ColorGroup.Yellow,Availability.AlwaysAvailable,1114	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic NXT M260-30 SW Leonis Gold"));		
			AddIngredient("5AD69", new IngredientInfo(IngredientType.AdditiveColourPig,4,ColorGroup.Grey,Availability.AlwaysAvailable,1115	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic NXT M260-60 WNT Panthera Silver"));		
			// These rows have second values from 2.4 to 3.0, below the 3.x values of most of the
			// block. 5P614 at 1118 has its twin B3P614 added at 1274. The other rows here have
			// updated twins at 1272, 1273, 1275 and 1276.
			AddIngredient("5P311", new IngredientInfo(IngredientType.AdditiveColourPig,2.7,ColorGroup.Red,Availability.AlwaysAvailable,1116	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-01 WNT Viola Fantasy"));		
			AddIngredient("5P612", new IngredientInfo(IngredientType.AdditiveColourPig,2.8,ColorGroup.RedViolet,Availability.AlwaysAvailable,1117	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-02 WNT Arctic Fire"));		
			AddIngredient("5P614", new IngredientInfo(IngredientType.AdditiveColourPig,2.4,ColorGroup.Grey,Availability.AlwaysAvailable,1118	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-04 WNT Lapis Sunlight"));		
			AddIngredient("5P523", new IngredientInfo(IngredientType.AdditiveColourPig,2.7,ColorGroup.RedViolet,Availability.AlwaysAvailable,1119	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-03 WNT Tropic Sunrise"));		
			AddIngredient("5P921", new IngredientInfo(IngredientType.AdditiveColourPig,3,ColorGroup.Red,Availability.AlwaysAvailable,1120	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream F20-51 SW Lava Red"));		
			// 5Z229 is one of the few Z-keyed rows outside the pigment updates, with
			// ColorGroup.Violet and second value 2.25. Its twin B3Z229 in the update run keeps the
			// 156 offset (1121 to 1277), but its second value is 1.093 rather than the 1.11 shared
			// by most B3 twins. The 1.11 pattern is therefore common but not universal.
			AddIngredient("5Z229", new IngredientInfo(IngredientType.AdditiveColourPig,2.25,ColorGroup.Violet,Availability.AlwaysAvailable,1121	,false,0.0,0,0.0, 0.0, 1d ,"Graphitan 7525"));		
			// The rows from here to the end of the AdditiveColourPig block (1122–1128) mostly have
			// twins added as B3P at 1280–1284. 5P744 and 5P933 are the exceptions: B3P744 at 1278
			// is updated, and B3P933 at 1279 is added. The twins keep the 156 offset: 5P917 at
			// 1125 maps to B3P917 at 1281.
			AddIngredient("5P744", new IngredientInfo(IngredientType.AdditiveColourPig,2.4,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1122	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX C001"));		
			AddIngredient("5P933", new IngredientInfo(IngredientType.AdditiveColourPig,2.72,ColorGroup.Red,Availability.AlwaysAvailable,1123	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX C241"));		
			AddIngredient("5P875", new IngredientInfo(IngredientType.AdditiveColourPig,2.59,ColorGroup.Blue,Availability.AlwaysAvailable,1124	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX C261"));		
			AddIngredient("5P917", new IngredientInfo(IngredientType.AdditiveColourPig,2.4,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1125	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX B001"));		
			AddIngredient("5P947", new IngredientInfo(IngredientType.AdditiveColourPig,2.8,ColorGroup.Blue,Availability.AlwaysAvailable,1126	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX B261"));		
			AddIngredient("5P925", new IngredientInfo(IngredientType.AdditiveColourPig,2.81,ColorGroup.Blue,Availability.AlwaysAvailable,1127	,false,0.0,0,0.0, 0.0, 1d ,"Chromaflair Blue/Red 280WR"));		
			AddIngredient("5P923", new IngredientInfo(IngredientType.AdditiveColourPig,2.81,ColorGroup.RedViolet,Availability.AlwaysAvailable,1128	,false,0.0,0,0.0, 0.0, 1d ,"Chromaflair Green/Purple 190WR"));		
            // Starts the Strata block: every row is ColorGroup.Clear, with second values from 0.8
            // to 1.7 and integers 1129–1155, one per row. This key has only five characters and no
            // digit-letter prefix, and its twin is the seven-character B3T0365 at 1285, which is
            // 1129 plus 156. Keys in this method are not fixed-width. They range from five to
            // eight characters and include forms such as 40-20676, so code that slices a key by
            // position would not see a uniform layout.
            AddIngredient("T0365", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1129	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 9165"));		
			AddIngredient("5A797", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1130	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 9160"));		
			AddIngredient("5A784", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1131	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 9157"));		
			AddIngredient("5A334", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1132	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 8154"));		
			AddIngredient("5A800", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1133	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 1071"));		
			AddIngredient("5A301", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1134	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2197"));		
			AddIngredient("5A785", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1135	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2192"));		
			// 5A874 and 5A341 have name strings that differ only in their second word, and they
			// are kept apart solely by their keys, at 1136 and 1137. Their twins also fall into
			// different runs: B3A874 at 1292 is added, and B3A341 at 1293 is updated.
			AddIngredient("5A874", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1136	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL Hydrolan 2156"));		
			AddIngredient("5A341", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1137	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2156"));		
			AddIngredient("5A787", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1138	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2154"));		
			AddIngredient("5A783", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1139	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2153"));		
			AddIngredient("5A938", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1140	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 214"));		
			// The name strings in this row and the next contain a double space. Names are passed
			// through unchanged, so a text comparison against a single-spaced form would not match
			// them. The twins B3A876 and B3A988 repeat the double space.
			AddIngredient("5A876", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1141	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL  Hydrolan 214"));		
			AddIngredient("5A988", new IngredientInfo(IngredientType.Strata,1.45,ColorGroup.Clear,Availability.AlwaysAvailable,1142	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL  Hydrolan 212"));		
			AddIngredient("5A323", new IngredientInfo(IngredientType.Strata,1.08,ColorGroup.Clear,Availability.AlwaysAvailable,1143	,false,0.0,0,0.0, 0.0, 1d ,"Stapa Aloxal PM 2010"));		
			// 5A511 at 1144 has an added twin B3A511 at 1300, and 5A565 at 1148 has B3A565 at
			// 1304, both 156 higher. The rows between them have twins in the update run, at 1301
			// and 1302. Among the Strata twins, only the rows at 1129, 1136, 1141, 1144, 1147,
			// 1148 and 1149 have their B3 form in the add run.
			AddIngredient("5A511", new IngredientInfo(IngredientType.Strata,1.5,ColorGroup.Clear,Availability.AlwaysAvailable,1144	,false,0.0,0,0.0, 0.0, 1d ,"Stapa Aloxal PM 3010"));		
			AddIngredient("5A384", new IngredientInfo(IngredientType.Strata,1.5,ColorGroup.Clear,Availability.AlwaysAvailable,1145	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Gold L2020"));		
			AddIngredient("5AC53", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1146	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Gold L2024"));		
			AddIngredient("5AB34", new IngredientInfo(IngredientType.Strata,1.54,ColorGroup.Clear,Availability.AlwaysAvailable,1147	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Brilliant Gold L2050"));		
			AddIngredient("5A565", new IngredientInfo(IngredientType.Strata,1.5,ColorGroup.Clear,Availability.AlwaysAvailable,1148	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Orange L2800"));		
			AddIngredient("5AB65", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1149	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Orange L2804"));		
			AddIngredient("5AE37", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1150	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Brilliant Orange L2854"));		
			// This row and the next hold the extremes of the Strata block's second value, 1.7 and
			// 0.8. Their B3 twins in the update run, at 1307 and 1308, both use 1.11. So the
			// twin's second value does not follow the base row's value.
			AddIngredient("5AD53", new IngredientInfo(IngredientType.Strata,1.7,ColorGroup.Clear,Availability.AlwaysAvailable,1151	,false,0.0,0,0.0, 0.0, 1d ,"Meoxal F120-30 CWT Taklamakan Gold"));		
			AddIngredient("5AD73", new IngredientInfo(IngredientType.Strata,0.8,ColorGroup.Clear,Availability.AlwaysAvailable,1152	,false,0.0,0,0.0, 0.0, 1d ,"Meoxal F121-51 CWT Atacama Red"));		
			AddIngredient("5A786", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1153	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 701"));		
			AddIngredient("5A816", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.AlwaysAvailable,1154	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 501"));		
			AddIngredient("5A782", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1155	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 161"));		
			// Starts the Converter block: each row is ColorGroup.Clear and AlwaysAvailable, with
			// second values from 0.75 to 1.4. In most rows the name string starts with the key
			// itself. The integers run 1156–1197 without gaps and then jump to 1201. The missing
			// 1198, 1199 and 1200 belong to converter rows in the update run.
			AddIngredient("1H069", new IngredientInfo(IngredientType.Converter,1,ColorGroup.Clear,Availability.AlwaysAvailable,1156	,false,0.0,0,0.0, 0.0, 1d ,"1H069 ACRYLIC (CO)POLYMERS DISPERSED"));		
			AddIngredient("1H690", new IngredientInfo(IngredientType.Converter,1.06,ColorGroup.Clear,Availability.AlwaysAvailable,1157	,false,0.0,0,0.0, 0.0, 1d ,"1H690 ACRYLIC (CO)POLYMERS DISPERSED"));		
			// This name and several below it are exactly 40 characters long and end mid-word.
			// Nothing here pads or checks name length, so whatever limit shaped them is not
			// enforced by this method. A longer name written here is passed on as is.
			AddIngredient("2W009", new IngredientInfo(IngredientType.Converter,1.04,ColorGroup.Clear,Availability.AlwaysAvailable,1158	,false,0.0,0,0.0, 0.0, 1d ,"2W009 - Aliphatic, polyester-polycarbona"));		
			AddIngredient("2W025", new IngredientInfo(IngredientType.Converter,1.06,ColorGroup.Clear,Availability.AlwaysAvailable,1159	,false,0.0,0,0.0, 0.0, 1d ,"2W025 WATERTHINNABLE RESINS"));		
			AddIngredient("2W029", new IngredientInfo(IngredientType.Converter,1.06,ColorGroup.Clear,Availability.AlwaysAvailable,1160	,false,0.0,0,0.0, 0.0, 1d ,"2W029 WATERTHINNABLE RESINS"));		
			AddIngredient("2W036", new IngredientInfo(IngredientType.Converter,1.07,ColorGroup.Clear,Availability.AlwaysAvailable,1161	,false,0.0,0,0.0, 0.0, 1d ,"2W036 - AQUEOUS POLYESTER POLYURETHANE D"));		
			AddIngredient("2W058", new IngredientInfo(IngredientType.Converter,1.057,ColorGroup.Clear,Availability.AlwaysAvailable,1162	,false,0.0,0,0.0, 0.0, 1d ,"2W058 - aliphatic polyurethane resin dis"));		
			AddIngredient("2W133", new IngredientInfo(IngredientType.Converter,1.04,ColorGroup.Clear,Availability.AlwaysAvailable,1163	,false,0.0,0,0.0, 0.0, 1d ,"2W133 WATERTHINNABLE RESINS"));		
			AddIngredient("2W135", new IngredientInfo(IngredientType.Converter,1.07,ColorGroup.Clear,Availability.AlwaysAvailable,1164	,false,0.0,0,0.0, 0.0, 1d ,"2W135 WATERTHINNABLE RESINS"));		
			AddIngredient("2W391", new IngredientInfo(IngredientType.Converter,1.07,ColorGroup.Clear,Availability.AlwaysAvailable,1165	,false,0.0,0,0.0, 0.0, 1d ,"2W391 WATERTHINNABLE RESINS"));		
			AddIngredient("6B173", new IngredientInfo(IngredientType.Converter,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,1166	,false,0.0,0,0.0, 0.0, 1d ,"6B173 - AQUEOUS PREPARATION CONTAINING B"));		
			AddIngredient("7A003", new IngredientInfo(IngredientType.Converter,0.81,ColorGroup.Clear,Availability.AlwaysAvailable,1167	,false,0.0,0,0.0, 0.0, 1d ,"7A003 ALCOHOLS"));		
			AddIngredient("7A006", new IngredientInfo(IngredientType.Converter,0.785,ColorGroup.Clear,Availability.AlwaysAvailable,1168	,false,0.0,0,0.0, 0.0, 1d ,"7A006 ALCOHOLS"));		
			AddIngredient("7A021", new IngredientInfo(IngredientType.Converter,0.804,ColorGroup.Clear,Availability.AlwaysAvailable,1169	,false,0.0,0,0.0, 0.0, 1d ,"7A021 Alcohols"));		
			AddIngredient("7A029", new IngredientInfo(IngredientType.Converter,0.83,ColorGroup.Clear,Availability.AlwaysAvailable,1170	,false,0.0,0,0.0, 0.0, 1d ,"7A029 ALCOHOLS"));		
			AddIngredient("7G004", new IngredientInfo(IngredientType.Converter,0.903,ColorGroup.Clear,Availability.AlwaysAvailable,1171	,false,0.0,0,0.0, 0.0, 1d ,"7G004 GLYCOL ESTERS"));		
			AddIngredient("7G006", new IngredientInfo(IngredientType.Converter,0.953,ColorGroup.Clear,Availability.AlwaysAvailable,1172	,false,0.0,0,0.0, 0.0, 1d ,"7G006 GLYCOL ESTERS"));		
			AddIngredient("7G026", new IngredientInfo(IngredientType.Converter,0.95,ColorGroup.Clear,Availability.AlwaysAvailable,1173	,false,0.0,0,0.0, 0.0, 1d ,"7G026 Glycol ESTERS"));		
			AddIngredient("7G038", new IngredientInfo(IngredientType.Converter,0.96,ColorGroup.Clear,Availability.AlwaysAvailable,1174	,false,0.0,0,0.0, 0.0, 1d ,"7G038 GLYCOL ESTERS"));		
			AddIngredient("7G062", new IngredientInfo(IngredientType.Converter,0.9,ColorGroup.Clear,Availability.AlwaysAvailable,1175	,false,0.0,0,0.0, 0.0, 1d ,"7G062 GLYCOL ESTERS"));		
			AddIngredient("7L006", new IngredientInfo(IngredientType.Converter,0.75,ColorGroup.Clear,Availability.AlwaysAvailable,1176	,false,0.0,0,0.0, 0.0, 1d ,"7L006 Aliphatic hydrocarbons"));		
			// Second values in the Converter block sit on both sides of 1: this row is 0.999, the
			// glycol ester rows above run 0.9–0.96, and the alcohol rows run 0.785–0.83. The block
			// is grouped by key prefix (1H, 2W, 6B, 7A, 7G, 7L, 7Z, 8…), not by second value.
			AddIngredient("7Z007", new IngredientInfo(IngredientType.Converter,0.999,ColorGroup.Clear,Availability.AlwaysAvailable,1177	,false,0.0,0,0.0, 0.0, 1d ,"7Z007 Deionized Water"));		
			AddIngredient("8E890", new IngredientInfo(IngredientType.Converter,1.05,ColorGroup.Clear,Availability.AlwaysAvailable,1178	,false,0.0,0,0.0, 0.0, 1d ,"8E890 EMULSIFIERS AND WETTING AGENTS"));		
			AddIngredient("8EC54", new IngredientInfo(IngredientType.Converter,0.965,ColorGroup.Clear,Availability.AlwaysAvailable,1179	,false,0.0,0,0.0, 0.0, 1d ,"8EC54 - NON-IONIC ORGANIC SURFACTANT"));		
			AddIngredient("8G062", new IngredientInfo(IngredientType.Converter,1.01,ColorGroup.Clear,Availability.AlwaysAvailable,1180	,false,0.0,0,0.0, 0.0, 1d ,"8G062 POLYOLS"));		
			AddIngredient("8H220", new IngredientInfo(IngredientType.Converter,0.9,ColorGroup.Clear,Availability.AlwaysAvailable,1181	,false,0.0,0,0.0, 0.0, 1d ,"8H220 Auxiliary substances (other)"));		
			AddIngredient("8H500", new IngredientInfo(IngredientType.Converter,0.91,ColorGroup.Clear,Availability.AlwaysAvailable,1182	,false,0.0,0,0.0, 0.0, 1d ,"8H500 AUXILIARY SUBSTANCES (OTHER)"));		
			AddIngredient("8HB27", new IngredientInfo(IngredientType.Converter,0.995,ColorGroup.Clear,Availability.AlwaysAvailable,1183	,false,0.0,0,0.0, 0.0, 1d ,"8HB27 AUXILIARY SUBSTANCES (OTHER)"));		
			AddIngredient("8S516", new IngredientInfo(IngredientType.Converter,1.037,ColorGroup.Clear,Availability.AlwaysAvailable,1184	,false,0.0,0,0.0, 0.0, 1d ,"8S516 SILICONE FLUIDS"));		
			AddIngredient("8T013", new IngredientInfo(IngredientType.Converter,1.03,ColorGroup.Clear,Availability.AlwaysAvailable,1185	,false,0.0,0,0.0, 0.0, 1d ,"8T013 THICKENERS, THIXOTROPY AGENTS"));		
			AddIngredient("8T266", new IngredientInfo(IngredientType.Converter,1.03,ColorGroup.Clear,Availability.AlwaysAvailable,1186	,false,0.0,0,0.0, 0.0, 1d ,"8T296 THICKENERS, THIXOTROPY AGENTS"));		
			// Converter keys here are six or seven characters and begin with C. C1H690A shares its
			// digits with 1H690 added above, but the two are separate keys with different second
			// values, 1.028 and 1.06. A trailing A in a key does not mark a twin the way the B3
			// prefix does elsewhere.
			AddIngredient("C1H690A", new IngredientInfo(IngredientType.Converter,1.028,ColorGroup.Clear,Availability.AlwaysAvailable,1187	,false,0.0,0,0.0, 0.0, 1d ,"C1H690A TRA INTM NEUT ADHESION PROMOTER"));		
			AddIngredient("C7G007", new IngredientInfo(IngredientType.Converter,0.974,ColorGroup.Clear,Availability.AlwaysAvailable,1188	,false,0.0,0,0.0, 0.0, 1d ,"C7G007 tra INTM wett W / BG"));		
			AddIngredient("C8A033", new IngredientInfo(IngredientType.Converter,0.987,ColorGroup.Clear,Availability.AlwaysAvailable,1189	,false,0.0,0,0.0, 0.0, 1d ,"C8A033 TRA SOLU DALDARA DMEA SOLUTION 10%"));		
			AddIngredient("C8T060", new IngredientInfo(IngredientType.Converter,1.012,ColorGroup.Clear,Availability.AlwaysAvailable,1190	,false,0.0,0,0.0, 0.0, 1d ,"C8T060 WHI INTM RHEO VERDICKER"));		
			AddIngredient("C8T060A", new IngredientInfo(IngredientType.Converter,1.002,ColorGroup.Clear,Availability.AlwaysAvailable,1191	,false,0.0,0,0.0, 0.0, 1d ,"C8T060A TRA INTM RHEO VERDICKER PH 8"));		
			AddIngredient("C8T395", new IngredientInfo(IngredientType.Converter,1.003,ColorGroup.Clear,Availability.AlwaysAvailable,1192	,false,0.0,0,0.0, 0.0, 1d ,"C8T395 WHI INTM RHEO VERDICKER"));		
			AddIngredient("C8T395A", new IngredientInfo(IngredientType.Converter,1,ColorGroup.Clear,Availability.AlwaysAvailable,1193	,false,0.0,0,0.0, 0.0, 1d ,"C8T395A TRA SOLU DALDARA VERDICKER PH 8,0"));		
			AddIngredient("C8U244", new IngredientInfo(IngredientType.Converter,1.036,ColorGroup.Clear,Availability.AlwaysAvailable,1194	,false,0.0,0,0.0, 0.0, 1d ,"C8U244 YEL INTM UVAB TINUVIN 400"));		
			AddIngredient("C91095", new IngredientInfo(IngredientType.Converter,1.212,ColorGroup.Clear,Availability.AlwaysAvailable,1195	,false,0.0,0,0.0, 0.0, 1d ,"DALDARA C91095 WHITE 500 K"));		
			AddIngredient("C91302", new IngredientInfo(IngredientType.Converter,1.205,ColorGroup.Clear,Availability.AlwaysAvailable,1196	,false,0.0,0,0.0, 0.0, 1d ,"C91302 MASTERBATCH WHITE 2 -1000K"));		
			AddIngredient("C9412", new IngredientInfo(IngredientType.Converter,1.012,ColorGroup.Clear,Availability.AlwaysAvailable,1197	,false,0.0,0,0.0, 0.0, 1d ,"C9412 TRA INTM DALDARA LAPONITE RD 2% F HBC"));		
			// C9439 takes 1201, after the three integers 1198–1200 that the update run uses for
			// C9428, C9429 and C9437. The next value, 1202, also goes to an updated row, C9445,
			// and 1203 to C9460. So the converter integers from 1198 to 1203 are split between the
			// two runs.
			AddIngredient("C9439", new IngredientInfo(IngredientType.Converter,1.046,ColorGroup.Clear,Availability.AlwaysAvailable,1201	,false,0.0,0,0.0, 0.0, 1d ,"C9439 tra INTM neut Converter 200 K"));		
			// From here the add run carries some of the B3 twins of the AdditiveColourPig rows.
			// Each has second value 1.11 and an integer 156 above its base row, for example 1048
			// to 1204 here. The name and ColorGroup are copied from the base row. These integers
			// are not consecutive (1204, 1210, 1218, …) because the twins in between are in the
			// update run.
			AddIngredient("B3P371", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1204	,false,0.0,0,0.0, 0.0, 1d ,"Magnapearl Exterior CFS 3103"));		
			AddIngredient("B3P254", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Grey,Availability.AlwaysAvailable,1210	,false,0.0,0,0.0, 0.0, 1d ,"Black Olive Exterior 0C03Z"));		
			AddIngredient("B3P131", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Orange,Availability.AlwaysAvailable,1218	,false,0.0,0,0.0, 0.0, 1d ,"Exterior CFS Fine Orange 339 V"));		
			AddIngredient("B3P340", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1228	,false,0.0,0,0.0, 0.0, 1d ,"Lumina Exterior Red 4303D"));		
			AddIngredient("B3P615", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1229	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma F80-51 SW Ferric Red"));		
			AddIngredient("B3P255", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1243	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 97225 Ultra Rutile Blue Pearl WR II"));		
			AddIngredient("B3P323", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1244	,false,0.0,0,0.0, 0.0, 1d ,"Lumina Exterior Red Blue 6303D"));		
			AddIngredient("B3P735", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1245	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9440 SW Colibri Blue Green"));		
			AddIngredient("B3P032", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1249	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior Bright Green 8289X"));		
			AddIngredient("B3P317", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1250	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Green 8303Z"));		
			AddIngredient("B3P402", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1256	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-26 SW Color Space Magenta"));		
			AddIngredient("B3P616", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1257	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-22 SW Color Space Violet"));		
			AddIngredient("B3P614", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Grey,Availability.AlwaysAvailable,1274	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-04 WNT Lapis Sunlight"));		
			AddIngredient("B3P933", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1279	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX C241"));		
			AddIngredient("B3P875", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1280	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX C261"));		
			AddIngredient("B3P917", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1281	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX B001"));		
			AddIngredient("B3P947", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1282	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX B261"));		
			AddIngredient("B3P925", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1283	,false,0.0,0,0.0, 0.0, 1d ,"Chromaflair Blue/Red 280WR"));		
			AddIngredient("B3P923", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1284	,false,0.0,0,0.0, 0.0, 1d ,"Chromaflair Green/Purple 190WR"));		
            // B3T0365 is the twin of T0365: 1129 plus 156 is 1285. It begins the Strata twins in
            // the add run. Like every Strata twin in this method it uses second value 1.11 and
            // ColorGroup.Clear.
            AddIngredient("B3T0365", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1285	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 9165"));		
			AddIngredient("B3A874", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1292	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL Hydrolan 2156"));		
			AddIngredient("B3A876", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1297	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL  Hydrolan 214"));		
			AddIngredient("B3A511", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1300	,false,0.0,0,0.0, 0.0, 1d ,"Stapa Aloxal PM 3010"));		
			AddIngredient("B3AB34", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1303	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Brilliant Gold L2050"));		
			AddIngredient("B3A565", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1304	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Orange L2800"));		
			AddIngredient("B3AB65", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1305	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Orange L2804"));		
			// B3AF06 and 5AF06 share a name and second value 1.1, but their integers, 4402 and
			// 4404, are two apart, with the B3 row lower. This pair does not follow the 156 offset
			// or the 1.11 second value of the earlier twins. So the B3 twin's values cannot be
			// derived mechanically from its base row.
			AddIngredient("B3AF06", new IngredientInfo(IngredientType.Strata,1.1,ColorGroup.Clear,Availability.AlwaysAvailable,4402	,false,0.0,0,0.0, 0.0, 1d ,"EMR-D46BLA"));		
			AddIngredient("5AF06", new IngredientInfo(IngredientType.Strata,1.1,ColorGroup.Clear,Availability.AlwaysAvailable,4404	,false,0.0,0,0.0, 0.0, 1d ,"EMR-D46BLA"));		
			// C9460A differs from the updated C9460 by a trailing A. It has ColorGroup.White where
			// C9460 has Clear, and integer 5026 where C9460 has 1203. Both rows share the same
			// second value, 1.036. Every ColorGroup.White row in this method is a Converter or a
			// Hardener.
			AddIngredient("C9460A", new IngredientInfo(IngredientType.Converter,1.036,ColorGroup.White,Availability.AlwaysAvailable,5026	,false,0.0,0,0.0, 0.0, 1d ,"C9460A tra INTM rheo Converter thix 180K"));		
			// This row, its B3 twin and 8S043 pass 0d as the final numeric argument, where every
			// other row passes 1d. Their twin integers, 5080 and 5082, are two apart, as with the
			// earlier 4402 and 4404 pair.
			AddIngredient("5M382", new IngredientInfo(IngredientType.AdditiveColourPig,2.1,ColorGroup.Grey,Availability.AlwaysAvailable,5080	,false,0.0,0,0.0, 0.0, 0d ,"Metashine 2025 PSTM"));		
			AddIngredient("B3M382", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Grey,Availability.AlwaysAvailable,5082	,false,0.0,0,0.0, 0.0, 0d ,"Metashine 2025 PSTM"));		
			AddIngredient("8S043", new IngredientInfo(IngredientType.Converter,1.081,ColorGroup.White,Availability.AlwaysAvailable,5109	,false,0.0,0,0.0, 0.0, 0d ,"8S043 SILICONE FLUIDS"));		
			// From here through 0SP231, 26 consecutive rows use
			// Availability.ProductSpecificAvailable. The only other row with that value is C9413
			// in the update run. Their integers run 5494 to 5520, and the single gap, 5516, is
			// taken by C9413. The block mixes Converter, Strata, AdditiveColourPig and Pigment
			// rows, so availability is set per row, not per type.
			AddIngredient("2M112", new IngredientInfo(IngredientType.Converter,1.2,ColorGroup.White,Availability.ProductSpecificAvailable,5494	,false,0.0,0,0.0, 0.0, 1d ,"2M112 Melamine resins"));		
			AddIngredient("2W312", new IngredientInfo(IngredientType.Converter,1.04,ColorGroup.White,Availability.ProductSpecificAvailable,5495	,false,0.0,0,0.0, 0.0, 1d ,"2W312  WATERTHINNABLE RESINS"));		
            AddIngredient("5A875", new IngredientInfo(IngredientType.Strata,1.5,ColorGroup.Clear,Availability.ProductSpecificAvailable,5496	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL Hydrolan 2153"));		
			AddIngredient("5A987", new IngredientInfo(IngredientType.Strata,1.5,ColorGroup.Clear,Availability.ProductSpecificAvailable,5497	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 1021"));		
			AddIngredient("5AA44", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.ProductSpecificAvailable,5498	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL Hydrolan 9157"));		
			AddIngredient("5AC78", new IngredientInfo(IngredientType.AdditiveColourPig,1.5,ColorGroup.Orange,Availability.ProductSpecificAvailable,5499	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Brilliant Orange L 2850"));		
			AddIngredient("5P183", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Red,Availability.ProductSpecificAvailable,5500	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin GP red WR II"));		
			AddIngredient("5P314", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Red,Availability.ProductSpecificAvailable,5501	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior red russet 559Z"));		
			AddIngredient("5P329", new IngredientInfo(IngredientType.AdditiveColourPig,3.5,ColorGroup.RedViolet,Availability.ProductSpecificAvailable,5502	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 97235 Ultra Rutile Green Pearl SW"));		
			// These two AdditiveColourPig rows use ColorGroup.Clear, which the other
			// AdditiveColourPig rows do not. ColorGroup is given per row and is not tied to
			// IngredientType by anything in this method.
			AddIngredient("5P346", new IngredientInfo(IngredientType.AdditiveColourPig,2.9,ColorGroup.Clear,Availability.ProductSpecificAvailable,5503	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom bleu silver L 6000"));		
			AddIngredient("5P404", new IngredientInfo(IngredientType.AdditiveColourPig,3.2,ColorGroup.Clear,Availability.ProductSpecificAvailable,5504	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 225 WNT"));		
			AddIngredient("7A005", new IngredientInfo(IngredientType.Converter,0.815,ColorGroup.Clear,Availability.ProductSpecificAvailable,5505	,false,0.0,0,0.0, 0.0, 1d ,"7A005 Alcohols"));		
			AddIngredient("7A053", new IngredientInfo(IngredientType.Converter,0.815,ColorGroup.Clear,Availability.ProductSpecificAvailable,5506	,false,0.0,0,0.0, 0.0, 1d ,"7A053 Alcohols"));		
			AddIngredient("7E011", new IngredientInfo(IngredientType.Converter,0.95,ColorGroup.Clear,Availability.ProductSpecificAvailable,5507	,false,0.0,0,0.0, 0.0, 1d ,"7E011 Esters"));		
			AddIngredient("7L005", new IngredientInfo(IngredientType.Converter,0.78,ColorGroup.Clear,Availability.ProductSpecificAvailable,5508	,false,0.0,0,0.0, 0.0, 1d ,"7L005 Aliphatic hydrocarbons"));		
			AddIngredient("8H028", new IngredientInfo(IngredientType.Converter,0.95,ColorGroup.Clear,Availability.ProductSpecificAvailable,5509	,false,0.0,0,0.0, 0.0, 1d ,"8H028 Auxiliary substances (other)"));		
			AddIngredient("8H471", new IngredientInfo(IngredientType.Converter,0.95,ColorGroup.Clear,Availability.ProductSpecificAvailable,5510	,false,0.0,0,0.0, 0.0, 1d ,"8H471 Auxiliary substances (other)"));		
			AddIngredient("8H509", new IngredientInfo(IngredientType.Converter,0.94,ColorGroup.Clear,Availability.ProductSpecificAvailable,5511	,false,0.0,0,0.0, 0.0, 1d ,"8H509 Auxiliary substances (other)"));		
			AddIngredient("8T296", new IngredientInfo(IngredientType.Converter,1.03,ColorGroup.Clear,Availability.ProductSpecificAvailable,5512	,false,0.0,0,0.0, 0.0, 1d ,"8T296 Thickeners, thixotropy agents"));		
			AddIngredient("5AB27", new IngredientInfo(IngredientType.Strata,1.65,ColorGroup.Clear,Availability.ProductSpecificAvailable,5513	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL Hydrolan 2192"));		
			AddIngredient("C7G004", new IngredientInfo(IngredientType.Converter,0.973,ColorGroup.Clear,Availability.ProductSpecificAvailable,5514	,false,0.0,0,0.0, 0.0, 1d ,"C7G004 MEZCLA AGUA / BUTILGLICOL  [3:1]"));		
			// B5T068 and B6B160 are the only keys with B5 and B6 prefixes apart from B6AG65
			// further down. Both are Pigment rows with ProductSpecificAvailable, and their
			// integers 5515 and 5517 sit on either side of C9413's 5516. Their name strings start
			// with the key, unlike the B3 twins, whose names copy the base row's name.
			AddIngredient("B5T068", new IngredientInfo(IngredientType.Pigment,1.361,ColorGroup.WhiteHiding,Availability.ProductSpecificAvailable,5515	,false,0.0,0,0.0, 0.0, 1d ,"B5T068 65-99901 2K PUR MS DECKLACK WEISS"));		
			AddIngredient("B6B160", new IngredientInfo(IngredientType.Pigment,0.967,ColorGroup.Blue,Availability.ProductSpecificAvailable,5517	,false,0.0,0,0.0, 0.0, 1d ,"B6B160 blu DISP CL60 Paliogen B. L6480"));		
			AddIngredient("C8H173", new IngredientInfo(IngredientType.Converter,0.895,ColorGroup.Clear,Availability.ProductSpecificAvailable,5518	,false,0.0,0,0.0, 0.0, 1d ,"C8H173 ZUSATZMITTEL FUR HYDRO"));		
			AddIngredient("C9418", new IngredientInfo(IngredientType.Converter,1.049,ColorGroup.Clear,Availability.ProductSpecificAvailable,5519	,false,0.0,0,0.0, 0.0, 1d ,"C9418 TRA DISP DALDARA WB CONVERTER THIX"));		
			// The key begins with a zero and has no B-style prefix. The name string holds a longer
			// code that contains the key after a slash. Key comparison is on the whole string, so
			// 0SP231 stays distinct from any similar key.
			AddIngredient("0SP231", new IngredientInfo(IngredientType.Pigment,1.251,ColorGroup.Red,Availability.ProductSpecificAvailable,5520	,false,0.0,0,0.0, 0.0, 1d ,"21036/0SP231 SPARC Cinilex DPP Red SR1C"));		
			// 110214 is a purely numeric key, and availability goes back to AlwaysAvailable from
			// this row on. The integers continue from 5521, but with gaps (5521, 5532, 5540, 5541
			// …), so consecutive values are not required here.
			AddIngredient("110214", new IngredientInfo(IngredientType.Converter,1.013,ColorGroup.Clear,Availability.AlwaysAvailable,5521	,false,0.0,0,0.0, 0.0, 1d ,"110214 000000 TRA INTM AWP CLAY THICK"));		
			// These two rows are the only IngredientType.Hardener entries in the method, both with
			// ColorGroup.White and AlwaysAvailable. Their second values are 1.1 and 1.05.
			AddIngredient("2W405", new IngredientInfo(IngredientType.Hardener,1.1,ColorGroup.White,Availability.AlwaysAvailable,5532	,false,0.0,0,0.0, 0.0, 1d ,"2W405 - POLYESTER-POLYURETHANE DISPERSIO"));		
			AddIngredient("2W428", new IngredientInfo(IngredientType.Hardener,1.05,ColorGroup.White,Availability.AlwaysAvailable,5540	,false,0.0,0,0.0, 0.0, 1d ,"2W428 - ALIPHATIC URETHANE-ACRYL-HYBRID"));		
			AddIngredient("7A033", new IngredientInfo(IngredientType.Converter,0.814,ColorGroup.Clear,Availability.AlwaysAvailable,5541	,false,0.0,0,0.0, 0.0, 1d ,"7A033 ALCOHOLS"));		
			// This row and the three after it are Converters with ColorGroup.White. The rows on
			// either side, 7A033 and 7A017, use Clear. 092411 and 092405 are six-digit numeric
			// keys, and their name strings begin with the same digits.
			AddIngredient("4W877", new IngredientInfo(IngredientType.Converter,1.012,ColorGroup.White,Availability.AlwaysAvailable,5542	,false,0.0,0,0.0, 0.0, 1d ,"4W877 WAXES"));		
			AddIngredient("8H863", new IngredientInfo(IngredientType.Converter,1.02,ColorGroup.White,Availability.AlwaysAvailable,5543	,false,0.0,0,0.0, 0.0, 1d ,"8H863 Auxiliary substances (other)"));		
			AddIngredient("092411", new IngredientInfo(IngredientType.Converter,0.985,ColorGroup.White,Availability.AlwaysAvailable,5544	,false,0.0,0,0.0, 0.0, 1d ,"092411 000000 Pripol Intermediate"));		
			AddIngredient("092405", new IngredientInfo(IngredientType.Converter,0.949,ColorGroup.White,Availability.AlwaysAvailable,5545	,false,0.0,0,0.0, 0.0, 1d ,"092405 000000 TRA INTM RHEO ADDMIX1AW246"));		
			AddIngredient("7A017", new IngredientInfo(IngredientType.Converter,1.05,ColorGroup.Clear,Availability.AlwaysAvailable,5546	,false,0.0,0,0.0, 0.0, 1d ,"7A017 Alcohols"));		
            // B7B260 shares its name with the added B3B260 but has second value 1 and integer
            // 5712. Its neighbours in that range, B7B189 at 5711, B7Z110 at 5713 and B7Z415 at
            // 5714, are all in the update run. So 5711–5714 is split across the two runs.
            AddIngredient("B7B260", new IngredientInfo(IngredientType.Pigment,1,ColorGroup.Blue,Availability.AlwaysAvailable,5712	,false,0.0,0,0.0, 0.0, 1d ,"Paliogen Blue L 6482"));		
			// 8U018 is the only row whose ninth argument is non-zero, 100.0. In every other row
			// that position is 0.0. Its integer 6410 and the next row's 6411 are followed by a
			// jump to 14061.
			AddIngredient("8U018", new IngredientInfo(IngredientType.Converter,1.166,ColorGroup.White,Availability.AlwaysAvailable,6410	,false,0.0,0,100.0, 0.0, 1d ,"8U018 UV ABSORBERS AND INITIATORS"));		
			AddIngredient("7G032", new IngredientInfo(IngredientType.Converter,0.884,ColorGroup.Clear,Availability.AlwaysAvailable,6411	,false,0.0,0,0.0, 0.0, 1d ,"7G032 GLYCOL ESTERS"));		
			// This pair of twins has integers only one apart, 14061 and 14062, with the usual 1.11
			// second value on the B3 row. It is the closest spacing of any twin pair in the
			// method.
			AddIngredient("5P547", new IngredientInfo(IngredientType.AdditiveColourPig,3.3,ColorGroup.Yellow,Availability.AlwaysAvailable,14061	,false,0.0,0,0.0, 0.0, 1d ,"Exterior CFS Super Brass 2323Z"));		
			AddIngredient("B3P547", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,14062	,false,0.0,0,0.0, 0.0, 1d ,"Exterior CFS Super Brass 2323Z"));		
			// The key 40-20676 contains a hyphen, and its name string starts with an unrelated
			// code. Key and name are independent inputs: nothing here derives one from the other,
			// and renaming the name string does not affect the key.
			AddIngredient("40-20676", new IngredientInfo(IngredientType.Converter,1.343,ColorGroup.Clear,Availability.AlwaysAvailable,16280	,false,0.0,0,0.0, 0.0, 1d ,"05-3688-592593 WHI DISP Talkumpaste 3688"));		
			// 5P689 has second value 1 and integer 18265, and no B3 twin appears anywhere in this
			// method. Not every 5P row is paired.
			AddIngredient("5P689", new IngredientInfo(IngredientType.AdditiveColourPig,1,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,18265	,false,0.0,0,0.0, 0.0, 1d ,"Glacier Exterior Frost White S1303D (EH568)"));		
			// From here to the end of the add run, Strata rows come in base and B3 pairs. The base
			// rows use 1.4 and the B3 rows use 1.11, with the B3 integer 4 higher for the first
			// two pairs (32499 to 32503, 32501 to 32505) and 2 higher after that (32512 to 32514,
			// 32687 to 32689). The integers skip from 32518 to 32687.
			AddIngredient("5AG81", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32499	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral EMR-D-161"));		
			AddIngredient("5AG85", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32501	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral EMR-DM110"));		
			AddIngredient("B3AG81", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32503	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral EMR-D-161"));		
			AddIngredient("B3AG85", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32505	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral EMR-DM110"));		
			AddIngredient("5AG65", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32507	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL EMERAL EMR D-125"));		
			// This twin uses a B6 prefix and second value 1.1 instead of B3 and 1.11. Its integer
			// is 32509, two above 5AG65's 32507, and its name string differs slightly from the
			// base row's. Matching twins by prefix alone would miss this row.
			AddIngredient("B6AG65", new IngredientInfo(IngredientType.Strata,1.1,ColorGroup.Clear,Availability.AlwaysAvailable,32509	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL EMERALD EMR D-125"));		
			AddIngredient("5AG82", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32512	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL EMR DF-580"));		
			AddIngredient("B3AG82", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32514	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL EMR DF-580"));		
			AddIngredient("5AG69", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32516	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL EMR D-8880"));		
			AddIngredient("B3AG69", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32518	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL EMR D-8880"));		
			AddIngredient("5AG68", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32687	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-762E"));		
			AddIngredient("B3AG68", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32689	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-762E"));		
			AddIngredient("5AG70", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32691	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-764E"));		
			AddIngredient("B3AG70", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32693	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-764E"));		
			AddIngredient("5AG66", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32695	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-767E"));		
			AddIngredient("B3AG66", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,32697	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-767E"));		
			AddIngredient("5AG67", new IngredientInfo(IngredientType.Strata,1.4,ColorGroup.Clear,Availability.AlwaysAvailable,32699	,false,0.0,0,0.0, 0.0, 1d ,"TOYAL Emeral D-8188"));		
            // This last add row is written with spaces after the commas, unlike the rows above.
            // The argument order and meaning are the same, and the row repeats the 1.11 and +2
            // pattern of its twin 5AG67.
            AddIngredient("B3AG67", new IngredientInfo(IngredientType.Strata, 1.11, ColorGroup.Clear, Availability.AlwaysAvailable, 32701, false, 0.0, 0, 0.0, 0.0, 1d, "TOYAL Emeral D-8188"));

            // Starts the update run, which runs only after every add above has been made. Its
            // integers do not continue from the add run. This first row uses 92, the smallest
            // integer in the method, and the following rows return to 1001–1047, interleaved with
            // the add run's 1006, 1023, 1039 and 1045.
            UpdateIngredient("B7Z114", new IngredientInfo(IngredientType.Pigment,1.247,ColorGroup.Violet,Availability.AlwaysAvailable,92	,false,0.0,0,0.0, 0.0, 1d ,"Black"));		
			// The pigment updates from here on use second values from 1.064 to 2.28. Their keys
			// use B3 or B7 prefixes, and no base 5-prefixed twin appears for them. The key prefix
			// here is part of the key, not a marker of a twin.
			UpdateIngredient("B7G163", new IngredientInfo(IngredientType.Pigment,1.176,ColorGroup.Yellow,Availability.AlwaysAvailable,1001	,false,0.0,0,0.0, 0.0, 1d ,"Irgazin Yellow  L 0800"));		
			UpdateIngredient("B3G528", new IngredientInfo(IngredientType.Pigment,1.794,ColorGroup.Yellow,Availability.AlwaysAvailable,1002	,false,0.0,0,0.0, 0.0, 1d ,"DCC Yellow 14247"));		
			UpdateIngredient("B3G290", new IngredientInfo(IngredientType.Pigment,1.109,ColorGroup.Yellow,Availability.AlwaysAvailable,1003	,false,0.0,0,0.0, 0.0, 1d ,"Bayfast Yellow Y5688"));		
			UpdateIngredient("B7G452", new IngredientInfo(IngredientType.Pigment,1.248,ColorGroup.Yellow,Availability.AlwaysAvailable,1004	,false,0.0,0,0.0, 0.0, 1d ,"Fanchon Yellow 139 279-5740"));		
			UpdateIngredient("B3G169", new IngredientInfo(IngredientType.Pigment,1.129,ColorGroup.Yellow,Availability.AlwaysAvailable,1005	,false,0.0,0,0.0, 0.0, 1d ,"Hostaperm Yellow H3G"));		
			UpdateIngredient("B3G093", new IngredientInfo(IngredientType.Pigment,1.264,ColorGroup.Yellow,Availability.AlwaysAvailable,1007	,false,0.0,0,0.0, 0.0, 1d ,"Irgazin Yellow L 2040"));		
			UpdateIngredient("B3G678", new IngredientInfo(IngredientType.Pigment,1.799,ColorGroup.Yellow,Availability.AlwaysAvailable,1008	,false,0.0,0,0.0, 0.0, 1d ,"Heucodur Yellow 5R"));		
			UpdateIngredient("B3G117", new IngredientInfo(IngredientType.Pigment,1.632,ColorGroup.Yellow,Availability.AlwaysAvailable,1009	,false,0.0,0,0.0, 0.0, 1d ,"Bayferrox 3910"));		
			UpdateIngredient("B3G447", new IngredientInfo(IngredientType.Pigment,1.849,ColorGroup.Yellow,Availability.AlwaysAvailable,1010	,false,0.0,0,0.0, 0.0, 1d ,"Bayferrox 943"));		
			UpdateIngredient("B3G214", new IngredientInfo(IngredientType.Pigment,1.332,ColorGroup.Yellow,Availability.AlwaysAvailable,1011	,false,0.0,0,0.0, 0.0, 1d ,"Sicotrans Yellow L 1916"));		
			UpdateIngredient("B7S035", new IngredientInfo(IngredientType.Pigment,1.141,ColorGroup.Orange,Availability.AlwaysAvailable,1012	,false,0.0,0,0.0, 0.0, 1d ,"Irgazin Cosmoray Orange L 2950"));		
			UpdateIngredient("B3S047", new IngredientInfo(IngredientType.Pigment,1.233,ColorGroup.Orange,Availability.AlwaysAvailable,1013	,false,0.0,0,0.0, 0.0, 1d ,"Novoperm Orange HL 70"));		
			UpdateIngredient("B3R157", new IngredientInfo(IngredientType.Pigment,1.384,ColorGroup.Red,Availability.AlwaysAvailable,1014	,false,0.0,0,0.0, 0.0, 1d ,"Hostaperm Scarlet GO"));		
			UpdateIngredient("B3RB03", new IngredientInfo(IngredientType.Pigment,1.215,ColorGroup.Red,Availability.AlwaysAvailable,1015	,false,0.0,0,0.0, 0.0, 1d ,"Cinilex DPP Red SR1C"));		
			UpdateIngredient("B7R138", new IngredientInfo(IngredientType.Pigment,1.187,ColorGroup.Red,Availability.AlwaysAvailable,1016	,false,0.0,0,0.0, 0.0, 1d ,"Cinilex DPP Red ST"));		
			UpdateIngredient("B3R297", new IngredientInfo(IngredientType.Pigment,1.159,ColorGroup.Red,Availability.AlwaysAvailable,1017	,false,0.0,0,0.0, 0.0, 1d ,"Paliogen Red L 4039"));		
			UpdateIngredient("B7R810", new IngredientInfo(IngredientType.Pigment,1.168,ColorGroup.Red,Availability.AlwaysAvailable,1018	,false,0.0,0,0.0, 0.0, 1d ,"Cinilex Red SR3C"));		
			UpdateIngredient("B3R298", new IngredientInfo(IngredientType.Pigment,1.112,ColorGroup.Red,Availability.AlwaysAvailable,1019	,false,0.0,0,0.0, 0.0, 1d ,"Cinquasia Magenta L 4530"));		
			UpdateIngredient("B7R599", new IngredientInfo(IngredientType.Pigment,1.089,ColorGroup.Red,Availability.AlwaysAvailable,1020	,false,0.0,0,0.0, 0.0, 1d ,"Hostaperm Red P2GL-WD"));		
			UpdateIngredient("B7R256", new IngredientInfo(IngredientType.Pigment,1.208,ColorGroup.Red,Availability.AlwaysAvailable,1021	,false,0.0,0,0.0, 0.0, 1d ,"Quindo Magenta 202 (228-6843)"));		
			UpdateIngredient("B3R066", new IngredientInfo(IngredientType.Pigment,1.126,ColorGroup.Red,Availability.AlwaysAvailable,1022	,false,0.0,0,0.0, 0.0, 1d ,"Hostaperm Pink E"));		
			UpdateIngredient("B3R367", new IngredientInfo(IngredientType.Pigment,1.148,ColorGroup.Red,Availability.AlwaysAvailable,1024	,false,0.0,0,0.0, 0.0, 1d ,"Perrindo Maroon 179 229-6436"));		
			UpdateIngredient("B3R613", new IngredientInfo(IngredientType.Pigment,1.091,ColorGroup.Red,Availability.AlwaysAvailable,1025	,false,0.0,0,0.0, 0.0, 1d ,"Irgazin Rubine L 4025"));		
			UpdateIngredient("B3R192", new IngredientInfo(IngredientType.Pigment,1.165,ColorGroup.Blue,Availability.AlwaysAvailable,1026	,false,0.0,0,0.0, 0.0, 1d ,"Quindo Violet 19 (228-6926)"));		
			UpdateIngredient("B3D170", new IngredientInfo(IngredientType.Pigment,1.141,ColorGroup.Blue,Availability.AlwaysAvailable,1027	,false,0.0,0,0.0, 0.0, 1d ,"Hostaperm Violet RL Spec"));		
			UpdateIngredient("B3R912", new IngredientInfo(IngredientType.Pigment,2.059,ColorGroup.Red,Availability.AlwaysAvailable,1028	,false,0.0,0,0.0, 0.0, 1d ,"Ferroxide Red 216M"));		
			UpdateIngredient("B3R132", new IngredientInfo(IngredientType.Pigment,1.481,ColorGroup.Red,Availability.AlwaysAvailable,1029	,false,0.0,0,0.0, 0.0, 1d ,"Sicotrans Red L 2915 D"));		
			UpdateIngredient("B3R228", new IngredientInfo(IngredientType.Pigment,1.293,ColorGroup.Red,Availability.AlwaysAvailable,1030	,false,0.0,0,0.0, 0.0, 1d ,"Cappoxyt Red 4435 B"));		
			UpdateIngredient("B3D047", new IngredientInfo(IngredientType.Pigment,1.144,ColorGroup.LightRed,Availability.AlwaysAvailable,1031	,false,0.0,0,0.0, 0.0, 1d ,"Hostaperm Brown HFR 01"));		
			UpdateIngredient("B3B189", new IngredientInfo(IngredientType.Pigment,1.173,ColorGroup.Blue,Availability.AlwaysAvailable,1032	,false,0.0,0,0.0, 0.0, 1d ,"Sunfast Blue 248-0615"));		
			UpdateIngredient("B3B157", new IngredientInfo(IngredientType.Pigment,1.167,ColorGroup.Blue,Availability.AlwaysAvailable,1033	,false,0.0,0,0.0, 0.0, 1d ,"Heliogen Blue L 7101 F"));		
			UpdateIngredient("B3B177", new IngredientInfo(IngredientType.Pigment,1.107,ColorGroup.Blue,Availability.AlwaysAvailable,1034	,false,0.0,0,0.0, 0.0, 1d ,"Palomar Blue 248-4806"));		
			UpdateIngredient("B3B283", new IngredientInfo(IngredientType.Pigment,1.243,ColorGroup.Blue,Availability.AlwaysAvailable,1035	,false,0.0,0,0.0, 0.0, 1d ,"Palomar Turquoise 264-4900"));		
			UpdateIngredient("B3B153", new IngredientInfo(IngredientType.Pigment,1.189,ColorGroup.Blue,Availability.AlwaysAvailable,1036	,false,0.0,0,0.0, 0.0, 1d ,"Sunfast Blue 248-4707"));		
			UpdateIngredient("B3B155", new IngredientInfo(IngredientType.Pigment,1.196,ColorGroup.Blue,Availability.AlwaysAvailable,1037	,false,0.0,0,0.0, 0.0, 1d ,"Heliogen Blue L 6700 F"));		
			UpdateIngredient("B7B975", new IngredientInfo(IngredientType.Pigment,1.139,ColorGroup.Blue,Availability.AlwaysAvailable,1038	,false,0.0,0,0.0, 0.0, 1d ,"Heliogen Blue L 6950"));		
			UpdateIngredient("B3V058", new IngredientInfo(IngredientType.Pigment,1.5,ColorGroup.RedViolet,Availability.AlwaysAvailable,1040	,false,0.0,0,0.0, 0.0, 1d ,"Monastral Green 6Y-C"));		
			UpdateIngredient("B3V294", new IngredientInfo(IngredientType.Pigment,1.313,ColorGroup.RedViolet,Availability.AlwaysAvailable,1041	,false,0.0,0,0.0, 0.0, 1d ,"Heliogen Green L 8735"));		
			// These three Z-keyed pigment rows, at 1042–1044, use ColorGroup.Violet. B7Z110 and
			// B7Z415 near the end of the update run repeat the names of B3Z110 and B3Z415, at
			// integers 5713 and 5714. B7Z110 uses ColorGroup.Black, while B3Z110 uses Violet.
			UpdateIngredient("B3Z054", new IngredientInfo(IngredientType.Pigment,1.208,ColorGroup.Violet,Availability.AlwaysAvailable,1042	,false,0.0,0,0.0, 0.0, 1d ,"Printex G Powder"));		
			UpdateIngredient("B3Z110", new IngredientInfo(IngredientType.Pigment,1.064,ColorGroup.Violet,Availability.AlwaysAvailable,1043	,false,0.0,0,0.0, 0.0, 1d ,"Colour Black FW 200 Powder"));		
			UpdateIngredient("B3Z415", new IngredientInfo(IngredientType.Pigment,1.117,ColorGroup.Violet,Availability.AlwaysAvailable,1044	,false,0.0,0,0.0, 0.0, 1d ,"Emperor 2000"));		
			// B7T068 is the counterpart of the added B3T068: same name and ColorGroup, second
			// value 2.28 against 2.121, and integer 1046 against 1045. With B3T193 at 1047, it
			// closes the pigment range that begins at 1001.
			UpdateIngredient("B7T068", new IngredientInfo(IngredientType.Pigment,2.28,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1046	,false,0.0,0,0.0, 0.0, 1d ,"Kronos 2310"));		
			UpdateIngredient("B3T193", new IngredientInfo(IngredientType.Pigment,1.739,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1047	,false,0.0,0,0.0, 0.0, 1d ,"Titanium Dioxide MT-700HD"));		
			// These converter updates take 1198–1200, 1202 and 1203, the integers around C9439's
			// 1201 in the add run. C9460 here and C9460A in the add run share second value 1.036
			// but differ in ColorGroup, Clear against White.
			UpdateIngredient("C9428", new IngredientInfo(IngredientType.Converter,1.048,ColorGroup.Clear,Availability.AlwaysAvailable,1198	,false,0.0,0,0.0, 0.0, 1d ,"C9428 TRA INTM NEUT CONVERTER 900 K"));		
			UpdateIngredient("C9429", new IngredientInfo(IngredientType.Converter,1.075,ColorGroup.Clear,Availability.AlwaysAvailable,1199	,false,0.0,0,0.0, 0.0, 1d ,"C9429 TRA INTM MATT PASTE"));		
			UpdateIngredient("C9437", new IngredientInfo(IngredientType.Converter,1.037,ColorGroup.Clear,Availability.AlwaysAvailable,1200	,false,0.0,0,0.0, 0.0, 1d ,"C9437 TRA CLBS DALDARA CONVERTER HBC M0 900K"));		
			UpdateIngredient("C9445", new IngredientInfo(IngredientType.Converter,1.069,ColorGroup.Clear,Availability.AlwaysAvailable,1202	,false,0.0,0,0.0, 0.0, 1d ,"C9445 TRA INTM RHEO CONVERTER THIX 20 K"));		
			UpdateIngredient("C9460", new IngredientInfo(IngredientType.Converter,1.036,ColorGroup.Clear,Availability.AlwaysAvailable,1203	,false,0.0,0,0.0, 0.0, 1d ,"C9460 TRA INTM RHEO CONVERTER THIX 180 K"));		
			// From here the update run carries the B3 twins of AdditiveColourPig rows that are not
			// in the add run. Each has second value 1.11 and an integer 156 above its 5P row:
			// 5P306 at 1049 becomes 1205, 5P320 at 1050 becomes 1206. The gaps in this sequence
			// (1210, 1218, 1228, …) are the twins in the add run.
			UpdateIngredient("B3P306", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1205	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9111 Rutile Fine Satin SW"));		
			UpdateIngredient("B3P320", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1206	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9121 Rutile Lustre Satin SW"));		
			UpdateIngredient("B3P514", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1207	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Fine Pearl 1303V"));		
			UpdateIngredient("B3P296", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1208	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9103 Sterling Silver SW"));		
			UpdateIngredient("B3P330", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Grey,Availability.AlwaysAvailable,1209	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9602 Silver-Grey SW"));		
			UpdateIngredient("B3P325", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1211	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9201 Rutile Fine Gold SW"));		
			UpdateIngredient("B3P606", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1212	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9205 Rutile Platinum Gold SW"));		
			UpdateIngredient("B3P367", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1213	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Gold 2303Z"));		
			UpdateIngredient("B3P326", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1214	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9323 Royal Gold Satin SW"));		
			UpdateIngredient("B3P312", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1215	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9303 Royal Gold SW"));		
			UpdateIngredient("B3P588", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.LightRed,Availability.AlwaysAvailable,1216	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9522 Red-Brown Satin SW"));		
			UpdateIngredient("B3P349", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.LightRed,Availability.AlwaysAvailable,1217	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9502 Red-Brown SW"));		
			UpdateIngredient("B3P513", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Orange,Availability.AlwaysAvailable,1219	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Fine Orange 3303V"));		
			UpdateIngredient("B3P643", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Orange,Availability.AlwaysAvailable,1220	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Orange 3303Z"));		
			UpdateIngredient("B3P439", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1221	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9524 Red Satin SW"));		
			UpdateIngredient("B3P350", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1222	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9504 Red SW"));		
			UpdateIngredient("B3P343", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1223	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Fine Russet 4503V"));		
			UpdateIngredient("B3P477", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1224	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Russet 4503Z"));		
			UpdateIngredient("B3P384", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1225	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9211 Rutile Fine Red SW"));		
			UpdateIngredient("B3P740", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1226	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9215 Rutile Red Pearl SW"));		
			UpdateIngredient("B3P321", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1227	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Red 4303Z"));		
			UpdateIngredient("B3P549", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1230	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin GP Rutile Red WNT"));		
			UpdateIngredient("B3P295", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1231	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9507 Scarab Red SW"));		
			UpdateIngredient("B3P347", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1232	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9525 Red Violet Satin SW"));		
			UpdateIngredient("B3P344", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1233	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9505 Red-Violet SW"));		
			UpdateIngredient("B3P332", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1234	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9223 Rutile Fine Lilac SW"));		
			UpdateIngredient("B3P294", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1235	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9219 Rutile Lilac Pearl SW"));		
			UpdateIngredient("B3P388", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1236	,false,0.0,0,0.0, 0.0, 1d ,"Exterior 5303 V (CFS) Mearlin Fine Violet "));		
			UpdateIngredient("B3P316", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1237	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Violet 5303Z"));		
			UpdateIngredient("B3P319", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1238	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9225 Rutile Blue Pearl SW"));		
			UpdateIngredient("B3P307", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1239	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9221 Rutile Fine Blue SW"));		
			UpdateIngredient("B3P029", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1240	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior Fine Blue 639V"));		
			UpdateIngredient("B3P315", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1241	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior CFS Super Blue 6303Z"));		
			UpdateIngredient("B3P767", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1242	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 97225 Ultra Rutile Blue Pearl SW"));		
			UpdateIngredient("B3P076", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1246	,false,0.0,0,0.0, 0.0, 1d ,"Mearlin Exterior Blue Green 7289Z"));		
			UpdateIngredient("B3P668", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1247	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9231 SW Rutile Fine Green"));		
			UpdateIngredient("B3P293", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1248	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9235 Rutile Green Pearl SW"));		
			UpdateIngredient("B3P292", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1251	,false,0.0,0,0.0, 0.0, 1d ,"Iriodin 9444 Moss Green SW"));		
			UpdateIngredient("B3P838", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Orange,Availability.AlwaysAvailable,1252	,false,0.0,0,0.0, 0.0, 1d ,"158146 Pyrisma M40-58 SW Ambercup Orange"));		
			UpdateIngredient("B3P216", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1253	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-23 SW Color Space Blue"));		
			UpdateIngredient("B3P617", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1254	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-24 SW Color Space Green"));		
			UpdateIngredient("B3P629", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1255	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-20 SW Color Space Yellow"));		
			UpdateIngredient("B3P619", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1258	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-27 SW Color Space Indigo"));		
			UpdateIngredient("B3P618", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Turquoise,Availability.AlwaysAvailable,1259	,false,0.0,0,0.0, 0.0, 1d ,"Pyrisma T40-25 SW Color Space Turquoise"));		
			// The B3A twins of the 5A AdditiveColourPig rows start here: 1260–1271, each 156 above
			// 1104–1115. All of them carry second value 1.11, even though their base rows carry
			// the highest second values in the method, 3.6 to 4.2.
			UpdateIngredient("B3AB92", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1260	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T61-10 WNT Micro Silver Exterior Pigment"));		
			UpdateIngredient("B3A676", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1261	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-10 SW Crystal Silver"));		
			UpdateIngredient("B3A677", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1262	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-20 SW Sunbeam Gold"));		
			UpdateIngredient("B3A798", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1263	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-21 SW Solaris Red"));		
			UpdateIngredient("B3A162", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1264	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-22 WNT Amethyst Dream"));		
			UpdateIngredient("B3A704", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Blue,Availability.AlwaysAvailable,1265	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-23 SW Galaxy Blue"));		
			UpdateIngredient("B3A731", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1266	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-24 SW Stellar Green"));		
			UpdateIngredient("B3A746", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Turquoise,Availability.AlwaysAvailable,1267	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic T60-25 SW Cosmic Turquoise"));		
			UpdateIngredient("B3A692", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.LightRed,Availability.AlwaysAvailable,1268	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic F60-50 SW Fireside Copper"));		
			UpdateIngredient("B3A678", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1269	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic F60-51 SW Radiant Red"));		
			UpdateIngredient("B3AD72", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Yellow,Availability.AlwaysAvailable,1270	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic NXT M260-30 SW Leonis Gold"));		
			UpdateIngredient("B3AD69", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Grey,Availability.AlwaysAvailable,1271	,false,0.0,0,0.0, 0.0, 1d ,"Xirallic NXT M260-60 WNT Panthera Silver"));		
			UpdateIngredient("B3P311", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1272	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-01 WNT Viola Fantasy"));		
			UpdateIngredient("B3P612", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1273	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-02 WNT Arctic Fire"));		
			UpdateIngredient("B3P523", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.RedViolet,Availability.AlwaysAvailable,1275	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream T20-03 WNT Tropic Sunrise"));		
			UpdateIngredient("B3P921", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.Red,Availability.AlwaysAvailable,1276	,false,0.0,0,0.0, 0.0, 1d ,"Colorstream F20-51 SW Lava Red"));		
			// B3Z229 keeps the 156 offset (1121 to 1277) but uses second value 1.093 rather than
			// 1.11. It sits between B3P921 at 1276 and B3P744 at 1278, so the integer order stays
			// unbroken.
			UpdateIngredient("B3Z229", new IngredientInfo(IngredientType.AdditiveColourPig,1.093,ColorGroup.Violet,Availability.AlwaysAvailable,1277	,false,0.0,0,0.0, 0.0, 1d ,"Graphitan 7525"));		
			UpdateIngredient("B3P744", new IngredientInfo(IngredientType.AdditiveColourPig,1.11,ColorGroup.WhiteHiding,Availability.AlwaysAvailable,1278	,false,0.0,0,0.0, 0.0, 1d ,"Luxan CFX C001"));		
            // The Strata twins updated here run from 1286 to 1311, each 156 above its base row.
            // They skip the integers used by the Strata twins in the add run (1292, 1297, 1300,
            // 1303, 1304, 1305). Every one has second value 1.11 and ColorGroup.Clear.
            UpdateIngredient("B3A797", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1286	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 9160"));		
			UpdateIngredient("B3A784", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1287	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 9157"));		
			UpdateIngredient("B3A334", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1288	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 8154"));		
			UpdateIngredient("B3A800", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1289	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 1071"));		
			UpdateIngredient("B3A301", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1290	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2197"));		
			UpdateIngredient("B3A785", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1291	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2192"));		
			UpdateIngredient("B3A341", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1293	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2156"));		
			UpdateIngredient("B3A787", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1294	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2154"));		
			UpdateIngredient("B3A783", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1295	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 2153"));		
			UpdateIngredient("B3A938", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1296	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 214"));		
			UpdateIngredient("B3A988", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1298	,false,0.0,0,0.0, 0.0, 1d ,"Stapa IL  Hydrolan 212"));		
			UpdateIngredient("B3A323", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1299	,false,0.0,0,0.0, 0.0, 1d ,"Stapa Aloxal PM 2010"));		
			UpdateIngredient("B3A384", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1301	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Gold L2020"));		
			UpdateIngredient("B3AC53", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1302	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Gold L2024"));		
			UpdateIngredient("B3AE37", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1306	,false,0.0,0,0.0, 0.0, 1d ,"Paliocrom Brilliant Orange L2854"));		
			UpdateIngredient("B3AD53", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1307	,false,0.0,0,0.0, 0.0, 1d ,"Meoxal F120-30 CWT Taklamakan Gold"));		
			UpdateIngredient("B3AD73", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1308	,false,0.0,0,0.0, 0.0, 1d ,"Meoxal F121-51 CWT Atacama Red"));		
			UpdateIngredient("B3A786", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1309	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 701"));		
			UpdateIngredient("B3A816", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1310	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 501"));		
			UpdateIngredient("B3A782", new IngredientInfo(IngredientType.Strata,1.11,ColorGroup.Clear,Availability.AlwaysAvailable,1311	,false,0.0,0,0.0, 0.0, 1d ,"Stapa BG Hydrolan 161"));		
			// C9413 is the only update row with ProductSpecificAvailable. Its integer 5516 fills
			// the single gap in the add run's product-specific block, 5494–5520.
			UpdateIngredient("C9413", new IngredientInfo(IngredientType.Converter,1.044,ColorGroup.Clear,Availability.ProductSpecificAvailable,5516	,false,0.0,0,0.0, 0.0, 1d ,"C9413 TRA DISP DALDARA HBC CONVERTER THIX"));		
			// B7B189 repeats the name of B3B189, which is updated at 1032, with second value 1.214
			// against 1.173 and integer 5711. It sits beside the added B7B260 at 5712.
			UpdateIngredient("B7B189", new IngredientInfo(IngredientType.Pigment,1.214,ColorGroup.Blue,Availability.AlwaysAvailable,5711	,false,0.0,0,0.0, 0.0, 1d ,"Sunfast Blue 248-0615"));		
			// This is the only row in the method with ColorGroup.Black. The other Z-keyed
			// black-named rows use ColorGroup.Violet.
			UpdateIngredient("B7Z110", new IngredientInfo(IngredientType.Pigment,1.06,ColorGroup.Black,Availability.AlwaysAvailable,5713	,false,0.0,0,0.0, 0.0, 1d ,"Colour Black FW 200 Powder"));		
			// B7Z415 uses second value 1 where B3Z415 uses 1.117. Whole numbers appear as the
			// second value in both runs, so a second value of exactly 1 does not single out a row
			// type.
			UpdateIngredient("B7Z415", new IngredientInfo(IngredientType.Pigment,1,ColorGroup.Violet,Availability.AlwaysAvailable,5714	,false,0.0,0,0.0, 0.0, 1d ,"Emperor 2000"));		
			// The last update row has integer 14139. It repeats no earlier name and follows 5714
			// with a large jump. Once this call completes, the override has passed every row to
			// the base class, and no other work is done.
			UpdateIngredient("B7B112", new IngredientInfo(IngredientType.Pigment,1.15,ColorGroup.Blue,Availability.AlwaysAvailable,14139	,false,0.0,0,0.0, 0.0, 1d ,"Paliogen Blue L 6400 (EH1900)"));		
			
		}
	}
}
