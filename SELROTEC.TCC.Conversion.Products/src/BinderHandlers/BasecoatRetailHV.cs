/*
 * Adds binder 3000 to a formula at a fixed 0.20 share, after passing the formula to
 * ColorStrengthConversion.Normalize with 0.8. A formula that already holds 3000 comes back
 * untouched.
 */
using System;
namespace SELROTEC.TCC.Conversion.Products.BinderHandlers
{
    internal class BasecoatRetailHV : BinderHandlerBase
    {
        private static readonly ColorantEntry Binder3000 = new ColorantEntry("3000", 70);
        private const double BINDERCONCENTRATION = 0.20;

        public override string BinderName
        {
            get { return Binder3000.Name; }
        }

        public override void Apply(Formula formula)
        {
            if (formula == null)
                throw new ArgumentNullException("formula", "formula cannot be null");

            // Returning here stops a second Apply from normalizing the formula again and adding
            // 3000 twice.
            if (formula.ColorantExists(BinderName))
                return;

            ColorStrengthConversion.Normalize(formula, 0.8);
            formula.AddColorant(Binder3000.Name, Binder3000.Number, BINDERCONCENTRATION);
        }
    }
}
