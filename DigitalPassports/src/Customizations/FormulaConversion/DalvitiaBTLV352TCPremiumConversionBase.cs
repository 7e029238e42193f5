/*
 * Provides shared checks for the premium conversion handlers: case-insensitive detection of barred
 * toners, a tolerant concentration comparison, and a lookup of which mixture ingredients the
 * source product classes as toners. It also supplies a primer rule that returns the primer
 * unchanged. Concentration reads go through GetConcentrationOrZero, so names absent from a mixture
 * read as 0.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DalvitiaBTLV352TCPremiumConversionBase : FormulaConversionHandlerBase
	{
        /// <summary>
        /// Tolerance for ContainsTonerWithValidConcentration. For example, expected 0.30 and actual
        /// 0.300004 differ by 4e-06 and pass, while 0.3002 differs by 2e-04 and fails.
        /// </summary>
        protected const double Delta = 1e-05;

		protected DalvitiaBTLV352TCPremiumConversionBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification) : base(familyProduct, derivedProduct, specification)
		{
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 3),
                                                         "New rule to support multiprofile");
		}

        public override Func<string, string> GetPrimerConversionRule()
        {
            return ConvertPrimer;
        }            

        protected bool ContainsForbiddenToners(Mixture mixture, string[] forbiddenToners)
		{
		    foreach ( Toner t in mixture )
		    {
		        // Both sides are upper-cased, so "b60c" matches "B60C". The loop stops at the
		        // first hit, and an empty mixture gives false.
		        var result = forbiddenToners.Any(c => c.ToUpper().Equals(t.Name.ToUpper()));
		        if (result)
		        {
		            return true;
		        }
		    }

		    return false;
		}

		protected bool ContainsTonerWithValidConcentration(Mixture mixture, string tonerName, double tonerConcentration)
		{
		    // Because a missing toner reads as 0, asking for concentration 0 returns true when the
		    // toner is absent.
		    var concentrationOrZero = GetConcentrationOrZero(mixture, tonerName);

            return Math.Abs(concentrationOrZero - tonerConcentration) <= Delta;
		}

        protected bool ContainsEffectTonersFromSourceProduct(Mixture mixture, IIngredientProvider sourceProductIngredientProvider)
        {
            foreach (var t in mixture)
            {
                var sourceIngredientInfo =
                    sourceProductIngredientProvider.GetIngredient(t.Name);

                if ((sourceIngredientInfo.Type == SELROTEC.DDC.Fractal.IngredientType.SpecialtyToken) || (sourceIngredientInfo.Type == SELROTEC.DDC.Fractal.IngredientType.Toner))
                {
                    return true;
                }
            }
            return false;
        }

        private string ConvertPrimer(string primer)
        {
            return primer;
        }
	    protected double GetConcentrationOrZero(Mixture mixture, string tonerName)
        {
            double concentration = 0.0;
            // The Contains test keeps the indexer from being used for names the mixture lacks.
            if (mixture.Ingredients.Contains(tonerName))
            {
                concentration = mixture[tonerName];
            }
            return concentration;
        }
    }
}
