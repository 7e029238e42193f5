namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    
	/// <summary>
	/// The main product class. 
    /// This class contains the family-level constants (e.g. Toners), their inter-relationships and restrictions, 
    /// and other additional formulation logic (if applicable).
    /// </summary>
    public sealed partial class APCESB_585_587 : ZENBEZAProduct
    {
        /// <summary>
        /// This holds the family's toner codes as compile-time string constants. Each constant name
        /// is the code with a leading underscore, and the characters "-", "(" and ")" become "_".
        /// For example, "P20016057(J)" becomes _P20016057_J_. Several codes share the same summary
        /// text, but their string values differ, so the summaries alone cannot tell codes apart.
        /// </summary>
        internal static class Toners
        {
            /// <summary>QA291-19Y-A</summary>
            internal const string _20016085 = "20016085";
                    
            /// <summary>Toner, YC, Button 185u, Alt</summary>
            internal const string _2A301 = "2A301";
                    
            /// <summary>Toner, M, Button 150u Alt</summary>
            internal const string _2A871 = "2A871";
                    
            /// <summary>Toner, CM2, Button Alt</summary>
            internal const string _2A884 = "2A884";
                    
            /// <summary>Toner, M, Button 150u</summary>
            internal const string _2A903 = "2A903";
                    
            /// <summary>Toner, CM1, Button</summary>
            internal const string _2A909 = "2A909";
                    
            /// <summary>Toner, CY11, Alt</summary>
            internal const string _2D263 = "2D263";
                    
            /// <summary>Toner, YC, Alt</summary>
            internal const string _2E006 = "2E006";
                    
            /// <summary>Toner, CY8, Alt</summary>
            internal const string _2G055 = "2G055";
                    
            /// <summary>Toner, K, HiYi, Alt</summary>
            internal const string _2G061 = "2G061";
                    
            /// <summary>Toner, M, Alt</summary>
            internal const string _2M007 = "2M007";
                    
            /// <summary>Toner, M, Light2</summary>
            internal const string _2M012 = "2M012";
                    
            /// <summary>Toner, CM2, LoDk, Alt</summary>
            internal const string _2M060 = "2M060";
                    
            /// <summary>Toner, CM2, LO, 185u, Alt</summary>
            internal const string _2M071 = "2M071";
                    
            /// <summary>Toner, CM1, LoDk, Alt</summary>
            internal const string _2M096 = "2M096";
                    
            /// <summary>Toner, CM2, LoDk, Alt</summary>
            internal const string _2M098 = "2M098";
                    
            /// <summary>Toner, M, Alt</summary>
            internal const string _2M218 = "2M218";
                    
            /// <summary>Toner, CY2, Alt</summary>
            internal const string _2U002 = "2U002";
                    
            /// <summary>Toner, CM2</summary>
            internal const string _2W229 = "2W229";
                    
            /// <summary>Toner, YC</summary>
            internal const string _2Z054 = "2Z054";
                    
            /// <summary>Toner, YC, Med</summary>
            internal const string _3T020 = "3T020";
                    
            /// <summary>Toner, M, LoLo</summary>
            internal const string _3Z010 = "3Z010";
                    
            /// <summary>Toner, M, Pak</summary>
            internal const string _3Z072 = "3Z072";
                    
            /// <summary>Toner, CY12, Lot</summary>
            internal const string _3Z115 = "3Z115";
                    
            /// <summary>Toner, CY13</summary>
            internal const string _3Z123 = "3Z123";
                    
            /// <summary>Toner, MC, Lot</summary>
            internal const string _3Z652 = "3Z652";
                    
            /// <summary>Toner, Yellow</summary>
            internal const string _475343 = "475343";
                    
            /// <summary>Toner, black, PUP, Alt</summary>
            internal const string _4WA98 = "4WA98";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1886 = "50AE-ZJS-1886";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1888 = "50AE-ZJS-1888";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1912 = "50AE-ZJS-1912";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1913 = "50AE-ZJS-1913";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1914 = "50AE-ZJS-1914";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1918 = "50AE-ZJS-1918";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1919 = "50AE-ZJS-1919";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_1934 = "50AE-ZJS-1934";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2015 = "50AE-ZJS-2015";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2016 = "50AE-ZJS-2016";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2017 = "50AE-ZJS-2017";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2024 = "50AE-ZJS-2024";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2025 = "50AE-ZJS-2025";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2189 = "50AE-ZJS-2189";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2238 = "50AE-ZJS-2238";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2249 = "50AE-ZJS-2249";
                    
            /// <summary>AE-action</summary>
            internal const string _50AE_ZJS_2250 = "50AE-ZJS-2250";
                    
            /// <summary>Toner, K, 2WR</summary>
            internal const string _521114 = "521114";
                    
            /// <summary>Toner, K, HiYi kit 2WR, Hi</summary>
            internal const string _528194 = "528194";
                    
            /// <summary>Toner, K, HiYi Mid</summary>
            internal const string _538311 = "538311";
                    
            /// <summary>Toner, CM7, Alt</summary>
            internal const string _5A056 = "5A056";
                    
            /// <summary>Toner, YC8, Init</summary>
            internal const string _5A072 = "5A072";
                    
            /// <summary>Toner, K, HiY, Init</summary>
            internal const string _5A074 = "5A074";
                    
            /// <summary>Toner, M, Alt</summary>
            internal const string _5A085 = "5A085";
                    
            /// <summary>Toner, K, HiYi, Alt</summary>
            internal const string _5A087 = "5A087";
                    
            /// <summary>Toner, CM1, Init</summary>
            internal const string _5A092 = "5A092";
                    
            /// <summary>Toner, CY2, Init</summary>
            internal const string _5A099 = "5A099";
                    
            /// <summary>Toner, CM2, Init</summary>
            internal const string _5A100 = "5A100";
                    
            /// <summary>Toner, HW2, Alt</summary>
            internal const string _5A160 = "5A160";
                    
            /// <summary>Toner, HW, Alt</summary>
            internal const string _5A166 = "5A166";
                    
            /// <summary>Toner, CM2:HW1, Alt</summary>
            internal const string _5A169 = "5A169";
                    
            /// <summary>Toner, HW2, Alt</summary>
            internal const string _5A205 = "5A205";
                    
            /// <summary>Toner, HW4, Alt</summary>
            internal const string _5A206 = "5A206";
                    
            /// <summary>Toner, HW6, Alt</summary>
            internal const string _5A260 = "5A260";
                    
            /// <summary>Toner, HW7, Alt</summary>
            internal const string _5A263 = "5A263";
                    
            /// <summary>Toner, CY, LoLo, Init</summary>
            internal const string _5A281 = "5A281";
                    
            /// <summary>Toner, CM, LoLo, Init</summary>
            internal const string _5A282 = "5A282";
                    
            /// <summary>Toner, K, CM, LoLo, Init</summary>
            internal const string _5A283 = "5A283";
                    
            /// <summary>Toner, HW3, Alt</summary>
            internal const string _5A285 = "5A285";
                    
            /// <summary>Toner, CY, Pak, Init</summary>
            internal const string _5A288 = "5A288";
                    
            /// <summary>Toner, KK, Init</summary>
            internal const string _5A298 = "5A298";
                    
            /// <summary>Toner, HW/CM/HW5, Alt</summary>
            internal const string _5A322 = "5A322";
                    
            /// <summary>Toner, HW/CM/HW2, Alt</summary>
            internal const string _5A323 = "5A323";
                    
            /// <summary>Toner, HW2, Alt</summary>
            internal const string _5A348 = "5A348";
                    
            /// <summary>Toner, HW9, Alt</summary>
            internal const string _5A375 = "5A375";
                    
            /// <summary>Toner, HW9, Alt</summary>
            internal const string _5A380 = "5A380";
                    
            /// <summary>Toner, HW3, F,Alt</summary>
            internal const string _5A382 = "5A382";
                    
            /// <summary>Toner, HW10, Alt</summary>
            internal const string _5A384 = "5A384";
                    
            /// <summary>Toner, HW&CM, Fluor, Alt</summary>
            internal const string _5A386 = "5A386";
                    
            /// <summary>Toner, CMHW,Fluor, Alt</summary>
            internal const string _5A389 = "5A389";
                    
            /// <summary>Toner, HW11, Alt</summary>
            internal const string _5A401 = "5A401";
                    
            /// <summary>Toner, HW14, Alt</summary>
            internal const string _5A470 = "5A470";
                    
            /// <summary>Toner, HW13, Alt</summary>
            internal const string _5A471 = "5A471";
                    
            /// <summary>Toner, HW112, Alt</summary>
            internal const string _5A484 = "5A484";
                    
            /// <summary>Toner, HW4, Alt</summary>
            internal const string _5A493 = "5A493";
                    
            /// <summary>Toner, HW3, Alt</summary>
            internal const string _5A511 = "5A511";
                    
            /// <summary>Toner, CM, 2 GS points/color</summary>
            internal const string _5A558 = "5A558";
                    
            /// <summary>Toner, CM, 1 GS points/color</summary>
            internal const string _5A559 = "5A559";
                    
            /// <summary>Toner, HW1, Alt</summary>
            internal const string _5A565 = "5A565";
                    
            /// <summary>Toner, CH, MLoMS</summary>
            internal const string _5A676 = "5A676";
                    
            /// <summary>Toner, HW, 3.5gr/m</summary>
            internal const string _5A677 = "5A677";
                    
            /// <summary>Toner, HW, 2AI</summary>
            internal const string _5A678 = "5A678";
                    
            /// <summary>Toner, HW, 2AII</summary>
            internal const string _5A692 = "5A692";
                    
            /// <summary>Toner, HW6, Alt</summary>
            internal const string _5A704 = "5A704";
                    
            /// <summary>Toner, HW, LoLo</summary>
            internal const string _5A731 = "5A731";
                    
            /// <summary>Toner, HW15, Alt</summary>
            internal const string _5A746 = "5A746";
                    
            /// <summary>Toner, HW, 2Bq</summary>
            internal const string _5A798 = "5A798";
                    
            /// <summary>Toner, YC, Pack</summary>
            internal const string _5A803 = "5A803";
                    
            /// <summary>Toner, K5-0</summary>
            internal const string _5A847 = "5A847";
                    
            /// <summary>Toner, YC, Med</summary>
            internal const string _5A929 = "5A929";
                    
            /// <summary>Toner, CM, LoDk, pack</summary>
            internal const string _5AA26 = "5AA26";
                    
            /// <summary>Toner, CM2, Alt</summary>
            internal const string _5AA97 = "5AA97";
                    
            /// <summary>Toner, HW, LoLo, init</summary>
            internal const string _5AB55 = "5AB55";
                    
            /// <summary>Toner, YC, LoLo, init</summary>
            internal const string _5AB92 = "5AB92";
                    
            /// <summary>Toner, CM12, LoLo, init</summary>
            internal const string _5AC18 = "5AC18";
                    
            /// <summary>Toner, CM1, HiRi, init</summary>
            internal const string _5AC96 = "5AC96";
                    
            /// <summary>Toner, CM19, alt</summary>
            internal const string _5AD20 = "5AD20";
                    
            /// <summary>Toner, HW25, alt</summary>
            internal const string _5AD30 = "5AD30";
                    
            /// <summary>Toner, HW26, alt</summary>
            internal const string _5AD31 = "5AD31";
                    
            /// <summary>Toner, HW18, alt</summary>
            internal const string _5AD53 = "5AD53";
                    
            /// <summary>Toner, HW27, alt</summary>
            internal const string _5AD71 = "5AD71";
                    
            /// <summary>Toner, HW24, alt</summary>
            internal const string _5AE12 = "5AE12";
                    
            /// <summary>Toner, CM15, alt</summary>
            internal const string _5AE19 = "5AE19";
                    
            /// <summary>Toner, HW20, alt</summary>
            internal const string _5AE37 = "5AE37";
                    
            /// <summary>Toner, HW17, alt</summary>
            internal const string _5AE62 = "5AE62";
                    
            /// <summary>Toner, HW16, alt</summary>
            internal const string _5AE68 = "5AE68";
                    
            /// <summary>Toner, CM1, LoDk</summary>
            internal const string _5B160 = "5B160";
                    
            /// <summary>Toner, HW5, Alt</summary>
            internal const string _5G528 = "5G528";
                    
            /// <summary>Toner, M, LoY</summary>
            internal const string _5K396 = "5K396";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P008 = "5P008";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P009 = "5P009";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P010 = "5P010";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P014 = "5P014";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P022 = "5P022";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P023 = "5P023";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P024 = "5P024";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P027 = "5P027";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P028 = "5P028";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P030 = "5P030";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P031 = "5P031";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P033 = "5P033";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P037 = "5P037";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P038 = "5P038";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P040 = "5P040";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P041 = "5P041";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P046 = "5P046";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P047 = "5P047";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P048 = "5P048";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P049 = "5P049";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P056 = "5P056";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P057 = "5P057";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P058 = "5P058";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P059 = "5P059";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P076 = "5P076";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P077 = "5P077";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P084 = "5P084";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P085 = "5P085";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P086 = "5P086";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P101 = "5P101";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P102 = "5P102";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P103 = "5P103";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P104 = "5P104";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P106 = "5P106";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P178 = "5P178";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P183 = "5P183";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P184 = "5P184";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P190 = "5P190";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P191 = "5P191";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P216 = "5P216";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P232 = "5P232";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P295 = "5P295";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P296 = "5P296";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P332 = "5P332";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P344 = "5P344";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P347 = "5P347";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P442 = "5P442";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P513 = "5P513";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P549 = "5P549";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P612 = "5P612";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P616 = "5P616";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P618 = "5P618";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P619 = "5P619";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P629 = "5P629";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P705 = "5P705";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P711 = "5P711";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P713 = "5P713";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P779 = "5P779";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P838 = "5P838";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P858 = "5P858";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P900 = "5P900";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P911 = "5P911";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P947 = "5P947";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5P998 = "5P998";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5PA59 = "5PA59";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5PA63 = "5PA63";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5PB36 = "5PB36";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _5PB76 = "5PB76";
                    
            /// <summary>Toner, KK</summary>
            internal const string _5T070 = "5T070";
                    
            /// <summary>Toner, YY</summary>
            internal const string _5T076 = "5T076";
                    
            /// <summary>Toner, C/MY Kit</summary>
            internal const string _5V077 = "5V077";
                    
            /// <summary>Toner, YC</summary>
            internal const string _5Z054 = "5Z054";
                    
            /// <summary>Toner, CY3</summary>
            internal const string _5Z110 = "5Z110";
                    
            /// <summary>Toner, MC, 2GS, Alt</summary>
            internal const string _5Z365 = "5Z365";
                    
            /// <summary>Toner, KHW2, Yi, init</summary>
            internal const string _5Z960 = "5Z960";
                    
            /// <summary>Toner, YC, Yi, LoLo</summary>
            internal const string _6S022 = "6S022";
                    
            /// <summary>Toner, CHW, TFS</summary>
            internal const string _6S028 = "6S028";
                    
            /// <summary>Toner, KKY, Yi, Init</summary>
            internal const string _6T286 = "6T286";
                    
            /// <summary>Toner, MC,2,</summary>
            internal const string _7A003 = "7A003";
                    
            /// <summary>Toner, Alt</summary>
            internal const string _7A009 = "7A009";
                    
            /// <summary>Toner, Init</summary>
            internal const string _7A011 = "7A011";
                    
            /// <summary>Toner, CY1</summary>
            internal const string _7E002 = "7E002";
                    
            /// <summary>Toner, CY2</summary>
            internal const string _7E003 = "7E003";
                    
            /// <summary>Toner, CY4</summary>
            internal const string _7E005 = "7E005";
                    
            /// <summary>Toner, KW1</summary>
            internal const string _7E010 = "7E010";
                    
            /// <summary>Toner, MC, 2B11&2B13</summary>
            internal const string _7E019 = "7E019";
                    
            /// <summary>Toner, CY7</summary>
            internal const string _7E022 = "7E022";
                    
            /// <summary>Toner, M1, Alt</summary>
            internal const string _7E038 = "7E038";
                    
            /// <summary>Toner, KW5</summary>
            internal const string _7G004 = "7G004";
                    
            /// <summary>Toner, KW7</summary>
            internal const string _7G006 = "7G006";
                    
            /// <summary>Toner, CM, LoLo</summary>
            internal const string _7K001 = "7K001";
                    
            /// <summary>Toner, CM2</summary>
            internal const string _7K002 = "7K002";
                    
            /// <summary>Toner, black, Yi, alt</summary>
            internal const string _7K008 = "7K008";
                    
            /// <summary>Toner, MC, 2Bj</summary>
            internal const string _7L057 = "7L057";
                    
            /// <summary>Toner, KKY, Init</summary>
            internal const string _7R003 = "7R003";
                    
            /// <summary>Toner, KKY, Alt</summary>
            internal const string _7R005 = "7R005";
                    
            /// <summary>Toner, KKY, Init, 2T</summary>
            internal const string _7R006 = "7R006";
                    
            /// <summary>Toner, CM2, Alt</summary>
            internal const string _7Z007 = "7Z007";
                    
            /// <summary>Toner, CM2, LiEn, Pack</summary>
            internal const string _7Z022 = "7Z022";
                    
            /// <summary>Toner, M, Pack</summary>
            internal const string _7Z026 = "7Z026";
                    
            /// <summary>AE-action</summary>
            internal const string _822AE_CJS_12891 = "822AE-CJS-12891";
                    
            /// <summary>AE-action</summary>
            internal const string _822AE_CJS_12892 = "822AE-CJS-12892";
                    
            /// <summary>AE-action</summary>
            internal const string _822AE_CJS_61056 = "822AE-CJS-61056";
                    
            /// <summary>Toner, CH, LoDk</summary>
            internal const string _8B021 = "8B021";
                    
            /// <summary>Toner, CY, LoDk</summary>
            internal const string _8E232 = "8E232";
                    
            /// <summary>Toner, CM, LoDk</summary>
            internal const string _8E258 = "8E258";
                    
            /// <summary>Toner, CM, LoLo</summary>
            internal const string _8E301 = "8E301";
                    
            /// <summary>Toner, CY, LoDk, Init</summary>
            internal const string _8EC22 = "8EC22";
                    
            /// <summary>Toner, CM8, Medium</summary>
            internal const string _8H030 = "8H030";
                    
            /// <summary>Toner, CY1, Medium</summary>
            internal const string _8H033 = "8H033";
                    
            /// <summary>Toner, CY2, Medium</summary>
            internal const string _8H034 = "8H034";
                    
            /// <summary>Toner, CM11, Medium</summary>
            internal const string _8H068 = "8H068";
                    
            /// <summary>Toner, YC, Medium</summary>
            internal const string _8H078 = "8H078";
                    
            /// <summary>Toner, CY9, Ctr. Zn, Medium</summary>
            internal const string _8H112 = "8H112";
                    
            /// <summary>Toner, CY7, Medium</summary>
            internal const string _8H117 = "8H117";
                    
            /// <summary>Toner, YC, Ctr. Zn, Medium</summary>
            internal const string _8H134 = "8H134";
                    
            /// <summary>Toner, CM12, Ctr, Medium</summary>
            internal const string _8H140 = "8H140";
                    
            /// <summary>Toner, CM13y, Ctr. Zn, Medium</summary>
            internal const string _8H185 = "8H185";
                    
            /// <summary>Toner, CM10, Ctr. Zn, Medium</summary>
            internal const string _8H201 = "8H201";
                    
            /// <summary>Toner, YC, Ctr. Zn, Medium</summary>
            internal const string _8H214 = "8H214";
                    
            /// <summary>Toner, CM15, Medium</summary>
            internal const string _8H287 = "8H287";
                    
            /// <summary>Toner, CY17, Ctr. Zn, Medium</summary>
            internal const string _8H482 = "8H482";
                    
            /// <summary>Toner, CY14, Ctr. Zn, Medium</summary>
            internal const string _8H491 = "8H491";
                    
            /// <summary>Toner, CY11, Ctr. Zn, Medium</summary>
            internal const string _8H732 = "8H732";
                    
            /// <summary>Toner, CY18, Ctr. Zn, Medium</summary>
            internal const string _8H884 = "8H884";
                    
            /// <summary>Toner, CY15, Medium</summary>
            internal const string _8HB91 = "8HB91";
                    
            /// <summary>Toner, CM1, Ctr. Zn</summary>
            internal const string _8M096 = "8M096";
                    
            /// <summary>Toner, CY8, Ctr. Zn</summary>
            internal const string _8S103 = "8S103";
                    
            /// <summary>Toner, CY9, Ctr. Zn</summary>
            internal const string _8S108 = "8S108";
                    
            /// <summary>Toner, CY1, Ctr. Zn</summary>
            internal const string _8S115 = "8S115";
                    
            /// <summary>Toner, CM10, Ctr. Zn</summary>
            internal const string _8S222 = "8S222";
                    
            /// <summary>Toner, CM13, Ctr. Zn, LoLo</summary>
            internal const string _8S264 = "8S264";
                    
            /// <summary>Toner, YC, Ctr.Zn, LoLo</summary>
            internal const string _8T214 = "8T214";
                    
            /// <summary>Toner, CM12, Ctr.Zn, LoLo</summary>
            internal const string _8T261 = "8T261";
                    
            /// <summary>Toner, CY 3, Ctr. Zn, Medium</summary>
            internal const string _8U018 = "8U018";
                    
            /// <summary>Toner, CY7, Ctr. Zn, Black</summary>
            internal const string _8X093 = "8X093";
                    
            /// <summary>Toner, YC8, Alt</summary>
            internal const string _B6A074 = "B6A074";
                    
            /// <summary>Toner, CM2, Alt</summary>
            internal const string _B6A087 = "B6A087";
                    
            /// <summary>Toner, CY2, Alt</summary>
            internal const string _B6A092 = "B6A092";
                    
            /// <summary>Toner, CM2, Alt</summary>
            internal const string _B6A100 = "B6A100";
                    
            /// <summary>Toner, CM2:CM1, Alt</summary>
            internal const string _B6A169 = "B6A169";
                    
            /// <summary>Toner, HW, 2, Alt</summary>
            internal const string _B6A205 = "B6A205";
                    
            /// <summary>Toner, HW4, Alt</summary>
            internal const string _B6A206 = "B6A206";
                    
            /// <summary>Toner, HW6, Alt</summary>
            internal const string _B6A260 = "B6A260";
                    
            /// <summary>Toner, HW7, Alt</summary>
            internal const string _B6A263 = "B6A263";
                    
            /// <summary>Toner, HW, Alt</summary>
            internal const string _B6A281 = "B6A281";
                    
            /// <summary>Toner, CM, Init</summary>
            internal const string _B6A282 = "B6A282";
                    
            /// <summary>Toner, CYCM9, Init</summary>
            internal const string _B6A283 = "B6A283";
                    
            /// <summary>Toner, HW3, Alt</summary>
            internal const string _B6A285 = "B6A285";
                    
            /// <summary>Toner, YC, Init</summary>
            internal const string _B6A288 = "B6A288";
                    
            /// <summary>Toner, KK, Init</summary>
            internal const string _B6A298 = "B6A298";
                    
            /// <summary>Toner, HW/CM/HW2, Alt</summary>
            internal const string _B6A375 = "B6A375";
                    
            /// <summary>Toner, HW/CM/HW2, Alt</summary>
            internal const string _B6A377 = "B6A377";
                    
            /// <summary>Toner, HW2, Alt</summary>
            internal const string _B6A384 = "B6A384";
                    
            /// <summary>Toner, HW9, Alt</summary>
            internal const string _B6A385 = "B6A385";
                    
            /// <summary>Toner, HW3, F,Alt</summary>
            internal const string _B6A386 = "B6A386";
                    
            /// <summary>Toner, HW&CM, Fluor, Alt</summary>
            internal const string _B6A389 = "B6A389";
                    
            /// <summary>Toner, HW14, Alt</summary>
            internal const string _B6A470 = "B6A470";
                    
            /// <summary>Toner, HW13, Alt</summary>
            internal const string _B6A471 = "B6A471";
                    
            /// <summary>Toner, HW12, Alt</summary>
            internal const string _B6A484 = "B6A484";
                    
            /// <summary>Toner, HW4, Alt</summary>
            internal const string _B6A493 = "B6A493";
                    
            /// <summary>Toner, HW1, Alt</summary>
            internal const string _B6A565 = "B6A565";
                    
            /// <summary>Toner, YCM8, MLoMS</summary>
            internal const string _B6A676 = "B6A676";
                    
            /// <summary>Toner, CM,(5.8gr/m p KCMY)</summary>
            internal const string _B6A677 = "B6A677";
                    
            /// <summary>Toner, CM, 2AI</summary>
            internal const string _B6A678 = "B6A678";
                    
            /// <summary>Toner, CM, 2AII</summary>
            internal const string _B6A692 = "B6A692";
                    
            /// <summary>Toner, HW6, Alt</summary>
            internal const string _B6A704 = "B6A704";
                    
            /// <summary>Toner, CM, LoLo</summary>
            internal const string _B6A731 = "B6A731";
                    
            /// <summary>Toner, HW15, Alt</summary>
            internal const string _B6A746 = "B6A746";
                    
            /// <summary>Toner, CM, 2Bq</summary>
            internal const string _B6A798 = "B6A798";
                    
            /// <summary>Toner, HW18, Alt</summary>
            internal const string _B6AD53 = "B6AD53";
                    
            /// <summary>Toner, KK, Alt, Pack</summary>
            internal const string _B6AD73 = "B6AD73";
                    
            /// <summary>Toner, KK5-615 Pack</summary>
            internal const string _B6B153 = "B6B153";
                    
            /// <summary>Toner, YY17-871, Pack</summary>
            internal const string _B6B155 = "B6B155";
                    
            /// <summary>Toner, CY6</summary>
            internal const string _B6B157 = "B6B157";
                    
            /// <summary>Toner, HW9, Alt, Init</summary>
            internal const string _B6B160 = "B6B160";
                    
            /// <summary>Toner, CY16</summary>
            internal const string _B6B177 = "B6B177";
                    
            /// <summary>Toner, HW10, Alt</summary>
            internal const string _B6B189 = "B6B189";
                    
            /// <summary>Toner, C/MY Kit</summary>
            internal const string _B6B257 = "B6B257";
                    
            /// <summary>Toner, YY4</summary>
            internal const string _B6B283 = "B6B283";
                    
            /// <summary>Toner, CY8 Vibrant</summary>
            internal const string _B6B306 = "B6B306";
                    
            /// <summary>Toner, YCM6</summary>
            internal const string _B6B975 = "B6B975";
                    
            /// <summary>Toner, KHW1</summary>
            internal const string _B6D047 = "B6D047";
                    
            /// <summary>Toner, K1D</summary>
            internal const string _B6D047D = "B6D047D";
                    
            /// <summary>Toner, HW2, Init</summary>
            internal const string _B6D127 = "B6D127";
                    
            /// <summary>Toner, CM18</summary>
            internal const string _B6G036 = "B6G036";
                    
            /// <summary>Toner, HW1</summary>
            internal const string _B6G043 = "B6G043";
                    
            /// <summary>Toner, HW/CM/HW8</summary>
            internal const string _B6G093 = "B6G093";
                    
            /// <summary>Toner, HW&CM, MLU, Alt</summary>
            internal const string _B6G163 = "B6G163";
                    
            /// <summary>Toner, CHW, Alt</summary>
            internal const string _B6G166 = "B6G166";
                    
            /// <summary>Toner, CM2, Hw10</summary>
            internal const string _B6G169 = "B6G169";
                    
            /// <summary>Toner, YC, Init</summary>
            internal const string _B6G214 = "B6G214";
                    
            /// <summary>Toner, CM11, Alt</summary>
            internal const string _B6G290 = "B6G290";
                    
            /// <summary>Toner, CY1, Alt</summary>
            internal const string _B6G303 = "B6G303";
                    
            /// <summary>Toner, HW5, Alt</summary>
            internal const string _B6G528 = "B6G528";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P009 = "B6P009";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P010 = "B6P010";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P014 = "B6P014";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P022 = "B6P022";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P023 = "B6P023";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P024 = "B6P024";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P027 = "B6P027";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P028 = "B6P028";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P029 = "B6P029";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P030 = "B6P030";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P031 = "B6P031";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P033 = "B6P033";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P037 = "B6P037";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P038 = "B6P038";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P041 = "B6P041";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P045 = "B6P045";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P046 = "B6P046";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P047 = "B6P047";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P048 = "B6P048";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P049 = "B6P049";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P056 = "B6P056";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P057 = "B6P057";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P058 = "B6P058";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P059 = "B6P059";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P076 = "B6P076";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P077 = "B6P077";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P084 = "B6P084";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P085 = "B6P085";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P086 = "B6P086";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P101 = "B6P101";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P103 = "B6P103";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P104 = "B6P104";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P106 = "B6P106";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P131 = "B6P131";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P139 = "B6P139";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P184 = "B6P184";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P190 = "B6P190";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P191 = "B6P191";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P216 = "B6P216";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P255 = "B6P255";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P280 = "B6P280";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P292 = "B6P292";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P293 = "B6P293";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P294 = "B6P294";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P295 = "B6P295";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P296 = "B6P296";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P306 = "B6P306";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P307 = "B6P307";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P312 = "B6P312";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P319 = "B6P319";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P320 = "B6P320";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P325 = "B6P325";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P326 = "B6P326";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P329 = "B6P329";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P330 = "B6P330";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P332 = "B6P332";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P344 = "B6P344";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P347 = "B6P347";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P349 = "B6P349";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P350 = "B6P350";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P384 = "B6P384";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P439 = "B6P439";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P513 = "B6P513";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P549 = "B6P549";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P588 = "B6P588";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P606 = "B6P606";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P668 = "B6P668";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P740 = "B6P740";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P744 = "B6P744";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P767 = "B6P767";
                    
            /// <summary>NPi Toner Formulation</summary>
            internal const string _B6P921 = "B6P921";
                    
            /// <summary>Toner, MC1, Init</summary>
            internal const string _B6R040 = "B6R040";
                    
            /// <summary>Toner, CM3, Init</summary>
            internal const string _B6R045 = "B6R045";
                    
            /// <summary>Toner, CM13, Alt</summary>
            internal const string _B6R115 = "B6R115";
                    
            /// <summary>Toner, CH1, Init</summary>
            internal const string _B6R132 = "B6R132";
                    
            /// <summary>Toner, Init, Hi-Q</summary>
            internal const string _B6R138 = "B6R138";
                    
            /// <summary>Toner, CM2, Alt</summary>
            internal const string _B6R157 = "B6R157";
                    
            /// <summary>Toner, HW5, Alt</summary>
            internal const string _B6R192 = "B6R192";
                    
            /// <summary>Toner, HW2, Alt</summary>
            internal const string _B6R256 = "B6R256";
                    
            /// <summary>Toner, CY6, Alt</summary>
            internal const string _B6R284 = "B6R284";
                    
            /// <summary>Toner, YC6</summary>
            internal const string _B6R297 = "B6R297";
                    
            /// <summary>Toner, CM2, Alt</summary>
            internal const string _B6R367 = "B6R367";
                    
            /// <summary>Toner, CY4, alt</summary>
            internal const string _B6R456 = "B6R456";
                    
            /// <summary>Toner, CM, Alt</summary>
            internal const string _B6R570 = "B6R570";
                    
            /// <summary>Toner,YY, Init</summary>
            internal const string _B6R583 = "B6R583";
                    
            /// <summary>Toner, YC, Alt</summary>
            internal const string _B6R613 = "B6R613";
                    
            /// <summary>Toner</summary>
            internal const string _B6R810 = "B6R810";
                    
            /// <summary>Toner, KKKCY, Init</summary>
            internal const string _B6R854 = "B6R854";
                    
            /// <summary>Toner, KKKCY, HIYi</summary>
            internal const string _B6R854D = "B6R854D";
                    
            /// <summary>Toner, CM16</summary>
            internal const string _B6RB03 = "B6RB03";
                    
            /// <summary>Toner, HW2, Alt</summary>
            internal const string _B6S047 = "B6S047";
                    
            /// <summary>Toner, KHW1, HiYi, Alt</summary>
            internal const string _B6S204D = "B6S204D";
                    
            /// <summary>Toner, CM6, Alt</summary>
            internal const string _B6T070 = "B6T070";
                    
            /// <summary>Toner, YC2, Alt</summary>
            internal const string _B6T126 = "B6T126";
                    
            /// <summary>Toner, YC2, 2Bq</summary>
            internal const string _B6T193 = "B6T193";
                    
            /// <summary>Toner, YC, Pk</summary>
            internal const string _B6V058 = "B6V058";
                    
            /// <summary>Toner, CM, Alt</summary>
            internal const string _B6V077 = "B6V077";
                    
            /// <summary>Toner, YC2</summary>
            internal const string _B6Z054 = "B6Z054";
                    
            /// <summary>Toner, YC, HiDi</summary>
            internal const string _B6Z054D = "B6Z054D";
                    
            /// <summary>Toner, YC5</summary>
            internal const string _B6Z110 = "B6Z110";
                    
            /// <summary>Toner, CY2</summary>
            internal const string _B9200 = "B9200";
                    
            /// <summary>Toner, CY</summary>
            internal const string _B9238 = "B9238";
                    
            /// <summary>Toner, CY2, KM</summary>
            internal const string _C1F015A = "C1F015A";
                    
            /// <summary>Toner, CY, Colot</summary>
            internal const string _C1F016 = "C1F016";
                    
            /// <summary>Toner, KCMY, Colot</summary>
            internal const string _C1F020 = "C1F020";
                    
            /// <summary>Toner, CMY, Colot</summary>
            internal const string _C1F020B = "C1F020B";
                    
            /// <summary>Toner, CY2</summary>
            internal const string _C2U002 = "C2U002";
                    
            /// <summary>Toner, C2U092B</summary>
            internal const string _C2U002B = "C2U002B";
                    
            /// <summary>Toner, C6S028</summary>
            internal const string _C6S028 = "C6S028";
                    
            /// <summary>Toner, C6S028A</summary>
            internal const string _C6S028A = "C6S028A";
                    
            /// <summary>Toner, CY7</summary>
            internal const string _C8H117 = "C8H117";
                    
            /// <summary>Toner, C8H117A</summary>
            internal const string _C8H117A = "C8H117A";
                    
            /// <summary>Toner, CY10</summary>
            internal const string _C8H201 = "C8H201";
                    
            /// <summary>Toner, CY</summary>
            internal const string _C8H201A = "C8H201A";
                    
            /// <summary>Toner, CM12</summary>
            internal const string _C8T261 = "C8T261";
                    
            /// <summary>Toner, CY15</summary>
            internal const string _C8T439 = "C8T439";
                    
            /// <summary>Toner, CY3, KM</summary>
            internal const string _C9204 = "C9204";
                    
            /// <summary>Toner, CM1, KM</summary>
            internal const string _C9216 = "C9216";
                    
            /// <summary>Toner, CY1, KM</summary>
            internal const string _C9221 = "C9221";
                    
            /// <summary>Toner, CM12, Medium</summary>
            internal const string _C9239 = "C9239";
                    
            /// <summary>Toner, CY7, Medium</summary>
            internal const string _C9247 = "C9247";
                    
            /// <summary>Toner, YC, Medium</summary>
            internal const string _C9255 = "C9255";
                    
            /// <summary>Toner, CY9, Medium</summary>
            internal const string _C9260 = "C9260";
                    
            /// <summary>Toner, CM13, Medium</summary>
            internal const string _C9271 = "C9271";
                    
            /// <summary>Toner, CY8, Medium</summary>
            internal const string _C9275 = "C9275";
                    
            /// <summary>Toner, KHW3</summary>
            internal const string _C9293 = "C9293";
                    
            /// <summary>Toner, CY1, KM</summary>
            internal const string _C9903 = "C9903";
                    
            /// <summary>Toner, CM1, KM</summary>
            internal const string _C9908 = "C9908";
                    
            /// <summary>Toner, CY9, Colot</summary>
            internal const string _C9983 = "C9983";
                    
            /// <summary>Toner, CM9, Colot</summary>
            internal const string _C9994 = "C9994";
                    
            /// <summary>Toner, CM12, Colot</summary>
            internal const string _C9999 = "C9999";
                    
            /// <summary>ISR CMW Cycle V4</summary>
            internal const string _P20003594_D_ = "P20003594(D)";
                    
            /// <summary>GF03 Dev Cycle 4A</summary>
            internal const string _P20003896_D_ = "P20003896(D)";
                    
            /// <summary>Fractionation Cyc.2</summary>
            internal const string _P20005218_D_ = "P20005218(D)";
                    
            /// <summary>SWGPAD Dev Cycle 1</summary>
            internal const string _P20006201_D_ = "P20006201(D)";
                    
            /// <summary>PAT Devel.Cycle 8</summary>
            internal const string _P20009355_D_ = "P20009355(D)";
                    
            /// <summary>Pilot S-Toning Short</summary>
            internal const string _P20016047_D_ = "P20016047(D)";
                    
            /// <summary>Pilot S-Toning Med Long</summary>
            internal const string _P20016048_D_ = "P20016048(D)";
                    
            /// <summary>Pilot S-Toning Long</summary>
            internal const string _P20016049 = "P20016049";
                    
            /// <summary>DNU Experimental</summary>
            internal const string _P20016050_D_ = "P20016050(D)";
                    
            /// <summary>CMW multicolor</summary>
            internal const string _P20016051_D_ = "P20016051(D)";
                    
            /// <summary>Yi Resolution Study</summary>
            internal const string _P20016052_D_ = "P20016052(D)";
                    
            /// <summary>Color Lab Device1</summary>
            internal const string _P20016053_D_ = "P20016053(D)";
                    
            /// <summary>Prework Cycle 1</summary>
            internal const string _P20016056_D_ = "P20016056(D)";
                    
            /// <summary>Jumbo device Init</summary>
            internal const string _P20016057_J_ = "P20016057(J)";
                    
            /// <summary>VV01 CMW Cycle 1</summary>
            internal const string _P20016058_D_ = "P20016058(D)";
                    
            /// <summary>VV01 GDI ResolutionVar</summary>
            internal const string _P20016059_D_ = "P20016059(D)";
                    
            /// <summary>VV01 Yi ResolutionVar</summary>
            internal const string _P20016060_D_ = "P20016060(D)";
                    
            /// <summary>NS01 CMW Var</summary>
            internal const string _P20016061_D_ = "P20016061(D)";
                    
            /// <summary>NS01 GDI Var</summary>
            internal const string _P20016062_D_ = "P20016062(D)";
                    
            /// <summary>NS01 Yellow Corrector Var</summary>
            internal const string _P20016063_D_ = "P20016063(D)";
                    
            /// <summary>Resolution Test 01 Init</summary>
            internal const string _P20016064_D_ = "P20016064(D)";
                    
            /// <summary>CDE DNU</summary>
            internal const string _P20016065_D_ = "P20016065(D)";
                    
            /// <summary>Colorcode Test</summary>
            internal const string _P20016066 = "P20016066";
                    
            /// <summary>GDI Var Cycle</summary>
            internal const string _P20016067_D_ = "P20016067(D)";
                    
            /// <summary>GDI Var Cycle</summary>
            internal const string _P20016068_D_ = "P20016068(D)";
                    
            /// <summary>Jumbo device2</summary>
            internal const string _P20016069_J_ = "P20016069(J)";
                    
            /// <summary>Init,Jumbo Hi SAIC</summary>
            internal const string _P20016070_J_ = "P20016070(J)";
                    
            /// <summary>Initial1 WDG Jumbo</summary>
            internal const string _P20016071_J_ = "P20016071(J)";
                    
            /// <summary>SNMD-Jumbo</summary>
            internal const string _P20016072 = "P20016072";
                    
            /// <summary>VV01 GDI ResolutionVar</summary>
            internal const string _P20016073_D_ = "P20016073(D)";
                    
            /// <summary>CYK with high S</summary>
            internal const string _P20016075_J_ = "P20016075(J)";
                    
            /// <summary>MLoCY with hi S</summary>
            internal const string _P20016076_J_ = "P20016076(J)";
                    
            /// <summary>Jumbo MLo Cy</summary>
            internal const string _P20016077_J_ = "P20016077(J)";
                    
            /// <summary>Slim Pack Transport</summary>
            internal const string _P20016084 = "P20016084";
                    
            /// <summary>QA-291-19YAlt</summary>
            internal const string _P20016085 = "P20016085";
                    
            /// <summary>ISR Development Cycle</summary>
            internal const string _P20016086_D_ = "P20016086(D)";
                    
            /// <summary>ISR Radial Variation</summary>
            internal const string _P20016087_D_ = "P20016087(D)";
                    
            /// <summary>30e+06 Initial CMW Clone</summary>
            internal const string _P20017110_D_ = "P20017110(D)";
                    
            /// <summary>Jumbo-GDI-NEN Variation</summary>
            internal const string _P20021968 = "P20021968";
                    
            /// <summary>30e+06 CC Variation</summary>
            internal const string _P20024782_D_ = "P20024782(D)";
                    
            /// <summary>30e+06 Developlemt Cycle</summary>
            internal const string _P20024783_D_ = "P20024783(D)";
                    
            /// <summary>30e+06 YELLOWISH corrector</summary>
            internal const string _P20024784_D_ = "P20024784(D)";
                    
            /// <summary>15-622 Dev Cycle 2</summary>
            internal const string _P20024827_D_ = "P20024827(D)";
                    
            /// <summary>IQWrkHrs Aug15 DevCycle</summary>
            internal const string _P20024828_D_ = "P20024828(D)";
                    
            /// <summary>XPT Development Cycle</summary>
            internal const string _P20024829_D_ = "P20024829(D)";
                    
            /// <summary>DC Color Cyc Var w/ Str</summary>
            internal const string _P20024832_D_ = "P20024832(D)";
                    
            /// <summary>MRP Variation</summary>
            internal const string _P20024833_D_ = "P20024833(D)";
                    
            /// <summary>+Coopf Cyc 2 IRDer F600</summary>
            internal const string _P20024834_D_ = "P20024834(D)";
                    
            /// <summary>NPD Toner Cyc2Rad/ Strate</summary>
            internal const string _P20024835_D_ = "P20024835(D)";
                    
            /// <summary>NPD Toner Strate CC</summary>
            internal const string _P20024837_D_ = "P20024837(D)";
                    
            /// <summary>Toner incr </summary>
            internal const string _P20025990_D_ = "P20025990(D)";
                    
            /// <summary>Tonerdev 10/13.5k pp </summary>
            internal const string _P20026045_D_ = "P20026045(D)";
                    
            /// <summary>CDE development</summary>
            internal const string _P20026063_D_ = "P20026063(D)";
                    
            /// <summary>AE action</summary>
            internal const string _P50AE_ADG_2234 = "P50AE-ADG-2234";
                    
            /// <summary>AE action</summary>
            internal const string _P50AE_BDG_1995 = "P50AE-BDG-1995";
                    
            /// <summary>AE-action</summary>
            internal const string _P50AE_CDG_1849 = "P50AE-CDG-1849";
                    
            /// <summary>AE-action</summary>
            internal const string _P50AE_CDG_1856 = "P50AE-CDG-1856";
                    
            /// <summary>AE-action</summary>
            internal const string _P50AE_CDG_1857 = "P50AE-CDG-1857";
                    
            /// <summary>AE-action</summary>
            internal const string _P50AE_CDG_2207 = "P50AE-CDG-2207";
                    
            /// <summary>AE-action</summary>
            internal const string _P50AE_CJS_1871 = "P50AE-CJS-1871";
                    
            /// <summary>AE-action</summary>
            internal const string _P50AE_CJS_1932 = "P50AE-CJS-1932";
                    
            /// <summary>AE action to address low e-Hairs</summary>
            internal const string _P50AE_XDG_1859 = "P50AE-XDG-1859";
                    
            /// <summary>AE-action</summary>
            internal const string _P822AE_WDG_12356 = "P822AE-WDG-12356";
                    
            /// <summary>AE-action</summary>
            internal const string _P822AE_WDG_60865 = "P822AE-WDG-60865";
                    
            /// <summary>Toner, KH30</summary>
            internal const string _T0520 = "T0520";
                    
            /// <summary>Toner, HW, ñ¡ S /gr/</summary>
            internal const string _T0551 = "T0551";
                    
            /// <summary>Toner, K8</summary>
            internal const string _T0568 = "T0568";
                    
            /// <summary>Toner, HW29</summary>
            internal const string _T0577 = "T0577";
                    
            /// <summary>Toner, HW27</summary>
            internal const string _T0649 = "T0649";
                    
            /// <summary>Toner, CM2, Zr</summary>
            internal const string _Z2G061 = "Z2G061";
                    
        }
    }
	
    /// <summary>
    /// The modifying (edit) class for the formulation settings.
    /// </summary>
	sealed class APCESB_585_587FormulationSettings : APCESB_585_587FamilyFormulationSettings
    {
        /// <summary>
        /// This holds whatever object was last assigned to Context, of any type. It is null until
        /// the first assignment.
        /// </summary>
        private object context;
        /// <summary>
        /// This is written only by the Context setter, and only after a successful subset lookup.
        /// It stays null until then.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// This is written only by the Context setter when the effect-colour subset exists on the
        /// product. Otherwise it is null or keeps its earlier value.
        /// </summary>
        private string defaultSubsetSSM;
        
        /// <summary>
        /// The transactional modifying logic can reference the product context in which this formulation resides.
        /// Setting a new context can potentially modify all the settings.
        /// <para>The modifier should not set the Subset directively, only the context.</para>
        /// </summary>
        public override object Context
        {
            // The getter reads only the stored field. Reading it never triggers a subset lookup.
            get
            {
                // This returns the stored object as assigned, with no cast, so its type is
                // whatever the caller supplied.
                return this.context; 
            }
            
            // Assigning Context is the only path that sets the default subsets. Because none of
            // the steps clears a field, assigning a different product later can update a default
            // but never remove one.
            set
            {
                // The raw value is stored before the type check, so Context always returns exactly
                // what was assigned, including null or an object that is not a product.
                this.context = value;
                
                // A context that is not an ICPPProduct is still stored above, but neither default
                // subset is touched. The getters keep returning their earlier values, which are
                // null if no product was ever set.
                var product = value as ICPPProduct;

                // A null context, or a context of another type, skips every subset lookup, so no
                // call is made on a null product.
                if (product != null)
                {
                    // Each subset is adopted only when the product actually has a subset with that
                    // name. If the lookup returns null, the field keeps whatever value it already
                    // had. That value is null if no earlier context matched, or the subset chosen
                    // from a previous context if one did.
                    if (product.GetSubset(this.guess_defaultSubsetKM) != null)
                    {
                        // The default is only ever set to the guessed name, never to anything read
                        // back from the product. Whatever lookup rules GetSubset applies, the
                        // stored text is always "ESB585 SOLIDS".
                        this.defaultSubsetKM = this.guess_defaultSubsetKM;
                    }
                    // The effect-colour check is separate from the solid-colour check. A product
                    // that has only one of the two subsets still gets that one default, and the
                    // other stays as it was.
                    if (product.GetSubset(this.guess_defaultSubsetSSM) != null)
                    {
                        // This mirrors the solid-colour branch above, with the fixed name "ESB585
                        // EFFECTS".
                        this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                    }
                }
            }
        }
        
        /// <summary>
        /// The Default Subset for the Key Material engine (KM) so that user will be assigned to that particular Subset upon entering FO.
        /// <para>Please note that RIP Settings Subset and Media Templates Subset should be modified, similarly.</para>
        /// <para>This can be guessed by the modifier with a context via a simple product.GetSubset() lookup in the Context setter.</para>
        /// </summary>
        public override string DefaultSubsetKM
        {
            // This property is read-only. The value can change only as a side effect of assigning
            // Context.
            get
            {
                // The result may be null, so callers need to handle a missing default subset.
                return this.defaultSubsetKM;
            }
            
        }
        /// <summary>
        /// The Default Subset for the Spot Specialty Material engine (SSM) so that user will be assigned to that particular Subset upon entering FO.
        /// <para>Please note that RIP Settings Subset and Media Templates Subset should be modified, similarly.</para>
        /// <para>This can be guessed by the modifier with a context via a simple product.GetSubset() lookup in the Context setter.</para>
        /// </summary>
        public override string DefaultSubsetSSM
        {
            // This property is read-only, like DefaultSubsetKM, and follows the same null and
            // carry-over rules.
            get
            {
                // The result is null until a product that has the effect-colour subset has been
                // assigned as the context.
                return this.defaultSubsetSSM;
            }
            
        }

        /// <summary>
        /// If the formulation family has a binder ingredient (as often in Spot Colors), specify the name here.
        /// </summary>
        public override string BinderIngredient
        {
            // This value does not depend on Context or on any setting. Every instance reports the
            // same binder.
            get
            {
                // This returns the toner code string from the Toners list, not its descriptive
                // text. Renaming or removing that constant breaks this reference at compile time.
                return APCESB_585_587.Toners._C9255;
            }
        }
		
        /// <summary>
        /// This is the subset name tried for the solid-colour (KM) engine whenever a product
        /// context is assigned. Field initializers run before the constructor body, so the name is
        /// in place before any caller can set Context. Changing this text changes which subset is
        /// looked up, and a name the product lacks leaves DefaultSubsetKM unset.
        /// </summary>
        private string guess_defaultSubsetKM = "SOLIDS";

        /// <summary>
        /// This is the subset name tried for the effect-colour (SSM) engine. It follows the same
        /// rules as the solid-colour name: it is fixed per instance and used only through the
        /// Context setter.
        /// </summary>
        private string guess_defaultSubsetSSM = "EFFECTS";
        
        #region Modifier Constructor (overload as required)
		
        /// <summary>
        /// The constructor does no work. Both default subsets stay null until Context is assigned,
        /// and the guessed names are already set by their field initializers.
        /// </summary>
        public APCESB_585_587FormulationSettings() { }

        #endregion
    }
}
