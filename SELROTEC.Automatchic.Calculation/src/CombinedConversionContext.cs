using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Domain;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace SELROTEC.Automatchic.Calculation
{
    /// <summary>
    /// Class that encapsulates multiple IConversionContext. 
    /// This is usefull if a family has multiple formulaconversion handlers (matlist, coolfx,...).
    /// We don't know if the formula is a normal or a matlist formula, therefore we try the conversion with all existing converionHandlers of the family.
    /// </summary>
    public class CombinedConversionContext : IConversionContext
    {
        /// <summary>
        /// Tried in the order the handlers were given; the first context that succeeds wins.
        /// </summary>
        private readonly List<ConversionContext> _conversionContexts =new List<ConversionContext>();

        /// <summary>
        /// Hoes the name of Engine version used across the product family!
        /// </summary>
        public string DCPPVersion { get; }

        public CombinedConversionContext(ZENBEZAProduct product, IEnumerable<IFormulaConversionHandler> conversionHandlers, string combinedSpecificationName, string dcppVersion)
        {
            List<IFormulaConversionHandler> formulaConversionHandlers = conversionHandlers.ToList();
            if (formulaConversionHandlers.Count == 0)
            {
                // Thrown for an empty collection as well, so every instance holds at least one
                // context and First() in GetFamilyColorantFilter cannot fail.
                throw new ArgumentNullException("Collection of conversionhandlers cannot be empty for this CombinedConversionContext");
            }
            DCPPVersion = dcppVersion;
            Specification = combinedSpecificationName;

            //Parent product, motherproduct, ... these are the same for each conversionctx!
            MotherProductNumber =product.Family.Number-1000; //Very quick 'n' dirty Mother product number calculation....
            MotherProductName = product.Family.Name;

            DerivedProductNumber= product.Number;
            DerivedProductName = product.Name;

            // Each handler becomes its own context sharing the same engine version, so a formula
            // of any handler type can be tried.
            foreach (var conversionHandler in formulaConversionHandlers)
            {
                _conversionContexts.Add(new ConversionContext(conversionHandler, dcppVersion));
            }
        }

        public int MotherProductNumber { get; }
        public int DerivedProductNumber { get; }
        public string MotherProductName { get; }
        public string DerivedProductName { get; }

        public string Specification { get; }

        public string[] GetFamilyColorantFilter(string[] derivedColorants)
        {
            // All contexts share one family, so the first context's filter is used for every
            // handler.
            return _conversionContexts.First().GetFamilyColorantFilter(derivedColorants);
        }

        public bool Apply(Imitation imitation)
        {
            bool conversionSucceeded = false;
            // Exceptions from one context are swallowed so the remaining contexts still get a
            // chance; stops at the first success.
            foreach (ConversionContext conversionContext in _conversionContexts)
            {
                try
                {
                    if (conversionContext.Apply(imitation))
                    {
                        conversionSucceeded = true;
                        break;
                    }
                }
                catch
                {

                }
            }
            // False only when every context failed or threw.
            return conversionSucceeded;
        }

        public bool Invert(Imitation imitation)
        {
            bool conversionSucceeded = false;
            foreach (ConversionContext conversionContext in _conversionContexts)
            {
                try
                {
                    if (conversionContext.Invert(imitation))
                    {
                        conversionSucceeded = true;
                        break;
                    }
                }
                catch (Exception)
                {
                    //Nothing to do. The next ConversionContext in the list of _conversionContexts is used (if any).
                }
            }
            return conversionSucceeded;
        }

        public bool IsCompatibleWithDerived(Imitation imitation)
        {
            // True as soon as any handler accepts the formula; a throwing handler counts as
            // incompatible.
            foreach (ConversionContext conversionContext in _conversionContexts)
            {
                try
                {
                    if (conversionContext.IsCompatibleWithDerived(imitation))
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    //Nothing to do. The next ConversionContext in the list of _conversionContexts is used (if any).
                }
            }
            return false;
        }

        public bool IsCompatibleWithFamily(Imitation imitation)
        {
            foreach (ConversionContext conversionContext in _conversionContexts)
            {
                try
                {
                    if (conversionContext.IsCompatibleWithFamily(imitation))
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    //Nothing to do. The next ConversionContext in the list of _conversionContexts is used (if any).
                }
            }
            return false;
        }
    }
}
