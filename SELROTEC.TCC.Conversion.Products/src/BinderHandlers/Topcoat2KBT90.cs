/*
 * Rescales a formula so its colorants take 80 percent and binder 9010 takes 20 percent, each
 * colorant becoming 0.8 times its share of the original total. If 9010 is already present, its
 * scaled share gets 0.20 added; otherwise a new 9010 entry is added at 0.20.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products.BinderHandlers
{
    internal class Topcoat2KBT90 : BinderHandlerBase
    {
        private static readonly ColorantEntry Binder9010 = new ColorantEntry("9010", 2);
        private const double BINDERCONCENTRATION = 0.20;
        public override string BinderName
        {
            get { return Binder9010.Name; }
        }
        public override void Apply(Formula formula)
        {

            if (formula == null)
                throw new ArgumentNullException("formula", "formula cannot be null");

            bool binderFound = false;
            double sumconc = formula.GetSumConcentrations();
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                // Example: 9010 at 1 and one other colorant at 3 give 0.2 and 0.6; 9010 then
                // becomes 0.4, so the total is 1.
                colorant.Concentration = (colorant.Concentration * .80) / sumconc;
                if (colorant.ColorantName.Equals(BinderName, StringComparison.InvariantCultureIgnoreCase))
                {
                    binderFound = true;
                    colorant.Concentration += BINDERCONCENTRATION; // addd binder to basetoner
                }
            }

            if (!binderFound)
                formula.AddColorant(Binder9010.Name, Binder9010.Number, BINDERCONCENTRATION);
        }
    }
}
