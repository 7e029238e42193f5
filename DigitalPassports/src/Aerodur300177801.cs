/*
 * Defines one color product, with numeric id 202 and code 77801, that derives from ZENBEZAProduct
 * and supplies its product-specific data through overrides. The constructor hands the product's
 * identity to the base class and binds the IFormulationSettings service to a product-specific
 * settings type. The other overrides report a fixed flag and a fixed introduction date.
 * InitializeIngredients registers 59 ingredients by code, and InitializeConversionFactors
 * registers a one-to-one conversion for each of those same codes, failing the whole step if any
 * registration is refused. The nested Toners class exposes the same codes as constants for other
 * code to use.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Products;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common.Engines;



namespace JALRILIX.Products
{
    /// PRODUCT PROFILE INFORMATION
    /// ===========================
    /// Product Name : Aerodur 3001 77801        
    /// Product Code : 77801
    /// Introduction Date : 2015-01-07
    [ComVisible(false)]
    public sealed class Aerodur300177801 : ZENBEZAProduct
    {
        // Constructor
        internal Aerodur300177801() : base(202, "Aerodur 3001 77801", "77801")
        {
            // The id 202 passed to the base constructor is the value GetAerodur300177801 passes to
            // GetDerivedProduct. If it changes here and not there, that lookup finds a different
            // product, and its as-cast then yields null. This registration runs inside the
            // constructor, so the IFormulationSettings binding exists for the whole lifetime of
            // every instance.
            RegisterServiceByType<IFormulationSettings, Aerodur300177801FormulationSettings>();   
        }

	    // Indicates if this product can be the primary product in a profile
	    public override Boolean IsPrimaryDerived { 
		    // This is an unconditional constant, so every instance reports true whatever its
		    // ingredients or settings hold.
		    get { return true; }
	    }

        /// <summary>
        /// A new DateTime is built on each read, at midnight with DateTimeKind.Unspecified, so it
        /// carries no time-zone information.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // This value matches the Introduction Date in the profile header above, and the two
            // should be kept in step when either is edited.
            get { return new DateTime(2015, 1, 7); }
        }


        //
        // Initialize the custom ingredient for this product
        //
        protected override void InitializeIngredients()
        {
// Each call keys an IngredientInfo by its code string. The same 59 codes appear in
// InitializeConversionFactors and in Toners, so a new ingredient needs an entry in all three
// places. The fifth argument rises strictly down the whole list, from 1 here to 32769 at the end,
// with 18 skipped between T67 and T202. Integer casts to IngredientType, ColorGroup and
// Availability compile for any value, whether or not the enum names it, so these literals are not
// checked against the enums at build time.
AddIngredient("T4", new IngredientInfo((IngredientType)2, 1.502, (ColorGroup)164, (Availability)1, 1, false, 0, (uint)0, 0, 0, 0, "White"));
 AddIngredient("T13", new IngredientInfo((IngredientType)2, 1.213, (ColorGroup)35, (Availability)1, 2, false, 0, (uint)0, 0, 0, 0, "Blue Black"));
 AddIngredient("T21", new IngredientInfo((IngredientType)2, 1.187, (ColorGroup)107, (Availability)1, 3, false, 0, (uint)0, 0, 0, 0, "Yellow shade violet"));
 AddIngredient("T22", new IngredientInfo((IngredientType)2, 1.186, (ColorGroup)37, (Availability)1, 4, false, 0, (uint)0, 0, 0, 0, "Clean Red shade Blue"));
 AddIngredient("T27", new IngredientInfo((IngredientType)2, 1.184, (ColorGroup)37, (Availability)1, 5, false, 0, (uint)0, 0, 0, 0, "Medium Red shade Blue"));
 AddIngredient("T28", new IngredientInfo((IngredientType)2, 1.171, (ColorGroup)37, (Availability)1, 6, false, 0, (uint)0, 0, 0, 0, "Clear Blue"));
 AddIngredient("T30", new IngredientInfo((IngredientType)2, 1.196, (ColorGroup)141, (Availability)1, 7, false, 0, (uint)0, 0, 0, 0, "Medium Blue shade Red"));
 AddIngredient("T33", new IngredientInfo((IngredientType)2, 1.104, (ColorGroup)141, (Availability)1, 8, false, 0, (uint)0, 0, 0, 0, "Clear Red"));
 AddIngredient("T39", new IngredientInfo((IngredientType)2, 1.124, (ColorGroup)141, (Availability)1, 9, false, 0, (uint)0, 0, 0, 0, "Yellow shade Red"));
 AddIngredient("T41", new IngredientInfo((IngredientType)2, 1.334, (ColorGroup)166, (Availability)1, 10, false, 0, (uint)0, 0, 0, 0, "Yellow oxide"));
 AddIngredient("T44", new IngredientInfo((IngredientType)2, 1.65, (ColorGroup)166, (Availability)1, 11, false, 0, (uint)0, 0, 0, 0, "high hide Yellow"));
 AddIngredient("T45", new IngredientInfo((IngredientType)2, 1.142, (ColorGroup)166, (Availability)1, 12, false, 0, (uint)0, 0, 0, 0, "GS Yellow"));
 AddIngredient("T48", new IngredientInfo((IngredientType)2, 1.129, (ColorGroup)166, (Availability)1, 13, false, 0, (uint)0, 0, 0, 0, "RS Yellow"));
 AddIngredient("T55", new IngredientInfo((IngredientType)2, 1.229, (ColorGroup)79, (Availability)1, 14, false, 0, (uint)0, 0, 0, 0, "Yellow shade Green"));
 AddIngredient("T56", new IngredientInfo((IngredientType)2, 1.209, (ColorGroup)79, (Availability)1, 15, false, 0, (uint)0, 0, 0, 0, "Blue shade Green"));
 AddIngredient("T65", new IngredientInfo((IngredientType)2, 1.108, (ColorGroup)141, (Availability)1, 16, false, 0, (uint)0, 0, 0, 0, "clean Orange"));
 AddIngredient("T67", new IngredientInfo((IngredientType)2, 1.122, (ColorGroup)141, (Availability)1, 17, false, 0, (uint)0, 0, 0, 0, "Orange"));
 AddIngredient("T202", new IngredientInfo((IngredientType)2, 1.205, (ColorGroup)107, (Availability)1, 19, false, 0, (uint)0, 0, 0, 0, "Violet"));
 AddIngredient("T306", new IngredientInfo((IngredientType)2, 1.411, (ColorGroup)141, (Availability)1, 20, false, 0, (uint)0, 0, 0, 0, "Red Oxide"));
 AddIngredient("T308", new IngredientInfo((IngredientType)2, 1.187, (ColorGroup)107, (Availability)1, 21, false, 0, (uint)0, 0, 0, 0, "Pink"));
 // T2 is the only entry with IngredientType 1048576 and the last entry whose final argument is 0.
 // Unlike the other T toners apart from T42 and T49, it also registers its conversion factor with
 // true.
 AddIngredient("T2", new IngredientInfo((IngredientType)1048576, 1.215, (ColorGroup)1, (Availability)1, 22, false, 0, (uint)0, 0, 0, 0, "Gloss Corrector"));
 // From here on the final argument is 1 for every entry, and the fifth argument jumps to 5722,
 // then rises by one through 5738 at 5P744.
 AddIngredient("K704", new IngredientInfo((IngredientType)1, 1.059, (ColorGroup)1, (Availability)1, 5722, false, 0, (uint)0, 0, 0, 1, "INTERMEDIATE FOR 3001E BC MICA"));
 AddIngredient("K708", new IngredientInfo((IngredientType)1, 1.08, (ColorGroup)1, (Availability)1, 5723, false, 0, (uint)0, 0, 0, 1, "INTERMEDIATE FOR EFFECT SYSTEM"));
 AddIngredient("5P008", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)164, (Availability)1, 5724, false, 0, (uint)0, 0, 0, 1, "Mearlin Exterior Bright White 139X"));
 AddIngredient("5P024", new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)164, (Availability)1, 5725, false, 0, (uint)0, 0, 0, 1, "Iriodin 9103 Sterling Silver WR"));
 AddIngredient("5P038", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)79, (Availability)1, 5726, false, 0, (uint)0, 0, 0, 1, "Iriodin 9235 Rutile Green Pearl WR"));
 AddIngredient("5P042", new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)166, (Availability)1, 5727, false, 0, (uint)0, 0, 0, 1, "Iriodin 9300 Gold Pearl WR"));
 AddIngredient("5P047", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)164, (Availability)1, 5728, false, 0, (uint)0, 0, 0, 1, "Iriodin 9111 Rutile Fine Satin WR"));
 AddIngredient("5P125", new IngredientInfo((IngredientType)3840, 2.8, (ColorGroup)164, (Availability)1, 5729, false, 0, (uint)0, 0, 0, 1, "Iriodin 9153 Flash Pearl WR"));
 AddIngredient("5P196", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)39, (Availability)1, 5730, false, 0, (uint)0, 0, 0, 1, "Iriodin 502 Red Brown"));
 AddIngredient("5P214", new IngredientInfo((IngredientType)3840, 3.592, (ColorGroup)35, (Availability)1, 5731, false, 0, (uint)0, 0, 0, 1, "Iriodin 600 Black Mica"));
 AddIngredient("5P218", new IngredientInfo((IngredientType)3840, 2.87, (ColorGroup)164, (Availability)1, 5732, false, 0, (uint)0, 0, 0, 1, "Mearlin Exterior Sparkle 139P"));
 AddIngredient("5P322", new IngredientInfo((IngredientType)3840, 3.51, (ColorGroup)37, (Availability)1, 5733, false, 0, (uint)0, 0, 0, 1, "Lumina Aqua Blue 9A30D"));
 AddIngredient("5P419", new IngredientInfo((IngredientType)3840, 2.56, (ColorGroup)164, (Availability)1, 5734, false, 0, (uint)0, 0, 0, 1, "Firemist Pearl 9G130L"));
 AddIngredient("5P420", new IngredientInfo((IngredientType)3840, 2.5, (ColorGroup)164, (Availability)1, 5735, false, 0, (uint)0, 0, 0, 1, "Miraval 5411 Magic White"));
 AddIngredient("5P500", new IngredientInfo((IngredientType)3840, 3.096, (ColorGroup)166, (Availability)1, 5736, false, 0, (uint)0, 0, 0, 1, "Iriodin 351 Sunny Gold Pearl"));
 AddIngredient("5P663", new IngredientInfo((IngredientType)3840, 2.5, (ColorGroup)164, (Availability)1, 5737, false, 0, (uint)0, 0, 0, 1, "MIRAVAL 95411 WR MAGIC WHITE"));
 AddIngredient("5P744", new IngredientInfo((IngredientType)3840, 2.4, (ColorGroup)164, (Availability)1, 5738, false, 0, (uint)0, 0, 0, 1, "Luxan CFX C001"));
 // A second consecutive block begins here, numbered 7983 through 7996 and ending at 7K015.
 AddIngredient("K923", new IngredientInfo((IngredientType)1, 1.052, (ColorGroup)1, (Availability)1, 7983, false, 0, (uint)0, 0, 0, 1, "CAB Effect Intermediate"));
 AddIngredient("K927", new IngredientInfo((IngredientType)1, 0.947, (ColorGroup)1, (Availability)1, 7984, false, 0, (uint)0, 0, 0, 1, "Clear Effect Intermediate"));
 AddIngredient("5P917", new IngredientInfo((IngredientType)3840, 2.4, (ColorGroup)164, (Availability)1, 7985, false, 0, (uint)0, 0, 0, 1, "Luxan CFX B001"));
 AddIngredient("5P280", new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)166, (Availability)1, 7986, false, 0, (uint)0, 0, 0, 1, "Iriodin 9307 Star Gold SW"));
 AddIngredient("5P086", new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)78, (Availability)1, 7987, false, 0, (uint)0, 0, 0, 1, "Iriodin 9602 Silver Grey WR II"));
 AddIngredient("5P130", new IngredientInfo((IngredientType)3840, 3.592, (ColorGroup)35, (Availability)1, 7988, false, 0, (uint)0, 0, 0, 1, "Iriodin 600 Black"));
 AddIngredient("5P330", new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)78, (Availability)1, 7989, false, 0, (uint)0, 0, 0, 1, "Iriodin 9602 Silver Grey SW"));
 // 5P266 is the only 5P entry with IngredientType 32 and ColorGroup 0. Most other 5P entries use
 // 3840 with a nonzero group.
 AddIngredient("5P266", new IngredientInfo((IngredientType)32, 3.01, (ColorGroup)0, (Availability)1, 7990, false, 0, (uint)0, 0, 0, 1, "Chromaflair T-Spec Red/Gold"));
 AddIngredient("5P254", new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)35, (Availability)1, 7991, false, 0, (uint)0, 0, 0, 1, "Black Olive Exterior 0C03Z"));
 AddIngredient("5P010", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)166, (Availability)1, 7992, false, 0, (uint)0, 0, 0, 1, "Iriodin 9205 Rutile Platinum Gold WR"));
 // P1988 and P1990 share IngredientType 2 with the T toners. Unlike T4 through T308, they carry a
 // final argument of 1 and register their conversions with true.
 AddIngredient("P1988", new IngredientInfo((IngredientType)2, 1.195, (ColorGroup)35, (Availability)1, 7993, false, 0, (uint)0, 0, 0, 1, "Lamp Black"));
 AddIngredient("P1990", new IngredientInfo((IngredientType)2, 0.966, (ColorGroup)35, (Availability)1, 7994, false, 0, (uint)0, 0, 0, 1, "Raven 1000 Black"));
 AddIngredient("8EC51", new IngredientInfo((IngredientType)1, 1.066, (ColorGroup)1, (Availability)1, 7995, false, 0, (uint)0, 0, 0, 1, "Disperbyk-118"));
 AddIngredient("7K015", new IngredientInfo((IngredientType)1, 0.814, (ColorGroup)1, (Availability)1, 7996, false, 0, (uint)0, 0, 0, 1, "Heptan-2-one"));
 // K926 and K928 use IngredientType 0, as do 5P620 and 5P059 below.
 AddIngredient("K926", new IngredientInfo((IngredientType)0, 1.08, (ColorGroup)1, (Availability)1, 13598, false, 0, (uint)0, 0, 0, 1, "Thermal Silica Intermediate"));
 AddIngredient("K928", new IngredientInfo((IngredientType)0, 1.101, (ColorGroup)1, (Availability)1, 13599, false, 0, (uint)0, 0, 0, 1, "High Rheology Intermediate"));
 AddIngredient("5P048", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)141, (Availability)1, 18264, false, 0, (uint)0, 0, 0, 1, "Iriodin 9215 Red Pearl WR"));
 // 5P620 and 5P059 carry identical description text and flags, so only their code, second argument
 // and fifth argument tell them apart.
 AddIngredient("5P620", new IngredientInfo((IngredientType)0, 3.35, (ColorGroup)1, (Availability)1, 32475, false, 0, (uint)0, 0, 0, 1, "Mica"));
 AddIngredient("5P059", new IngredientInfo((IngredientType)0, 3.2, (ColorGroup)1, (Availability)1, 32478, false, 0, (uint)0, 0, 0, 1, "Mica"));
 // T42 and T49 are the only ingredients registered with Availability 4, while every other entry
 // uses 1. Together with T2, they are also the only T toners whose conversion factor is added with
 // true.
 AddIngredient("T42", new IngredientInfo((IngredientType)2, 1.585, (ColorGroup)166, (Availability)4, 32767, false, 0, (uint)0, 0, 0, 1, "Toner based on pigment PBr24 ( experimental)"));
 AddIngredient("T49", new IngredientInfo((IngredientType)2, 1.741, (ColorGroup)166, (Availability)4, 32769, false, 0, (uint)0, 0, 0, 1, "( Experimenal) Toner based on PY227"));

        }

        /// <summary>
        /// For each ingredient code, this registers a conversion from that code to itself with
        /// factor 1.0, so a converted amount is unchanged. The fourth argument is true for every
        /// non-T code and for T2, T42 and T49, and false for the remaining T toners. Entries are in
        /// ordinal string order, which is why T13 precedes T2 and T202 precedes T21.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array initializer is built, before
            // Contains examines anything. All 59 registrations are therefore attempted even when
            // an early one returns false, and only then is the result array searched for any
            // false.
            if (new[]
                        {
                            AddConversionFactor("5P008","5P008",1.0,true), 
                            AddConversionFactor("5P010","5P010",1.0,true), 
                            AddConversionFactor("5P024","5P024",1.0,true), 
                            AddConversionFactor("5P038","5P038",1.0,true), 
                            AddConversionFactor("5P042","5P042",1.0,true), 
                            AddConversionFactor("5P047","5P047",1.0,true), 
                            AddConversionFactor("5P048","5P048",1.0,true), 
                            AddConversionFactor("5P059","5P059",1.0,true), 
                            AddConversionFactor("5P086","5P086",1.0,true), 
                            AddConversionFactor("5P125","5P125",1.0,true), 
                            AddConversionFactor("5P130","5P130",1.0,true), 
                            AddConversionFactor("5P196","5P196",1.0,true), 
                            AddConversionFactor("5P214","5P214",1.0,true), 
                            AddConversionFactor("5P218","5P218",1.0,true), 
                            AddConversionFactor("5P254","5P254",1.0,true), 
                            AddConversionFactor("5P266","5P266",1.0,true), 
                            AddConversionFactor("5P280","5P280",1.0,true), 
                            AddConversionFactor("5P322","5P322",1.0,true), 
                            AddConversionFactor("5P330","5P330",1.0,true), 
                            AddConversionFactor("5P419","5P419",1.0,true), 
                            AddConversionFactor("5P420","5P420",1.0,true), 
                            AddConversionFactor("5P500","5P500",1.0,true), 
                            AddConversionFactor("5P620","5P620",1.0,true), 
                            AddConversionFactor("5P663","5P663",1.0,true), 
                            AddConversionFactor("5P744","5P744",1.0,true), 
                            AddConversionFactor("5P917","5P917",1.0,true), 
                            AddConversionFactor("7K015","7K015",1.0,true), 
                            AddConversionFactor("8EC51","8EC51",1.0,true), 
                            AddConversionFactor("K704","K704",1.0,true), 
                            AddConversionFactor("K708","K708",1.0,true), 
                            AddConversionFactor("K923","K923",1.0,true), 
                            AddConversionFactor("K926","K926",1.0,true), 
                            AddConversionFactor("K927","K927",1.0,true), 
                            AddConversionFactor("K928","K928",1.0,true), 
                            AddConversionFactor("P1988","P1988",1.0,true), 
                            AddConversionFactor("P1990","P1990",1.0,true), 
                            AddConversionFactor("T13","T13",1.0,false), 
                            AddConversionFactor("T2","T2",1.0,true), 
                            AddConversionFactor("T202","T202",1.0,false), 
                            AddConversionFactor("T21","T21",1.0,false), 
                            AddConversionFactor("T22","T22",1.0,false), 
                            AddConversionFactor("T27","T27",1.0,false), 
                            AddConversionFactor("T28","T28",1.0,false), 
                            AddConversionFactor("T30","T30",1.0,false), 
                            AddConversionFactor("T306","T306",1.0,false), 
                            AddConversionFactor("T308","T308",1.0,false), 
                            AddConversionFactor("T33","T33",1.0,false), 
                            AddConversionFactor("T39","T39",1.0,false), 
                            AddConversionFactor("T4","T4",1.0,false), 
                            AddConversionFactor("T41","T41",1.0,false), 
                            AddConversionFactor("T42","T42",1.0,true), 
                            AddConversionFactor("T44","T44",1.0,false), 
                            AddConversionFactor("T45","T45",1.0,false), 
                            AddConversionFactor("T48","T48",1.0,false), 
                            AddConversionFactor("T49","T49",1.0,true), 
                            AddConversionFactor("T55","T55",1.0,false), 
                            AddConversionFactor("T56","T56",1.0,false), 
                            AddConversionFactor("T65","T65",1.0,false), 
                            AddConversionFactor("T67","T67",1.0,false), 
                            
                        }.Contains(false))
            {
                // A single false return fails the whole initialization with a plain Exception, and
                // the message reads that false as a duplicate code. The exception names no code,
                // so finding the refused entry means checking the list above for a repeated code.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// This is a list of common ingredients used by the product.
        /// 
        /// EASY MAINTENANCE OF OUR CODE IS IMPORTANT TO US!
        /// 
        /// These fields allow us to refer to ingredients in code, without using magic strings.
        /// </summary>
        internal static class Toners
        {

            /// <summary>
            /// Each identifier is the code with a leading underscore, which C# requires for codes
            /// that start with a digit; letter-led codes use the same prefix. Because these are
            /// const, their values are copied into each using site at compile time.
            /// </summary>
            internal const string _5P008 = "5P008";
            internal const string _5P010 = "5P010";
            internal const string _5P024 = "5P024";
            internal const string _5P038 = "5P038";
            internal const string _5P042 = "5P042";
            internal const string _5P047 = "5P047";
            internal const string _5P048 = "5P048";
            internal const string _5P059 = "5P059";
            internal const string _5P086 = "5P086";
            internal const string _5P125 = "5P125";
            internal const string _5P130 = "5P130";
            internal const string _5P196 = "5P196";
            internal const string _5P214 = "5P214";
            internal const string _5P218 = "5P218";
            internal const string _5P254 = "5P254";
            internal const string _5P266 = "5P266";
            internal const string _5P280 = "5P280";
            internal const string _5P322 = "5P322";
            internal const string _5P330 = "5P330";
            internal const string _5P419 = "5P419";
            internal const string _5P420 = "5P420";
            internal const string _5P500 = "5P500";
            internal const string _5P620 = "5P620";
            internal const string _5P663 = "5P663";
            internal const string _5P744 = "5P744";
            internal const string _5P917 = "5P917";
            internal const string _7K015 = "7K015";
            internal const string _8EC51 = "8EC51";
            internal const string _K704 = "K704";
            internal const string _K708 = "K708";
            internal const string _K923 = "K923";
            internal const string _K926 = "K926";
            internal const string _K927 = "K927";
            internal const string _K928 = "K928";
            internal const string _P1988 = "P1988";
            internal const string _P1990 = "P1990";
            /// <summary>
            /// T13 sorts before T2 because ordering here is by character, not by numeric value,
            /// matching the conversion list.
            /// </summary>
            internal const string _T13 = "T13";
            internal const string _T2 = "T2";
            internal const string _T202 = "T202";
            internal const string _T21 = "T21";
            internal const string _T22 = "T22";
            internal const string _T27 = "T27";
            internal const string _T28 = "T28";
            internal const string _T30 = "T30";
            internal const string _T306 = "T306";
            internal const string _T308 = "T308";
            internal const string _T33 = "T33";
            internal const string _T39 = "T39";
            internal const string _T4 = "T4";
            internal const string _T41 = "T41";
            internal const string _T42 = "T42";
            internal const string _T44 = "T44";
            internal const string _T45 = "T45";
            internal const string _T48 = "T48";
            internal const string _T49 = "T49";
            internal const string _T55 = "T55";
            internal const string _T56 = "T56";
            internal const string _T65 = "T65";
            /// <summary>
            /// This is the last of 59 constants, which mirror the 59 ingredient and conversion
            /// codes in the same ordinal order used by InitializeConversionFactors.
            /// </summary>
            internal const string _T67 = "T67";

        }
    }
}
