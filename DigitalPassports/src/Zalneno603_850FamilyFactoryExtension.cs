using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Exceptions;
using System.ComponentModel.Composition;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines various extension methods to simplify operating with the COLOR-Center object pattern.
    /// </summary>
    [ComVisible(false)]
    public static class Zalneno603_850FamilyFactoryExtension
    {
        #region Corresponding product extension - Zalneno 603-850 Family (JALRILIX.Base.Products.Zalneno 603_850 Family)

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno526TPC_EPX GetZalneno526TPC_EPX(this Zalneno603_850FamilyFactory factory)
        {
            // Product id 312 must match this type; if the factory returns anything else, the as
            // cast yields null rather than throwing, so callers must check for null.
            return factory.GetDerivedProduct(312) as Zalneno526TPC_EPX;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno595TPC_EPX GetZalneno595TPC_EPX(this Zalneno603_850FamilyFactory factory)
        {
            // Id 313 follows 312 for the sibling epoxy topcoat; a null result means the object for
            // this id is not a Zalneno595TPC_EPX.
            return factory.GetDerivedProduct(313) as Zalneno595TPC_EPX;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno841TPC_ACR GetZalneno841TPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 334 is out of step with its neighbours, so the ids cannot be derived from the
            // order of these methods; keep each one paired with its type.
            return factory.GetDerivedProduct(334) as Zalneno841TPC_ACR;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno522TPC_EPX GetZalneno522TPC_EPX(this Zalneno603_850FamilyFactory factory)
        {
            // Id 999 sits far outside the 3xx range used by most products here; changing it breaks
            // the lookup silently, because the cast only returns null.
            return factory.GetDerivedProduct(999) as Zalneno522TPC_EPX;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno691TPC_PUR GetZalneno691TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 333 maps to the 691 polyurethane topcoat; a wrong id gives null, not an
            // exception, so typos surface only where the result is used.
            return factory.GetDerivedProduct(333) as Zalneno691TPC_PUR;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect399HS_PUR GetDORLETRAProtect399HS_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 752 is the only 75x id here; the as cast turns any type mismatch into null.
            return factory.GetDerivedProduct(752) as DORLETRAProtect399HS_PUR;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno652TPC_PUR GetZalneno652TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 998 is next to 999 and 996 in the high block; keep these three distinct, or one
            // getter will return another product's object cast to null.
            return factory.GetDerivedProduct(998) as Zalneno652TPC_PUR;
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect3952K_KS_AcrylicTopcoat GetDORLETRAProtect3952K_KS_AcrylicTopcoat(this Zalneno603_850FamilyFactory factory)
        {
            // Id 996 must resolve to the acrylic topcoat type; any other object type gives null.
            return factory.GetDerivedProduct(996) as DORLETRAProtect3952K_KS_AcrylicTopcoat;
        }
        
        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno603_850 GetZalneno603_850(this Zalneno603_850FamilyFactory factory)
        {
            // Id 306 is the lowest id in this family and belongs to the family's namesake product;
            // a null result means the factory object for 306 is of another type.
            return factory.GetDerivedProduct(306) as Zalneno603_850;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno603TPC_ACR GetZalneno603TPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 307 continues the run that starts at 306; ids in that run are not all in method
            // order, so check each pairing on its own.
            return factory.GetDerivedProduct(307) as Zalneno603TPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno850BCT GetZalneno850BCT(this Zalneno603_850FamilyFactory factory)
        {
            // Id 308 maps to the 850 basecoat; the cast yields null if the object for 308 is not a
            // Zalneno850BCT.
            return factory.GetDerivedProduct(308) as Zalneno850BCT;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno320TPC_AKD GetZalneno320TPC_AKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 309 is the first alkyd topcoat in the run; a mismatch returns null instead of
            // throwing.
            return factory.GetDerivedProduct(309) as Zalneno320TPC_AKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno326TPC_AKD GetZalneno326TPC_AKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 310 must stay paired with Zalneno326TPC_AKD; swapping it with 309 or 311 makes
            // both getters return null.
            return factory.GetDerivedProduct(310) as Zalneno326TPC_AKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno328TPC_AKDDTM GetZalneno328TPC_AKDDTM(this Zalneno603_850FamilyFactory factory)
        {
            // Id 311 maps to the DTM alkyd; null means the factory gave a different type for this
            // id.
            return factory.GetDerivedProduct(311) as Zalneno328TPC_AKDDTM;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno309TPC_AKD GetZalneno309TPC_AKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 325 breaks the sequence after 311; it is the correct id only for
            // Zalneno309TPC_AKD, whatever its place in this file.
            return factory.GetDerivedProduct(325) as Zalneno309TPC_AKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno605TPC_ACR GetZalneno605TPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 314 resumes the sequence after 312 and 313 near the top of this file; the cast
            // gives null on a mismatch.
            return factory.GetDerivedProduct(314) as Zalneno605TPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno648TPC_PUR GetZalneno648TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 315 maps to the 648 polyurethane; callers receive null when the object is another
            // type.
            return factory.GetDerivedProduct(315) as Zalneno648TPC_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno650TPC_PUR GetZalneno650TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 316 must match Zalneno650TPC_PUR; no exception is raised on a wrong pairing.
            return factory.GetDerivedProduct(316) as Zalneno650TPC_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno656TPC_PUR GetZalneno656TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 317 belongs to the 656 polyurethane; a null return signals a type mismatch for
            // this id.
            return factory.GetDerivedProduct(317) as Zalneno656TPC_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno729TPC_ACR GetZalneno729TPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 318 maps to the 729 acrylic; keep it unique within this class so two getters
            // never share an id.
            return factory.GetDerivedProduct(318) as Zalneno729TPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno730HSTPC GetZalneno730HSTPC(this Zalneno603_850FamilyFactory factory)
        {
            // Id 319 goes with the high-solids 730 type; a mismatch gives null.
            return factory.GetDerivedProduct(319) as Zalneno730HSTPC;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno732TPC_PUR GetZalneno732TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 326 is out of order, between 319 and 320; it pairs only with Zalneno732TPC_PUR.
            return factory.GetDerivedProduct(326) as Zalneno732TPC_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno821TPC_ACR GetZalneno821TPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 320 maps to the 821 acrylic; the as cast turns a wrong object type into null.
            return factory.GetDerivedProduct(320) as Zalneno821TPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno825TPC_PUR GetZalneno825TPC_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 324 is out of order relative to 321 to 323 below; check it against its type, not
            // its position.
            return factory.GetDerivedProduct(324) as Zalneno825TPC_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno900TPC_ACR GetZalneno900TPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 321 must match Zalneno900TPC_ACR; null results reach the caller unchanged.
            return factory.GetDerivedProduct(321) as Zalneno900TPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno901VOCTPC_ACR GetZalneno901VOCTPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 322 maps to the 901 VOC acrylic; a wrong type gives null.
            return factory.GetDerivedProduct(322) as Zalneno901VOCTPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno902HSTPC_ACR GetZalneno902HSTPC_ACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 323 belongs to the 902 high-solids acrylic; it closes the 320 to 324 block.
            return factory.GetDerivedProduct(323) as Zalneno902HSTPC_ACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno302PRM_AKD GetZalneno302PRM_AKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 332 maps to the 302 primer; it is out of sequence with 327 to 331 nearby.
            return factory.GetDerivedProduct(332) as Zalneno302PRM_AKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno304PRM_EE GetZalneno304PRM_EE(this Zalneno603_850FamilyFactory factory)
        {
            // Id 327 goes with the 304 primer; a type mismatch gives null.
            return factory.GetDerivedProduct(327) as Zalneno304PRM_EE;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno321TPC_AKD GetZalneno321TPC_AKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 328 maps to Zalneno321TPC_AKD; it must not collide with the 309 and 310 alkyd
            // ids.
            return factory.GetDerivedProduct(328) as Zalneno321TPC_AKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno524PRM_EPX GetZalneno524PRM_EPX(this Zalneno603_850FamilyFactory factory)
        {
            // Id 331 belongs to the 524 epoxy primer, although 329 and 330 come after it in this
            // file.
            return factory.GetDerivedProduct(331) as Zalneno524PRM_EPX;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno525TPC_EPX GetZalneno525TPC_EPX(this Zalneno603_850FamilyFactory factory)
        {
            // Id 329 maps to the 525 epoxy topcoat; the cast gives null on mismatch.
            return factory.GetDerivedProduct(329) as Zalneno525TPC_EPX;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Zalneno682PRM_PUR GetZalneno682PRM_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 330 goes with the 682 polyurethane primer; a null return means the factory object
            // differs in type.
            return factory.GetDerivedProduct(330) as Zalneno682PRM_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static GM11_SERIE887 GetGM11_SERIE887(this Zalneno603_850FamilyFactory factory)
        {
            // Id 603 is the only 60x id; it pairs with GM11_SERIE887 regardless of the 603 in the
            // family name.
            return factory.GetDerivedProduct(603) as GM11_SERIE887;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static GM14_SERIE888 GetGM14_SERIE888(this Zalneno603_850FamilyFactory factory)
        {
            // Id 702 starts the 70x block for the GM series; the cast returns null for any other
            // type.
            return factory.GetDerivedProduct(702) as GM14_SERIE888;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static GM31_SERIE815 GetGM31_SERIE815(this Zalneno603_850FamilyFactory factory)
        {
            // Id 703 maps to GM31_SERIE815; keep it distinct from 701 and 704.
            return factory.GetDerivedProduct(703) as GM31_SERIE815;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static GM63_REPOX GetGM63_REPOX(this Zalneno603_850FamilyFactory factory)
        {
            // Id 704 goes with GM63_REPOX; a mismatch gives null.
            return factory.GetDerivedProduct(704) as GM63_REPOX;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2221KAKD GetIxraren2221KAKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 335 is the first Ixraren id; it lies between the 334 and 336 products of other
            // lines.
            return factory.GetDerivedProduct(335) as Ixraren2221KAKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6002KACR GetIxraren6002KACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 346 maps to Ixraren6002KACR; the Ixraren ids jump between 335 to 348 and 510 to
            // 536.
            return factory.GetDerivedProduct(346) as Ixraren6002KACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2331KAKD GetIxraren2331KAKD(this Zalneno603_850FamilyFactory factory)
        {
            // Id 339 belongs to Ixraren2331KAKD; a wrong type yields null.
            return factory.GetDerivedProduct(339) as Ixraren2331KAKD;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren8002KNISO GetIxraren8002KNISO(this Zalneno603_850FamilyFactory factory)
        {
            // Id 347 maps to the 800 2K type; null means a type mismatch.
            return factory.GetDerivedProduct(347) as Ixraren8002KNISO;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren4001KPUR GetIxraren4001KPUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 348 closes the 34x Ixraren run; it pairs only with Ixraren4001KPUR.
            return factory.GetDerivedProduct(348) as Ixraren4001KPUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren7002KEPX GetIxraren7002KEPX(this Zalneno603_850FamilyFactory factory)
        {
            // Id 510 opens the 510 to 536 Ixraren block; the cast gives null on mismatch.
            return factory.GetDerivedProduct(510) as Ixraren7002KEPX;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2801KAKDDTMMatt GetIxraren2801KAKDDTMMatt(this Zalneno603_850FamilyFactory factory)
        {
            // Id 511 maps to the matt DTM alkyd; keep it apart from the gloss variant at 512.
            return factory.GetDerivedProduct(511) as Ixraren2801KAKDDTMMatt;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2901KAKDDTMGloss GetIxraren2901KAKDDTMGloss(this Zalneno603_850FamilyFactory factory)
        {
            // Id 512 is the gloss counterpart of 511; swapping them returns null from both
            // getters.
            return factory.GetDerivedProduct(512) as Ixraren2901KAKDDTMGloss;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren8912KHSACR GetIxraren8912KHSACR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 513 goes with Ixraren8912KHSACR; a wrong type gives null.
            return factory.GetDerivedProduct(513) as Ixraren8912KHSACR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren9431KACRStoving GetIxraren9431KACRStoving(this Zalneno603_850FamilyFactory factory)
        {
            // Id 514 maps to the acrylic stoving type; its textured variants use 530 and 531.
            return factory.GetDerivedProduct(514) as Ixraren9431KACRStoving;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2401KAKDFineTexture GetIxraren2401KAKDFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 336 is the fine-texture alkyd; its coarse sibling uses 337, not a 51x id.
            return factory.GetDerivedProduct(336) as Ixraren2401KAKDFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2421KAKDCoarseTexture GetIxraren2421KAKDCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 337 pairs with the coarse-texture alkyd; null means a type mismatch.
            return factory.GetDerivedProduct(337) as Ixraren2421KAKDCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren3101KAKDStoving GetIxraren3101KAKDStoving(this Zalneno603_850FamilyFactory factory)
        {
            // Id 338 maps to the alkyd stoving type; the cast gives null rather than throwing.
            return factory.GetDerivedProduct(338) as Ixraren3101KAKDStoving;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2321KAKDFineTexture GetIxraren2321KAKDFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 515 is the 2321 fine texture; do not confuse it with 336 for the 2401 fine
            // texture.
            return factory.GetDerivedProduct(515) as Ixraren2321KAKDFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren2341KAKDCoarseTexture GetIxraren2341KAKDCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 516 is the 2341 coarse texture, paired with 515.
            return factory.GetDerivedProduct(516) as Ixraren2341KAKDCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static IxrarenFP11KAKDFloorPaint GetIxrarenFP11KAKDFloorPaint(this Zalneno603_850FamilyFactory factory)
        {
            // Id 517 maps to the 1K alkyd floor paint; the epoxy floor paint uses 525.
            return factory.GetDerivedProduct(517) as IxrarenFP11KAKDFloorPaint;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren4401KPURFineTexture GetIxraren4401KPURFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 518 goes with the PUR fine texture; its coarse variant is 519.
            return factory.GetDerivedProduct(518) as Ixraren4401KPURFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren4421KPURCoarseTexture GetIxraren4421KPURCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 519 must match Ixraren4421KPURCoarseTexture; a mismatch gives null.
            return factory.GetDerivedProduct(519) as Ixraren4421KPURCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6222KPUR GetIxraren6222KPUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 520 maps to Ixraren6222KPUR; callers must handle a null result.
            return factory.GetDerivedProduct(520) as Ixraren6222KPUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static IxrarenV602KACRRailTopcoat GetIxrarenV602KACRRailTopcoat(this Zalneno603_850FamilyFactory factory)
        {
            // Id 521 belongs to the rail topcoat; the cast returns null for any other type.
            return factory.GetDerivedProduct(521) as IxrarenV602KACRRailTopcoat;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6402KACRFineTexture GetIxraren6402KACRFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 522 is the acrylic fine texture, paired with 523 for coarse.
            return factory.GetDerivedProduct(522) as Ixraren6402KACRFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6422KACRCoarseTexture GetIxraren6422KACRCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 523 goes with the acrylic coarse texture; swapping it with 522 breaks both
            // getters.
            return factory.GetDerivedProduct(523) as Ixraren6422KACRCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6712KACRAAA GetIxraren6712KACRAAA(this Zalneno603_850FamilyFactory factory)
        {
            // Id 524 maps to Ixraren6712KACRAAA; a mismatch gives null.
            return factory.GetDerivedProduct(524) as Ixraren6712KACRAAA;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static IxrarenFP22KEPXFloorPaint GetIxrarenFP22KEPXFloorPaint(this Zalneno603_850FamilyFactory factory)
        {
            // Id 525 is the epoxy floor paint; keep it distinct from 517.
            return factory.GetDerivedProduct(525) as IxrarenFP22KEPXFloorPaint;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren7402KEPXFineTexture GetIxraren7402KEPXFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 526 is the epoxy fine texture, paired with 527.
            return factory.GetDerivedProduct(526) as Ixraren7402KEPXFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren7422KEPXCoarseTexture GetIxraren7422KEPXCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 527 must match the epoxy coarse texture type.
            return factory.GetDerivedProduct(527) as Ixraren7422KEPXCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren8402KNISOFineTexture GetIxraren8402KNISOFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 528 is the fine texture of the 2K type, paired with 529.
            return factory.GetDerivedProduct(528) as Ixraren8402KNISOFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren8422KNISOCoarseTexture GetIxraren8422KNISOCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 529 goes with Ixraren8422KNISOCoarseTexture; null means a mismatch.
            return factory.GetDerivedProduct(529) as Ixraren8422KNISOCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren9401KACRStovingFineTexture GetIxraren9401KACRStovingFineTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 530 is the stoving acrylic fine texture; its untextured base uses 514.
            return factory.GetDerivedProduct(530) as Ixraren9401KACRStovingFineTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren9421KACRStovingCoarseTexture GetIxraren9421KACRStovingCoarseTexture(this Zalneno603_850FamilyFactory factory)
        {
            // Id 531 is the stoving coarse texture; the cast gives null on a wrong type.
            return factory.GetDerivedProduct(531) as Ixraren9421KACRStovingCoarseTexture;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6302KPURSpatter GetIxraren6302KPURSpatter(this Zalneno603_850FamilyFactory factory)
        {
            // Id 532 maps to the PUR spatter finish.
            return factory.GetDerivedProduct(532) as Ixraren6302KPURSpatter;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6802KACRDTMMatt GetIxraren6802KACRDTMMatt(this Zalneno603_850FamilyFactory factory)
        {
            // Id 533 begins the acrylic DTM gloss levels: matt at 533, semi-matt at 534, gloss at
            // 535.
            return factory.GetDerivedProduct(533) as Ixraren6802KACRDTMMatt;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6832KACRDTMSemiMatt GetIxraren6832KACRDTMSemiMatt(this Zalneno603_850FamilyFactory factory)
        {
            // Id 534 is the semi-matt level between 533 and 535; keep all three in step.
            return factory.GetDerivedProduct(534) as Ixraren6832KACRDTMSemiMatt;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren6902KACRDTMGloss GetIxraren6902KACRDTMGloss(this Zalneno603_850FamilyFactory factory)
        {
            // Id 535 is the gloss level; a mismatch gives null.
            return factory.GetDerivedProduct(535) as Ixraren6902KACRDTMGloss;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static Ixraren8902KNISODTMGloss GetIxraren8902KNISODTMGloss(this Zalneno603_850FamilyFactory factory)
        {
            // Id 536 closes the Ixraren block and maps to the 2K DTM gloss.
            return factory.GetDerivedProduct(536) as Ixraren8902KNISODTMGloss;
        }


        
        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect316PUR GetDORLETRAProtect316PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 708 maps to DORLETRAProtect316PUR; the DORLETRA ids run from 701 to 717, skipping 702
            // to 704 used by the GM series.
            return factory.GetDerivedProduct(708) as DORLETRAProtect316PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect424AK GetDORLETRAProtect424AK(this Zalneno603_850FamilyFactory factory)
        {
            // Id 701 belongs to the 424 alkyd; it precedes the GM ids 702 to 704.
            return factory.GetDerivedProduct(701) as DORLETRAProtect424AK;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect310PUR GetDORLETRAProtect310PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 709 goes with the 310 polyurethane; a mismatch gives null.
            return factory.GetDerivedProduct(709) as DORLETRAProtect310PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect311PUR GetDORLETRAProtect311PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 710 maps to the 311 polyurethane.
            return factory.GetDerivedProduct(710) as DORLETRAProtect311PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect326EP GetDORLETRAProtect326EP(this Zalneno603_850FamilyFactory factory)
        {
            // Id 711 is the 326 epoxy; the cast returns null for another type.
            return factory.GetDerivedProduct(711) as DORLETRAProtect326EP;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect391HS_PUR GetDORLETRAProtect391HS_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 712 belongs to the 391 high-solids PUR, which is separate from 399 at 752.
            return factory.GetDerivedProduct(712) as DORLETRAProtect391HS_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect393HS_PUR GetDORLETRAProtect393HS_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 713 maps to the 393 high-solids PUR.
            return factory.GetDerivedProduct(713) as DORLETRAProtect393HS_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect397HS_PUR GetDORLETRAProtect397HS_PUR(this Zalneno603_850FamilyFactory factory)
        {
            // Id 714 goes with the 397 high-solids PUR; null means a type mismatch.
            return factory.GetDerivedProduct(714) as DORLETRAProtect397HS_PUR;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect422AK GetDORLETRAProtect422AK(this Zalneno603_850FamilyFactory factory)
        {
            // Id 715 maps to the 422 alkyd.
            return factory.GetDerivedProduct(715) as DORLETRAProtect422AK;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAProtect466AK GetDORLETRAProtect466AK(this Zalneno603_850FamilyFactory factory)
        {
            // Id 716 belongs to the 466 alkyd.
            return factory.GetDerivedProduct(716) as DORLETRAProtect466AK;
        }



        /// <summary>
        /// Gets the Zalneno 603-850 Family product from an instance of the Zalneno 603-850 Family factory.
        /// </summary>
        /// <param name="factory">The factory to get product from.</param>
        /// <returns>The requested product.</returns>
        public static DORLETRAMarine4671K GetDORLETRAMarine4671K(this Zalneno603_850FamilyFactory factory)
        {
            // Id 717 is the highest 71x id and maps to the marine 1K type.
            return factory.GetDerivedProduct(717) as DORLETRAMarine4671K;
        }






        #endregion

        #region General FactoryAgent extensions to simplify access

        /// <summary>
        /// Registers the product profile factory for Zalneno 603-850 Family.
        /// </summary>
        /// <param name="agent">FactoryAgent instance where profile factory will be registered.</param>
        public static void RegisterZalneno603_850FamilyFactory(this ColorProductProfileAgent agent)
        {
            // Family id 1306 must match the id passed to GetProfileFactory below, or lookups of
            // this family return null; the name is display metadata. The factory is created on
            // demand through CreateFactory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1306, "Zalneno 603-850 Family"),
                Zalneno603_850FamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the Zalneno 603-850 Family product factory from FactoryAgent instance.
        /// </summary>
        /// <param name="agent">FactoryAgent instance.</param>
        /// <returns>The requested factory instance.</returns>
        public static Zalneno603_850FamilyFactory GetZalneno603_850FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if the family was not registered under 1306 on this agent, or if a
            // different factory type is registered under that id.
            return agent.GetProfileFactory(1306) as Zalneno603_850FamilyFactory;
        }

        #endregion

    }
}
