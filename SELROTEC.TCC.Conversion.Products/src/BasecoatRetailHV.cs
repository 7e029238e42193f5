/*
 * Converts formulas between two basecoat products in which every colorant keeps its code, its
 * number and a factor of 100.0, so the binder is the only real change. Applying takes binder 2000
 * out of each layer formula, runs the colorant table, and lets a binder handler add its own
 * binder. Inverting takes that handler's binder out, runs the table backwards and passes the
 * formula to Normalize. The base class owns the table that InitializeConversionFactors fills, and
 * it calls the two overrides with an imitation whose layer formulas are edited in place.
 */
#region Using
using System;
using SELROTEC.TCC.Conversion.Interfaces;
#endregion
namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class BasecoatRetailHV : ColorStrengthConversion, IConversionHandler
    {
        #region ctors
        /// <summary>
        /// Passes the source and target products as name and number pairs, and binder 2000 as the
        /// only binder of the source. Binder2000 is static, so it is already set when this call
        /// runs, even though it is declared further down.
        /// </summary>
        public BasecoatRetailHV()
            : base(new ProductEntry("Basecoat Retail HV", 85),
                   new ProductEntry("Basecoat Retail", 41),
                   new DateTime(2011, 10, 21),
                   new[] { Binder2000 })
        {
        }
        #endregion
        /// <summary>
        /// Each row gives the source code and number, then the target code and number, then a
        /// factor. Every row here maps a code to itself with factor 100.0. Number 1, which belongs
        /// to binder 2000, has no row because ApplyFormula removes that binder before the table
        /// pass.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("2001", 2, "2001", 2, 100.0));
            Add(new ColorantConversion("2003", 4, "2003", 4, 100.0));
            Add(new ColorantConversion("2004", 5, "2004", 5, 100.0));
            Add(new ColorantConversion("2100", 6, "2100", 6, 100.0));
            Add(new ColorantConversion("2102", 7, "2102", 7, 100.0));
            Add(new ColorantConversion("2200", 8, "2200", 8, 100.0));
            Add(new ColorantConversion("2203", 9, "2203", 9, 100.0));
            Add(new ColorantConversion("2232", 10, "2232", 10, 100.0));
            Add(new ColorantConversion("2233", 11, "2233", 11, 100.0));
            Add(new ColorantConversion("2244", 13, "2244", 13, 100.0));
            Add(new ColorantConversion("2400", 16, "2400", 16, 100.0));
            Add(new ColorantConversion("2434", 17, "2434", 17, 100.0));
            Add(new ColorantConversion("2435", 18, "2435", 18, 100.0));
            Add(new ColorantConversion("2455", 20, "2455", 20, 100.0));
            Add(new ColorantConversion("2545", 21, "2545", 21, 100.0));
            Add(new ColorantConversion("2565", 22, "2565", 22, 100.0));
            Add(new ColorantConversion("2623", 23, "2623", 23, 100.0));
            Add(new ColorantConversion("2670", 25, "2670", 25, 100.0));
            Add(new ColorantConversion("2700", 26, "2700", 26, 100.0));
            Add(new ColorantConversion("2800", 28, "2800", 28, 100.0));
            Add(new ColorantConversion("2840", 29, "2840", 29, 100.0));
            Add(new ColorantConversion("2910", 30, "2910", 30, 100.0));
            Add(new ColorantConversion("2911", 31, "2911", 31, 100.0));
            Add(new ColorantConversion("2923", 32, "2923", 32, 100.0));
            Add(new ColorantConversion("2924", 33, "2924", 33, 100.0));
            Add(new ColorantConversion("2925", 34, "2925", 34, 100.0));
            Add(new ColorantConversion("2942", 36, "2942", 36, 100.0));
            Add(new ColorantConversion("2952", 37, "2952", 37, 100.0));
            Add(new ColorantConversion("2963", 38, "2963", 38, 100.0));
            Add(new ColorantConversion("2964", 39, "2964", 39, 100.0));
            Add(new ColorantConversion("2975", 40, "2975", 40, 100.0));
            Add(new ColorantConversion("1990", 42, "1990", 42, 100.0));
            Add(new ColorantConversion("3200", 44, "3200", 44, 100.0));
            Add(new ColorantConversion("2006", 46, "2006", 46, 100.0));
            Add(new ColorantConversion("2654", 48, "2654", 48, 100.0));
            Add(new ColorantConversion("2655", 49, "2655", 49, 100.0));
            Add(new ColorantConversion("2007", 53, "2007", 53, 100.0));
            Add(new ColorantConversion("2236", 54, "2236", 54, 100.0));
            Add(new ColorantConversion("2005", 55, "2005", 55, 100.0));
            Add(new ColorantConversion("2008", 56, "2008", 56, 100.0));
            Add(new ColorantConversion("2009", 57, "2009", 57, 100.0));
            Add(new ColorantConversion("2276", 58, "2276", 58, 100.0));
            Add(new ColorantConversion("2723", 59, "2723", 59, 100.0));
            Add(new ColorantConversion("2246", 60, "2246", 60, 100.0));
            Add(new ColorantConversion("2456", 61, "2456", 61, 100.0));
            Add(new ColorantConversion("2457", 62, "2457", 62, 100.0));
            Add(new ColorantConversion("2941", 63, "2941", 63, 100.0));
            Add(new ColorantConversion("2954", 64, "2954", 64, 100.0));
            Add(new ColorantConversion("2968", 65, "2968", 65, 100.0));
            Add(new ColorantConversion("2947", 66, "2947", 66, 100.0));
            Add(new ColorantConversion("2903", 67, "2903", 67, 100.0));
            Add(new ColorantConversion("2926", 68, "2926", 68, 100.0));
            Add(new ColorantConversion("2624", 69, "2624", 69, 100.0));
        }
        /// <summary>
        /// Instance field initializers run before the base constructor, so this handler already
        /// exists if base code calls back into this class. Its BinderName is what InvertFormula
        /// removes.
        /// </summary>
        private readonly BinderHandlerBase _binderhandler = new BinderHandlers.BasecoatRetailHV();
        private static readonly ColorantEntry Binder2000 = new ColorantEntry("2000", 1);

        /// <summary>
        /// The first layer formula is used without a check. The second layer is optional.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);

            // ApplyFormula calls Remove on the formula, so a single-layer imitation would throw a
            // NullReferenceException without this check.
            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// The order matters. The source binder is removed before the table pass and the handler's
        /// binder is added after it, so the table pass sees the formula without any binder.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            formula.Remove(Binder2000.Name);
            Apply(formula);
            _binderhandler.Apply(formula);
        }

        /// <summary>
        /// Mirrors ApplyFormula in reverse. The target binder named by the handler goes first, then
        /// the table runs backwards, then Normalize is called. Binder 2000 is not put back in this
        /// method.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(_binderhandler.BinderName);
            Invert(formula);
            Normalize(formula);
        }
    }
}
