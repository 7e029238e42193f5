/*
 * Defines one derived product: a fixed catalog of 57 ingredients, a table of 56 code-to-ingredient
 * conversion factors, and a formulation-settings service. The constructor passes a number, name
 * and short code to ZENBEZAProduct and registers DynacoatBasecoatSBNAFormulationSettings under
 * IFormulationSettings. The overridden Initialize methods supply the data through AddIngredient
 * and AddConversionFactor. Every conversion factor names an ingredient key from the catalog. The
 * nested Toners class repeats those keys as constants, so code such as the settings class, which
 * picks C90 as the binder, can refer to them without a string literal.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed and built only through an internal constructor, so outside this assembly it is
    /// reached through code here such as BasecoatRetailFamilyFactory, which lists it among the
    /// family's derived products.
    /// </summary>
    public sealed class
        DynacoatBasecoatSBNA
        :
        ZENBEZAProduct
    {
        /// <summary>
        /// Passes the product number, display name and short code to ZENBEZAProduct; no argument
        /// comes from the caller, so every instance carries the same identity.
        /// </summary>
        internal
        DynacoatBasecoatSBNA
        ()
            : base
            (
            137,
            "Dynacoat Basecoat SB NA",
            "DBSBNA"
            )
        {
        // Registering by type maps IFormulationSettings to
        // DynacoatBasecoatSBNAFormulationSettings, whose BinderIngredient points at the C90 key
        // added in InitializeIngredients; renaming that ingredient means updating Toners._C90 as
        // well.
        RegisterServiceByType<IFormulationSettings, DynacoatBasecoatSBNAFormulationSettings>();

                        
        }

        /// <summary>
        /// Reports this product as not the primary derived one; BasecoatRetailFamilyFactory lists
        /// it third, after BasecoatRetail and BasecoatRetailHV.
        /// </summary>
        public override bool
        IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A new DateTime with the same fixed calendar values is built on each read, so every
        /// caller sees the same date and no field caches it.
        /// </summary>
        public override DateTime
        IntroductionDate
        {
            get
            {
                                    
                return	new
                        DateTime
                        (
                            2018,
                            9,
                            26
                        );
            }
        }        protected override void
        InitializeIngredients
        ()
        {
            
            

            // Every AddIngredient call below passes a key and an IngredientInfo with one
            // positional layout: type, a fractional value, color group, availability, an integer
            // id, a flag that is false in every entry, four numbers, a final number and a
            // description. Apart from M10, the ids rise in listing order from 15856. C91 is one of
            // two Fixative entries in the Neutral group and is paired with code 1991 in
            // InitializeConversionFactors.
            AddIngredient
            (
                "C91",
                new
                IngredientInfo
                (IngredientType.Fixative,0.956,ColorGroup.Neutral,Availability.Unknown,15856,false,0,0,0,0,1,"Metallic Effect Control")

            );

            
            

            // 2850 is the only entry with Availability.Stock and the only key with no pairing in
            // InitializeConversionFactors. Its key is four digits, the same form the conversion
            // codes take, and its Toners constant is _2850 because a C# identifier cannot begin
            // with a digit.
            AddIngredient
            (
                "2850",
                new
                IngredientInfo
                (IngredientType.Opaque,0.947,ColorGroup.Black,Availability.Stock,15857,false,0,0,0,0,1,"Black (Bluish)")

            );

            
            

            // B60 is Opaque in the Cyan group and paired with code 2624; the description is stored
            // as written and is never used as a lookup key.
            AddIngredient
            (
                "B60",
                new
                IngredientInfo
                (IngredientType.Opaque,0.951,ColorGroup.Cyan,Availability.Unknown,15858,false,0,0,0,0,1,"Transparant blue ruby")

            );

            
            

            // P10 opens the six Other entries whose final number is 1.25 rather than 1 (P10, P01,
            // P31, P51, P40 and P32); every other Other entry uses 1. Paired with code 2926.
            AddIngredient
            (
                "P10",
                new
                IngredientInfo
                (IngredientType.Other,0.974,ColorGroup.Red,Availability.Unknown,15859,false,0,0,0,0,1.25,"Red Sparkle")

            );

            
            

            // P01 is Other in the White group with final number 1.25, paired with code 2903.
            AddIngredient
            (
                "P01",
                new
                IngredientInfo
                (IngredientType.Other,0.981,ColorGroup.White,Availability.Unknown,15860,false,0,0,0,0,1.25,"White Sparkle")

            );

            
            

            // P31 is filed in the Yellow group with final number 1.25 and paired with code 2947.
            AddIngredient
            (
                "P31",
                new
                IngredientInfo
                (IngredientType.Other,0.973,ColorGroup.Yellow,Availability.Unknown,15861,false,0,0,0,0,1.25,"Yellow Sparkle")

            );

            
            

            // P51 is Other in the Blue group with final number 1.25, paired with code 2968.
            AddIngredient
            (
                "P51",
                new
                IngredientInfo
                (IngredientType.Other,0.959,ColorGroup.Blue,Availability.Unknown,15862,false,0,0,0,0,1.25,"Blue Sparkle")

            );

            
            

            // P40 sits in the Green group although its description starts with White, because the
            // ColorGroup argument, not the text, sets the group; final number 1.25, paired with
            // code 2954.
            AddIngredient
            (
                "P40",
                new
                IngredientInfo
                (IngredientType.Other,0.974,ColorGroup.Green,Availability.Unknown,15863,false,0,0,0,0,1.25,"White (green) Pearl")

            );

            
            

            // P32 is the last of the six 1.25 entries; Yellow group, paired with code 2941.
            AddIngredient
            (
                "P32",
                new
                IngredientInfo
                (IngredientType.Other,0.973,ColorGroup.Yellow,Availability.Unknown,15864,false,0,0,0,0,1.25,"White (yellow) Pearl")

            );

            
            

            // Y40 and Y42 share the description Yellow (green), so only the key tells them apart;
            // Y40 is paired with code 2457.
            AddIngredient
            (
                "Y40",
                new
                IngredientInfo
                (IngredientType.Opaque,0.993,ColorGroup.Yellow,Availability.Unknown,15865,false,0,0,0,0,1,"Yellow (green)")

            );

            
            

            // Y42's second argument is 1.014, one of five values above 1 along with C92, W01, W03
            // and W00; paired with code 2456.
            AddIngredient
            (
                "Y42",
                new
                IngredientInfo
                (IngredientType.Opaque,1.014,ColorGroup.Yellow,Availability.Unknown,15866,false,0,0,0,0,1,"Yellow (green)")

            );

            
            

            // O40 is the only key starting with O; Opaque in the Red group, paired with code 2246.
            AddIngredient
            (
                "O40",
                new
                IngredientInfo
                (IngredientType.Opaque,0.964,ColorGroup.Red,Availability.Unknown,15867,false,0,0,0,0,1,"Orange (red)")

            );

            
            

            // R11 and R10 share the description Violet (red) transparent and both sit in the
            // Magenta group, not Red; R11 is paired with code 2723.
            AddIngredient
            (
                "R11",
                new
                IngredientInfo
                (IngredientType.Opaque,0.926,ColorGroup.Magenta,Availability.Unknown,15868,false,0,0,0,0,1,"Violet (red) transparent")

            );

            
            

            // R10 has the same description and group as R11 and is paired with code 2276.
            AddIngredient
            (
                "R10",
                new
                IngredientInfo
                (IngredientType.Opaque,0.957,ColorGroup.Magenta,Availability.Unknown,15869,false,0,0,0,0,1,"Violet (red) transparent")

            );

            
            

            // M74 is one of nine Metallic entries, each of which uses ColorGroup.Undefined instead
            // of a color; paired with code 2009.
            AddIngredient
            (
                "M74",
                new
                IngredientInfo
                (IngredientType.Metallic,0.948,ColorGroup.Undefined,Availability.Unknown,15870,false,0,0,0,0,1,"Metallic Extra Fine")

            );

            
            

            // M70 is paired with code 2008; the M7x keys take codes 2001 to 2009, but not in key
            // order (M75 2001, M76 2003, M73 2004, M71 2006, M72 2007, M70 2008, M74 2009).
            AddIngredient
            (
                "M70",
                new
                IngredientInfo
                (IngredientType.Metallic,0.945,ColorGroup.Undefined,Availability.Unknown,15871,false,0,0,0,0,1,"Metallic Extra Coarse")

            );

            
            

            // M20 has a Yellow (orange) description, yet its group stays Undefined like every
            // other Metallic entry; paired with code 2005.
            AddIngredient
            (
                "M20",
                new
                IngredientInfo
                (IngredientType.Metallic,0.954,ColorGroup.Undefined,Availability.Unknown,15872,false,0,0,0,0,1,"Yellow (orange) Metallic")

            );

            
            

            // R24 is Opaque in the Red group, paired with code 2236.
            AddIngredient
            (
                "R24",
                new
                IngredientInfo
                (IngredientType.Opaque,0.964,ColorGroup.Red,Availability.Unknown,15873,false,0,0,0,0,1,"Red (Orange)")

            );

            
            

            // M72 is Metallic, paired with code 2007.
            AddIngredient
            (
                "M72",
                new
                IngredientInfo
                (IngredientType.Metallic,0.954,ColorGroup.Undefined,Availability.Unknown,15874,false,0,0,0,0,1,"Metallic Fine")

            );

            
            

            // B40 and B41 are both Cyan; B40 is paired with code 2655 and B41 with 2654, so the
            // code order runs opposite to the key order.
            AddIngredient
            (
                "B40",
                new
                IngredientInfo
                (IngredientType.Opaque,0.953,ColorGroup.Cyan,Availability.Unknown,15875,false,0,0,0,0,1,"Blue (green)")

            );

            
            

            // B41 is Opaque Cyan, paired with code 2654.
            AddIngredient
            (
                "B41",
                new
                IngredientInfo
                (IngredientType.Opaque,0.94,ColorGroup.Cyan,Availability.Unknown,15876,false,0,0,0,0,1,"Blue (green) Transparent")

            );

            
            

            // M71 is Metallic, paired with code 2006.
            AddIngredient
            (
                "M71",
                new
                IngredientInfo
                (IngredientType.Metallic,0.958,ColorGroup.Undefined,Availability.Unknown,15877,false,0,0,0,0,1,"Metallic Medium Fine")

            );

            
            

            // W03 has the second-highest second argument, 1.097, after W00's 1.14; it is paired
            // with code 3200, one of only two codes above 3000.
            AddIngredient
            (
                "W03",
                new
                IngredientInfo
                (IngredientType.Opaque,1.097,ColorGroup.White,Availability.Unknown,15878,false,0,0,0,0,1,"White High Strength")

            );

            
            

            // C92 is the second Fixative, and C90, C91 and C92 are the only Neutral entries;
            // paired with code 1990, the lowest code in the table.
            AddIngredient
            (
                "C92",
                new
                IngredientInfo
                (IngredientType.Fixative,1.023,ColorGroup.Neutral,Availability.Unknown,15879,false,0,0,0,0,1,"Flip toner controller")

            );

            
            

            // P60 is Other in the Magenta group with final number 1, like the Pearl entries after
            // it; paired with code 2975, the highest of the P pairings.
            AddIngredient
            (
                "P60",
                new
                IngredientInfo
                (IngredientType.Other,0.979,ColorGroup.Magenta,Availability.Unknown,15880,false,0,0,0,0,1,"White (violet) Pearl")

            );

            
            

            // P50 is in the Blue group, paired with code 2964.
            AddIngredient
            (
                "P50",
                new
                IngredientInfo
                (IngredientType.Other,0.968,ColorGroup.Blue,Availability.Unknown,15881,false,0,0,0,0,1,"White (blue) Pearl Fine")

            );

            
            

            // P52 is in the Blue group, paired with code 2963.
            AddIngredient
            (
                "P52",
                new
                IngredientInfo
                (IngredientType.Other,0.97,ColorGroup.Blue,Availability.Unknown,15882,false,0,0,0,0,1,"White (blue) Pearl")

            );

            
            

            // P41 is in the Green group, paired with code 2952.
            AddIngredient
            (
                "P41",
                new
                IngredientInfo
                (IngredientType.Other,0.968,ColorGroup.Green,Availability.Unknown,15883,false,0,0,0,0,1,"Green (yellow) Pearl")

            );

            
            

            // P30 is in the Yellow group, paired with code 2942.
            AddIngredient
            (
                "P30",
                new
                IngredientInfo
                (IngredientType.Other,0.973,ColorGroup.Yellow,Availability.Unknown,15884,false,0,0,0,0,1,"Yellow (orange) Pearl")

            );

            
            

            // P11 is in the Red group, paired with code 2925.
            AddIngredient
            (
                "P11",
                new
                IngredientInfo
                (IngredientType.Other,0.972,ColorGroup.Red,Availability.Unknown,15885,false,0,0,0,0,1,"Red Pearl")

            );

            
            

            // P12 is in the Red group, paired with code 2924; P10, P11 and P12 take the
            // consecutive codes 2926, 2925 and 2924, the reverse of key order.
            AddIngredient
            (
                "P12",
                new
                IngredientInfo
                (IngredientType.Other,0.965,ColorGroup.Red,Availability.Unknown,15886,false,0,0,0,0,1,"Red Pearl Fine")

            );

            
            

            // P20 sits in the Red group with a Copper (red) description; paired with code 2923.
            AddIngredient
            (
                "P20",
                new
                IngredientInfo
                (IngredientType.Other,0.979,ColorGroup.Red,Availability.Unknown,15887,false,0,0,0,0,1,"Copper (red) Pearl")

            );

            
            

            // P02 is in the White group, paired with code 2911.
            AddIngredient
            (
                "P02",
                new
                IngredientInfo
                (IngredientType.Other,0.978,ColorGroup.White,Availability.Unknown,15888,false,0,0,0,0,1,"White Pearl")

            );

            
            

            // P00 is paired with code 2910; P00, P01 and P02 are the three White entries of the
            // Other type.
            AddIngredient
            (
                "P00",
                new
                IngredientInfo
                (IngredientType.Other,0.974,ColorGroup.White,Availability.Unknown,15889,false,0,0,0,0,1,"White Pearl Fine")

            );

            
            

            // Z90 and Z91 join 2850 as the Opaque Black entries; Z90 is paired with code 2840.
            AddIngredient
            (
                "Z90",
                new
                IngredientInfo
                (IngredientType.Opaque,0.94,ColorGroup.Black,Availability.Unknown,15890,false,0,0,0,0,1,"Black")

            );

            
            

            // Z91 is paired with code 2800, below Z90's 2840 despite the higher key.
            AddIngredient
            (
                "Z91",
                new
                IngredientInfo
                (IngredientType.Opaque,0.932,ColorGroup.Black,Availability.Unknown,15891,false,0,0,0,0,1,"Deep black")

            );

            
            

            // V50 is Opaque Magenta and the only V key, paired with code 2700.
            AddIngredient
            (
                "V50",
                new
                IngredientInfo
                (IngredientType.Opaque,0.944,ColorGroup.Magenta,Availability.Unknown,15892,false,0,0,0,0,1,"Violet (blue) Transparent")

            );

            
            

            // B61 is filed under Magenta rather than Cyan like the other B keys; paired with code
            // 2670.
            AddIngredient
            (
                "B61",
                new
                IngredientInfo
                (IngredientType.Opaque,0.939,ColorGroup.Magenta,Availability.Unknown,15893,false,0,0,0,0,1,"Blue (violet) Transparent")

            );

            
            

            // G50 takes id 15895, so the one-step id run passes over 15894 here; Green group,
            // paired with code 2565.
            AddIngredient
            (
                "G50",
                new
                IngredientInfo
                (IngredientType.Opaque,0.931,ColorGroup.Green,Availability.Unknown,15895,false,0,0,0,0,1,"Green (blue) Transp.")

            );

            
            

            // G30 is in the Green group, paired with code 2545.
            AddIngredient
            (
                "G30",
                new
                IngredientInfo
                (IngredientType.Opaque,0.953,ColorGroup.Green,Availability.Unknown,15896,false,0,0,0,0,1,"Green (yellow) Transparent")

            );

            
            

            // Y41 is paired with code 2455; Y40, Y41 and Y42 take codes 2457, 2455 and 2456, not
            // in key order.
            AddIngredient
            (
                "Y41",
                new
                IngredientInfo
                (IngredientType.Opaque,0.945,ColorGroup.Yellow,Availability.Unknown,15897,false,0,0,0,0,1,"Yellow (green) Transparent")

            );

            
            

            // Y22 and Y20 share the description Yellow (orange) Transparent; Y22 is paired with
            // code 2435.
            AddIngredient
            (
                "Y22",
                new
                IngredientInfo
                (IngredientType.Opaque,0.944,ColorGroup.Yellow,Availability.Unknown,15898,false,0,0,0,0,1,"Yellow (orange) Transparent")

            );

            
            

            // Y21 is Opaque Yellow, paired with code 2434.
            AddIngredient
            (
                "Y21",
                new
                IngredientInfo
                (IngredientType.Opaque,0.962,ColorGroup.Yellow,Availability.Unknown,15899,false,0,0,0,0,1,"Yellow (orange)")

            );

            
            

            // Y20 has the same description as Y22 and is paired with code 2400.
            AddIngredient
            (
                "Y20",
                new
                IngredientInfo
                (IngredientType.Opaque,0.954,ColorGroup.Yellow,Availability.Unknown,15900,false,0,0,0,0,1,"Yellow (orange) Transparent")

            );

            
            

            // R22 has an R key but is placed in the Yellow group; paired with code 2244.
            AddIngredient
            (
                "R22",
                new
                IngredientInfo
                (IngredientType.Opaque,0.953,ColorGroup.Yellow,Availability.Unknown,15901,false,0,0,0,0,1,"Red (yellow) Transparent")

            );

            
            

            // R21 is in the Red group, paired with code 2233.
            AddIngredient
            (
                "R21",
                new
                IngredientInfo
                (IngredientType.Opaque,0.984,ColorGroup.Red,Availability.Unknown,15902,false,0,0,0,0,1,"Oxide red")

            );

            
            

            // R20 is in the Red group, paired with code 2232.
            AddIngredient
            (
                "R20",
                new
                IngredientInfo
                (IngredientType.Opaque,0.956,ColorGroup.Red,Availability.Unknown,15903,false,0,0,0,0,1,"Red (orange) Transparent")

            );

            
            

            // R60 stays in the Red group despite a violet description; paired with code 2203.
            AddIngredient
            (
                "R60",
                new
                IngredientInfo
                (IngredientType.Opaque,0.949,ColorGroup.Red,Availability.Unknown,15904,false,0,0,0,0,1,"Red (violet) Transp.")

            );

            
            

            // R23 is in the Red group, paired with code 2200, the lowest of the R pairings.
            AddIngredient
            (
                "R23",
                new
                IngredientInfo
                (IngredientType.Opaque,0.93,ColorGroup.Red,Availability.Unknown,15905,false,0,0,0,0,1,"Red Transparent")

            );

            
            

            // W01 has second argument 1.014 and is paired with code 2102.
            AddIngredient
            (
                "W01",
                new
                IngredientInfo
                (IngredientType.Opaque,1.014,ColorGroup.White,Availability.Unknown,15906,false,0,0,0,0,1,"White Transp.")

            );

            
            

            // W02 is Opaque White, paired with code 2100.
            AddIngredient
            (
                "W02",
                new
                IngredientInfo
                (IngredientType.Opaque,0.972,ColorGroup.White,Availability.Unknown,15907,false,0,0,0,0,1,"White")

            );

            
            

            // M73 is Metallic, paired with code 2004.
            AddIngredient
            (
                "M73",
                new
                IngredientInfo
                (IngredientType.Metallic,0.943,ColorGroup.Undefined,Availability.Unknown,15908,false,0,0,0,0,1,"Alu Bright")

            );

            
            

            // M76 is Metallic, paired with code 2003.
            AddIngredient
            (
                "M76",
                new
                IngredientInfo
                (IngredientType.Metallic,0.938,ColorGroup.Undefined,Availability.Unknown,15909,false,0,0,0,0,1,"Alu Coarse")

            );

            
            

            // M75 is Metallic, paired with code 2001.
            AddIngredient
            (
                "M75",
                new
                IngredientInfo
                (IngredientType.Metallic,0.94,ColorGroup.Undefined,Availability.Unknown,15910,false,0,0,0,0,1,"Metallic Fine Bright")

            );

            
            

            // C90 is the only Binder and the only entry whose second of the four middle numbers is
            // 1 rather than 0; it also has the lowest second argument, 0.901.
            // DynacoatBasecoatSBNAFormulationSettings returns this key as BinderIngredient, and
            // code 2000 is paired with it.
            AddIngredient
            (
                "C90",
                new
                IngredientInfo
                (IngredientType.Binder,0.901,ColorGroup.Neutral,Availability.Unknown,15911,false,0,1,0,0,1,"Binder")

            );

            
            

            // W00 has the highest second argument in the list, 1.14, and is paired with code 3210,
            // the highest code in the table.
            AddIngredient
            (
                "W00",
                new
                IngredientInfo
                (IngredientType.Opaque,1.14,ColorGroup.White,Availability.Unknown,15912,false,0,0,0,0,1,"Bright White")

            );

            
            

            // M10 stands outside the regular data: its id is 33737 instead of continuing the 159xx
            // run, and its final number is 3000 where every other entry has 1 or 1.25. Paired with
            // code 2010.
            AddIngredient
            (
                "M10",
                new
                IngredientInfo
                (IngredientType.Metallic,0.95,ColorGroup.Undefined,Availability.Unknown,33737,false,0,0,0,0,3000,"Silver Argentum")

            );















        }

        /// <summary>
        /// Each AddConversionFactor call pairs a four-digit code with an ingredient key from
        /// InitializeIngredients and a factor of 1, and returns a bool. A key used here must
        /// already match one of the AddIngredient keys, so renaming an ingredient means editing
        /// both lists.
        /// </summary>
        protected override void
        InitializeConversionFactors
        ()
        {
            // The array initializer runs all 56 calls in order before Contains is evaluated, so
            // every pairing is attempted even after one returns false; a single false among the
            // results is enough to throw.
            if(
                    new Boolean[]
                {
                
                AddConversionFactor
                (
                    "1990",
                    "C92",
                    1
                ),
                
                AddConversionFactor
                (
                    "1991",
                    "C91",
                    1
                ),
                
                AddConversionFactor
                (
                    "2000",
                    "C90",
                    1
                ),
                
                AddConversionFactor
                (
                    "2001",
                    "M75",
                    1
                ),
                
                AddConversionFactor
                (
                    "2003",
                    "M76",
                    1
                ),
                
                AddConversionFactor
                (
                    "2004",
                    "M73",
                    1
                ),
                
                AddConversionFactor
                (
                    "2005",
                    "M20",
                    1
                ),
                
                AddConversionFactor
                (
                    "2006",
                    "M71",
                    1
                ),
                
                AddConversionFactor
                (
                    "2007",
                    "M72",
                    1
                ),
                
                AddConversionFactor
                (
                    "2008",
                    "M70",
                    1
                ),
                
                AddConversionFactor
                (
                    "2009",
                    "M74",
                    1
                ),
                
                AddConversionFactor
                (
                    "2010",
                    "M10",
                    1
                ),
                
                AddConversionFactor
                (
                    "2100",
                    "W02",
                    1
                ),
                
                AddConversionFactor
                (
                    "2102",
                    "W01",
                    1
                ),
                
                AddConversionFactor
                (
                    "2200",
                    "R23",
                    1
                ),
                
                AddConversionFactor
                (
                    "2203",
                    "R60",
                    1
                ),
                
                AddConversionFactor
                (
                    "2232",
                    "R20",
                    1
                ),
                
                AddConversionFactor
                (
                    "2233",
                    "R21",
                    1
                ),
                
                AddConversionFactor
                (
                    "2236",
                    "R24",
                    1
                ),
                
                AddConversionFactor
                (
                    "2244",
                    "R22",
                    1
                ),
                
                AddConversionFactor
                (
                    "2246",
                    "O40",
                    1
                ),
                
                AddConversionFactor
                (
                    "2276",
                    "R10",
                    1
                ),
                
                AddConversionFactor
                (
                    "2400",
                    "Y20",
                    1
                ),
                
                AddConversionFactor
                (
                    "2434",
                    "Y21",
                    1
                ),
                
                AddConversionFactor
                (
                    "2435",
                    "Y22",
                    1
                ),
                
                AddConversionFactor
                (
                    "2455",
                    "Y41",
                    1
                ),
                
                AddConversionFactor
                (
                    "2456",
                    "Y42",
                    1
                ),
                
                AddConversionFactor
                (
                    "2457",
                    "Y40",
                    1
                ),
                
                AddConversionFactor
                (
                    "2545",
                    "G30",
                    1
                ),
                
                AddConversionFactor
                (
                    "2565",
                    "G50",
                    1
                ),
                
                AddConversionFactor
                (
                    "2624",
                    "B60",
                    1
                ),
                
                AddConversionFactor
                (
                    "2654",
                    "B41",
                    1
                ),
                
                AddConversionFactor
                (
                    "2655",
                    "B40",
                    1
                ),
                
                AddConversionFactor
                (
                    "2670",
                    "B61",
                    1
                ),
                
                AddConversionFactor
                (
                    "2700",
                    "V50",
                    1
                ),
                
                AddConversionFactor
                (
                    "2723",
                    "R11",
                    1
                ),
                
                AddConversionFactor
                (
                    "2800",
                    "Z91",
                    1
                ),
                
                AddConversionFactor
                (
                    "2840",
                    "Z90",
                    1
                ),
                
                AddConversionFactor
                (
                    "2903",
                    "P01",
                    1
                ),
                
                AddConversionFactor
                (
                    "2910",
                    "P00",
                    1
                ),
                
                AddConversionFactor
                (
                    "2911",
                    "P02",
                    1
                ),
                
                AddConversionFactor
                (
                    "2923",
                    "P20",
                    1
                ),
                
                AddConversionFactor
                (
                    "2924",
                    "P12",
                    1
                ),
                
                AddConversionFactor
                (
                    "2925",
                    "P11",
                    1
                ),
                
                AddConversionFactor
                (
                    "2926",
                    "P10",
                    1
                ),
                
                AddConversionFactor
                (
                    "2941",
                    "P32",
                    1
                ),
                
                AddConversionFactor
                (
                    "2942",
                    "P30",
                    1
                ),
                
                AddConversionFactor
                (
                    "2947",
                    "P31",
                    1
                ),
                
                AddConversionFactor
                (
                    "2952",
                    "P41",
                    1
                ),
                
                AddConversionFactor
                (
                    "2954",
                    "P40",
                    1
                ),
                
                AddConversionFactor
                (
                    "2963",
                    "P52",
                    1
                ),
                
                AddConversionFactor
                (
                    "2964",
                    "P50",
                    1
                ),
                
                AddConversionFactor
                (
                    "2968",
                    "P51",
                    1
                ),
                
                AddConversionFactor
                (
                    "2975",
                    "P60",
                    1
                ),
                
                AddConversionFactor
                (
                    "3200",
                    "W03",
                    1
                ),
                
                AddConversionFactor
                (
                    "3210",
                    "W00",
                    1
                )

        }
                    .Contains
                    (
                        false
                    )
                )
            {
                // Throws a plain Exception with a fixed message that carries neither the code nor
                // the key, so the list above must be searched by hand to find which pairing
                // returned false.
                throw
                new
                Exception
                (
                    "Duplicate conversion factor found."
                );
            
                
            }
        }

        /// <summary>
        /// Holds every ingredient key from InitializeIngredients as a compile-time constant, 57 in
        /// all, each named by its key with a leading underscore; the underscore is what makes _2850
        /// a legal identifier. The Add calls above repeat the literals instead of using these
        /// constants, so a key change must be made in both places.
        /// </summary>
        internal static class
        Toners
        {
        /// <summary>
        /// The one constant whose key has no pairing in InitializeConversionFactors.
        /// </summary>
        internal const String _2850 = "2850";
        internal const String _B40 = "B40";
        internal const String _B41 = "B41";
        internal const String _B60 = "B60";
        internal const String _B61 = "B61";
        /// <summary>
        /// Read by DynacoatBasecoatSBNAFormulationSettings.BinderIngredient; it must match the
        /// Binder key added in InitializeIngredients.
        /// </summary>
        internal const String _C90 = "C90";
        internal const String _C91 = "C91";
        internal const String _C92 = "C92";
        internal const String _G30 = "G30";
        internal const String _G50 = "G50";
        internal const String _M10 = "M10";
        internal const String _M20 = "M20";
        internal const String _M70 = "M70";
        internal const String _M71 = "M71";
        internal const String _M72 = "M72";
        internal const String _M73 = "M73";
        internal const String _M74 = "M74";
        internal const String _M75 = "M75";
        internal const String _M76 = "M76";
        internal const String _O40 = "O40";
        internal const String _P00 = "P00";
        internal const String _P01 = "P01";
        internal const String _P02 = "P02";
        internal const String _P10 = "P10";
        internal const String _P11 = "P11";
        internal const String _P12 = "P12";
        internal const String _P20 = "P20";
        internal const String _P30 = "P30";
        internal const String _P31 = "P31";
        internal const String _P32 = "P32";
        internal const String _P40 = "P40";
        internal const String _P41 = "P41";
        internal const String _P50 = "P50";
        internal const String _P51 = "P51";
        internal const String _P52 = "P52";
        internal const String _P60 = "P60";
        internal const String _R10 = "R10";
        internal const String _R11 = "R11";
        internal const String _R20 = "R20";
        internal const String _R21 = "R21";
        internal const String _R22 = "R22";
        internal const String _R23 = "R23";
        internal const String _R24 = "R24";
        internal const String _R60 = "R60";
        internal const String _V50 = "V50";
        internal const String _W00 = "W00";
        internal const String _W01 = "W01";
        internal const String _W02 = "W02";
        internal const String _W03 = "W03";
        internal const String _Y20 = "Y20";
        internal const String _Y21 = "Y21";
        internal const String _Y22 = "Y22";
        internal const String _Y40 = "Y40";
        internal const String _Y41 = "Y41";
        internal const String _Y42 = "Y42";
        internal const String _Z90 = "Z90";
        /// <summary>
        /// Last constant; this list is sorted by key, unlike the ingredient and conversion lists,
        /// so its order says nothing about registration order.
        /// </summary>
        internal const String _Z91 = "Z91";
    }
    }
}
