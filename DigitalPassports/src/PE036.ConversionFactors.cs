/*
 * Registers this product's conversion factors by calling AddConversionFactor once per ingredient
 * code and collecting each boolean result into one array, then throws if any result is false. Each
 * call pairs a source code with a target from Toners, always with factor 1 and a flag. The source
 * is either the same Toners constant as the target or a string literal naming a code that maps to
 * a differently named constant. The method has no other output: it either completes or throws a
 * plain Exception.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products
{
    public sealed partial class PE036 
    {
        #region InitializeConversionFactors

        /// <summary>
        /// The array initializer runs every AddConversionFactor call, in listed order, before
        /// Contains is checked, so a false from an early entry does not stop later entries from
        /// being added, and the thrown Exception does not say which entry returned false. A literal
        /// such as "TPE-5B017" maps to Toners._5B017P_73267, while entries like Toners._P_72752 map
        /// a constant to itself. Only Toners._P_74180 and "TPE-5Z114" pass true as the last
        /// argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            //*UP-93-986		Alu- Stapa Metallux 760CC
            //*UP-93-971		Alu- Stapa 15 NL

            if (new bool[]{
                AddConversionFactor(Toners._HF_016_0003B,       Toners._HF_016_0003B       ,   1, false),
                AddConversionFactor(Toners._HF_016_0004B,       Toners._HF_016_0004B       ,   1, false),
                AddConversionFactor(Toners._HF_016_1008B,       Toners._HF_016_1008B       ,   1, false),

                AddConversionFactor(Toners._P_72752    ,        Toners._P_72752            ,   1, false),
                AddConversionFactor(Toners._P_72753    ,        Toners._P_72753            ,   1, false),
                AddConversionFactor(Toners._P_72790    ,        Toners._P_72790            ,   1, false),
                AddConversionFactor(Toners._P_72791    ,        Toners._P_72791            ,   1, false),
                AddConversionFactor(Toners._P_72793    ,        Toners._P_72793            ,   1, false),
                AddConversionFactor(Toners._P_74180    ,        Toners._P_74180            ,   1, true),
                AddConversionFactor(Toners._P_92568    ,        Toners._P_92568            ,   1, false),
                AddConversionFactor(Toners._P_92786    ,        Toners._P_92786            ,   1, false),
                AddConversionFactor(Toners._P_95442    ,        Toners._P_95442            ,   1, false),
                AddConversionFactor(Toners._P_95718    ,        Toners._P_95718            ,   1, false),
                AddConversionFactor(Toners._P_98352    ,        Toners._P_98352            ,   1, false),

                AddConversionFactor("TPE-5B017"      ,  Toners._5B017P_73267        ,   1, false),
                AddConversionFactor("TPE-5B157"      ,  Toners._5B157P_72758        ,   1, false),
                AddConversionFactor("TPE-5B409"      ,  Toners._5B409P_72781        ,   1, false),
                AddConversionFactor(Toners._TPE_5D058,  Toners._TPE_5D058           ,   1, false),
                AddConversionFactor("TPE-5D170"      ,  Toners._5D170P_72780        ,   1, false),
                AddConversionFactor("TPE-5G005"      ,  Toners._5G005P_72776        ,   1, false),
                AddConversionFactor("TPE-5G166"      ,  Toners._5G166P_73176        ,   1, false),
                AddConversionFactor("TPE-5G214"      ,  Toners._5G214P_73243        ,   1, false),
                AddConversionFactor("TPE-5G402"      ,  Toners._5G402P_72756        ,   1, false),
                AddConversionFactor("TPE-5G862"      ,  Toners._5G862P_72754        ,   1, false),
                AddConversionFactor("TPE-5G865"      ,  Toners._5G865P_73177        ,   1, false),
                AddConversionFactor("TPE-5R013"      ,  Toners._5R013P_72757        ,   1, false),
                AddConversionFactor("TPE-5R042"      ,  Toners._5R042P_73178        ,   1, false),
                AddConversionFactor("TPE-5R119"      ,  Toners._5R119P_72777        ,   1, false),
                AddConversionFactor("TPE-5R129"      ,  Toners._5R129P_72779        ,   1, false),
                AddConversionFactor("TPE-5R132"      ,  Toners._5R132P_72778        ,   1, false),
                AddConversionFactor(Toners._TPE_5R276,  Toners._TPE_5R276           ,   1, false),
                AddConversionFactor("TPE-5R369"      ,  Toners._5R369P_73223        ,   1, false),
                AddConversionFactor("TPE-5RB03"      ,  Toners._5RB03P_73419        ,   1, false),
                AddConversionFactor("TPE-5S030"      ,  Toners._5S030P_73616        ,   1, false),
                AddConversionFactor("TPE-5T271"      ,  Toners._5T271P_72775        ,   1, false),
                AddConversionFactor("TPE-5V015"      ,  Toners._5V015P_72761        ,   1, false),
                AddConversionFactor("TPE-5V077"      ,  Toners._5V077P_72759        ,   1, false),
                AddConversionFactor(Toners._TPE_5V193,  Toners._TPE_5V193           ,   1, false),
                AddConversionFactor(Toners._TPE_5V282,  Toners._TPE_5V282           ,   1, false),
                AddConversionFactor("TPE-5Z039"      ,  Toners._5Z039P_72850        ,   1, false),
                AddConversionFactor(Toners._TPE_5Z070,  Toners._TPE_5Z070           ,   1, false),
                AddConversionFactor(Toners._TPE_5Z110,  Toners._TPE_5Z110           ,   1, false),
                AddConversionFactor("TPE-5Z114"      ,  Toners._5Z114P_72764        ,   1, true),
                AddConversionFactor("TPE-5Z373"      ,  Toners._5Z373P_72762        ,   1, false),


                AddConversionFactor(Toners._UP_93_971 , Toners._UP_93_971           ,   1, false),
                AddConversionFactor("UP-93-978",        Toners._5A659P_73663        ,   1, false),
                AddConversionFactor(Toners._UP_93_979,  Toners._UP_93_979           ,   1, false),
                AddConversionFactor("UP-93-980",        Toners._5A586P_72809        ,   1, false),
                AddConversionFactor("UP-93-981",        Toners._5AB31P_73665        ,   1, false),
                AddConversionFactor(Toners._UP_93_982,  Toners._UP_93_982           ,   1, false),
                AddConversionFactor(Toners._UP_93_985,  Toners._UP_93_985           ,   1, false),
                AddConversionFactor(Toners._UP_93_986,  Toners._UP_93_986           ,   1, false),
                AddConversionFactor("UP-93-987",        Toners._5A283P_73205        ,   1, false),
                AddConversionFactor("UP-93-989",        Toners._5A150P_73429        ,   1, false),


            }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
    }
}
